/*
 * Builds file links and handles tags, document applications and the message inbox for the DMS
 * pages. The link actions first require both ids, ask FileService for the server's info and then
 * for the file's URL. AttchDUrl returns that URL as JSON, along with the current user's id and
 * session and the hosts and ports parsed from the OrgWebS.Url and NetDiskWebS.Url settings.
 * RecycleBinDUrl instead redirects to the URL. The tag, application and message actions pass
 * request fields to DMSService or MsgService and return the Ret, mostly serialized to a JSON
 * string. Inboxmsglist reshapes results for jqGrid unless app is 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System.Web.Configuration;

using Newtonsoft.Json;

using TalteVo.Services;

using TalteVo.Web.Framework;
using TalteVo.Web.Models;
namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// Builds the same response as AttchDUrll and discards the Ret it produces; the ref
        /// overload is for callers that also need the payload as an object.
        /// </summary>
        public ActionResult AttchDUrl(string fileserver, string fileid, string forwhat = "")
        {
            Ret ret = null;
            return AttchDUrll(fileserver, fileid, ref ret, forwhat);
        }

        /// <summary>
        /// Each early exit returns something other than the link: a serialized PARAM_ERROR Ret for
        /// a missing id, the GetServerInfo failure unchanged, or the tip view when FileUrl gives an
        /// empty URL. _refret is set only on the success path.
        /// </summary>
        public ActionResult AttchDUrll(string fileserver, string fileid, ref Ret _refret, string forwhat="")
        {
            if (String.IsNullOrEmpty(fileserver) || String.IsNullOrEmpty(fileid))
            {
                var obj = new TalteVo.Services.Ret(ResultCode.PARAM_ERROR, "参数类型错误：文件服务或文件id空", null);
                return new JsonResult { Data = JsonConvert.SerializeObject(obj), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            var nFileService = new FileService();

            var ret = nFileService.GetServerInfo(fileserver);
            if (ret.code != ResultCode.SUCCESS)
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            var nserverinfo = ret.data;
            string nUrl = "#none";
            nUrl = nFileService.FileUrl(nserverinfo, fileid);
            if (String.IsNullOrEmpty(nUrl))
            {
                var nobj = new TalteVo.Services.Ret(ResultCode.UNKNOWN, "url空", null);
                ViewData["ret"] = nobj;
                return View("tip");
            }
            // The current session user supplies the user ID and session ID that are echoed back in
            // the payload.
            var uinfo = UserSession.CurrentInfo.User;

            // For officewebapp, View_Path holds two parts separated by '|'. The first part is
            // replaced by the second in the file URL, GetFile2 becomes GetFile3, and the result is
            // appended as src to view.aspx under Server_Path. View_Path must contain a '|', or
            // indexing [1] throws.
            if (forwhat == "officewebapp")
            {
                var Opt = WebConfigurationManager.AppSettings["Server_Path"];
                var ViewPaths = WebConfigurationManager.AppSettings["View_Path"];
                var lstspath = ViewPaths.Split(new char[1] { '|' });
                nUrl = Opt + "/op/view.aspx?src=" + nUrl.Replace(lstspath[0], lstspath[1]).Replace("GetFile2", "GetFile3");

            }

            string neUser = uinfo.ID;
            string neSessionid = uinfo.SessionID;
            string neRemortCloudService = System.Configuration.ConfigurationManager.AppSettings["OrgWebS.Url"];
            string neRemortCloudService_hostport = neRemortCloudService.Split(new char[1] { '/' })[2];
            string neRemortCloudService_host = neRemortCloudService_hostport.Split(new char[1] { ':' })[0];
            string neRemortCloudService_port = neRemortCloudService.Split(new char[1] { '/' })[2];
            string neFileService = System.Configuration.ConfigurationManager.AppSettings["NetDiskWebS.Url"];
            string neFileService_hostport = neFileService.Split(new char[1] { '/' })[2];
            string neFileService_host = neFileService_hostport.Split(new char[1] { ':' })[0];
            string neFileService_port = neFileService.Split(new char[1] { '/' })[2];

            // Each port is element 1 of host:port split on ':', so both settings must include an
            // explicit port, or an IndexOutOfRangeException is thrown.
            var retinfo = new TalteVo.Services.Ret(TalteVo.Services.ResultCode.SUCCESS, "", new
            {
                user = neUser,
                sessionid = neSessionid,
                RemortCloudService_host = neRemortCloudService_host,
                RemortCloudService_port = neRemortCloudService_port.Split(new char[1] { ':' })[1],
                fileservice_host = neFileService_host,
                fileservice_port = neFileService_port.Split(new char[1] { ':' })[1],
                op = 1,
                url = nUrl
            });
            _refret = retinfo;
            // The payload is serialized to a string before it is wrapped, so the client receives a
            // JSON-encoded string that it must parse again; AllowGet lets GET requests receive it.
            return new JsonResult { Data = JsonConvert.SerializeObject(retinfo), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }


        /// <summary>
        /// 打开回收站文件的下载链接
        /// </summary>
        /// <returns></returns>
        public ActionResult RecycleBinDUrl(string fileserver, string fileid)
        {
            // Uses the same checks and URL lookup as AttchDUrll, but a found URL is answered with
            // an HTTP redirect rather than a JSON payload.
            if (String.IsNullOrEmpty(fileserver) || String.IsNullOrEmpty(fileid))
            {
                var obj = new TalteVo.Services.Ret(ResultCode.PARAM_ERROR, "参数类型错误：文件服务或文件id空", null);
                return new JsonResult { Data = JsonConvert.SerializeObject(obj), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }

            var nFileService = new FileService();

            var ret = nFileService.GetServerInfo(fileserver);
            if (ret.code != ResultCode.SUCCESS)
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            var nserverinfo = ret.data;
            string nUrl = "#none";
            nUrl = nFileService.FileUrl(nserverinfo, fileid);
            if (String.IsNullOrEmpty(nUrl))
            {
                var nobj = new TalteVo.Services.Ret(ResultCode.UNKNOWN, "url空", null);
                ViewData["ret"] = nobj;
                return View("tip");
            }
            return Redirect(nUrl);
        }



        /// <summary>
        /// 根据地址获取后台内容信息
        /// </summary>
        /// <param name="url">文件路径</param>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult FileContent()
        {
            var retinfo = new Ret();
            var Url = Request["url"];
            FileService nfileservice = new FileService();
            // FileService.FileStream fetches the content at the url field; a failing Ret is
            // returned as is and nothing is read.
            retinfo = nfileservice.FileStream(Url);
            if (retinfo.code != ResultCode.SUCCESS)
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(retinfo) };
            }
            Stream postStream = retinfo.data;
            // UTF-8 is passed as the default, and the encoding is passed by ref, so ReadContent
            // can hand back a different one.
            Encoding encoding = Encoding.UTF8;
            try
            {
                retinfo.code = ResultCode.SUCCESS;
                retinfo.msg = "";
                retinfo.data = Core.ICSharpCode.ReadContent(postStream, ref encoding, encoding);
            }
            catch (Exception ex)
            {
                // Any read failure becomes an UNKNOWN Ret whose message ends with the exception
                // message, with no data.
                retinfo.code = ResultCode.UNKNOWN;
                retinfo.msg = $"得到远程文件数据失败：" + ex.Message;
                retinfo.data = null;
            }

            return new JsonResult { Data = JsonConvert.SerializeObject(retinfo) };
        }


        public ActionResult DmsAddTags()
        {
            var id = Request["id"]; //id
            var tags = Request["tags"];
            DMSService nDMSService = new DMSService();
            // id and tags go to DMSAddTags unchanged, and the service's Ret is serialized for the
            // client.
            var ret = nDMSService.DMSAddTags(id, tags);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }


        /// <summary>
        /// Mirrors DmsAddTags, sending the same id and tags fields to DMSRemoveTags.
        /// </summary>
        public ActionResult DmsRemoveTag()
        {
            var id = Request["id"]; //id
            var tags = Request["tags"];
            DMSService nDMSService = new DMSService();
            var ret = nDMSService.DMSRemoveTags(id, tags);
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }

        #region 申请档案
        public ActionResult DMSdocApply()
        {
            var ret = new Ret(ResultCode.SUCCESS, "", null);

            var id = Request["id"]; //id
            var type = Request["type"];//1：借阅 2：利用 3：销毁

            var cause = Request["cause"];//理由

            var nDMSService = new DMSService();
            // id is a comma-separated list, and each trimmed, non-empty entry gets its own
            // DMSdocApply call with the same type and cause; 'a, ,b' applies for a and b only. A
            // missing id makes Split throw.
            var fileIds = id.Split(',');
            foreach (var tFileId in fileIds)
            {
                if (tFileId.Trim() != "" && tFileId.Trim() != "") //临时解决bug 有地方没有删除一行文件信息的空值
                {
                    var tRet = nDMSService.DMSdocApply(tFileId.Trim(), type, cause);
                    // ret takes a call's result only while ret is still SUCCESS, so the first
                    // failure is kept and returned even if later calls succeed.
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        ret = tRet;
                    }
                }
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(ret) };
        }
        #endregion

        /// <summary>
        /// 消息
        /// </summary>
        /// <returns></returns>
        public ActionResult InBox()
        {
            var ret = new Ret();
            //***verify需要使用appid 获取地址
            var appid = Request["appid"];
            AreaService nAreaService = new AreaService();
            ret = nAreaService.GetAppInfo(appid);
            // If several apps are returned, the last one's icon and name are the ones the view
            // receives.
            foreach (AppInfo napp in ret.data)
            {
                ViewData["ret_appicon"] = napp.ImgFontStyle;
                ViewData["ret_appname"] = napp.Name;
            }
            //***verify完成

            ViewData["msg_type"] = ConfigurationManager.AppSettings["msgtype"];
            return View("../dms/inbox");
        }

        /// <summary>
        /// 消息收件箱列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult Inboxmsglist()
        {
            // Convert.ToInt32 turns a missing page or rows into 0 and throws on non-numeric text.
            var page = Convert.ToInt32(Request["page"]);  //第几页
            var rows = Convert.ToInt32(Request["rows"]);  //每页大小
            var msgtype = Request["msgtype"];  //消息类型
            var msgstat = Request["msgstat"];  //消息状态
            var msgcont = Request["msgcont"];  //消息主题
            var msgsend = Request["msgsend"];  //消息类型
            var _app = Request["app"];
            //jqgrid的列排序
            var sidx = Request["sidx"];
            var sord = Request["sord"];
            // As in ArchiveList, the direction is inverted: 'asc' becomes 'desc', and anything
            // else becomes 'asc'.
            if (sord == "asc")
            {
                sord = "desc";
            }
            else
            {
                sord = "asc";
            }

            MsgService nMsgService = new MsgService();

            // A missing sidx sorts by CN_T_SEND.
            Ret ret = nMsgService.GGetMsgList(msgstat, msgcont, msgtype, msgsend, page, rows, string.IsNullOrEmpty(sidx) ? "CN_T_SEND" : sidx, sord);

            // app=1 gets the service Ret serialized as is; every other caller gets the jqGrid
            // shape as an object.
            if (_app == "1")  //如果是手机由前台直接转换，不用再在这里做处理
            {
                return new JsonResult { Data = JsonConvert.SerializeObject(ret) };

            }
            else
            {
                jqgrid_json obj = new jqgrid_json();
                obj.total = ret.data.TotalPages;
                obj.records = ret.data.Records;
                obj.page = ret.data.CurPage;
                obj.rows = ret.data.Body;
                obj.sessionid = sidx;
                //修改页面原页面之前需要分页的改为返回方式

                return new JsonResult { Data = obj };
            }
        }



        /// <summary>
        /// 设置消息为已读
        /// </summary>
        /// <returns></returns>
        public ActionResult SetRead()
        {
            var id = Request["id"];  //id

            MsgService nMsgService = new MsgService();

            // id is passed to SetRead as one string, and the Ret is serialized.
            var msg = nMsgService.SetRead(id);


            return new JsonResult { Data = JsonConvert.SerializeObject(msg) };
        }

        /// <summary>
        /// 批量清空消息
        /// </summary>
        /// <returns></returns>
        public ActionResult DelRead()
        {
            var id = Request["id"];  //id

            MsgService nMsgService = new MsgService();

            // id is passed to DelRead as one string, and the Ret is serialized.
            var msg = nMsgService.DelRead(id);


            return new JsonResult { Data = JsonConvert.SerializeObject(msg) };
        }

        /// <summary>
        /// 批量消息修改为已读
        /// </summary>
        /// <returns></returns>
        public ActionResult PreRead()
        {
            // The ids for this action come from the str field, not id, and reach PreRead as one
            // string.
            var id = Request["str"];  //id

            MsgService nMsgService = new MsgService();

            var msg = nMsgService.PreRead(id);


            return new JsonResult { Data = JsonConvert.SerializeObject(msg) };
        }

        /// <summary>
        /// 批量设置消息为已读
        /// </summary>
        /// <returns></returns>
        public ActionResult SetReadAll()
        {
            var id = Request["id"];  //id
            // id must be a JSON array of message ids, such as ["a","b"], which are all marked in
            // one SetReadAll call. Json() here keeps MVC's default of refusing GET requests.
            List<string> msgid = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(id);

            MsgService nMsgService = new MsgService();

            Ret ret = nMsgService.SetReadAll(msgid);


            return Json(ret);
        }

        #region 最近查看
        /// <summary>
        /// Renders the recent-documents view without loading any data here.
        /// </summary>
        public ActionResult NearlyViewDoc()
        {

            return View("../dms/nearlydoc");
        }
        #endregion

    }
}
