using TalteVo.Services;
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
        public ActionResult Index()
        {
            //查询solr
            string q = Request["q"];
            solr = CommonServiceLocator.ServiceLocator.Current.GetInstance<ISolrOperations<SolrAllInfo>>();
            SolrQueryResults<SolrAllInfo> results = new SolrQueryResults<SolrAllInfo>();
            try
            {
                if (String.IsNullOrEmpty(q))
                {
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
                    results = solr.Query(new SolrQuery("content:" + q) + new SolrQuery("obj_name:*" + q + "*"), new QueryOptions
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

    }
}
