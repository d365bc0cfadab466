/*
 * Serves the document-cabinet admin grids: operation logs and their Excel export, the operator
 * list, disk settings, a cabinet's document list and object subscriptions. Each action reads
 * request values, hands them to DMSService, DiskSetting or ExportHelper, and returns the resulting
 * Ret as JSON. The jqGrid actions reshape Ret.data into jqgrid_json. For type "0000" objects, the
 * subscription actions first fetch the document with GetDocInfo so that its Ver goes with the
 * subscription. Actions share no state, and each one builds its own service.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using Newtonsoft.Json;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
namespace TalteVo.Web.Controllers
{
    public partial class DMSController : Controller
    {
        /// <summary>
        /// 操作日志
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult logList()
        {
            
            Ret ret = new Ret();
            string personnel = Request["personnel_val"];
            string type = Request["type_val"];
            string time = Request["time_val"];
            string docName = Request["doc_name"];
            string cabinet_id = Request["cabinet_id"];
            // Convert.ToInt32 returns 0 for a missing value and throws FormatException for
            // non-numeric text such as "abc".
            int page = Convert.ToInt32(Request["page"]);
            int rows = Convert.ToInt32(Request["rows"]);
            string index = Request["sidx"];
            string order = Request["sord"];
            // The requested direction is inverted before the service call: "asc" becomes "desc",
            // and "desc", null or any other value becomes "asc".
            if(order == "asc")
            {
                order = "desc";
            }else
            {
                order = "asc";
            }
            DMSService dmsSvc = new DMSService();
            // With no sort column, rows are ordered by CN_T_OPERATING.
            ret = dmsSvc.GetLogList(cabinet_id, type, personnel, docName, time, page, rows, string.IsNullOrEmpty(index) ? "CN_T_OPERATING":index, order);
            jqgrid_json result = new jqgrid_json();
            // A null payload is replaced with an empty page, so the grid still gets total, page
            // and records of "0" and no rows instead of failing on ret.data.
            if (ret.data == null)
            {
                ret.data = new { TotalPages = "0", CurPage = "0", Records = "0", Body = new List<RBDocInfo>(), sessionid = "" };
            }
            result.total = ret.data.TotalPages;
            result.records = ret.data.Records;
            result.page = ret.data.CurPage;
            result.rows = ret.data.Body;
            // Without JsonRequestBehavior.AllowGet, MVC refuses to serve this JSON to a GET
            // request.
            return new JsonResult() { Data = result };
        }


        [LoginNeedAttribute]
        public ActionResult operator_list()
        {
           Ret ret=new Ret();
           string cabinet_id=Request["cabinet_id"];
           DMSService dmsSvc = new DMSService();
            ret = dmsSvc.Getoperator_list(cabinet_id);
            return Json(ret);
        }

        #region
        #region
        /// <summary>
        /// Builds the same log query as logList, but through GetLogListex, which takes no page
        /// arguments. It then passes the result, the header-time value and the name to NopiExcel2
        /// and returns the Ret from NopiExcel2.
        /// </summary>
        public ActionResult NPOIExport()
        {
              string personnel = Request["personnel_val"];
              string type = Request["type_val"];
              string time = Request["time_val"];
              string docName = Request["doc_name"];
              string cabinet_id = Request["cabinet_id"];
              string heae_time_var = Request["heae_time_var"];
              string name = Request["name"];
              string index = Request["sidx"];
              string order = Request["sord"];
              // Same inversion as in logList, so the export is ordered like the grid.
              if (order == "asc")
              {
                  order = "desc";
              }
              else
              {
                  order = "asc";
              }

              TalteVo.Services.DMSService svc = new Services.DMSService();
              Ret ret = new Ret();

              ret = svc.GetLogListex(cabinet_id, type, personnel, docName, time, string.IsNullOrEmpty(index) ? "CN_T_OPERATING" : index, order);
              // A failed query is returned as it is; ExportHelper is only reached with a
              // successful result.
              if (ret.code != ResultCode.SUCCESS)
              {
                  return Json(ret, JsonRequestBehavior.AllowGet);
              }
              Services.NPOI.ExportHelper eh = new Services.NPOI.ExportHelper();
             ret=eh.NopiExcel2(ret, heae_time_var, name);
             return Json(ret, JsonRequestBehavior.AllowGet);
        }

        #endregion
        /// <summary>
        /// Reads a fixed local Word document through ExportHelper.ReaderWord; nothing is returned
        /// to the client.
        /// </summary>
        public void NPOIWord()
        {
            Services.NPOI.ExportHelper eh = new Services.NPOI.ExportHelper();
            string path = "d:\\OIWorkFlow-WebService服务接口_20161025.docx";
            Ret ret = new Ret();
            eh.ReaderWord(path);
        }
        #region 更新盘设置 upd_set
        public ActionResult upd_set()
        {
            string id = Request["id"];
            string cabinet_req = Request["cabinet_req"];
            // cabinet_req is expected to be a JSON object that maps onto Cabinet; the resulting
            // object goes with id to DiskSetting.UpdateDisk.
            Cabinet cabinet = JsonConvert.DeserializeObject<Cabinet>(cabinet_req);
            DiskSetting svc = new DiskSetting();
            Ret ret = svc.UpdateDisk(id, cabinet);
            // The Ret is serialized to a string first, so the client receives a JSON-encoded
            // string rather than an object.
            return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret)
            };
        }
        #endregion
        public ActionResult pageselcet()
        {
            string catid = Request["id"];
            // Requests the cabinet's documents with an empty catalog id, filter and order and with
            // downaudio "0". Only the first page, of up to 1000 documents, is returned.
            var datas = new
            {
                cabinet_id = catid,
                catalog_id = "",
                include_catalog = "",
                pindex = "1",
                psize = "1000",
                downaudio = "0",
                order = "",
                where = ""
            };
            DMSService dmsSvc = new DMSService();
            Ret ret = dmsSvc.GetCatDocList(datas);
             return new JsonResult()
            {
                Data = JsonConvert.SerializeObject(ret)
            };
        }
        #region  订阅列表
        /// <summary>
        /// 订阅列表
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult SubscribeUserGetList()
        {
            Ret ret = new Ret();
            DMSService dmsSvc = new DMSService();
            string strObjID = Request["objID"];
            string strObjType = Request["objType"];
            string strState = Request["state"];
            string page = Request["page"];
            string rows = Request["rows"];
            string SessionID = Request["sessionid"];
            string sord = Request["sidx"];
            string order = Request["sord"];
            string strOrderBy = "";
            // strOrderBy stays empty when there is no sort column. Otherwise the column and
            // direction are joined, so sidx "Name" and sord "desc" give "Name desc".
            if(string.IsNullOrEmpty(sord)){
            }else{
                strOrderBy = sord + " " + order;
            }

            var subscribeUserGetParam = new
            {
                objID = strObjID,
                pindex = page == "1" ? "1" : page,
                state = strState,
                objType = strObjType,
                orderBy = strOrderBy,
                psize = rows,
                sessionid = ""
            };
            ret = dmsSvc.SubscribeUserGetList(subscribeUserGetParam);
            // As in logList, a null payload becomes an empty page; here it also carries an empty
            // SessionID, which is copied to the grid result.
            if (ret.data == null)
            {
                ret.data = new { TotalPages = "0", CurPage = "0", Records = "0", Body = new List<UserList>() ,SessionID=""};
            }
            jqgrid_json result = new jqgrid_json();
            result.total = ret.data.TotalPages;
            result.records = ret.data.Records;
            result.page = ret.data.CurPage;
            result.rows = ret.data.Body;
            result.sessionid = ret.data.SessionID;
            return new JsonResult() { Data = result };
        }
        #endregion
        #region 添加订阅人员
        /// <summary>
        /// 添加订阅人员
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult AddSubscribeUser()
        {
            Ret ret = new Ret();
            DMSService dmsSvc = new DMSService();
            string strCabinetID = Request["cabinet_id"];
            string strCabinetName = Request["cabinet_name"];
            string strObjID = Request["objID"];
            string strObjType = Request["objType"];
            string strUserlog = Request["userlog"];
            
            string strObjName = Request["objName"];
            string strObjVersion = "";

            // userlog must be a JSON array of UserLog objects. It is parsed first, so malformed
            // JSON throws before any service call.
            List<UserLog> UserInfoList = JsonConvert.DeserializeObject<List<UserLog>>(strUserlog);
            // Only type "0000" reads a version from GetDocInfo, and an unsuccessful lookup is
            // returned to the client, which stops the add. Other types send an empty ver.
            if(strObjType == "0000"){
                var getDocInfoparam = new { doc_id = strObjID };
                Ret DocInfoRet = dmsSvc.GetDocInfo(getDocInfoparam,"");
                if(DocInfoRet.code!=ResultCode.SUCCESS)
                {
                    return Json(DocInfoRet);
                }
                strObjVersion = DocInfoRet.data.Ver;
            }
            var SubscribeInfoparam = new
            {
                objID = strObjID,
                objType = strObjType,
                objName = strObjName,
                cabinet_id= strCabinetID,
                cabinet_name = strCabinetName,
                ver = strObjVersion
            };
            // The parsed users and the object description go to AddSubscribeUser together in one
            // call.
            ret = dmsSvc.AddSubscribeUser(UserInfoList, SubscribeInfoparam);
            return Json(ret);
        }
        #endregion
        #region 删除订阅用户
        /// <summary>
        /// 删除订阅用户
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult DelSubscribeUser()
        {
            Ret ret = new Ret();
            DMSService dmsSvc = new DMSService();
            string strObjID = Request["objID"];
            string strObjType = Request["objType"];
            string strUserlog = Request["userlog"];

            // Same userlog format as AddSubscribeUser; only the object id and type identify the
            // subscription to remove.
            List<UserLog> UserInfoList = JsonConvert.DeserializeObject<List<UserLog>>(strUserlog);
            var DelSubscribeparam = new
            {
                objID = strObjID,
                objType = strObjType
            };
            ret = dmsSvc.DelSubscribeUser(UserInfoList, DelSubscribeparam);
            return Json(ret);
        }
        #endregion
        #region 修改用户订阅状态
        /// <summary>
        /// 修改用户订阅状态
        /// </summary>
        /// <returns></returns>
        [LoginNeedAttribute]
        public ActionResult UpdSubscribeUserState()
        {
            Ret ret = new Ret();
            DMSService dmsSvc = new DMSService();

            string strObjID = Request["objID"];
            string strObjType = Request["objType"];
            string strUserlog = Request["userlog"];
            string strState = Request["state"];

            List<UserLog> UserInfoList = JsonConvert.DeserializeObject<List<UserLog>>(strUserlog);
            var UpdSubscribeparam = new
            {
                objID = strObjID,
                objType = strObjType,
                state = strState
            };
            
            // The users from userlog, the object id and type, and the target state go to
            // UpdSubscribeUserState together in one call.
            ret = dmsSvc.UpdSubscribeUserState(UserInfoList, UpdSubscribeparam);
            return Json(ret);
        }
        #endregion
        #region 添加订阅
        /// <summary>
        /// Takes the same parameters and does the same "0000" version lookup as AddSubscribeUser,
        /// but reads no userlog; only the object description goes to AddSubscribe.
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult AddSubscriber()
        {
            Ret ret = new Ret();
            DMSService dmsSvc = new DMSService();
            string strCabinetID = Request["cabinet_id"];
            string strCabinetName = Request["cabinet_name"];
            string strObjID = Request["objID"];
            string strObjType = Request["objType"];
        
            string strObjName = Request["objName"];
            string strObjVersion = "";
            if (strObjType == "0000")
            {
                var getDocInfoparam = new { doc_id = strObjID };
                Ret DocInfoRet = dmsSvc.GetDocInfo(getDocInfoparam, "");
                if (DocInfoRet.code != ResultCode.SUCCESS)
                {
                    return Json(DocInfoRet);
                }
                strObjVersion = DocInfoRet.data.Ver;
            }

            var SubscribeInfoparam = new
            {
                objID = strObjID,
                objType = strObjType,
                objName = strObjName,
                cabinet_id = strCabinetID,
                cabinet_name = strCabinetName,
                ver = strObjVersion
            };
            ret = dmsSvc.AddSubscribe(SubscribeInfoparam);
            return Json(ret);
        }
        #endregion
        #endregion
    }
}
