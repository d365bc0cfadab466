/*
 * Serves the questionnaire ("release") pages and AJAX endpoints. The actions publish a release to
 * chosen people or roles, list and delete releases, change their state, and record answers,
 * question by question, with any attached files. Each action reads its inputs from Request, packs
 * them into anonymous objects and passes them to a new FormLookOutService or another service;
 * nothing is kept between requests. Publishing inserts the release, then one range row per
 * recipient, then sends an HTML notice with a QR code for the release URL. SubjectAnswer links
 * each answer to an answer id sent by the client. Most actions reply with a one-element array
 * holding Code, Message and, on success, Data.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Services;
using TalteVo.Services.FormLookOut;
using TalteVo.Services.Stamp;
using TalteVo.Web.Models;
using TalteVo.Web.models.form_json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;


namespace TalteVo.Web.controllers.formlookout
{
    /// <summary>
    /// Request[key] looks through the query string, form, cookies and server variables, so every
    /// input below can arrive by any of these; an absent key yields null.
    /// </summary>
    public class FormLookOutController : Controller
    {
        public ActionResult Index()
        {
            string appid = Request["appid"];
            AreaService serviceObj = new AreaService();
            Ret ret = serviceObj.GetAppInfo(appid);
            // Each item is cast to AppInfo and overwrites the same two ViewData keys, so with
            // several items the last one wins; with none, the keys stay unset and the view must
            // cope with that.
            foreach (var item in ret.data)
            {
                AppInfo appInfo = (AppInfo)item;
                ViewData["ret_appicon"] = appInfo.ImgFontStyle;
                ViewData["ret_appname"] = appInfo.Name;
            }
            return View();
        }

        /// <summary>
        /// Any service failure returns at once with that failure's code and message; rows inserted
        /// earlier in the same call are not removed here.
        /// </summary>
        public ActionResult AddQiRelease()
        {
            Ret ret = new Ret();
            List<object> _rtn = new List<object>();
            FormLookOutService serviceObj = new FormLookOutService();
            Services.QuestionNaire.QuestionNaireService questionSer = new Services.QuestionNaire.QuestionNaireService();
            RoleService rolesvr = new RoleService();
            OrgService pmsvr = new OrgService();
            // This one GUID is both the release id and the suffix of its web URL, so the QR code
            // and the stored release refer to the same record.
            string id = serviceObj.GenerateGuid();
            string pnt_questid = Request["pnt_questid"];
            string pnt_name = Request["pnt_name"];
            string pnt_fbcount = Request["pnt_fbcount"];
            string pnt_cutdate = Request["pnt_cutdate"];
            string pnt_desc = Request["pnt_desc"];
            string pnt_type = Request["pnt_type"];
            string state = "调查中";
            string pnt_groupname = Request["pnt_groupname"];
            string pnt_psns = Request["pnt_psns"];
            string pnt_weburl = Request["pnt_weburl"];
            // The id is appended as-is, so the posted base URL must end exactly where the id
            // belongs, for example with a trailing "id=".
            pnt_weburl = pnt_weburl + id;
            string pnt_content = Request["pnt_content"];
            string pnt_scheme = Request["pnt_scheme"];
            string content = "";
            Dictionary<string, OrgPsnRoleDepart> orgdic = new Dictionary<string, OrgPsnRoleDepart>();
            // pnt_cutdate must be present, because Trim on a missing (null) field throws
            // NullReferenceException; a blank or whitespace value is replaced with the fixed
            // literal below before storing.
            pnt_cutdate = pnt_cutdate.Trim();
            if (pnt_cutdate == "")
            {
                pnt_cutdate = "1900/1/1 0:00";
            }
            var obj = new { id = id, questid = pnt_questid, name = pnt_name, fbcount = pnt_fbcount, cutdate = pnt_cutdate, desc = pnt_desc, state = state, type = pnt_type, groupname = pnt_groupname, scheme=pnt_scheme, content = pnt_content };
            ret = serviceObj.AddQiRelease(obj);
            if (ret.code == ResultCode.SUCCESS)
            {
                // pnt_psns must be a JSON array of objects with id, name and type keys; a missing
                // key gives a null token, and ToString on it throws.
                JArray psnrole = (JArray)JsonConvert.DeserializeObject(pnt_psns);
                for (int i = 0; i < psnrole.Count; i++)
                {
                    string my_src_id = psnrole[i]["id"].ToString();
                    string my_src_name = psnrole[i]["name"].ToString();
                    string my_src_type = psnrole[i]["type"].ToString();
                    var obj2 = new { id = my_src_id, name = my_src_name, type = my_src_type, releaseid = id };
                    ret = serviceObj.AddQiReleaseRange(obj2);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        _rtn.Add(new { Code = ret.code, Message = ret.msg });
                        return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
                    }
                    // Builds one Em element per recipient. For example, id "u1", type "2" and name
                    // "A" give <Em ID='u1' Type='2' Name='A' />. The whole fragment is passed to
                    // SendMsg2 as its first argument.
                    content = content + "<Em ID='" + my_src_id + "' Type='" + my_src_type + "' Name='" + my_src_name + "' />";
                }
                // An empty pnt_psns array leaves content empty, so no notice is sent and the call
                // still reports success.
                if (!string.IsNullOrEmpty(content))
                {
                    string rqcode = "";
                    StampDraw mydraw = new StampDraw();
                    // The data URI prefix embeds MakeQrCode's result in the HTML as base64 PNG
                    // data, so the notice needs no separate image file.
                    rqcode = "data:image/png;base64,";
                    int ver = 4;
                    string data = pnt_weburl;
                    rqcode = rqcode + mydraw.MakeQrCode(ver, data);
                    string msg2 = getHtmlString(pnt_name, rqcode, pnt_weburl);
                    ret = questionSer.SendMsg2(content, msg2);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        _rtn.Add(new { Code = ret.code, Message = ret.msg });
                        return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
                    }
                }
                // ret here is the latest service result: SendMsg2's when a notice was sent,
                // otherwise the last range insert's or, with no recipients, AddQiRelease's. Its
                // data is returned to the client.
                _rtn.Add(new { Code = ret.code, Message = "已参与调查！", Data=ret.data});
            }
            else
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg });
            }
            // The array is serialized by Json.NET first and JsonResult then encodes that string
            // again, so the client receives a JSON string it must parse a second time. With the
            // default JsonRequestBehavior, GET requests to this action are refused.
            return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
        }

        /// <summary>
        /// Serves one jqGrid page of releases: the filter clauses, paging, sort and the state,
        /// group and name filters go to FormReleaseQuery, and its paged result is mapped onto
        /// jqgrid_json.
        /// </summary>
        public ActionResult FormReleaseQuery()
        {
            Ret ret = new Ret();
            List<object> _rtn = new List<object>();
            string aqlwhere = Request["where"];
            string my_page = Request["page"];
            string my_rows = Request["rows"];
            string my_sord = Request["sord"];
            string my_sidx = Request["sidx"];
            string isquery = Request["isquery"];
            string state = Request["state"];
            string group = Request["group"];
            string name = Request["name"];
            string sqlwhere = "";
            // where is a JSON array of clause strings joined with " and "; for example
            // ["a=1","b=2"] becomes "a=1 and b=2". One clause gets no connector, and an absent or
            // empty value leaves sqlwhere empty.
            if (!string.IsNullOrEmpty(aqlwhere))
            {
                var jarr = (JArray)JsonConvert.DeserializeObject(aqlwhere);
                int itemcount = jarr.Count;
                for (int i = 0; i < itemcount; i++)
                {
                    sqlwhere = sqlwhere + jarr[i];
                    if (i < itemcount - 1)
                    {
                        sqlwhere = sqlwhere + " and ";
                    }

                }
            }
            // When ValdaNex.SqlCondition.IsSafe returns false, a bare Ret with PARAM_ERROR is
            // returned instead of a grid object, so callers see a different response shape here.
            if (!ValdaNex.SqlCondition.IsSafe(sqlwhere)) return new JsonResult { Data = new Ret(ResultCode.PARAM_ERROR, "参数错误：where") };
            // isquery "Y" marks a fresh search, which restarts at page 1 whatever page was sent.
            if (isquery == "Y")
            {
                my_page = "1";
            }
            // Order joins the sort column and direction with a space, so sidx "name" and sord
            // "desc" give "name desc"; with both missing it is a lone space.
            var strjson = new { PageSize = my_rows, Page = my_page, where = sqlwhere, state = state, group = group, name = name, Order = my_sidx + " " + my_sord };
            FormLookOutService serviceObj = new FormLookOutService();
            ret = serviceObj.FormReleaseQuery(strjson);
            // ret.code is not consulted: the mapping reads TotalPages, Records, CurPage and Body
            // from ret.data directly, so data lacking those members fails at run time. This object
            // is encoded only once, unlike the arrays of the other actions.
            jqgrid_json data = new jqgrid_json
            {
                total = ret.data.TotalPages,
                records = ret.data.Records,
                page = ret.data.CurPage,
                rows = ret.data.Body
            };
            return new JsonResult { Data = data };
        }

        /// <summary>
        /// post_requestids is a JSON array of objects with id and mod, deleted one by one; the
        /// first failure stops the loop and later entries stay. An empty array returns the newly
        /// constructed Ret, and Json(ret) sends it unwrapped, not as a Code/Message array.
        /// </summary>
        public ActionResult DelReleaseForms()
        {
            Ret ret = new Ret();
            string post_requestids = Request["post_requestids"];
            FormLookOutService serviceObj = new FormLookOutService();
            JArray jarr2 = (JArray)JsonConvert.DeserializeObject(post_requestids);
            for (int i = 0; i < jarr2.Count; i++)
            {
                string id = jarr2[i]["id"].ToString();
                string mod = jarr2[i]["mod"].ToString();
                ret = serviceObj.DelReleaseForms(id, mod);
                if (ret.code != ResultCode.SUCCESS)
                {
                    return Json(ret);
                }
            }
            return Json(ret);
        }

        /// <summary>
        /// Changes one release's state to post_state; on success the service's data is included,
        /// and on failure only the code and message are.
        /// </summary>
        public ActionResult SetFormRelaseState()
        {
            Ret ret = new Ret();
            List<object> _rtn = new List<object>();
            FormLookOutService serviceObj = new FormLookOutService();
            string post_id = Request["post_id"];
            string post_state = Request["post_state"];
            var obj2 = new { id = post_id, state = post_state };
            ret = serviceObj.SetFormRelaseState(obj2);
            if (ret.code == ResultCode.SUCCESS)
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg, Data = ret.data });
            }
            else
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
        }

        /// <summary>
        /// Fetches one release by post_id and returns it in the same Code/Message/Data array form.
        /// </summary>
        public ActionResult GetReleaseInfo()
        {
            Ret ret = new Ret();
            List<object> _rtn = new List<object>();
            FormLookOutService serviceObj = new FormLookOutService();
            string post_id = Request["post_id"];
            var obj = new { id = post_id };
            ret = serviceObj.GetReleaseInfo(obj);
            if (ret.code == ResultCode.SUCCESS)
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg, Data = ret.data });
            }
            else
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
        }

        /// <summary>
        /// 用户端提交保存问卷答案
        /// </summary>
        /// <returns></returns>
        public ActionResult RecordAnswers()
        {
            Ret ret = new Ret();
            List<object> _rtn = new List<object>();
            FormLookOutService serviceObj = new FormLookOutService();
            string post_answers = Request["post_answers"];
            string post_fbtype = Request["post_fbtype"];
            string post_releaseid = Request["post_releaseid"];
            string post_content = Request["post_content"];
            string post_scheme = Request["post_scheme"];
            string post_title = Request["post_title"];
            string post_group = Request["post_group"];
            
            string post_state = Request["post_state"];
            // The address comes from the connection, not the form; the IPv6 loopback "::1" is
            // stored as "1".
            string post_ip = Request.UserHostAddress;
            if(post_ip== "::1") {
                post_ip = "1";
            }
            string processid = serviceObj.GenerateGuid();
            // post_answers must deserialize into FormAnswers_Json; its contact fields are copied
            // one by one into the record built below.
            FormAnswers_Json answers = JsonConvert.DeserializeObject<FormAnswers_Json>(post_answers);
            string my_user_userid = "";
            string my_user_username = "";
            // For fbtype "0" the respondent comes from AnswerUserSession.CurrentInfo.User and the
            // ip is overwritten with "0", so these records carry a user id and name instead of an
            // address. Any other fbtype keeps the address and leaves login and name empty.
            if ("0" == post_fbtype) {//wechat
                AnswerUserInfo rqinfo = AnswerUserSession.CurrentInfo.User;
                my_user_userid = rqinfo.ID;
                my_user_username = rqinfo.Name;
                post_ip = "0";
            }
            else {
                my_user_userid = "";
                my_user_username = "";
            }
            // processid, a fresh GUID, becomes this answer record's id; the record is tied to its
            // release through post_releaseid.
            var asobj = new { id = processid, releaseid = post_releaseid, person = answers.person, company = answers.company, job = answers.job, address = answers.address, mobile = answers.mobile, email = answers.email, qq = answers.qq, weixin = answers.weixin, sex = answers.sex, city = answers.city, phone = answers.phone, fax = answers.fax, website = answers.website, birthday = answers.birthday, note = answers.note, login = my_user_userid, name = my_user_username, ip = post_ip, fbtype = post_fbtype, depart = answers.depart, content = post_content, title = post_title, group = post_group, state = post_state, scheme= post_scheme};
            ret = serviceObj.RecordAnswers(asobj);
            if (ret.code == ResultCode.SUCCESS)
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg, Data = ret.data });
            }
            else
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
        }


        /// <summary>
        /// 提交保存题目作答
        /// </summary>
        /// <returns></returns>
        public ActionResult SubjectAnswer()
        {
            Ret ret = new Ret();
            List<object> _rtn = new List<object>();
            FormLookOutService serviceObj = new FormLookOutService();
            // post_subject is a JSON array with one item per question, each holding title, type
            // and value; title is passed on as the subject id.
            string post_subject = Request["post_subject"];
            string post_fbtype = Request["post_fbtype"];
            string post_releaseid = Request["post_releaseid"];
            string post_answerid = Request["post_answerid"];
            string post_content = Request["post_content"];
            string post_mod = Request["post_mod"];
            // The two branches differ only in the order value. Here each item's own "order" field
            // is used, while the other branch uses the array index, so its third item gets "2".
            if (post_fbtype == "0")//移动端
            {
                var jarrsbj = (JArray)JsonConvert.DeserializeObject(post_subject);
                for (int i = 0; i < jarrsbj.Count; i++)
                {
                    // Each answer gets its own GUID, and any files for that item are attached
                    // under the same id, which is why AnswerAttach runs after SubjectAnswer with
                    // sbj_id.
                    string sbj_id = serviceObj.GenerateGuid();
                    string subject_id = jarrsbj[i]["title"].ToString();
                    string sbj_type = jarrsbj[i]["type"].ToString();
                    string sbj_value = jarrsbj[i]["value"].ToString();
                    string my_order = jarrsbj[i]["order"].ToString();
                    ret = serviceObj.SubjectAnswer(sbj_id, post_releaseid, post_answerid, subject_id, sbj_type, sbj_value, my_order, post_mod);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        _rtn.Add(new { Code = ret.code, Message = ret.msg });
                        return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
                    }
                    // Type "10" items carry one file in top-level savefileid, savefilename,
                    // savefileserver and savefilesize fields, and all four keys must exist; an
                    // empty savefileid attaches nothing.
                    if (sbj_type == "10")
                    {
                        string sbj_savefileid = jarrsbj[i]["savefileid"].ToString();
                        string sbj_savefilename = jarrsbj[i]["savefilename"].ToString();
                        string sbj_savefileserver = jarrsbj[i]["savefileserver"].ToString();
                        string sbj_savefilesize = jarrsbj[i]["savefilesize"].ToString();
                        if (sbj_savefileid != "")
                        {
                            ret = serviceObj.AnswerAttach(sbj_id, post_releaseid, sbj_savefileid, sbj_savefilename, sbj_savefileserver, sbj_savefilesize);
                            if (ret.code != ResultCode.SUCCESS)
                            {
                                _rtn.Add(new { Code = ret.code, Message = ret.msg });
                                return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
                            }
                        }
                    }
                    // Type "12" items hold, in "data", the text of a JSON array of Attach_JSON
                    // entries, attached in order; an empty array attaches nothing, and a failing
                    // file stops the whole request there.
                    if (sbj_type == "12")
                    {
                        string sbj_savefile = jarrsbj[i]["data"].ToString();
                        List<Attach_JSON> savefilelist = JsonConvert.DeserializeObject<List<Attach_JSON>>(sbj_savefile);
                        foreach (var savefile in savefilelist)
                        {
                            ret = serviceObj.AnswerAttach(sbj_id, post_releaseid, savefile.savefileid, savefile.savefilename, savefile.savefileserver, savefile.savefilesize);
                            if (ret.code != ResultCode.SUCCESS)
                            {
                                _rtn.Add(new { Code = ret.code, Message = ret.msg });
                                return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
                            }
                        }
                    }
                }



            }


            else//pc端
            {
                var jarrsbj = (JArray)JsonConvert.DeserializeObject(post_subject);
                for (int i = 0; i < jarrsbj.Count; i++)
                {
                    string subject_id = jarrsbj[i]["title"].ToString();
                    string sbj_type = jarrsbj[i]["type"].ToString();
                    string sbj_value = jarrsbj[i]["value"].ToString();
                    string sbj_id = serviceObj.GenerateGuid();
                    // The loop index stands in for the order, so the order follows the item's
                    // position in the posted array.
                    ret = serviceObj.SubjectAnswer(sbj_id, post_releaseid, post_answerid, subject_id, sbj_type, sbj_value, i.ToString(), post_mod);
                    if (ret.code != ResultCode.SUCCESS)
                    {
                        _rtn.Add(new { Code = ret.code, Message = ret.msg });
                        return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
                    }
                    if (sbj_type == "10")
                    {
                        string sbj_savefileid = jarrsbj[i]["savefileid"].ToString();
                        string sbj_savefilename = jarrsbj[i]["savefilename"].ToString();
                        string sbj_savefileserver = jarrsbj[i]["savefileserver"].ToString();
                        string sbj_savefilesize = jarrsbj[i]["savefilesize"].ToString();
                        if (sbj_savefileid != "")
                        {
                            ret = serviceObj.AnswerAttach(sbj_id, post_releaseid, sbj_savefileid, sbj_savefilename, sbj_savefileserver, sbj_savefilesize);
                            if (ret.code != ResultCode.SUCCESS)
                            {
                                _rtn.Add(new { Code = ret.code, Message = ret.msg });
                                return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
                            }
                        }
                    }
                    if (sbj_type == "12")
                    {
                        string sbj_savefile = jarrsbj[i]["data"].ToString();
                        List<Attach_JSON> savefilelist = JsonConvert.DeserializeObject<List<Attach_JSON>>(sbj_savefile);
                        foreach (var savefile in savefilelist)
                        {
                            ret = serviceObj.AnswerAttach(sbj_id, post_releaseid, savefile.savefileid, savefile.savefilename, savefile.savefileserver, savefile.savefilesize);
                            if (ret.code != ResultCode.SUCCESS)
                            {
                                _rtn.Add(new { Code = ret.code, Message = ret.msg });
                                return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
                            }
                        }
                    }
                }
            }
            // Failures inside the loops have already returned, so reaching here means every call
            // succeeded, or post_subject was empty and ret is still the newly constructed Ret,
            // whose code picks the branch.
            if (ret.code == ResultCode.SUCCESS)
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg, Data = ret.data });
            }
            else
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
        }

        /// <summary>
        /// Looks up a release's answers by release id and the login sent as uname, returning the
        /// service data on success.
        /// </summary>
        public ActionResult LookOutUser()
        {
            Ret ret = new Ret();
            FormLookOutService serviceObj = new FormLookOutService();
            List<object> _rtn = new List<object>();
            string post_uname = Request["uname"];
            string post_id = Request["post_id"];
            var obj = new { releaseid = post_id, login = post_uname };
            ret = serviceObj.LookOutUser(obj);
            if (ret.code == ResultCode.SUCCESS)
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg, Data = ret.data });
            }
            else
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
        }

        /// <summary>
        /// Does the same lookup keyed by the caller's address, with "::1" mapped to "1" just as
        /// RecordAnswers does, so the value sent matches the form it stores.
        /// </summary>
        public ActionResult LookOutUserIp()
        {
            Ret ret = new Ret();
            List<object> _rtn = new List<object>();
            string post_id = Request["post_id"];
            string post_ip = Request.UserHostAddress;
            if (post_ip == "::1")
            {
                post_ip = "1";
            }
            FormLookOutService serviceObj = new FormLookOutService();
            var obj = new { releaseid = post_id, ip = post_ip };
            ret = serviceObj.LookOutUserIp(obj);
            if (ret.code == ResultCode.SUCCESS)
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg, Data = ret.data });
            }
            else
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
        }

        /// <summary>
        /// Writes a feedback counter and a last-activity text back onto the release identified by
        /// post_releaseid.
        /// </summary>
        public ActionResult WritebackRelease()
        {
            Ret ret = new Ret();
            List<object> _rtn = new List<object>();
            FormLookOutService serviceObj = new FormLookOutService();
            string post_fbCounter = Request["post_fbCounter"];
            string post_fbtype = Request["post_fbtype"];
            string post_releaseid = Request["post_releaseid"];
            // The counter comes from the client, not from storage: empty counts as 0, so ""
            // becomes "1" and "5" becomes "6". A non-numeric value makes int.Parse throw
            // FormatException.
            if (string.IsNullOrEmpty(post_fbCounter))
            {
                post_fbCounter = "0";
            }
            int fbCounter = int.Parse(post_fbCounter);
            fbCounter++;
            post_fbCounter = fbCounter.ToString();
            string post_uname = "";
            // fbtype "1" labels the activity with the caller's address, two spaces and the
            // server's local time, formatted by the current culture. Any other fbtype uses the
            // session user's name, so AnswerUserSession must hold a user.
            if (post_fbtype == "1")
            {
                string post_ip = Request.UserHostAddress;
                if (post_ip == "::1")
                {
                    post_ip = "1";
                }
                post_uname = post_ip + "  " + DateTime.Now.ToString();
            }
            else {
                AnswerUserInfo rqinfo = AnswerUserSession.CurrentInfo.User;
                post_uname = rqinfo.Name + "  " + DateTime.Now.ToString();
            }
            var obj = new { fbcounter = post_fbCounter, lastactive = post_uname, id = post_releaseid };
            ret = serviceObj.WritebackRelease(obj);
            if (ret.code == ResultCode.SUCCESS)
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg, Data = ret.data });
            }
            else
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
        }

        /// <summary>
        /// Passes post_id and post_type to SetLog and reports the result in the usual array form.
        /// </summary>
        public ActionResult SetLog()
        {
            Ret ret = new Ret();
            List<object> _rtn = new List<object>();
            string post_id = Request["post_id"];
            string post_type = Request["post_type"];
            FormLookOutService serviceObj = new FormLookOutService();
            var obj = new { id = post_id, type = post_type };
            ret = serviceObj.SetLog(obj);
            if (ret.code == ResultCode.SUCCESS)
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg, Data = ret.data });
            }
            else
            {
                _rtn.Add(new { Code = ret.code, Message = ret.msg });
            }
            return new JsonResult { Data = JsonConvert.SerializeObject(_rtn) };
        }

        //签发信息 得到的网页
        private string getHtmlString(string strFormName, string strQrcode, string strWebUrl)
        {
            // In the notice page, {0} is the release URL for the link, {1} is the questionnaire
            // name as link text, and {2} is the QR data URI as the image source. The URL and data
            // URI pass through HtmlAttributeEncode and the name through HtmlEncode, so quotes and
            // angle brackets in them appear as entities rather than markup.
            string strHtml = string.Format("<!DOCTYPE html><html lang='en'><head><meta charset='UTF-8'><title>通知</title></head><body><div style='color:red;'>问卷“<a href='{0}' target='_blank'>{1}</a>邀请你参与调查！”</div><div style='margin-top:20px;'><img src='{2}'></div></body></html>", HttpUtility.HtmlAttributeEncode(strWebUrl), HttpUtility.HtmlEncode(strFormName), HttpUtility.HtmlAttributeEncode(strQrcode));
            return strHtml;
        }
    }
}
