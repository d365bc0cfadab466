/*
 * Serves the form-post actions for issuance records and their receipt registration. Each action
 * reads JSON strings from request fields and deserializes them with Json.NET. It fills gaps from
 * the logged-in user in UserSession, passes the objects to DataIssuingService, and returns the
 * service's Ret as JSON. Creating an issuance marks the named objects with S_STATE 发放, and
 * deleting one marks its request object 定版, both through DMSService.DataObjSetValue. Submitting or
 * rejecting a receipt updates the workflow through WorkService and sets a state on every object of
 * the issuance, stopping at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalteVo.Services;
using Newtonsoft.Json;
using System.Web.Http;

namespace TalteVo.Web.Controllers
{
    public partial class DataController : System.Web.Mvc.Controller
    {
        // POST Data/AddIssuing
        /// <summary>
        /// 发放(新增、修改)
        /// </summary>
        /// <returns></returns>
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult AddIssuing()
        {
            Ret r = new Ret();
            // Missing req, scope and data fields default to an empty object or empty lists. takeon
            // has no default.
            string jsonStr_req = Request["req"] ?? "{}";
            string jsonStr_scope = Request["scope"] ?? "[]";
            string jsonStr_data = Request["data"] ?? "[]";
            string takeArrStr = Request["takeon"];

            DataIssuingService service = new DataIssuingService();
            DataIssuingInfo req = JsonConvert.DeserializeObject<DataIssuingInfo>(jsonStr_req);
            List<IssuingScopeInfo> scope = JsonConvert.DeserializeObject<List<IssuingScopeInfo>>(jsonStr_scope);
            List<IssuingDataInfo> data = JsonConvert.DeserializeObject<List<IssuingDataInfo>>(jsonStr_data);
            // takeon names the class and object ids whose state is changed after a new issuance is
            // added.
            TakeOn takeon = JsonConvert.DeserializeObject<TakeOn>(takeArrStr);

            //如果是新增
            if (string.IsNullOrEmpty(req.CN_G_ID))
            {
                //在创建人未知时用当前人替代
                UserInfo userInfo = UserSession.CurrentInfo.User;
                // An empty CN_G_ID means a new issuance. Founder and sending department are taken
                // from the current user only where the request leaves them empty.
                if ((string.IsNullOrEmpty(req.CN_S_FOUNDER_ID)))
                {
                    req.CN_S_FOUNDER_ID = userInfo.ID;
                }
                if ((string.IsNullOrEmpty(req.CN_S_FOUNDER)))
                {
                    req.CN_S_FOUNDER = userInfo.Name;
                }
                if ((string.IsNullOrEmpty(req.CN_S_FROM_DEPARTID)))
                {
                    req.CN_S_FROM_DEPARTID = userInfo.DeptID;
                }
                if ((string.IsNullOrEmpty(req.CN_S_FROM_DEPARTNAME)))
                {
                    req.CN_S_FROM_DEPARTNAME = userInfo.DeptName;
                }
                // The request object's class, id and name are kept only when all three are given.
                // If any is empty, all three are cleared, so a partial reference is never passed
                // on.
                if (string.IsNullOrEmpty(req.CN_S_REQOBJ_CLS_ID) || string.IsNullOrEmpty(req.CN_G_REQOBJ_OBJ_ID) || string.IsNullOrEmpty(req.CN_S_REQOBJ_NAME))
                {
                    req.CN_S_REQOBJ_CLS_ID = "";
                    req.CN_G_REQOBJ_OBJ_ID = "";
                    req.CN_S_REQOBJ_NAME = "";
                }
                // Braces are stripped from the object id, so "{X}" is sent as "X". The clearing
                // above ensures the value is not null here.
                req.CN_G_REQOBJ_OBJ_ID = req.CN_G_REQOBJ_OBJ_ID.Replace("{", "").Replace("}", "");
                // Creates the issuance with both its scope list and its data list.
                r = service.AddIssuing(req, scope, data);
                //增加接入规则
                if (!string.IsNullOrEmpty(takeon.class_id) || !string.IsNullOrEmpty(takeon.data_id))
                {
                    // When takeon names a class or objects, their S_STATE attribute is set to 发放
                    // after the issuance is added.
                    Ret takeRet = new Ret();
                    Services.DMSService dms = new DMSService();
                    List<AttrObjInfo> setAttrs = new List<AttrObjInfo>();
                    setAttrs.Add(new AttrObjInfo() { name = "S_STATE", value = "发放" });
                    takeRet = dms.DataObjSetValue(takeon.class_id, string.Join(";", takeon.data_id), setAttrs);
                    // If the state update's result carries data, that result is returned instead
                    // of the issuance result. Otherwise the AddIssuing result is returned.
                    if (takeRet.data != null)
                    {
                        return Json(takeRet);
                    }
                }
            }
            else
            {
                // On update, a null object id becomes empty before braces are stripped, and only
                // req and scope are sent to UpdIssuing.
                req.CN_G_REQOBJ_OBJ_ID = (req.CN_G_REQOBJ_OBJ_ID ?? "").Replace("{", "").Replace("}", "");
                r = service.UpdIssuing(req, scope);
            }
            return Json(r);
        }

        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult Issuing_SendMsg()
        {
            Ret r = new Ret();
            string jsonStr_sendMsg = Request["sendMsg"] ?? "[]";

            DataIssuingService service = new DataIssuingService();
            // sendMsg is a JSON object whose Content and Note become the title and description.
            // Content is then replaced by the formatted HTML body.
            IssuingMsgAddInInfo sendObj = JsonConvert.DeserializeObject<IssuingMsgAddInInfo>(jsonStr_sendMsg);
            UserInfo senderObj = Services.UserSession.CurrentInfo.User;

            // The send time appears in the body in month-day hour:minute form.
            System.DateTime nowTime = System.DateTime.Now;

            //正文
            var html = string.Format("<div style='font-family:Microsoft Yahei;'><div style='text-align:center;font-size:30px;'>文件发放通知</div><hr style='border:0;border-top:1px solid #ddd;'><div style='padding-top:3px;'><span style='width:100px;text-align:right;display:inline-block;'>标题：</span><span style='color:#56aaee;width:calc(100% - 100px);'>{0}</span></div><br><span style='width:100px;text-align:right;display:inline-block;'>描述：</span><span style='color:#56aaee;width:calc(100% - 100px);'>{1}</span></div><br><div style='width:134px;text-align:center;float:right;color:#56aaee;'><div>{2}</div><div>{3}</div></div></div>", System.Net.WebUtility.HtmlEncode(sendObj.Content), System.Net.WebUtility.HtmlEncode(sendObj.Note), senderObj.Name, nowTime.ToString("MM-dd HH:mm"));

            // Title and description are HTML-encoded before going into the template. The sender's
            // name and the time are inserted as they are.
            sendObj.Content = html;

            // The message carries a link built from the current host and port plus the application
            // root, followed by taltevo and a type parameter. It also carries a window size of
            // 1024 by 768.
            sendObj.Property = new List<KeyValueInfo>()
            {
                new KeyValueInfo { key = "url", value = String.Format("http://{0}taltevo?type=''", Request.Url.Authority + Url.Content("~/")) },
                new KeyValueInfo { key = "websize", value = "1024,768" }
            };

            r = service.Issuing_SendMsgAddIn(sendObj);
            return Json(r);
        }

        /// <summary>
        /// 文档发放
        /// </summary>
        /// <returns></returns>
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult Doc_AddIssuing()
        {
            Ret r = new Ret();
            string jsonStr_req = Request["req"] ?? "{}";
            string jsonStr_scope = Request["scope"] ?? "[]";
            string jsonStr_data = Request["data"] ?? "[]";
            DataIssuingService service = new DataIssuingService();
            DataIssuingInfo req = JsonConvert.DeserializeObject<DataIssuingInfo>(jsonStr_req);
            List<IssuingScopeInfo> scope = JsonConvert.DeserializeObject<List<IssuingScopeInfo>>(jsonStr_scope);
            List<IssuingDataInfo> data = JsonConvert.DeserializeObject<List<IssuingDataInfo>>(jsonStr_data);
            UserInfo userInfo = UserSession.CurrentInfo.User;
            // Unlike AddIssuing, these defaults and the reference cleanup below run for both
            // create and edit.
            if ((string.IsNullOrEmpty(req.CN_S_FOUNDER_ID)))
            {
                req.CN_S_FOUNDER_ID = userInfo.ID;
            }
            if ((string.IsNullOrEmpty(req.CN_S_FOUNDER)))
            {
                req.CN_S_FOUNDER = userInfo.Name;
            }
            if ((string.IsNullOrEmpty(req.CN_S_FROM_DEPARTID)))
            {
                req.CN_S_FROM_DEPARTID = userInfo.DeptID;
            }
            if ((string.IsNullOrEmpty(req.CN_S_FROM_DEPARTNAME)))
            {
                req.CN_S_FROM_DEPARTNAME = userInfo.DeptName;
            }
            // Any missing part of the request-object reference clears all three fields together.
            if (string.IsNullOrEmpty(req.CN_S_REQOBJ_CLS_ID) || string.IsNullOrEmpty(req.CN_G_REQOBJ_OBJ_ID) || string.IsNullOrEmpty(req.CN_S_REQOBJ_NAME))
            {
                req.CN_S_REQOBJ_CLS_ID = "";
                req.CN_G_REQOBJ_OBJ_ID = "";
                req.CN_S_REQOBJ_NAME = "";
            }
            // The creation time is taken here but passed only to Doc_AddIssuing.
            DateTime cTime = DateTime.Now;
            // Braces are removed from the object id, which the clearing above has made non-null.
            req.CN_G_REQOBJ_OBJ_ID = req.CN_G_REQOBJ_OBJ_ID.Replace("{", "").Replace("}", "");
            // Edit also receives the data list, unlike UpdIssuing in AddIssuing.
            if (string.IsNullOrEmpty(req.CN_G_ID))
                r = service.Doc_AddIssuing(req, scope, data, cTime);
            else
                r = service.Doc_EditIssuing(req, scope, data);
            return Json(r);
        }

        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult DelIssuing()
        {
            Ret r = new Ret();
            // issuing_row is a JSON array of full issuance records, all deleted in one call before
            // any state changes.
            string jsonStr_row = Request["issuing_row"] ?? "[]";
            List<DataIssuingInfo> rowArr = JsonConvert.DeserializeObject<List<DataIssuingInfo>>(jsonStr_row);
            DataIssuingService service = new DataIssuingService();
            r = service.DelIssuing(rowArr);
            foreach (DataIssuingInfo obj in rowArr)
            {
                // Only rows whose request class or id is non-blank after trimming get their
                // object's S_STATE set to 定版.
                if (!string.IsNullOrEmpty((obj.CN_S_REQOBJ_CLS_ID ?? "").Trim()) || !string.IsNullOrEmpty((obj.CN_G_REQOBJ_OBJ_ID ?? "").Trim()))
                {
                    Ret re = new Ret();
                    Services.DMSService dms = new DMSService();
                    List<AttrObjInfo> attrVal = new List<AttrObjInfo>();
                    attrVal.Add(new AttrObjInfo() { name = "S_STATE", value = "定版" });
                    // The object id is wrapped in braces again, the reverse of the stripping done
                    // when the issuance was saved.
                    re = dms.DataObjSetValue(obj.CN_S_REQOBJ_CLS_ID, string.Join(";", "{" + obj.CN_G_REQOBJ_OBJ_ID + "}"), attrVal);
                    // The first update whose result carries data is returned at once, so later
                    // rows are not processed. Otherwise the deletion result is returned.
                    if (re.data != null)
                    {
                        return Json(re);
                    }
                }
            }
            return Json(r);
        }


        /// <summary>
        /// 更新收文登记
        /// </summary>
        /// <returns></returns>
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult UpdIssuingReceive()
        {
            Ret r = new Ret();
            string issuing_id = Request["issuing_id"];
            string jsonStr = Request["req"];
            // req is a JSON list of issued data records whose receipt details are updated for
            // issuing_id.
            List<IssuingDataInfo> req = JsonConvert.DeserializeObject<List<IssuingDataInfo>>(jsonStr);
            DataIssuingService service = new DataIssuingService();
            r = service.UpdIssuingReceive(issuing_id,req);
            return Json(r);
        }

        /// <summary>
        /// 更新收文登记
        /// </summary>
        /// <returns></returns>
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult AddIssuingCompose()
        {
            Ret r = new Ret();
            string issuing_id = Request["issuing_id"];
            string jsonStr = Request["req"];
            string cngid = Request["cngid"];
            string recovery = Request["recovery"];
            List<IssuingDataInfo> req = JsonConvert.DeserializeObject<List<IssuingDataInfo>>(jsonStr);
            DataIssuingInfo req2 = new DataIssuingInfo();
            DataIssuingService service = new DataIssuingService();
            DateTime nowTime = DateTime.Now;
            // Adds the compose records stamped with the current time. On failure the action
            // returns before the issuance is updated.
            r = service.AddIssuingCompose(issuing_id, req, nowTime);
            if (r.code != ResultCode.SUCCESS)
            {
                return Json(r);
            }
            // The issuance identified by cngid is then updated with only its id and the recovery
            // flag set.
            req2.CN_G_ID = cngid;
            req2.CN_C_RECOVERY = recovery;
            r = service.UpdIssuingCompose(req2);
            return Json(r);
        }

        /// <summary>
        /// 发放数据
        /// </summary>
        /// <returns></returns>
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult IssuingData()
        {
            Ret r = new Ret();
            string issuing_id = Request["issuing_id"];
            DataIssuingService service = new DataIssuingService();
            r = service.IssuingData(issuing_id);
            return Json(r);
        }

        /// <summary>
        /// 发放信息
        /// </summary>
        /// <returns></returns>
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult IssuingInfo()
        {
            Ret r = new Ret();
            string issuing_id = Request["issuing_id"];
            string current_user = Request["current_user"];

            DataIssuingService service = new DataIssuingService();
            // With current_user "1", each scope's receive list is narrowed to the current user's
            // entry.
            r = service.IssuingInfo(issuing_id);
            if (r.code != ResultCode.SUCCESS)
            {
                return Json(r);
            }
            if (current_user == "1")
            {
                UserInfo userinfo = Services.UserSession.CurrentInfo.User;
                DataIssuingInfo issuingInfo = r.data;//发放单
                foreach (var sList in issuingInfo.data)//发放范围列表
                {
                    var rcList = new List<IssuingReceiveInfo>();
                    var scopeReceive = sList.receive;//收文范围列表数据
                    // A receiver of type "0" matches when its trimmed id equals the user's ID. A
                    // receiver of type "1" matches when its id without braces is in the user's
                    // AllOrgID. Only the first match is kept, and scopes with no match get an
                    // empty list.
                    var re = scopeReceive.Where(_receive => (_receive.CN_N_RECEIVER_TYPE == "0" && _receive.CN_S_RECEIVER_ID.Trim() == userinfo.ID) || (_receive.CN_N_RECEIVER_TYPE == "1" && userinfo.AllOrgID.Contains(_receive.CN_S_RECEIVER_ID.Replace("{", "").Replace("}", "")))).FirstOrDefault();
                    if(re != null)
                    {
                        rcList.Add(re);
                    }
                    // The list is replaced on the returned object itself, so the JSON sent back
                    // carries the filtered lists.
                    sList.receive = rcList;
                }
            }
            return Json(r);
        }

        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult IssuingTypeScope()
        {
            Ret r = new Ret();
            string scopeId = Request["id"];
            DataIssuingService service = new DataIssuingService();
            r = service.IssuingTypeScope(scopeId);
            return Json(r);
        }

        /// <summary>
        /// 收文登记提交
        /// </summary>
        /// <returns></returns>
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult IssuingPost()
        {
            Ret r = new Ret();
            string issuing_id = Request["id"];
            string class_id = Request["class_id"];
            string data_id = Request["data_id"];

            DataIssuingService service1 = new DataIssuingService();
            // The issuance's data objects are listed by data_id. r is reused for each later call,
            // so the value returned is that of the last step.
            r = service1.IssuingData(data_id);

            WorkService service = new WorkService();
            if (r.data != null)
            {
                foreach (var obj in r.data)
                {
                    var row = (IssuingDataInfo)obj;
                    // Each object's work data state is set to "3" under the work id, stopping at
                    // the first failure before the work is posted.
                    r = service.SetWorkDataState(issuing_id, row.CN_S_CLS_ID, row.CN_S_OBJ_ID, "3", "");
                    if (r.code != ResultCode.SUCCESS)
                    {
                        return Json(r);
                    }
                }
            }
            // PostWork runs after all states are set, and also when no data objects were found.
            r = service.PostWork(issuing_id, "");
            return Json(r);
        }

        /// <summary>
        /// 收文登记不通过
        /// </summary>
        /// <returns></returns>
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult IssuingNoPost()
        {
            Ret r = new Ret();
            string issuing_id = Request["id"];
            string note = Request["note"] ?? "";
            string data_id = Request["data_id"];   

            WorkService service = new WorkService();
            WorkSpaceService service1 = new WorkSpaceService();
            // The rejection is recorded first. If it fails, no workspace state is changed.
            r = service.RejectWork(issuing_id, note);
            if (r.code != ResultCode.SUCCESS)
            {
                return Json(r);
            }
           
            DataIssuingService service2 = new DataIssuingService();
            r = service2.IssuingData(data_id);
            if (r.data != null)
            {
                foreach (var obj in r.data)
                {
                    var row = (IssuingDataInfo)obj;
                    // Each object of the issuance is set back to the 编辑 workspace state, stopping
                    // at the first failure.
                    r = service1.SetWorkSpaceState(row.CN_S_OBJ_ID, "编辑");
                    if (r.code != ResultCode.SUCCESS)
                    {
                        return Json(r);
                    }
                }
            }
            // Returns the last state update's result, or the IssuingData result when there were no
            // objects.
            return Json(r);
        }
        /// <summary>
        /// 更新收文信息
        /// </summary>
        /// <returns></returns>
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult Issuing_RecoveryInfo()
        {
            Ret r = new Ret();
            string jsonStr = Request["req"];
            string class_id = Request["class_id"];
            List<IssuingDataInfo> req = JsonConvert.DeserializeObject<List<IssuingDataInfo>>(jsonStr);
            DataIssuingService service = new DataIssuingService();
            // Recovery info for the listed data records is updated under class_id.
            r = service.RecoveryInfo(req, class_id);
            return Json(r);
        }
        [Framework.LoginNeed]
        public System.Web.Mvc.ActionResult GetInfoByCode()
        {
            Ret ret;
            string depNoJsonStr = Request["depNoJsonStr"];

            DataIssuingService service = new DataIssuingService();
            // depNoJsonStr is passed to the service as raw JSON text, not parsed here.
            ret = service.GetInfoByCode(depNoJsonStr);

            return Json(ret);
        }
    }
}
