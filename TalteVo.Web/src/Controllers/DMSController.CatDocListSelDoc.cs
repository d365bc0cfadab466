/*
 * Renders the document list for a selection dialog. The request value load_catdoc_type picks one
 * of three sources: a catalog's contents ("default"), documents matching a set of labels
 * ("label"), or documents found by name ("query"). Each mode calls its own DMSService list method.
 * Then, for every returned document, it calls GetDocInfo and copies file ID, name, size and server
 * onto that DocInfo. The enriched documents and the paging figures go into ViewData for the
 * seldoc/_doclist view. If the service result is not a success, the _tip view shows the Ret
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using TalteVo.Services;
using System.Security.Cryptography;
using System.Web.Configuration;
using TalteVo.Web.Framework;
using TalteVo.Core;
using System.Transactions;
using SolrNet;
using System.Drawing.Drawing2D;
using System.Runtime;
using Newtonsoft.Json;
using System.Dynamic;
using System.Drawing.Imaging;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using GrapeCity.Spread.Sheets.ExcelIO;
using System.Collections.Concurrent;
using System.Collections;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 电子文件-访问网点
    /// </summary>
    public partial class DMSController : Controller
    {
        #region 按照目录读取文件
        /// <summary>
        /// Only logged-in users reach this action. Every input is read through Request, so a value
        /// can come from the query string or the posted form.
        /// </summary>
        [LoginNeedAttribute]
        public ActionResult CatDocList_SelDoc()
        {
            Ret ret = new Ret();
            string downaudio = Request["downaudio"];
            string cabinet_id = Request["cabinet_id"] == null ? "" : Request["cabinet_id"];
            string catalog_id = Request["catalog_id"] == null ? "" : Request["catalog_id"];
            string doc_name = Request["doc_name"] == null ? "" : Request["doc_name"];
            string label_name = Request["label_name"] == null ? "" : Request["label_name"];
            // This value has no default. If it is missing or matches no branch, no service call is
            // made and ret keeps the object built above.
            string load_catdoc_type = Request["load_catdoc_type"];
            // pindex and psize stay as strings, defaulting to "1" and "10". They are passed to the
            // service without being parsed.
            string pindex = Request["pindex"] == null ? "1" : Request["pindex"];
            string psize = Request["psize"] == null ? "10" : Request["psize"];
            // Only the catalog ("default") mode uses the sort field.
            string order = Request["order"];//onlyfile排序字段
            string catalog_name = Request["catalog_name"] == null ? "" : Request["catalog_name"];
            string include_catalog = Request["include_catalog"] == null ? "" : Request["include_catalog"];

            DMSService dmsService = new DMSService();

            // Catalog mode alone passes include_catalog and order, and sends an empty where
            // filter.
            if (load_catdoc_type == "default")
            {
                var para = new
                {
                    cabinet_id = cabinet_id,
                    catalog_id = catalog_id,
                    include_catalog = include_catalog,
                    pindex = pindex,
                    psize = psize,
                    downaudio = "",
                    order = order,
                    where = ""
                };
                ret = dmsService.GetCatDocList(para);
            }
            else if (load_catdoc_type == "label")
            {
                // label_name is expected to be a JSON array of strings. For example, ["a","b"]
                // becomes the taglist "a;b".
                List<string> cats = Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(label_name);
                string labels = String.Join(";", cats);
                var para = new
                {
                    cabinet_id = cabinet_id,
                    taglist = labels,
                    pindex = pindex,
                    psize = psize,
                    downaudio = ""
                };
                ret = dmsService.GetTagDocList(para);
            }
            else if (load_catdoc_type == "query")
            {
                // Query mode matches doc_name within the given cabinet and catalog, and sends an
                // empty session_id.
                var para = new
                {
                    cabinet_id = cabinet_id,
                    catalog_id = catalog_id,
                    doc_name = doc_name,
                    session_id = "",
                    pindex = pindex,
                    psize = psize,
                    downaudio = "",
                };
                ret = dmsService.QueryCatDocList(para);
            }

            if (ret.code == ResultCode.SUCCESS)
            {
                if (load_catdoc_type == "default")
                {
                    var dyret = ret.data;
                    // In catalog mode the body is expected to be a dictionary holding both "cat"
                    // (sub-catalogs) and "doc" (documents) sequences.
                    Dictionary<string, IEnumerable<object>> dict = dyret.Body as Dictionary<string, IEnumerable<object>>;
                    ViewData["cat"] = dict["cat"];

                    // Each listed document costs one more GetDocInfo call, so a page of 10
                    // documents makes 10 extra service calls.
                    foreach (DocInfo docInfo in dict["doc"])
                    {
                        var para = new
                        {
                            doc_id = docInfo.ID.Replace("{", "").Replace("}", "")
                        };

                        Ret retmaster = dmsService.GetDocInfo(para, "");

                        // If the lookup returns no data, the document keeps whatever file fields
                        // the list call gave it.
                        if (retmaster.data != null)
                        {
                            docInfo.FileID = retmaster.data.FileID;
                            docInfo.FileName = retmaster.data.FileName;
                            docInfo.FileSize = retmaster.data.FileSize;
                            docInfo.FileServer = retmaster.data.FileServer;
                        }
                    }

                    ViewData["doc"] = dict["doc"];
                }
                else if (load_catdoc_type == "label")
                {
                    // Label results have no sub-catalogs, so "cat" is set to an empty list rather
                    // than left unset.
                    ViewData["cat"] = new List<CatalogInfo>();


                    IEnumerable ie = ret.data.Body;

                    foreach (var dyobj in ie)
                    {
                        // Every element of the body must be a DocInfo, or this cast throws
                        // InvalidCastException.
                        DocInfo docInfo = (DocInfo)dyobj;
                        var para = new
                        {
                            doc_id = docInfo.ID.Replace("{", "").Replace("}", "")
                        };
                        Ret retmaster = dmsService.GetDocInfo(para, "");

                        if (retmaster.data != null)
                        {
                            docInfo.FileID = retmaster.data.FileID;
                            docInfo.FileName = retmaster.data.FileName;
                            docInfo.FileSize = retmaster.data.FileSize;
                            docInfo.FileServer = retmaster.data.FileServer;
                        }
                    }

                    ViewData["doc"] = ret.data.Body;
                }
                else if (load_catdoc_type == "query")
                {
                    // Unlike label mode, query mode leaves ViewData["cat"] unset.
                    IEnumerable ie = ret.data.Body;

                    foreach (var dyobj in ie)
                    {
                        DocInfo docInfo = (DocInfo)dyobj;
                        var para = new
                        {
                            doc_id = docInfo.ID.Replace("{", "").Replace("}", "")
                        };
                        Ret retmaster = dmsService.GetDocInfo(para, "");

                        if (retmaster.data != null)
                        {
                            docInfo.FileID = retmaster.data.FileID;
                            docInfo.FileName = retmaster.data.FileName;
                            docInfo.FileSize = retmaster.data.FileSize;
                            docInfo.FileServer = retmaster.data.FileServer;
                        }
                    }

                    ViewData["doc"] = ret.data.Body;
                }

                // The catalog name and ID are sent back unchanged so the view can show where the
                // list came from.
                ViewData["catalog_name"] = catalog_name;
                ViewData["catalog_id"] = catalog_id;

                // All three modes take their paging values from the same list result: record
                // count, total pages, current page and page size.
                ViewData["Records"] = ret.data.Records;
                ViewData["TotalPages"] = ret.data.TotalPages;
                ViewData["CurPage"] = ret.data.CurPage;
                ViewData["PageSize"] = ret.data.PageSize;

                return View("seldoc/_doclist");
            }

            // The failed Ret is passed to the _tip view so it can show the service's message.
            ViewData["ret"] = ret;
            return View("_tip");
        }
        #endregion
    }
}
