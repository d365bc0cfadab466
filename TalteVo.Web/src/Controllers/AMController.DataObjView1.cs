/*
 * Resolves which data object or document a signed-in user asked to view and hands the result to
 * the view through ViewData. The request names the target either by class ID and object ID, or by
 * class name plus an attribute filter. After the parameter checks and session sign-in, a document
 * can be redirected straight to an Office Web App viewer when configuration allows it and its file
 * type is listed. Otherwise the class and object IDs are worked out, and every failure sets only
 * ViewData["msg"] before returning the same view.
 */
using System;
using System.Web;
using System.Web.Mvc;

using System.Configuration;
using System.Web.Configuration;
using TalteVo.Services;

using SolrNet.Commands.Parameters;


namespace TalteVo.Web.Controllers
{
    public partial class AMController : Controller
    {
        /// <summary>
        /// Expects either ClsID and ObjID, or ClsName and ObjKey, plus UserID and Session, all read
        /// from the request. Returns the default view in every case; callers tell success from
        /// failure by whether "draw_dview" or "msg" is set.
        /// </summary>
        public ActionResult DataObjView1()
        {
            //数据对象查询结果重写
            bool Result_Override = true;

            string ClsID = Request["ClsID"];
            string ObjID = Request["ObjID"];

            string ClsName = Request["ClsName"];
            string ObjKey = Request["ObjKey"];

            string UserID = Request["UserID"];
            string Session = Request["Session"];

            //对外版查询中心，可不传此参数
            string ClassCName = Request["cname"];

            //文档查询结果查看时，是否调用office web app
            string Is_Officewebapp = ConfigurationManager.AppSettings["Is_Officewebapp"];

            //office web app可查看的附件类型
            string webapp_viewtype = ConfigurationManager.AppSettings["webapp_viewtype"];

            //获取office web app配置
            string Office_Client_Url = WebConfigurationManager.AppSettings["Server_Path"];
            string officewebapp_info = WebConfigurationManager.AppSettings["View_Path"];

            // The IPv6 loopback address is sent to the sign-in as an empty string, so local
            // requests carry no host.
            string userHost = Request.UserHostAddress;
            if (userHost == "::1")
            {
                userHost = "";
            }

            //验证参数
            if (string.IsNullOrEmpty(ClsID) || string.IsNullOrEmpty(ObjID))
            {
                // The name-based pair is checked only when the ID pair is incomplete, so a full ID
                // pair alone is enough here.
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
            
            //调用服务
            DMSService _dmsService = new DMSService();

            //查询结果返回参数
            string class_id = "";
            string objId = "";
            string objname = "";

            //1.判断Session是否有效
            Ret verifyResult = new Ret();
            UserService userService = new UserService();
            // Sign-in failure shows up as null data, and its msg is shown to the user as is.
            verifyResult = userService.SignInSession(UserID, Session, userHost, ClassCName);
            if (verifyResult.data == null)
            {
                //验证不通过，则返回
                ViewData["msg"] = verifyResult.msg;
                return View();
            }

            //验证成功,进入查询流程
            //【若文档查询结果查看，调用office web app查看，则单独处理】
            if (Result_Override && Is_Officewebapp == "true")
            {

                // These three values are filled by one of the two branches below and then used to
                // build the viewer URL.
                string doc_id = "";
                string server_id = "";
                string file_extension = "";

                //1.如果参数为ClsID和ObjID
                if (ClsID != "0000")
                {
                    // On the class path, the file details come from the object's attributes. The
                    // file ID is wrapped in braces before it is used to build the file URL.
                    AttrObjRetInfo objinfo = new AttrObjRetInfo();
                    Ret ret = _dmsService.GetClassAttr(ClsID, ObjID);
                    if (ret.code == ResultCode.SUCCESS)
                    {
                        //解析属性数组
                        objinfo = ret.data;

                        // If an attribute name appears more than once, the last value wins.
                        foreach (AttrObjAttrInfo attr in objinfo.ObjAttr)
                        {
                            if (attr.Name == "G_FILE_ID")
                            {
                                doc_id = "{" + attr.Value + "}";
                            }
                            if (attr.Name == "S_FILE_SERVER")
                            {
                                server_id = attr.Value;
                            }
                            if (attr.Name == "S_FILE_TYPE")
                            {
                                file_extension = attr.Value;
                            }
                        }

                        //如果config定义了可查看的附件类型，则获取与置顶附件匹配的office应用程序
                        if (Is_Officewebapp == "true" && file_extension != "" && webapp_viewtype.IndexOf(file_extension) > -1)
                        {
                            //调用文档服务器Officewebapp查看文档
                            FileService fileService = new FileService();
                            Ret server_ret = fileService.GetServerInfo(server_id);
                            string server_file_url = fileService.FileUrl(server_ret.data, doc_id);
                            string[] officewebapp_types = officewebapp_info.Split('|');
                            // The View_Path setting is split on '|': its first part is replaced by
                            // its second in the file URL, and "GetFile2" becomes "GetFile3". The
                            // result goes after the viewer's src parameter.
                            server_file_url = Office_Client_Url + "/op/view.aspx?src=" + server_file_url.Replace(officewebapp_types[0], officewebapp_types[1]).Replace("GetFile2", "GetFile3");

                            // Passing true ends the response, so the lookup below runs only when
                            // no redirect happens.
                            Response.Redirect(server_file_url, true);
                        }
                    }
                }
                else if ( ClsID == "0000" )
                {
                    //2.如果是查询文档
                    //①查询Doc，获得文档服务器参数
                    var param = new { doc_id = ObjID.Replace("{", "").Replace("}", "") };

                    Ret ret_doc = _dmsService.GetDocInfo(param, "");

                    if (ret_doc.code == ResultCode.SUCCESS)
                    {
                        if (!string.IsNullOrEmpty(ret_doc.data.FileID))
                        {
                            // Unlike the class path, the document's FileID is used without added
                            // braces.
                            doc_id = ret_doc.data.FileID;
                        }

                        if (!string.IsNullOrEmpty(ret_doc.data.FileServer))
                        {
                            server_id = ret_doc.data.FileServer;
                        }

                        if (!string.IsNullOrEmpty(ret_doc.data.FileType))
                        {
                            file_extension = ret_doc.data.FileType;
                        }

                        // The file name is used only when the document gives no file type.
                        if( string.IsNullOrEmpty(file_extension) )
                        {
                            if (!string.IsNullOrEmpty(ret_doc.data.FileName))
                            {
                                file_extension = ret_doc.data.FileName;
                                // The extension is taken from the last dot of the file name, for
                                // example "report.docx" gives ".docx".
                                int dot = file_extension.LastIndexOf('.');
                                file_extension = dot > -1 ? file_extension.Substring(dot) : "";
                            }
                        }

                        //如果config定义了可查看的附件类型，则获取与置顶附件匹配的office应用程序
                        if (Is_Officewebapp == "true" && file_extension != "" && webapp_viewtype.IndexOf(file_extension) > -1)
                        {
                            //调用文档服务器Officewebapp查看文档
                            FileService fileService = new FileService();
                            Ret server_ret = fileService.GetServerInfo(server_id);
                            string server_file_url = fileService.FileUrl(server_ret.data, doc_id);
                            string[] officewebapp_types = officewebapp_info.Split('|');
                            server_file_url = Office_Client_Url + "/op/view.aspx?src=" + server_file_url.Replace(officewebapp_types[0], officewebapp_types[1]).Replace("GetFile2", "GetFile3");

                            // Same redirect as on the class path. If the type is not viewable,
                            // control falls through to the ordinary lookup.
                            Response.Redirect(server_file_url, true);
                        }
                    }
                }
            }

            //2.对ClsID和ClsName分开处理
            if ((string.IsNullOrEmpty(ClsID) && string.IsNullOrEmpty(ObjID)))
            {
                // ObjKey is a bracketed list of {Attr:..,Value:..} groups. For example
                // "[{Attr:CODE,Value:A1},{Attr:NAME,Value:B}]" loses its brackets and splits on
                // '}' into "{Attr:CODE,Value:A1", ",{Attr:NAME,Value:B" and a trailing empty
                // string, which the loop skips.
                string[] objKeys = ObjKey.Replace("[", "").Replace("]", "").Split('}');



                string condition = "";

                foreach (string key in objKeys)
                {
                    if (string.IsNullOrEmpty(key))
                    {
                        continue;
                    }
                    else
                    {
                        string attr = "";
                        string value = "";

                        // After removing ",{" and "{", a group such as "Attr:CODE,Value:A1" splits
                        // into "Attr:CODE" and "Value:A1". Parts with other keys are ignored.
                        string[] key_split = key.Replace(",{", "").Replace("{", "").Split(',');

                        foreach (string k in key_split)
                        {
                            string[] k_split = k.Split(':');
                            switch (k_split[0])
                            {
                                case "Attr":
                                    {
                                        attr = k_split[1];
                                        break;
                                    }
                                case "Value":
                                    {
                                        value = k_split[1];
                                        break;
                                    }
                            }
                        }

                        // The attribute name goes into the condition without quotes, so it must
                        // pass the character check. The value is quoted instead.
                        if (!IsConditionAttrName(attr))
                        {
                            ViewData["msg"] = "参数非法！";
                            return View();
                        }

                        //条件
                        if (!string.IsNullOrEmpty(condition))
                        {
                            condition = condition + " and ";
                        }

                        // Single quotes in the value are doubled, so O'Neil becomes 'O''Neil'. The
                        // example above yields CODE='A1' and NAME='B'.
                        condition = condition + attr + "='" + value.Replace("'", "''") + "'";
                    }
                }


                //2.查询数据对象的查询结果
                Ret ret_class = new Ret();
                // A class name that matches no class is taken to mean a document search with the
                // same condition.
                ret_class = _dmsService.GetClassInfos(ClsName);

                //2.1未查询到对象类
                if (ret_class.data == null)
                {
                    //2.2调用开放接口服务，查询文档
                    Ret retDoc = new Ret();
                    // Only the first page of ten rows is fetched, which is enough to tell zero,
                    // one or several matches apart.
                    var queryDoc = new { type = "", name = "", modal = "", where = condition, page = 1, psize = 10, sindex = "", desc = "desc" };
                    //2.3开始查询

                    retDoc = _dmsService.DMSQueryDoc2(queryDoc);

                    //2.4处理查询结果
                    //2.4.1是否查询成功
                    if (retDoc.data == null)
                    {
                        //异常处理信息如下：
                        //   DMS服务器:未能对endpoint发出请求异常--1008050000
                        //操作异常，请检查客户端服务端的消息定义、服务配置和合约配置！
                        //远程服务器返回错误: HTTP 400 Bad Request。 

                        string msg = retDoc.msg;
                        // When the first "--" follows at least one character, the message is kept
                        // from one character before it. That
                        // marker is then replaced with the failure text, and line breaks are
                        // dropped.
                        int marker = msg.IndexOf("--");
                        // For example, "ab--x" has its marker at index 2, keeps "b--x" and is
                        // shown as "b文档查询失败，x".
                        if (marker > 0)
                        {
                            msg = msg.Substring(marker - 1);
                        }
                        ViewData["msg"] = msg.Replace("--", "文档查询失败，").Replace("\r\n", "");
                        return View();
                    }

                    //2.4.2数据对象OData.Body == 0
                    if (retDoc.data.Body.Count == 0)
                    {
                        ViewData["msg"] = "文档查询失败,没有查询到文档！";
                        return View();
                    }

                    //2.4.3数据对象OData.Body > 1
                    if (retDoc.data.Body.Count > 1)
                    {
                        ViewData["msg"] = "查询的结果不是唯一的！";
                        return View();
                    }

                    //2.4.4查询出来数据对象
                    foreach (var item in retDoc.data.Body)
                    {
                        // Exactly one row remains at this point, so the loop takes that single
                        // document.
                        objId = item.ID;
                        objname = item.Name;
                    }

                    // The same class ID that selects the document branch above records that the
                    // result is a document.
                    class_id = "0000";
                }
                else
                {
                    //2.5查询到对象类，查询数据对象
                    class_id = ret_class.data.ID;

                    Ret ret_query = new Ret();
                    // The page size of 65535 lets a single request return every match, so the
                    // count check below sees all duplicates.
                    var queryObj = new { session_id = "", class_id = ret_class.data.ID, attr = "", where = condition, order = "", pindex = "1", psize = "65535", prjreltype = "" };
                    ret_query = _dmsService.DataObjQuery(queryObj);

                    //2.5.1是否查询成功
                    if (ret_query.data == null)
                    {
                        string msg = ret_query.msg;
                        int marker = msg.IndexOf("--");
                        if (marker > 0)
                        {
                            msg = msg.Substring(marker - 1);
                        }
                        ViewData["msg"] = msg.Replace("--", "数据对象查询失败，").Replace("\r\n", "");
                        return View();
                    }

                    //2.5.2没有查询到数据对象
                    if (ret_query.data.ObjList == null)
                    {
                        ViewData["msg"] = "数据对象查询失败,没有查询到数据对象！";
                        return View();
                    }

                    //2.5.3根据条件查询得到数据对象是否唯一
                    if (ret_query.data.ObjList.Count > 1)
                    {
                        ViewData["msg"] = "查询的结果不是唯一的！";
                        return View();
                    }

                    //2.5.4查询出来数据对象
                    foreach (var temp in ret_query.data.ObjList)
                    {
                        // Only one object can reach this loop, because of the count check above.
                        objId = temp.ObjID;
                        objname = temp.ObjName;
                    }
                }
            }
            else
            {
                //3.按照ClsID和ObjID从数据对象中查询
                //3.1.数据对象群查询
                if (ClsID == "0000")
                {
                    // The document class ID is passed on without a class lookup.
                    class_id = ClsID;
                }
                else
                {
                    Ret result_1 = new Ret();
                    // The class is looked up with the caller's credentials, and its returned ID,
                    // not the request value, is stored.
                    result_1 = _dmsService.GetClassInfo(ClsID, UserID, Session);

                    if (result_1.data == null)
                    {
                        ViewData["msg"] = result_1.msg;
                        return View();
                    }

                    class_id = result_1.data.ID;
                }
                // On the ID path the object ID comes from the request without a lookup, and
                // objname stays empty.
                objId = ObjID;

            }

            ViewData["class_id"] = class_id;
            ViewData["objId"] = objId;
            ViewData["objname"] = objname;
            // Only this success path sets the "draw_dview" marker. Every early return sets just
            // "msg".
            ViewData["draw_dview"] = "draw_dview";

            return View();
        }

        /// <summary>
        /// Returns true only if each character is a letter, digit or underscore.
        /// char.IsLetterOrDigit also accepts non-Latin letters such as Chinese characters, and an
        /// empty name passes because the loop has nothing to check.
        /// </summary>
        private static bool IsConditionAttrName(string name)
        {
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
