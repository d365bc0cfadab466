/*
 * Runs a full-text document search against Solr and shows the hits in the shared document list
 * view. The text from q is escaped and matched against content and obj_name; an empty q fetches
 * every document instead. Each hit is copied into a DMSDocInfo, and paging is fixed to a single
 * page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using SolrNet;
using SolrNet.Commands.Parameters;
using TalteVo.Services;

namespace TalteVo.Web.controllers.solr
{
    public class SolrController : Controller
    {
        /// <summary>
        /// Static, so all requests share it; each call to Index replaces it with the instance from
        /// the service locator before querying.
        /// </summary>
        public static ISolrOperations<SolrAllInfo> solr;
        // GET: /Solr/

        public ActionResult Index()
        {   

            string strkey = Request["q"]; //查询的条件
            

          
            solr = CommonServiceLocator.ServiceLocator.Current.GetInstance<ISolrOperations<SolrAllInfo>>();


            // Starts empty, so when the query throws, the loop below sees zero hits and the page
            // shows the message from ViewData["msg"].
            SolrQueryResults<SolrAllInfo> result = new SolrQueryResults<SolrAllInfo>();
            try
            {
                if (string.IsNullOrEmpty(strkey))
                {
                     result = solr.Query(new SolrQuery("*"), new QueryOptions
                   {
                       Highlight = new HighlightingParameters
                       {
                           Fields = new string[]
                        { "obj_name","obj_id","file_name","class_id","class_name","content","version","creator","datetime_create","secret_lvl","cabinet_id","cabinet_name"
                        }, Fragsize = 250, RequireFieldMatch = true
                       }
                   });
                }
                else
                {
                    // Matches the escaped text in content and, through the surrounding wildcards,
                    // anywhere inside obj_name.
                    result = solr.Query(new SolrQuery("content:" + EscapeQueryValue(strkey)) + new SolrQuery("obj_name:*" + EscapeQueryValue(strkey) + "*"), new QueryOptions
                 {
                     Highlight = new HighlightingParameters
                     {
                         Fields = new string[]
                        { "obj_name","obj_id","file_name","class_id","class_name","content","version","creator","datetime_create","secret_lvl","cabinet_id","cabinet_name"
                        }, Fragsize = 250, RequireFieldMatch = true
                     }
                 });

                }
               
            }
            catch (Exception ex)
            {
                ViewData["msg"] = ex.Message;
            }

            List<taltevo.service.DMSDocInfo> doc = new List<taltevo.service.DMSDocInfo>();
            for (int i = 0; i < result.Count; i++)
            {
                SolrAllInfo sinfo = result[i];

                // FileType is the text after the last dot of File_NAME, e.g. "plan.v2.docx" gives
                // "docx"; a name without a dot is used whole.
                taltevo.service.DMSDocInfo Sdmsinfo = new taltevo.service.DMSDocInfo() { ID = sinfo.OBJ_ID, Name = sinfo.OBJ_NAME, CabinetID = sinfo.Cabinet_ID, FileTime = sinfo.DateTime_Create, CabinetName = sinfo.Cabinet_Name, SecretLvl = sinfo.Secret_Lvl + "", FileType = sinfo.File_NAME.Split('.')[sinfo.File_NAME.Split('.').Length - 1], ClassID = sinfo.CLASS_ID };

                doc.Add(Sdmsinfo);
            }

            ViewData["Records"] = result.Count;
            ViewData["TotalPages"] = "1";
            ViewData["CurPage"] = "1";
            // A single page with a very large page size makes the list view show every hit at
            // once.
            ViewData["PageSize"] = "10000000";       
            ViewData["type"] = "search";
            ViewData["typetwo"] = "solr";
            ViewData["doc"] = doc;
            ViewData["UserID"] = taltevo.service.UserSession.CurrentInfo.User.ID;

            // The theme view engine formats this as
            // ~/themes/{theme}/solr/views/../../dms/views/_list.cshtml, which resolves to the dms
            // folder's _list view.
            return View("../../dms/views/_list");
        }

        /// <summary>
        /// Puts a backslash before every Solr special character and every whitespace character, so
        /// user text is matched literally: "C++ a" becomes "C\+\+\ a".
        /// </summary>
        private static string EscapeQueryValue(string value)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if ("\\+-!():^[]\"{}~*?|&/".IndexOf(c) >= 0 || char.IsWhiteSpace(c))
                    sb.Append('\\');
                sb.Append(c);
            }
            return sb.ToString();
        }

    }
}
