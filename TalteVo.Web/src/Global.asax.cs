/*
 * Starts the web application. It begins search-index setup in the background, then registers
 * areas, Web API, filters and routes, and replaces the view engines with one themed Razor engine.
 * Next it initializes the service layer, starts the main service, and declares the CSS and script
 * bundles for the account, common, data and LDT pages. Last, Locale reads every language file
 * under ~/locale, caches them as a dictionary under the key locale, and writes them into the
 * script that the common bundle includes. Application_Error does nothing, so unhandled errors fall
 * through to the platform's default handling.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using TalteVo.Services;
using Newtonsoft.Json;
using TalteVo.Web.Framework;
using System.Threading.Tasks;
using SolrNet;
using SolrNet.Commands.Parameters;

namespace TalteVo.Web
{
    // 注意: 有关启用 IIS6 或 IIS7 经典模式的说明，
    // 请访问 http://go.microsoft.com/?LinkId=9394801

    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // The index setup runs on a thread-pool task that is not awaited, so startup and the
            // first requests can proceed before it finishes. Any exception it throws is caught and
            // discarded inside the task.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // SolrNet's Startup.Init registers SolrAllInfo as the document type for the
                    // given core.
                    Startup.Init<SolrAllInfo>("http://127.0.0.1:8983/solr/core");
                }
                catch (Exception exp)
                {
                    //idx库没建立
                }
            });

            // Areas add their routes before RouteConfig adds the application routes, and since
            // routes are matched in order, area routes are tried first.
            AreaRegistration.RegisterAllAreas();

            WebApiConfig.Register(GlobalConfiguration.Configuration);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);

            // Clearing removes the default WebForms and Razor engines, so every view lookup goes
            // through ThemeRazorViewEngine alone.
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new ThemeRazorViewEngine() { Theme = "" });

            //初始化服务配置信息，进程启动后先调用此方法
            ServiceConfig.Init();

            //TalteVo主服务
            TalteVoWeb.Start();

            #region 捆绑资源(css/js)
            #region 账户中心资源
            // Each bundle ties a virtual path such as ~/taltevo/account/css to the listed files. A
            // page renders the bundle by that path, so renaming a path here means changing every
            // page that uses it.
            var bundleAccountStyles = new StyleBundle("~/taltevo/account/css");
            bundleAccountStyles.Include(
                "~/components/ace-admin/assets/css/bootstrap.css",
                "~/components/ace-admin/assets/css/jquery.gritter.css",
                "~/components/ace-admin/assets/css/ace.css",
                "~/components/ace-admin/assets/css/ace-rtl.css",
                "~/components/ace-admin/assets/css/jquery-ui.css",
                "~/components/aui-artDialog/css/ui-dialog.css",
                "~/themes/default/css/account.css");
            // jquery.js is listed before jquery.gritter.js, which extends jQuery.
            var bundleAccountScripts = new ScriptBundle("~/taltevo/account/js");
            bundleAccountScripts.Include(
                "~/components/ace-admin/assets/js/jquery.js",
                "~/components/ace-admin/assets/js/jquery.gritter.js",
                "~/components/aui-artDialog/js/dialog-plus.js",
                "~/scripts/taltevo.js",
                "~/scripts/default/default.js",
                "~/scripts/default/account/account.js");
            BundleTable.Bundles.Add(bundleAccountStyles);
            BundleTable.Bundles.Add(bundleAccountScripts);
            #endregion

            #region 公共资源
            var bundleStyles = new StyleBundle("~/taltevo/css");
            bundleStyles.Include(
                "~/components/ace-admin/assets/css/bootstrap.css",
                "~/scripts/default/flowpaper/flexpaper/flexpaper.css",
                "~/scripts/default/flowpaper/flowpaper_flat.css",
                "~/components/ace-admin/assets/css/jquery-ui.css",
                "~/components/aui-artDialog/css/ui-dialog.css",
                "~/themes/default/css/taltevo.css",
                "~/themes/default/css/selpsn.css",
                "~/themes/default/css/doc_issuing.css",
                "~/components/redactor/css/redactor.css",
                "~/themes/default/css/skin/skin.css");
            // The last entry, ~/locale/js/locale.js, is the file that Locale writes at the end of
            // Application_Start. The bundle only records its path here, and its contents are read
            // when the bundle is first built.
            var bundleScripts = new ScriptBundle("~/taltevo/js");
            bundleScripts.Include(
                "~/components/ace-admin/assets/js/jquery.js",
                "~/components/ace-admin/assets/js/bootstrap.js",
                "~/components/aui-artDialog/js/dialog-plus.js",
                "~/scripts/taltevo.js",
                "~/scripts/default/selpsn/selpsn.js",
                "~/components/ace-admin/assets/js/ace/elements.scroller.js",
                "~/components/ace-admin/assets/js/ace/elements.colorpicker.js",
                "~/components/ace-admin/assets/js/ace/elements.fileinput.js",
                "~/components/redactor/js/redactor.js",
                "~/components/redactor/js/imagemanager.js",
                "~/components/redactor/js/fontcolor.js",
                "~/components/redactor/js/zh_cn.js",
                "~/components/ace-admin/assets/js/ace/ace.js",
                "~/components/ace-admin/assets/js/ace/ace.sidebar.js",
                "~/components/ace-admin/assets/js/ace/ace.touch-drag.js",
                "~/components/ace-admin/assets/js/ace/ace.ajax-content.js",
                "~/components/ace-admin/assets/js/ace/ace.sidebar-scroll-1.js",
                "~/components/ace-admin/assets/js/ace/ace.submenu-hover.js",
                "~/components/ace-admin/assets/js/ace/ace.widget-box.js",
                "~/components/ace-admin/assets/js/ace/ace.settings.js",
                "~/components/ace-admin/assets/js/ace/ace.settings-rtl.js",
                "~/components/ace-admin/assets/js/ace/ace.settings-skin.js",
                "~/scripts/default/data/doc_issuing.js",
                "~/components/flexpaper/js/flexpaper_flash.js",
                "~/locale/js/locale.js");
            BundleTable.Bundles.Add(bundleStyles);
            BundleTable.Bundles.Add(bundleScripts);
            #endregion

            #region 数据资产资源
            // Unlike the account and common bundles, the data and LDT bundles include neither
            // bootstrap.css nor jquery.js.
            var bundleDataStyles = new StyleBundle("~/taltevo/data/css");
            bundleDataStyles.Include(
                "~/components/ace-admin/assets/css/datepicker.css",
                "~/components/ace-admin/assets/css/daterangepicker.css",
                "~/components/ace-admin/assets/css/ui.jqgrid.css",
                "~/components/html5uploader/html5uploader.css",
                "~/scripts/default/flowpaper/flexpaper/flexpaper.css",
                "~/scripts/default/flowpaper/flowpaper_flat.css",
                "~/components/jquery-viewer/css/jquery.viewer.css",
                "~/themes/default/css/selcls.css",
                "~/themes/default/css/selref.css",
                "~/themes/default/css/class_attr.css",
                "~/themes/default/css/class_attr_view.css",
                "~/themes/default/css/class_attr_dview.css",
                "~/themes/default/css/class_spread.css",
                "~/themes/default/css/class_spread_compose.css",
                "~/themes/default/css/data_view.css",
                "~/themes/default/css/data_post.css",
                "~/themes/default/css/app_data.css",
                "~/themes/default/css/class_attr/dview_preview.css",
                "~/components/simditor/css/simditor.css",
                "~/themes/default/css/class_attr/dview.css",
                "~/themes/default/css/sysadmin/ValueSelect.css",
                "~/themes/default/css/hotbox.css"
                );
            // jQuery plugins such as jquery.autosize.js and jquery-ui.js need jQuery already on
            // the page, so this bundle works only after one that contains jquery.js.
            var bundleDataScripts = new ScriptBundle("~/taltevo/data/js");
            bundleDataScripts.Include(
                "~/components/ace-admin/assets/js/jquery.autosize.js",
                "~/components/ace-admin/assets/js/jquery.inputlimiter.1.3.1.js",
                "~/components/ace-admin/assets/js/jquery-ui.js",
                "~/components/ace-admin/assets/js/jqGrid/jquery.jqGrid.src.js",
                "~/components/ace-admin/assets/js/jqGrid/i18n/grid.locale-cn.js",
                "~/components/ace-admin/assets/js/date-time/bootstrap-datepicker.js",
                "~/components/ace-admin/assets/js/date-time/moment.js",
                "~/components/ace-admin/assets/js/date-time/daterangepicker.js",
                "~/components/html5uploader/jquery.html5uploader.js",
                "~/components/ztree/js/jquery.ztree.core-3.5.js",
                "~/components/jquery-viewer/js/jquery.viewer.js",
                "~/scripts/default/selref/selcls.js",
                "~/scripts/default/selref/selref.js",
                "~/scripts/default/class_attr/class_attr.js",
                "~/scripts/default/class_attr/class_attr_view.js",
                "~/scripts/default/class_attr/class_attr_dview.js",
                "~/scripts/default/class_attr/class_spread.js",
                "~/scripts/default/class_attr/class_spread_compose.js",
                "~/scripts/default/class_attr/data_view.js",
                "~/scripts/default/class_attr/data_post.js",
                "~/components/flexpaper/js/flexpaper_flash.js",
                "~/scripts/default/class_attr/dview.js",
                "~/scripts/default/data/app_data.js",
                "~/scripts/default/class_attr/dview_preview.js",
                "~/components/simditor/js/module.js",
                "~/components/simditor/js/hotkeys.js",
                "~/components/simditor/js/uploader.js",
                "~/components/simditor/js/simditor.js",
                "~/scripts/default/selref/bomselcls.js",
                "~/scripts/default/code/appcode.js",
                "~/components/clipboard/dist/clipboard.min.js",
                "~/scripts/default/sysadmin/ValueSelect.js",
                "~/components/gojs/go.js",
                "~/scripts/default/class_attr/dv_browse_state_attribute_view.js",
                "~/scripts/default/class_attr/dview_jqgrid.js",
                "~/scripts/default/class_attr/log_view_all.js"
                );
            BundleTable.Bundles.Add(bundleDataStyles);
            BundleTable.Bundles.Add(bundleDataScripts);
            #endregion

            #region 空间多维
            // The LDT bundles repeat jquery-ui.js, ui.jqgrid.css, the jqGrid script and the
            // datepicker from the data bundles, so they can be used on a page without the data
            // bundles.
            var bundleLDTStyles = new StyleBundle("~/taltevo/LDT/css");
            bundleLDTStyles.Include(
                "~/components/ace-admin/assets/css/font-awesome.css",
                "~/components/ace-admin/assets/css/jquery-ui.css",
                "~/components/ace-admin/assets/css/ui.jqgrid.css",
                "~/components/ztree/css/zTreeStyle/zTreeStyle.css",
                "~/components/jquery_select/css/combo.select.css",
                "~/themes/default/css/ldt/ldt.css"
                );
            var bundleLDTScripts = new ScriptBundle("~/taltevo/LDT/js");
            bundleLDTScripts.Include(
                "~/components/ztree/js/jquery.ztree.core-3.5.js",
                "~/components/ace-admin/assets/js/jquery-ui.js",
                "~/components/ace-admin/assets/js/jqGrid/jquery.jqGrid.src.js",
                "~/components/ace-admin/assets/js/date-time/bootstrap-datepicker.js",
                "~/components/ace-admin/assets/js/jqGrid/i18n/grid.locale-cn.js",
                "~/components/jquery_select/js/jquery.combo.select.js",
                "~/scripts/default/ldt/ldt.js"
                );
            BundleTable.Bundles.Add(bundleLDTStyles);
            BundleTable.Bundles.Add(bundleLDTScripts);
            #endregion

            #endregion

            //语言包
            Locale();
        }

        protected void Application_Error(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads only the top level of ~/locale, since GetFiles does not descend into the js folder
        /// that receives the output. Each file must hold one flat JSON object of string keys and
        /// string values, and its name without extension becomes the locale key.
        /// </summary>
        private void Locale()
        {
            // The dictionary is cached only after the whole loop succeeds. If any file fails, the
            // cache gets no locale entry and locale.js stays as it was.
            Dictionary<string, Dictionary<string, string>> localeDic = new Dictionary<string, Dictionary<string, string>>();
            try
            {
                string localeText = "";

                string path = Server.MapPath("~/locale");
                if (System.IO.Directory.Exists(path))
                {
                    string[] files = System.IO.Directory.GetFiles(path);

                    localeText = localeText + "taltevo.locale={";

                    foreach (string file in files)
                    {
                        using (StreamReader sr = new StreamReader(System.IO.File.Open(file, FileMode.Open)))
                        {
                            string text = sr.ReadToEnd();
                            // Replace strips every occurrence of the extension text; for example,
                            // zh-cn.json gives zh-cn.
                            string locale = System.IO.Path.GetFileName(file).Replace(System.IO.Path.GetExtension(file), "");

                            Dictionary<string, string> localeInfo = JsonConvert.DeserializeObject<Dictionary<string, string>>(text);
                            // Two files with the same base name, such as en.json and en.txt, make
                            // Add throw. That skips the remaining files, the cache insert and the
                            // file write.
                            localeDic.Add(locale, localeInfo);

                            // The raw file text is pasted unchanged into the script. For example,
                            // en.json holding {"ok":"OK"} appends "en":{"ok":"OK"}, in one pass.
                            localeText = localeText + "\"" + locale + "\":" + text + ",";
                        }
                    }

                    // This removes the comma after the last entry; with no files the result is
                    // taltevo.locale={}.
                    localeText = localeText.TrimEnd(',');
                    localeText = localeText + "}";
                }

                // If ~/locale is missing, an empty dictionary is still cached. The write below
                // then fails into the catch, because its target folder does not exist.
                HttpRuntime.Cache.Insert("locale", localeDic);
                // locale.js is overwritten in UTF-8 on every start, so edits made to it by hand
                // are lost; the language files in ~/locale are its source.
                System.IO.File.WriteAllText(Server.MapPath("~/locale/js/locale.js"), localeText,System.Text.Encoding.UTF8);
            }
            catch (Exception exp)
            {
            }
        }
    }
}
