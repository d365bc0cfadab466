/*
 * Controller actions for the system-administration inbox log, attendance rules, a shared-space
 * listing and remind-mode formulas, each creating a fresh service per request and returning either
 * a view or JSON. The page actions load an app's icon and name into ViewData before rendering. The
 * list actions read jqGrid paging and sort parameters, invert the sort order and either return the
 * raw service result serialized to a JSON string (app=1) or wrap its paging fields in a
 * jqgrid_json. Save actions choose insert or update by whether an id is present, and the import
 * action turns an uploaded XML file into a remind mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Xml;
using Newtonsoft.Json;
using TalteVo.Core;
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using SolrNet;

namespace TalteVo.Web.controllers.sysadmin
{
    //系统管理员管理
    public partial class SysAdminController : Controller
    {
        #region 收件箱 邮箱

        /// <summary>
        /// Loops over every AppInfo the service returns, so with several matches the last one's
        /// icon and name win, and with none the two ViewData keys stay unset.
        /// </summary>
        public ActionResult SysInboxLog()
        {
            Ret ret = new Ret();
            string appId = Request["appid"];
            AreaService AS = new AreaService();
            Ret retApp = AS.GetAppInfo(appId);
            foreach (AppInfo _appinfo in retApp.data)
            {
                ViewData["ret_appicon"] = _appinfo.ImgFontStyle;
                ViewData["ret_appname"] = _appinfo.Name;
            }

            return View();
        }

        /// <summary>
        /// Lists inbox log rows for jqGrid; "orerate_type" is the request key exactly as the client
        /// sends it.
        /// </summary>
        [LoginNeed]
        public ActionResult InboxLogList()
        {
            int pageIndex = Convert.ToInt32(Request["page"]);//接收传过来的页数   
            int pageSize = Convert.ToInt32(Request["rows"]);// 接受传过来的行数  
            string OperateType = Request["orerate_type"];
            string areaID = Request["cls_id"];
            string title = Request["inboxlog_note"];
            string where = Request["where"];
            string app = Request["app"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string operator_id = Request["operator_id"];

            // The requested direction is flipped: "asc" becomes "desc", and anything else,
            // including a missing value, becomes "asc".
            if (sord == "asc")
            {
                sord = "desc";
            }
            else
            {
                sord = "asc";
            }

            SysAdminService _ceservice = new SysAdminService();
            // When no sort column is given, rows are ordered by CN_T_OPERATING.
            Ret ret = _ceservice.GetInBoxLogList(where, areaID, title, OperateType, operator_id, pageIndex, pageSize, string.IsNullOrEmpty(sidx) ? "CN_T_OPERATING" : sidx, sord);

            // With app=1 the result is serialized first, so the client receives a JSON string that
            // itself holds JSON rather than an object.
            if (app == "1")
            {
                string postcode_result = JsonConvert.SerializeObject(ret);
                return new JsonResult
                {
                    Data = postcode_result
                };
            }
            else
            {
                // The service's data is read through TotalPages, Records, CurPage and Body, and
                // the sort column is echoed back in sessionid.
                jqgrid_json gridJson = new jqgrid_json
                {
                    total = ret.data.TotalPages,
                    records = ret.data.Records,
                    page = ret.data.CurPage,
                    rows = ret.data.Body,
                    sessionid = sidx
                };
                return new JsonResult
                {
                    Data = gridJson
                };
            }
        }

        /// <summary>
        /// Streams the filtered log list to the browser as a CSV download instead of returning an
        /// ActionResult.
        /// </summary>
        public void OutFileLogList()
        {
            string operator_name = Request["operator_name"];
            string OperateType = Request["orerate_type"];
            string datetime = Request["datetime"];
            string where = Request["where"];

            SysAdminService _ceservice = new SysAdminService();
            // This three-argument overload is expected to put a List<SysLogInfo> in data, because
            // the loop below casts it that way.
            Ret ret = _ceservice.GetInBoxLogList(where, OperateType, operator_name);

            StringBuilder csv = new StringBuilder("日志ID, 操作对象数据类ID, 操作对象ID, 对象名称, 操作日期, 操作人, 操作人登录名称, 操作类型, 操作对象的容器类型, 操作对象的容器标识, 操作对象的容器名称, 备注");
            csv.AppendLine();

            string _ClassID = "";
            // The cast with "as" gives null when data is some other type.
            List<SysLogInfo> listLogInfo = ret.data as List<SysLogInfo>;

            foreach (SysLogInfo _logInfo in listLogInfo)
            {
                //数据类型根据ID做一个判断，是自然恩“文档类”还是...什么东西
                csv.Append(_logInfo.CN_S_ID).Append(",");

                // Only the class id "0000" gets a readable label, 文档类; every other id becomes an
                // empty column.
                if (_logInfo.CN_S_CLASS_ID == "0000")
                {
                    _ClassID = "文档类";
                }
                else
                {
                    _ClassID = "";
                }
                csv.Append(_ClassID).Append(",");

                csv.Append(_logInfo.CN_S_OBJ_ID).Append(",");
                csv.Append(_logInfo.CN_S_OBJ_NAME).Append(",");

                csv.Append(_logInfo.CN_T_OPERATING).Append(",");

                csv.Append(_logInfo.CN_S_OPERATOR).Append(",");
                csv.Append(_logInfo.CN_S_OPERATOR_ID).Append(",");

                csv.Append(_logInfo.CN_S_OPERATE_TYPE).Append(",");

                csv.Append(_logInfo.CN_N_CONT_TYPE).Append(",");
                csv.Append(_logInfo.CN_G_CONT_ID).Append(",");

                csv.Append(_logInfo.CN_S_CONT_NAME).Append(",");

                csv.Append(_logInfo.CN_S_NOTE).Append(",");

                // Each row keeps a trailing comma after the note column before its line break, so
                // the column count matches the twelve headers plus one empty field.
                csv.AppendLine();
            }

            // Example: operator "张三", type "删除" and datetime "2020" give "张三的删除日志清单(2020).csv";
            // with none of the three set the name is "系统的日志清单".
            string FileName = "";
            if (!string.IsNullOrEmpty(operator_name))
            {
                FileName = operator_name + "的";
            }
            else
            {
                FileName = "系统的";
            }

            if (!string.IsNullOrEmpty(OperateType))
            {
                FileName = FileName + OperateType + "日志清单";
            }
            else
            {
                FileName = FileName + "日志清单";
            }

            if (!string.IsNullOrEmpty(datetime))
            {
                FileName = FileName + "(" + datetime + ")";
            }

            // Written in ANSI encoding with an Excel content type, so Chinese headers open
            // correctly in Excel on a Chinese-locale system.
            SysAdminService.WriteFile(FileName + ".csv", "application/ms-excel", csv.ToString(), "ANSI");
        }
        #endregion

        #region 流程考勤

        public ActionResult Attend_Rule()
        {
            Ret ret = new Ret();
            string appId = Request["appid"];
            AreaService AS = new AreaService();
            Ret retApp = AS.GetAppInfo(appId);
            foreach (AppInfo _appinfo in retApp.data)
            {
                ViewData["ret_appicon"] = _appinfo.ImgFontStyle;
                ViewData["ret_appname"] = _appinfo.Name;
            }

            return View();
        }


        /// <summary>
        /// Attendance rules are never filtered: where is always empty, and the default sort column
        /// is CN_T_CREATE.
        /// </summary>
        [LoginNeed]
        public ActionResult AttendRuleList()
        {
            int pageIndex = Convert.ToInt32(Request["page"]);//接收传过来的页数   
            int pageSize = Convert.ToInt32(Request["rows"]);// 接受传过来的行数  
            string app = Request["app"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            string where = "";

            if (sord == "asc")
            {
                sord = "desc";
            }
            else
            {
                sord = "asc";
            }

            SysAdminService _ceservice = new SysAdminService();
            Ret ret = _ceservice.GetAttendRuleList(where, pageIndex, pageSize, string.IsNullOrEmpty(sidx) ? "CN_T_CREATE" : sidx, sord);

            if (app == "1")
            {
                return new JsonResult
                {
                    Data = JsonConvert.SerializeObject(ret)
                };
            }
            else
            {
                jqgrid_json gridJson = new jqgrid_json
                {
                    total = ret.data.TotalPages,
                    records = ret.data.Records,
                    page = ret.data.CurPage,
                    rows = ret.data.Body,
                    sessionid = sidx
                };
                return new JsonResult
                {
                    Data = gridJson
                };
            }

        }


        /// <summary>
        /// Saves an attendance rule from the JSON in "req", adding it when attendRule_id is empty
        /// and otherwise updating the rule with that id.
        /// </summary>
        public ActionResult AddAttendRule()
        {
            Ret ret = new Ret();
            string strAttendRuleInfo = Request["req"] ?? "{}";
            string AttendRule_id = Request["attendRule_id"];

            SysAdminService _sysadminservice = new SysAdminService();

            // A missing "req" falls back to "{}", so an AttendRuleInfo with default field values
            // is passed to the service.
            AttendRuleInfo _info = JsonConvert.DeserializeObject<AttendRuleInfo>(strAttendRuleInfo);

            if (string.IsNullOrEmpty(AttendRule_id))
            {
                ret = _sysadminservice.AddAttendRule(_info);
            }
            else
            {
                ret = _sysadminservice.UpdAttendRule(_info, AttendRule_id);
            }
            return Json(ret);

        }

        /// <summary>
        /// Deletes by the "id" parameter and, like the app=1 list, returns the result
        /// double-encoded as a JSON string.
        /// </summary>
        public ActionResult DelAttendRule()
        {
            string id = Request["id"];

            SysAdminService _ceservice = new SysAdminService();
            Ret ret = _ceservice.DelAttendRule(id);

            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(ret)
            };

        }

        /// <summary>
        /// Returns one rule's details; both paths return the same Json(ret), failure codes
        /// included.
        /// </summary>
        [LoginNeed]
        public ActionResult AttendRuleInfo()
        {
            Ret ret = new Ret();

            string AttendRule_id = Request["AttendRule_id"];
            SysAdminService _sysadminservice = new SysAdminService();

            ret = _sysadminservice.AttendRuleInfo(AttendRule_id);

            if (ret.code != ResultCode.SUCCESS)
            {
                return Json(ret);
            }

            return Json(ret);

        }
        #endregion

        #region 共享空间
        /// <summary>
        /// Returns the shared-space list from SysTemAce as a serialized JSON string.
        /// </summary>
        public ActionResult FileS_G_L()
        {
            SysTemAce _systemace = new SysTemAce();
            Ret ret = _systemace.GetFileS_L();
            return new JsonResult
            {
                Data = JsonConvert.SerializeObject(ret)
            };
        }
        #endregion


        #region 公式配置
        public ActionResult RemindMode()
        {
            Ret ret = new Ret();
            string appId = Request["appid"];
            AreaService AS = new AreaService();
            Ret retApp = AS.GetAppInfo(appId);
            foreach (AppInfo _appinfo in retApp.data)
            {
                ViewData["ret_appicon"] = _appinfo.ImgFontStyle;
                ViewData["ret_appname"] = _appinfo.Name;
            }

            return View();
        }

        /// <summary>
        /// Json(ret) uses MVC's default behaviour, which refuses GET requests, so these remind-mode
        /// actions must be called with POST.
        /// </summary>
        [LoginNeed]
        public ActionResult RemindModeList()
        {
            Ret ret = new Ret();
            SysAdminService _sysadminservice = new SysAdminService();

            ret = _sysadminservice.RemindModeList();

            return Json(ret);
        }

        [LoginNeed]
        public ActionResult RemindModeListByID()
        {
            Ret ret = new Ret();
            string remind_id = Request["remind_id"];
            SysAdminService _sysadminservice = new SysAdminService();

            ret = _sysadminservice.RemindModeListByID(remind_id);
            return Json(ret);
        }

        /// <summary>
        /// Request validation is turned off because the posted formula JSON may contain markup-like
        /// characters that ASP.NET would otherwise reject.
        /// </summary>
        [LoginNeed]
        [ValidateInput(false)]
        public ActionResult AddRemindMode(string req)
        {
            Ret ret = new Ret();
            SysAdminService _sysadminservice = new SysAdminService();
            RemindModeInfo _remindmodeinfo = JsonConvert.DeserializeObject<RemindModeInfo>(req);

            // A remind mode without CN_G_ID is inserted; one that carries an id is updated in
            // place.
            if (string.IsNullOrEmpty(_remindmodeinfo.CN_G_ID))
            {
                ret = _sysadminservice.AddRemindMode(_remindmodeinfo);
            }
            else
            {
                ret = _sysadminservice.UpdRemindMode(_remindmodeinfo);
            }
            return Json(ret);

        }

        [LoginNeed]
        public ActionResult DelRemindMode()
        {
            Ret ret = new Ret();
            string remind_id = Request["remind_id"];
            SysAdminService _sysadminservice = new SysAdminService();

            ret = _sysadminservice.DelRemindMode(remind_id);
            return Json(ret);
        }

        /// <summary>
        /// Imports a remind mode from the first uploaded XML file; the result stays SUCCESS only if
        /// RootImport says so.
        /// </summary>
        [LoginNeed]
        public ActionResult RemindMode_Import()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            if (Request.Files.Count > 0)
            {
                HttpPostedFile file = System.Web.HttpContext.Current.Request.Files[0];
                // The formula name is the file name up to its first dot, so "早班.v2.xml" gives
                // "早班".
                string ModeName = file.FileName.Split('.')[0];//公式名称
                int filelength = file.ContentLength;
                byte[] bt_xml = new byte[filelength];
                Stream upFileStream = file.InputStream;
                // The raw bytes are kept so they can be written out unchanged if the XML fails to
                // parse.
                upFileStream.Read(bt_xml, 0, filelength);
                // Rewinding lets the same stream be read again as UTF-8 text after the byte read
                // moved it to the end.
                upFileStream.Position = 0L;
                var sr = new StreamReader(upFileStream, Encoding.UTF8);
                string content = sr.ReadToEnd();
                sr.Close();
                upFileStream.Close();
                XmlDocument RemindModeXmlDoc = XmlFun.newDoc(content);
                SysAdminService _sysadmin = new SysAdminService();
                // XmlFun.newDoc returns null when the content does not load as XML.
                if (RemindModeXmlDoc == null)
                {
                    // The failed upload is saved under the site root as Xml加载失败.xml, replacing any
                    // earlier copy, and the error message carries the whole file text.
                    FileStream filess = new FileStream(Server.MapPath("~/" + "Xml加载失败" + ".xml"), FileMode.Create, FileAccess.ReadWrite);
                    filess.Write(bt_xml, 0, bt_xml.Length);
                    filess.Close();
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "Xml加载失败" + content;
                    ret.data = null;
                    return Json(ret);
                }
               
                
                // The service receives the parsed document's XML text, not the uploaded string as
                // it arrived.
                ret = _sysadmin.RootImport(RemindModeXmlDoc.InnerXml.ToString(), ModeName);
                return Json(ret);
            }

            // Reached only when the request holds no file, and reported with the same
            // XML_LOAD_ERROR code as a parse failure.
            ret.code = ResultCode.XML_LOAD_ERROR;
            ret.msg = "服务端未接收到任何文件，请重试";
            ret.data = null;
            return Json(ret);
        }
        #endregion

    }
}
