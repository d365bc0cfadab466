/*
 * Backs the administrator screens for discs, disc applications, cabinet nodes and cabinet disks by
 * forwarding request values to a fresh DiskSetting instance on every call. Parameters arrive
 * either as plain strings or as JSON, which Json.NET deserializes into ND, Apply or Cabinet
 * objects before the call. List actions copy the service's paged data into a jqgrid_json envelope
 * and return it as an object with GET allowed. Command actions return the Ret serialized to a JSON
 * string. CabQueryList carries a session id across pages: it clears the id on the first page and
 * hands back whatever id the service returns.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using TalteVo.Web.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.sysadmin
{
    public partial class SysAdminController : Controller
    {
        ///<summary>
        /// /SysAdmin/DiskSetting/NDGetList
        /// 取得奈米碟列表视图
        /// </summary>
        ///<date>2015-8-8</date>
        ///<param name="page">页数</param>
        ///<param name="rows">行数</param>
        ///<param name="cont">查询内容</param>
        ///<returns>
        ///<json>
        ///返回结果：
        /// {"code":1,"msg":"xx","data":{json}}
        /// </json>
        ///</returns>
        [LoginNeed]
        public ActionResult NDGetList()
        {
            // page, rows and cont are passed to the service as raw strings, so any number parsing
            // happens inside DiskSetting.
            string page = Request["page"];
            string rows = Request["rows"];
            string cont = Request["cont"];
            string sidx = Request["sidx"];
            sidx.Trim();
            // sord is read only when a sort column is given. The order clause is therefore either
            // "column direction" (sidx "name" with sord "desc" gives "name desc") or a single
            // space when sidx is empty.
            string sord = "";
            if (sidx != "")
            {
                sord = Request["sord"];
            }
            DiskSetting disk = new DiskSetting();
            Ret ret = disk.NDGetList(page, rows, cont, sidx + " " + sord);
            // The service's paged result is copied field by field into the grid envelope, with
            // rows carrying the list itself.
            var jsonData = new jqgrid_json
            {
                records = ret.data.R,
                total = ret.data.T,
                page = ret.data.C,
                rows = ret.data.list
            };
            return new JsonResult { Data = jsonData, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        ///<summary>
        /// /SysAdmin/DiskSetting/NDable
        /// 禁用、解禁奈米碟
        /// </summary>
        ///<date>2015-8-8</date>
        ///<param name="id">碟片ID</param>
        ///<param name="act">禁用或启用</param>
        ///<returns>
        ///<json>{返回结果：
        /// {"code":1,"msg":"xx","data":{json}}
        /// }</json>
        ///</returns>
        public ActionResult NDable()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string id = Request["id"];
            string act = Request["act"];
            // id must be a JSON array of strings such as ["a","b"], and every disc in it receives
            // the same act value.
            List<string> idlist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(id);
            DiskSetting disk = new DiskSetting();
            foreach (var item in idlist)
            {
                // ret is replaced on every pass, so the client sees only the result for the last
                // disc in the array.
                ret = disk.NDable(item,act);
            }
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        ///<summary>
        /// /SysAdmin/DiskSetting/NDdel
        /// 删除奈米碟
        /// </summary>
        ///<date>2015-8-9</date>
        ///<param name="id">碟片ID</param>
        ///<returns>
        ///<json>{返回结果：
        /// {"code":1,"msg":"xx","data":{json}}
        /// }</json>
        ///</returns>
        public ActionResult NDdel()
        {
            Ret ret = new Ret(ResultCode.SUCCESS, "", null);
            string id = Request["id"];
            // As in NDable, id is a JSON array of disc ids, and the response reflects only the
            // last deletion.
            List<string> idlist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(id);
            DiskSetting disk = new DiskSetting();
            foreach (var item in idlist)
            {
                ret = disk.NDdel(item);
            }
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        ///<summary>
        /// /SysAdmin/DiskSetting/NDedit
        /// 编辑奈米碟（编辑/申请共用）
        /// </summary>
        ///<date>2015-8-9</date>
        ///<param name="cap">碟容量</param>
        ///<param name="act">动作：edit/apply</param>
        ///<param name="cancln">子节点是否可克隆</param>
        ///<param name="p">碟片属性Json格式</param>
        ///<param name="note">应用理由</param>
        ///<returns>
        ///<json>{返回结果：
        /// {"code":1,"msg":"xx","data":{json}}
        /// }</json>
        ///</returns>
        [LoginNeed]
        public ActionResult NDedit()
        {
            string cap = Request["cap"];
            string act = Request["act"];
            string cancln = Request["cancln"];
            string p = Request["p"];
            string note = Request["note"];
            // p carries the disc properties as JSON. cap, act, cancln and note are passed to
            // NDedit unchanged alongside the deserialized object.
            ND nd= Newtonsoft.Json.JsonConvert.DeserializeObject<ND>(p);
            DiskSetting disk = new DiskSetting();
            Ret ret = disk.NDedit(cap, act,cancln, note, nd);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        ///<summary>
        /// /SysAdmin/DiskSetting/NDadd
        /// 奈米碟添加-根据容量选择了3个节点存储空间
        /// </summary>
        ///<date>2015-8-9</date>
        ///<param name="nd">碟片属性Json格式</param>
        ///<returns>
        ///<json>{返回结果：
        /// {"code":1,"msg":"xx","data":{json}}
        /// }</json>
        ///</returns>
        [LoginNeed]
        public ActionResult NDadd()
        {
            string nd = Request["nd"];
            // nd is a JSON array, so one request adds several discs in a single service call
            // rather than one call per disc.
            List<ND> ndlist= Newtonsoft.Json.JsonConvert.DeserializeObject<List<ND>>(nd);
            DiskSetting disk = new DiskSetting();
            Ret ret = disk.NDadd(ndlist);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        //以下用到奈米碟申请
        /// <summary>
        /// SysAdmin/DiskSetting/ApplyCount
        /// 申请奈米碟时获取申请数量-容量大小的下拉列表
        /// </summary>
        /// <date>2015-10-9</date>
        /// <returns>json</returns>
        [LoginNeed]
        public ActionResult ApplyCount()
        {
            DiskSetting disk = new DiskSetting();
            // No request input is used; the dropdown data comes entirely from the service.
            Ret ret = disk.ApplyCount();
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// SysAdmin/DiskSetting/ApplyList
        /// 获取应用奈米碟申请列表
        /// </summary>
        /// <date>2015-10-9</date>
        /// <param name="page">页数</param>
        /// <param name="rows">行数</param>
        /// <returns>json</returns>
        [LoginNeed]
        public ActionResult ApplyList()
        {
            string page = Request["page"];
            string rows = Request["rows"];

            DiskSetting disk = new DiskSetting();
            // Only paging values are passed, so no sort or filter is applied to the application
            // list.
            Ret ret = disk.ApplyList(page, rows);
            // Uses the same envelope as NDGetList, but rows come from applylist instead of list.
            var jsonData = new jqgrid_json
            {
                page = ret.data.C,
                records = ret.data.R,
                total = ret.data.T,
                rows = ret.data.applylist
            };

            return new JsonResult { Data = jsonData, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        /// <summary>
        /// SysAdmin/DiskSetting/ApplyResponse
        /// 应答奈米碟申请
        /// </summary>
        /// <date>2015-10-9</date>
        /// <param name="apply">申请信息json格式</param>
        /// <param name="res">应答类型</param>
        /// <param name="note">原因</param>
        /// <returns>json</returns>
        public ActionResult ApplyResponse()
        {
            string apply = Request["apply"];
            string res = Request["res"];
            string note = Request["note"];
            // apply is a JSON array, so several applications receive the same res and note in one
            // service call.
            List<Apply> applylist = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Apply>>(apply);

            DiskSetting disk = new DiskSetting();
            Ret ret = disk.ApplyResponse(applylist, res, note);

            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        //以下是外存管理功能

        /// <summary>
        /// SysAdmin/DiskSetting/GetCabinetList
        /// 获取节点列表树
        /// </summary>
        /// <date>2015-8-29</date>
        /// <param name="id">nodeid</param>
        /// <returns>json</returns>
        [LoginNeed]
        public ActionResult GetCabinetList()
        {
            string id = Request["id"];
            DiskSetting disk = new DiskSetting();
            // id selects the node whose children are listed, and the whole Ret is returned as a
            // JSON string.
            Ret ret = disk.GetCabinetList(id);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// /SysAdmin/DiskSetting/GetCabinetInfo
        /// 获取节点信息
        /// </summary>
        /// <date>2015-8-29</date>
        /// <param name="id">nodeid</param>
        /// <returns>json</returns>
        [LoginNeed]
        public ActionResult GetCabinetInfo()
        {
            string id = Request["id"];
            DiskSetting disk = new DiskSetting();
            Ret ret = disk.GetCabinetInfo(id);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// /SysAdmin/DiskSetting/CreDisk
        /// 创建节点碟片
        /// </summary>
        /// <date>2015-8-29</date>
        /// <param name="id">碟片VOLUME</param>
        /// <param name="info">碟片属性Json格式</param>
        /// <returns>json</returns>
        [LoginNeed]
        public ActionResult CreDisk()
        {
            string id = Request["id"];
            string info = Request["info"];
            // info is deserialized into a Cabinet and sent with the volume id. UpdateDisk below
            // follows the same pattern with an update call.
            Cabinet cabinet = Newtonsoft.Json.JsonConvert.DeserializeObject<Cabinet>(info);
            DiskSetting disk = new DiskSetting();
            Ret ret = disk.CreDisk(id, cabinet);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// SysAdmin/DiskSetting/UpdateDisk
        /// 更新节点碟片信息
        /// </summary>
        /// <date>2015-8-29</date>
        /// <param name="id">碟片VOLUME</param>
        /// <param name="info">碟片属性Json格式</param>
        /// <returns>json</returns>
        [LoginNeed]
        public ActionResult UpdateDisk()
        {
            string id = Request["id"];
            string info = Request["info"];
            Cabinet cabinet = Newtonsoft.Json.JsonConvert.DeserializeObject<Cabinet>(info);
            DiskSetting disk = new DiskSetting();
            Ret ret = disk.UpdateDisk(id, cabinet);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }

        /// <summary>
        /// /SysAdmin/DiskSetting/DelDisk
        /// 删除碟片，含删除分配给其的碟片
        /// </summary>
        /// <date>2015-8-29</date>
        /// <param name="id">碟片VOLUME</param>
        /// <returns>json</returns>
        public ActionResult DelDisk()
        {
            string id = Request["id"];
            DiskSetting disk = new DiskSetting();
            // Only the volume id is passed; any cascading removal described above is left to
            // DiskSetting.DelDisk.
            Ret ret = disk.DelDisk(id);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
         }

        //以下是磁盘管理功能

        /// <summary>
        /// 获取磁盘列表
        /// </summary>
        public ActionResult CabDiskList()
        {
            DiskSetting disk = new DiskSetting();
            Ret ret = disk.CabDiskList();
            // Returns the service data directly rather than a serialized Ret, with GET allowed so
            // the list can be loaded by a plain request.
            return new JsonResult()
            {
                Data = ret.data,
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };

        }

        ///<summary>
        /// /SysAdmin/DiskSetting/CabQueryList
        /// 情景查询实现机柜硬盘管理端操作-硬盘队列操作-查询左侧列表视图
        /// </summary>
        ///<date>2015-8-15</date>
        ///<param name="sessionid">会话标识</param>
        ///<param name="page">页数</param>
        ///<param name="rows">行数</param>
        ///<param name="cont">查询内容</param>
        ///<returns>
        ///<json>
        ///返回结果：
        /// {"code":1,"msg":"xx","data":{json}}
        /// </json>
        ///</returns>
        public ActionResult CabQueryList()
        {

            string sessionid = Request["sessionid"];
            string page = Request["page"];
            string rows = Request["rows"];
            string cont = Request["cont"];
            string sidx = Request["sidx"];
            sidx.Trim();
            string sord = "";
            if (sidx != "")
            {
                sord = Request["sord"];
            }
            // Convert.ToInt32 turns a missing page into 0 and throws FormatException on
            // non-numeric text.
            int pg = Convert.ToInt32(page);
            // Page 1 or 0 drops the client's sessionid, so the service starts a new query. Later
            // pages keep it: page "3" with sessionid "abc" reuses "abc".
            if (pg< 2)
            {
                sessionid = "";
            }

            // Bundles session, paging, filter and order into one anonymous object. orderby is
            // built the same way as in NDGetList, for example "size asc" or a single space.
            var query = new { session_id = sessionid, pindex = page, psize = rows, query_cont = cont, orderby = sidx + " " + sord };
            DiskSetting disk = new DiskSetting();
            var jsonData = new jqgrid_json();
            Ret ret = disk.CabQueryList(query);
            jsonData.records = ret.data.R;
            jsonData.total = ret.data.T;
            jsonData.page = ret.data.C;
            jsonData.rows = ret.data.list;
            // The session id returned by the service is handed back so the client can send it with
            // the next page request.
            jsonData.sessionid = ret.data.S;

            return new JsonResult { Data = jsonData, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        ///<summary>
        /// /SysAdmin/DiskSetting/EnableDisk
        /// 禁用/启用磁盘
        /// </summary>
        ///<date>2015-8-17</date>
        ///<param name="id">碟片ID</param>
        ///<param name="status">状态</param>
        ///<returns>
        ///<json>{返回结果：
        /// {"code":1,"msg":"xx","data":{json}}
        /// }</json>
        ///</returns>
        public ActionResult EnableDisk()
        {
            string id = Request["id"];
            string status = Request["status"];
            DiskSetting disk = new DiskSetting();
            // id and status are forwarded as strings; status alone selects enabling or disabling
            // inside DiskSetting.EnableDisk.
            Ret ret = disk.EnableDisk(id, status);
            return new JsonResult { Data = Newtonsoft.Json.JsonConvert.SerializeObject(ret) };
        }
    }
}
