/*
 * Controller actions that resolve a DMS data object for a download page, check a file server URL
 * and fetch document information. DataObjFileDownLoad reads its query values and signs the caller
 * in through UserService with the given user id and session. It then finds the object either by
 * class id and object id or by class name and an attribute key, and passes the class id, object id
 * and object name to its view. Every failure instead fills ViewData["msg"] and renders the same
 * view. FileDownLoad and QryDoc answer with JSON wrapping a Ret.
 */
using TalteVo.Services;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    public partial class AMController : Controller//DMS相关操作
    {
        /// <summary>
        /// 数据对象文件下载
        /// </summary>
        /// <returns></returns>
        public ActionResult DataObjFileDownLoad()
        {
            string ClsID = Request["ClsID"];
            string ObjID = Request["ObjID"];
            string ClsName = Request["ClsName"];
            string ObjKey = Request["ObjKey"];
            string UserID = Request["UserID"];
            string Session = Request["Session"];
            string cname = Request["cname"];
            //当前服务器请求的IP
            string Ip = Request.UserHostAddress;
            // ::1 is the IPv6 loopback address, so local requests pass an empty IP to
            // SignInSession.
            if (Ip == "::1")
            {
                Ip = "";
            }
            //ClsID不为空则代表传入的是ClassId
            if (string.IsNullOrEmpty(ClsID) || string.IsNullOrEmpty(ObjID))
            {
                // When ClsID or ObjID is missing, both ClsName and ObjKey must be present.
                if (string.IsNullOrEmpty(ClsName) || string.IsNullOrEmpty(ObjKey))
                {
                    ViewData["msg"] = "参数非法！";
                    return View();
                }
            }
            if (string.IsNullOrEmpty(UserID))
            {
                ViewData["msg"] = "参数UserID不能为空";
                return View();
            }
            if (string.IsNullOrEmpty(Session))
            {
                ViewData["msg"] = "参数Session不能为空！";
                return View();
            }
            DMSService dMSService = new DMSService();
            //root:对象类id
            string class_id = "";
            string objId = "";
            //name:对象名称
            string id = "";
            Ret ret_sign = new Ret();
            UserService userService = new UserService();
            // Sign-in must succeed before any DMS lookup; null data means it failed, and its msg
            // is shown.
            ret_sign = userService.SignInSession(UserID, Session, Ip, cname);
            if (ret_sign.data == null)
            {
                ViewData["msg"] = ret_sign.msg;
                return View();
            }
            // The key path runs only when both ClsID and ObjID are empty.
            if (string.IsNullOrEmpty(ClsID) && string.IsNullOrEmpty(ObjID))
            {
                string idstr = ObjKey.Replace("[", "").Replace("]", "");
                // ObjKey is a list of attribute pairs, such as
                // "[{Attr:Code,Value:A1},{Attr:Ver,Value:2}]". The brackets are dropped, and
                // splitting on '}' gives "{Attr:Code,Value:A1", ",{Attr:Ver,Value:2" and an empty
                // last piece, which is skipped.
                string[] idarray = idstr.Split('}');
                Ret ClassInfo1 = new Ret();
                ClassInfo1 = dMSService.GetClassInfos(ClsName);
                if (ClassInfo1.data == null)
                {
                    ViewData["msg"] = ClassInfo1.msg;
                    return View();
                }
                class_id = ClassInfo1.data.ID;
                Ret Result1 = new Ret();
                //生成查询语句
                string strCondition1 = "";
                foreach (string strID in idarray)
                {
                    if (!string.IsNullOrEmpty(strID))
                    {
                        string strAttr = "";
                        string strValue = "";
                        // Removing ",{" and "{" leaves "Attr:Code,Value:A1". Splitting on ',' and
                        // then ':' picks out Attr and Value, so a value holding a comma, colon or
                        // closing brace would be cut apart.
                        string strID1 = strID.Replace(",{", "").Replace("{", "");
                        string[] QryObjAttribute = strID1.Split(',');//ID
                        foreach (var item in QryObjAttribute)
                        {
                            string[] AttInfo = item.Split(':');
                            if (AttInfo[0] == "Attr")
                            {
                                strAttr = AttInfo[1];
                            }
                            if (AttInfo[0] == "Value")
                            {
                                strValue = AttInfo[1];
                            }
                        }
                        // The attribute name goes into the condition unquoted, so it must pass
                        // IsAttrName; otherwise the whole request ends with 参数非法.
                        if (!IsAttrName(strAttr))
                        {
                            ViewData["msg"] = "参数非法！";
                            return View();
                        }
                        if (!string.IsNullOrEmpty(strCondition1))
                        {
                            strCondition1 = strCondition1 + " and ";
                        }
                        // Values are single-quoted with inner quotes doubled, and pairs are joined
                        // by "and"; the example gives "Code='A1' and Ver='2'".
                        strCondition1 = strCondition1 + strAttr + "='" + strValue.Replace("'", "''") + "'";
                    }
                }
                ////查询
                var Request1 = new
                {
                    session_id = "",
                    class_id = ClassInfo1.data.ID,
                    attr = "",
                    where = strCondition1,
                    order = "",
                    pindex = "1",
                    psize = "65535",
                    prjreltype = ""
                };

                // A page size of 65535 puts all matches in one page, so ObjList holds every match.
                Result1 = dMSService.DataObjQuery(Request1);
                // More than one match is refused. With no match, objId and the name stay empty,
                // and the view is still rendered with them.
                if (Result1.data.ObjList.Count > 1)
                {
                    ViewData["msg"] = "查询的结果不是唯一的！";
                    return View();
                }
                foreach (var item in Result1.data.ObjList)
                {
                   

                    objId = item.ObjID;
                    id = item.ObjName;
                }
            }
            else
            {
                Ret ClassInfo2 = new Ret();
                // With ClsID and ObjID, the class is looked up by ClsID and the given ObjID is
                // used as it is, so objname stays empty on this path.
                ClassInfo2 = dMSService.GetClassInfo(ClsID);
                if (ClassInfo2.data == null)
                {
                    ViewData["msg"] = ClassInfo2.msg;
                    return View();
                }
                class_id = ClassInfo2.data.ID;
                objId = ObjID;
            }
            // These ViewData entries are set only on success; error paths set just msg.
            ViewData["class_id"] = class_id;
            ViewData["objId"] = objId;
            ViewData["objname"] = id;
            ViewData["download_dview"] = "download_dview";
            return View();
        }
        private static bool IsAttrName(string name)
        {
            // Accepts only non-empty names made of letters, digits and '_'; char.IsLetterOrDigit
            // also admits non-Latin letters such as Chinese characters.
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 文件下载 文件存储服务下载/转码服务下载
        /// </summary>
        /// <returns></returns>
        public ActionResult FileDownLoad()
        {
            Ret ret_modle = new Ret();
            string fileid = Request["fileid"];
            string fileserver = Request["fileserver"];
            // The id is always wrapped in braces, so callers send it without them; an id already
            // in braces would end up doubled.
            fileid = "{" + fileid + "}";
            FileService fileService = new FileService();
            ret_modle = fileService.GetServerInfo(fileserver);
            var ServerInfo = ret_modle.data;
            // FileUrl builds the download address from the server info looked up by fileserver.
            string Url = fileService.FileUrl(ServerInfo, fileid);
            System.Net.HttpWebRequest myReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(new Uri(Url));
            // This setting belongs to ServicePointManager and applies process-wide, not just to
            // this request.
            System.Net.ServicePointManager.Expect100Continue = false;
            // The response is closed as soon as it arrives: the request only checks that the URL
            // answers, and the client then downloads from the URL returned in data.
            try
            {
              ((System.Net.HttpWebResponse)myReq.GetResponse()).Close();
                ret_modle.code = ResultCode.SUCCESS;
                ret_modle.msg = "";
                ret_modle.data = Url;
            }
            catch (System.Net.WebException e)
            {
                // Only WebException is handled; HttpWebRequest also throws it for 4xx and 5xx
                // statuses, so those return WEBSERVICE_UNKNOWN_ERROR with the message and an empty
                // data string.
                ret_modle.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                ret_modle.msg = e.Message;
                ret_modle.data = "";
                return new JsonResult { Data = ret_modle }; ;
            }

            return new JsonResult { Data = ret_modle };
        }
        /// <summary>
        /// 文档查看接口
        /// </summary>
        /// <returns></returns>
        public ActionResult QryDoc()
        {
            TalteVo.Services.Ret ret = new TalteVo.Services.Ret();
            string dataid = Request["dataId"];
            // Braces are stripped, so "{abc}" and "abc" both query doc id "abc".
            dataid = dataid.Replace("{", "").Replace("}", "");
            var req = new { doc_id = dataid };
            TalteVo.Services.DMSService ds = new TalteVo.Services.DMSService();
            TalteVo.Services.Ret retdoc = ds.GetDocInfo(req, "");
            // Both branches put the whole DMSService Ret inside data, so the client reads the
            // document from data.data; code and msg are copied from that inner Ret.
            if (retdoc.code == TalteVo.Services.ResultCode.SUCCESS)
            {
                ret.code = TalteVo.Services.ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = retdoc;
                return new JsonResult { Data = ret }; ;
            }
            else
            {
                ret.code = retdoc.code;
                ret.msg = retdoc.msg;
                ret.data = retdoc;
                return new JsonResult { Data = ret }; ;
            }

        }
    }
}
