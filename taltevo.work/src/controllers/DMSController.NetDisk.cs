/*
 * Handles viewing, upload, sharing and folder-maintenance requests for both archive cabinets
 * ("dms") and the personal network disk ("nd"). Viewing resolves a document through the matching
 * service, finds its file server through FileService, and probes the file URL before returning it.
 * The other actions unpack Request values, often JSON arrays or objects, and pass them to
 * DMSService or NDService. Where several ids are processed in a loop, the per-item results are
 * discarded or overwritten, so only an exception changes the reported outcome. The FILE_SERVER app
 * setting fills in a missing file server and is the address Disk_info reports.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using talteVo.framework;
using System.Net;
using Newtonsoft.Json;
using System.Configuration;
using taltevo.service;

namespace taltevo.work.controllers
{
    /// <summary>
    /// Dms控制
    /// </summary>
    public partial class DMSController : Controller
    {

        /// <summary>
        /// 查看文档或者下载文档
        /// </summary>
        /// <returns></returns>
        public ActionResult AppDview()
        {
            string cabinetid = Request["cabinet_id"];//柜子id
            string fondsid = Request["id"];//档案id,也有可能是id
            string querytype = Request["type"];//dms还是普通网盘
            string shareid = Request["shareid"];//我分享到别人网盘时的分享id。
            // type selects the store: "dms" for cabinet documents and "nd" for the personal
            // network disk; any other value is a PARAM_ERROR.
            if (querytype != "dms" && querytype != "nd")//dms网盘或者个人用户网盘
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(new Ret(ResultCode.PARAM_ERROR, "参数类型错误", null)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            FileService fills = new FileService();
            DMSService ds = new DMSService();
            Ret res = new Ret();//档案信息
            Ret backres = new Ret();//柜子信息
            if (querytype == "dms")//查询是不是nd，
            {
                res = ds.GetDocInfo(new { doc_id = fondsid }, "");//查询元数据信息
                if (res.code != ResultCode.SUCCESS)
                {
                    return new JsonResult() { Data = JsonConvert.SerializeObject(res), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
                // A cabinet_id of -1 means the caller does not know the cabinet, so the document's
                // own CabinetID is used. The cabinet lookup only has to succeed; its data is not
                // used afterwards.
                if (cabinetid == "-1")//-1代表从客户端查看和下载文件，不知道，这时从数据中取出柜子id
                {
                    cabinetid = res.data.CabinetID;
                }
                backres = ds.GetCabinetInfo(new { cabinet_id = cabinetid });
                if (backres.code != ResultCode.SUCCESS)
                {
                    return new JsonResult() { Data = JsonConvert.SerializeObject(backres), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
            }
            else
            {
                NDService servie = new NDService();
                // For the network disk, the share id is sent along with the document id.
                res = servie.GetDocInfo(new { doc_id = fondsid, shareid = shareid }); //文档的相应信息
                if (res.code != ResultCode.SUCCESS)
                {
                    return new JsonResult() { Data = JsonConvert.SerializeObject(res), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
                }
            }
            // Both branches leave the document record in res.data, and its FileServer and FileID
            // values drive the remaining steps.
            Ret fillres = fills.GetServerInfo(res.data.FileServer);  //根据档案信息查询文件服务器的信息
            if (fillres.code != ResultCode.SUCCESS)
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(fillres), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            // A document without an electronic file is reported with the no-permission message
            // rather than a missing-file error.
            if (string.IsNullOrEmpty(res.data.FileID))//有的档案没有电子文件，如果出现这种情况按正常来处理没有权限浏览
            {
                return new JsonResult() { Data = JsonConvert.SerializeObject(new Ret(ResultCode.UNKNOWN, "没有浏览权限", null)), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
            }
            Ret resp = new Ret();//返回对象
            // The file URL is probed with a GET request before it is returned; only whether the
            // response succeeds matters, and the response is closed unread.
            HttpWebRequest myreq = (HttpWebRequest)WebRequest.Create(new Uri(fills.FileUrl(fillres.data, res.data.FileID)));//请求
            // This setting is process-wide, so it also applies to every later HttpWebRequest in
            // the application.
            ServicePointManager.Expect100Continue = false;//防止100错误
            // On success the Ret keeps the document lookup's code, puts the file URL in msg and
            // the document record in data.
            try
            {
                ((HttpWebResponse)myreq.GetResponse()).Close();
                //返回成功请求
                resp = new Ret(res.code, fills.FileUrl(fillres.data, res.data.FileID), res.data);
            }
            catch (WebException ex)
            {
                // GetResponse throws WebException for error statuses such as 404 and for
                // connection failures; both become WEBSERVICE_UNKNOWN_ERROR with the exception
                // text and empty data.
                resp.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                resp.msg = ex.Message;
                resp.data = "";
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(resp), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }

        /// <summary>
        /// 个人网盘添加文件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ndAddDoc()
        {
            Ret addres = new Ret();//返回对象
            string catalogid = Request["catalogid"];//目录id
            string reqs = Request["req"];//注册信息
            NDService nd = new NDService();//服务控制
            // req is a JSON DMSDocInfo; an empty FileServer is filled from the FILE_SERVER app
            // setting before the upload.
            DMSDocInfo di = JsonConvert.DeserializeObject<DMSDocInfo>(reqs);//文档信息序列化
            if (string.IsNullOrEmpty(di.FileServer))
            {
                di.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
            }
            // UploadDoc receives the target catalog id and the completed record, and its Ret is
            // returned unchanged.
            addres = nd.UploadDoc(catalogid, di);//添加文档
            return new JsonResult() { Data = JsonConvert.SerializeObject(addres) }; //需要返回值
        }

        /// <summary>
        /// 收我的档案添加文件
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult dmsAddDoc()
        {
            Ret addres = new Ret();
            string cabinetid = Request["cabinet_id"];//柜子
            string catalogid = Request["catalog_id"];//目录
            string miji = Request["miji"];//文件密级
            string qixian = Request["qixian"];//文件期限
            string reqs = Request["req"];//档案注册
            DMSService dms = new DMSService();
            // The record is completed from the separate request values: qixian becomes ExpDate,
            // and the cabinet and catalog ids are set both on the record and as AddDoc arguments.
            DMSDocInfo di = JsonConvert.DeserializeObject<DMSDocInfo>(reqs);//序列化注册请求
            di.CabinetID = cabinetid;
            di.CatalogID = catalogid;
            di.ExpDate = qixian;//期限
            di.Phase = miji;
            // miji must have the form level|name. For "A|B", SecretLvl is "A", SecretName is "B"
            // and Phase keeps the whole "A|B"; a value without '|' throws on index 1.
            di.SecretLvl = miji.Split('|')[0];
            di.SecretName = miji.Split('|')[1];
            if (string.IsNullOrEmpty(di.FileServer))
            {
                di.FileServer = ConfigurationManager.AppSettings["FILE_SERVER"];
            }
            addres = dms.AddDoc(cabinetid, catalogid, di);//添加
            return new JsonResult() { Data = JsonConvert.SerializeObject(addres) };//AddDoc返回的参数是ret对象
        }

        /// <summary>
        /// Passes page, rows, sidx and sord as raw strings to ShareOut. The Ret goes through MVC's
        /// serializer with DenyGet, so only non-GET requests are answered; unlike ShareInList, this
        /// action carries no LoginNeed attribute.
        /// </summary>
        public ActionResult ShareOutList()
        {
            string app = Request["app"];//app
            string page = Request["page"];//页
            string rows = Request["rows"];//行
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            NDService nd = new NDService();
            Ret res = nd.ShareOut(page, rows, sidx, sord);
            return Json(res);
        }
        /// <summary>
        ///获取收到的分享信息列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ShareInList()
        {
            string app = Request["app"];//app
            string page = Request["page"];
            string rows = Request["rows"];
            string sidx = Request["sidx"];
            string sord = Request["sord"];
            NDService nd = new NDService();
            Ret res = nd.ShareIn(page, rows, sidx, sord);
            return Json(res);
        }



        /// <summary>
        /// 删除文件、目录接口
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ndCatDocDelete()
        {
            Ret delres = new Ret(ResultCode.SUCCESS, "", null);
            string catids=Request["catid"];//目录的id
            string docids=Request["docid"];//文档的id
            NDService nd = new NDService();
            // Both values are JSON arrays of ids; an empty value skips that group.
            List<string> cats = string.IsNullOrEmpty(catids) ? null : JsonConvert.DeserializeObject<List<string>>(catids);
            List<string> docs = string.IsNullOrEmpty(docids) ? null : JsonConvert.DeserializeObject<List<string>>(docids);
            try
            {
                if (cats != null)
                {
                    // Catalogs are deleted before documents. Per-item Rets are ignored, so only an
                    // exception reports UNKNOWN; it also stops the remaining deletions, while
                    // earlier ones stay done.
                    foreach (string cids in cats)
                    {
                        nd.CatDelete(cids);//删除文件目录
                    }

                }
                if (docs != null)
                {
                    foreach (string dids in docs)
                    {
                        nd.DocDelete(dids);//删除文档
                    }
                }
            }
            catch (Exception ex)
            {
                delres.code = ResultCode.UNKNOWN;
                delres.msg = "服务器端错误" + ex.Message;
                delres.data = null;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(delres) };

        }
        /// <summary>
        /// 获取柜子的信息(服务器的地址信息)
        /// </summary>
        /// <returns></returns>
        public ActionResult Disk_info()
        {
            string id = Request["id"];//柜子id
            string tyepe = Request["type"];//网盘类型
            Ret res = new Ret(ResultCode.SUCCESS, "", null);
            // Any type other than "nd" looks up the cabinet; for "nd" the Ret stays SUCCESS with
            // null data.
            if (tyepe != "nd")//如何不是个人网盘
            {
                DMSService dms = new DMSService();
                var cid = new { cabinet_id = id };
                res = dms.GetCabinetInfo(cid);//获取柜子信息
            }
            if (res.code == ResultCode.SUCCESS)
            {
                // On success msg is overwritten with the FILE_SERVER setting, replacing any
                // message GetCabinetInfo returned.
                res.msg = ConfigurationManager.AppSettings["FILE_SERVER"];//返回文件地址
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(res) }; 
        }

        /// <summary>
        /// 重命名目录的名字
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ndCatchange()
        {
            Ret changeres = new Ret();
            string catid = Request["id"];//目录的ID
            string brinfo = Request["name"];//目录的名字
            // Only the new name is checked; the catalog id goes to Catchange unchecked.
            if (string.IsNullOrEmpty(brinfo))//名字为空
            {
                changeres.code = ResultCode.DATA_NULL_ERROR;
                changeres.msg = "文件名为空";
                changeres.data = null;
                return new JsonResult() { Data = JsonConvert.SerializeObject(changeres) };
            }
            NDService nd = new NDService();
            try//更改服务器
            {
                // Exceptions from the service become UNKNOWN with the exception text; otherwise
                // the service's Ret is returned as is.
                changeres = nd.Catchange(catid, brinfo);
            }
            catch (Exception ex)
            {
                changeres.code = ResultCode.UNKNOWN;
                changeres.msg = "服务器端错误" + ex.Message;
                changeres.data = null;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(changeres) };

        }

        /// <summary>
        /// 个人文件夹新建目录功能
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ndCatcre()
        {
            Ret catcreres = new Ret();
            string catid = Request["id"];//目录的id
            string branfo = Request["name"];//目录的名字
            // id is passed as the catalog id and name as the new catalog's name; only an empty
            // name is rejected here.
            if (string.IsNullOrEmpty(branfo))//创建目录的名字
            {
                catcreres.code = ResultCode.DATA_NULL_ERROR;
                catcreres.msg = "文件名为空";
                catcreres.data = null;
                return new JsonResult() { Data = JsonConvert.SerializeObject(catcreres) };
            }
            NDService nd = new NDService();
            try
            {
                catcreres = nd.Catcre(catid, branfo);//添加目录
            }
            catch (Exception ex)
            {
                catcreres.code = ResultCode.UNKNOWN;
                catcreres.msg = "服务器端错误" + ex.Message;
                catcreres.data = null;
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(catcreres) };
        }
        /// <summary>
        /// 关注档案
        /// </summary>
        /// <returns></returns>
        public ActionResult ndAddAtten()
        {
            Ret attenres = new Ret();
            string id = Request["id"];//档案的id
            string ids = Request["ids"];//档案的ids
            DMSService dms = new DMSService();
            // A single id takes priority. Otherwise ids is a comma-separated list and each entry
            // is trimmed, so "a, b" adds a and then b. Only the last AddAtten result is returned,
            // so an earlier failure is hidden by a later success. Split always yields at least one
            // element, so an empty ids string sends one empty id.
            if (!string.IsNullOrEmpty(id))
            {
                attenres = dms.AddAtten(id);//添加关注
            }
            else
            {
                string[] lids = ids.Split(',');
                if (lids.Length > 0)
                {
                    foreach (string i in lids)
                    {
                        attenres = dms.AddAtten(i.Trim());
                    }
                }
            }
            return new JsonResult() { Data = JsonConvert.SerializeObject(attenres) };
        }
        /// <summary>
        /// 获取分享的用户
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ndGetShareUser()
        {
            string id = Request["id"];
            string type = Request["type"];
            NDService nd = new NDService();
            Ret res = nd.GetShareUser(id, type);
            return new JsonResult() { Data = JsonConvert.SerializeObject(res) };
        }

        /// <summary>
        /// 完成分享操作
        /// </summary>
        /// <returns></returns>
        public ActionResult ndShareshare()
        {
            string invalidate = Request["invalidate"];
            DateTime dt = DateTime.Now;
            // Expiry codes become a date counted from the server's local now and formatted
            // yyyy-MM-dd: w adds 7 days, m one month, tm three months, hy six months, y one year
            // and ty three years. Any other value, including an explicit date or null, is passed
            // through unchanged.
            switch (invalidate)
            {
                case "w":
                    DateTime w = dt.AddDays(7);
                    invalidate = w.ToString("yyyy-MM-dd");
                    break;
                case "m":
                    // AddMonths clamps to the last day of the target month, so the 31st plus one
                    // month can land on the 28th, 29th or 30th.
                    DateTime m = dt.AddMonths(1);
                    invalidate = m.ToString("yyyy-MM-dd");
                    break;
                case "tm":
                    DateTime tm = dt.AddMonths(3);
                    invalidate = tm.ToString("yyyy-MM-dd");
                    break;
                case "hy":
                    DateTime hy = dt.AddMonths(6);
                    invalidate = hy.ToString("yyyy-MM-dd");
                    break;
                case "y":
                    DateTime y = dt.AddYears(1);
                    invalidate = y.ToString("yyyy-MM-dd");
                    break;
                case "ty":
                    DateTime ty = dt.AddYears(3);
                    invalidate = ty.ToString("yyyy-MM-dd");
                    break;
                default:
                    break;
            }
            string cats = Request["cat"];
            string docs = Request["doc"];
            string users = Request["user"];
            // cat, doc and user are JSON arrays, deserialized into NetDiskInfo, NDViewDoc and
            // UserInfo lists and handed to Share_share together with the expiry.
            List<NetDiskInfo> catinfo = JsonConvert.DeserializeObject<List<NetDiskInfo>>(cats);
            List<NDViewDoc> docinfo = JsonConvert.DeserializeObject<List<NDViewDoc>>(docs);
            List<UserInfo> userinfo = JsonConvert.DeserializeObject<List<UserInfo>>(users);
            NDService nd = new NDService();
            Ret res = nd.Share_share(invalidate,catinfo,docinfo,userinfo);
            return new JsonResult() { Data = JsonConvert.SerializeObject(res) };
        }
    }
}
