/*
 * Runs a full-text search over a Solr index for a logged-in user and renders the hits in the
 * shared workspace view. Without a query string it matches every document. Otherwise it searches
 * content for the escaped text and obj_name for the text as a substring, asking Solr to highlight
 * matches in a fixed field list. Any exception from Solr is shown as a message next to an empty
 * result.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using SolrNet;
using SolrNet.Commands.Parameters;
using System;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.controllers.solr
{
    /// <summary>
    /// SolrController
    /// </summary>
    public class SolrController : Controller
    {
        //注册solr
        public static ISolrOperations<SolrAllInfo> solr = null;
        [LoginNeed]
        public ActionResult Index()
        {
            //查询solr
            string q = Request["q"];
            // The instance is fetched from the service locator on every request and stored in the
            // static field, which all requests share.
            solr = CommonServiceLocator.ServiceLocator.Current.GetInstance<ISolrOperations<SolrAllInfo>>();
            // Starting with an empty result lets the view render even when the query throws.
            SolrQueryResults<SolrAllInfo> results = new SolrQueryResults<SolrAllInfo>();
            try
            {
                if (String.IsNullOrEmpty(q))
                {
                    // Fragsize 250 limits each highlighted snippet to about 250 characters, and
                    // RequireFieldMatch highlights a field only when the query matched in that
                    // field.
                    results = solr.Query(new SolrQuery("*"), new QueryOptions
                    {
                        Highlight = new HighlightingParameters
                        {
                            Fields = new[] { "obj_name", "obj_id", "file_name"
                                                  ,"class_id"
                                                  ,"class_name"
                                                  ,"content"
                                                  ,"version"
                                                  ,"creator"
                                                  ,"datetime_create"
                                                  ,"secret_lvl"
                                                  ,"cabinet_id"
                                                  ,"cabinet_name"
                            },
                            Fragsize = 250,
                            RequireFieldMatch = true
                        }
                    });
                }
                else
                {
                    // The text is escaped for both clauses, and the obj_name clause wraps it in *
                    // wildcards so it can match anywhere in the name. For q "a b" the clauses are
                    // content:a\ b and obj_name:*a\ b*.
                    results = solr.Query(new SolrQuery("content:" + EscapeQueryValue(q)) + new SolrQuery("obj_name:*" + EscapeQueryValue(q) + "*"), new QueryOptions
                    {
                        Highlight = new HighlightingParameters
                        {
                            Fields = new[] { "obj_name", "obj_id", "file_name"
                                                  ,"class_id"
                                                  ,"class_name"
                                                  ,"content"
                                                  ,"version"
                                                  ,"creator"
                                                  ,"datetime_create"
                                                  ,"secret_lvl"
                                                  ,"cabinet_id"
                                                  ,"cabinet_name"
                            },
                            Fragsize = 250,
                            RequireFieldMatch = true
                        }
                    });
                }
            }
            catch (Exception error)
            {
                ViewData["msg"] = error.Message;
            }

            ViewData["solr"] = results;

            return View("../workspace/_solr");
        }

        /// <summary>
        /// Prefixes each Solr query syntax character and each whitespace character with a backslash
        /// so the text is matched literally. For example, "c++ (x)" becomes c\+\+\ \(x\).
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
