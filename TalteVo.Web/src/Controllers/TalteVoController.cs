/*
 * Serves the platform's main workspace pages, most of them behind LoginNeed. Area is the main
 * entry: it loads every area from AreaService, fills each with its function tree and picks the
 * requested one. It then adds the message list and the ace_skin skin and renders the view. Ajax
 * and Redirect_Index both start from the first area that AreaService returns. AppDefine maps
 * application definition codes to relative URL paths and is shared by the Area view and
 * Redirect_Index.
 */
using TalteVo.Services;
using TalteVo.Web.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace TalteVo.Web.Controllers
{
    /// <summary>
    /// 用于请求平台的页面
    /// </summary>
    public class TalteVoController : Controller
    {

        /// <summary>
        /// 进入天天通主工作台(该方法不再使用，所有入口都进入方法Area)
        /// </summary>
        /// <returns>天天通主工作台页面</returns>
        [LoginNeed]
        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// Redirects to the taltevo_area route for the first area in the list, where the Area
        /// action renders it. With no areas, this action's own view is shown, and a failed lookup
        /// shows the _tip view with the service result.
        /// </summary>
        [LoginNeed]
        public ActionResult Ajax(string area)
        {
            var serv = new Services.AreaService();
            var ret = serv.GetAreaList(new { need_ace = "1" });
            if (ret.code != Services.ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            var al = ret.data as List<Services.AreaInfo>;
            if (al.Count > 0)
            {
                return RedirectToRoute("taltevo_area", new { area = al[0].Name });
            }
            return View();
        }
        [LoginNeed]
        public ActionResult Area(string area)
        {
            var ret = new Services.Ret();
            // The area name arrives URL-encoded in the route, for example non-ASCII names as %XX
            // sequences. It is decoded before being compared with AreaInfo.Name.
            area = HttpUtility.UrlDecode(area);
            if (string.IsNullOrEmpty(area))
            {
                ret = new Ret(ResultCode.PARAM_REQUEST_ERROR, "参数错误：area空");
                ViewData["ret"] = ret;
                return View("_tip");
            }
            var serv = new Services.AreaService();
            ret = serv.GetAreaList(new { need_ace = "1" });
            if (ret.code != Services.ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            var Area_all = ret.data as List<Services.AreaInfo>;
            // Every area gets its function tree, not only the requested one, because the whole
            // list is passed to the view as AreaAll. An area whose lookup fails keeps whatever App
            // value GetAreaList gave it.
            foreach (var _area in Area_all)
            {
                ret = serv.GetAreaFuncTree(new { area_name = _area.Name, need_ace = "1" });
                if (ret.code == Services.ResultCode.SUCCESS)
                {
                    _area.App = ret.data as List<Services.AppInfo>;
                }
            }
            // The match on the name is exact and case-sensitive. An unknown name puts null into
            // ViewData["Area"] instead of showing an error.
            var Area = Area_all.Where(_area => _area.Name == area).FirstOrDefault();

            var serv_msg = new Services.MsgService();
            // If loading the message list fails, the whole page is replaced by _tip, even though
            // the areas loaded.
            ret = serv_msg.GetMsgList("0");
            if (ret.code != Services.ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }

            ViewData["AreaAll"] = Area_all;
            ViewData["Area"] = Area;
            ViewData["AppDefine"] = AppDefine();
            ViewData["MsgList"] = ret.data;

            // The ace_skin cookie, when the browser sends it, replaces the default no-skin class.
            var skin_cookie = Request.Cookies["ace_skin"];
            ViewData["skins"] = "no-skin";
            if (skin_cookie != null)
            {
                ViewData["skins"] = skin_cookie.Value;
            }
            return View();
        }
        /// <summary>
        /// Takes the part of the URL from mbc/area onward and splits it on /, so index 0 is mbc and
        /// index 1 is area. The sixth segment becomes jsport; for example, .../mbc/area/a/b/c/d
        /// gives d. The URL must contain mbc/area and have at least six segments from there on.
        /// </summary>
        [LoginNeed]
        public ActionResult mbcArea(string area)
        {

            var url = Request.Url.ToString();
            url = url.Substring(url.IndexOf("mbc/area"), url.Length - url.IndexOf("mbc/area"));
            string[] result = url.Split('/');
            ViewData["jsport"] = result[5];

            var skin_cookie = Request.Cookies["ace_skin"];
            ViewData["skins"] = "no-skin";//默认蓝色皮肤
            if (skin_cookie != null)
            {
                ViewData["skins"] = skin_cookie.Value;
            }
            return View();
        }

        [LoginNeed]
        public ActionResult TalteVo()
        {
            return View("ajax");
        }

        /// <summary>
        /// 核心应用菜单地址定义 
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> AppDefine()
        {
            // Keys are the DefCode values of AppInfo, and values are paths relative to the
            // application root. An empty value stands for an entry with no page, and the 1100 path
            // contains {0} and {1} placeholders. The last pair maps the empty code to an empty
            // path. Adding a key that is already present would make this initializer throw
            // ArgumentException on every call.
            return new Dictionary<string, string>()
            {
                {"0000","workspace/index"},//工作台
                {"0001","sysadmin/datatype"},//数据类型
                {"0002","sysadmin/dictionary"},//字典管理
                {"0003","sysadmin/parameter"},//编码设置
                {"0004","sysadmin/dms/dmssetting"},//平台文档库初始化配置
                {"0005","sysadmin/dms/ndsetting"},//节点配置
                {"0006","area/index"},//功能菜单配置
                {"0007","sysadmin/vaultctrl"},//文档库管理
                {"0008","sysadmin/filejiankong"},//文件监控配置
                {"0009","sysadmin/facdate"},//工作日历
                {"0010","dms/analy"},//文档分布统计
                {"0011","sysadmin/attend_rule"},//工作日报规则设置
                {"0012","knowledge/knowledgepoint"},//知识点设置
                {"0013","appSetting/index"},//业务设置
                {"0020","codedef/index"},//文档编码规则
                {"0021","codequery/index"},//文档编码记录查询
                {"0022","codereview/index"},//文档编码审计
                {"0023","CodeGlQuery/Index"},//文档编码代现记录查询
                {"0024","doed/index" }, //文档编码自定义
                {"0030","issuing/index"},//电子公文播发
                {"0031","data/depart_receive"},//电子公文已办
                {"0050","stamp/index"},//电子印章服务管理
                {"0051","stampapp/index"},//电子印章申请管理
                {"0052","inboxset/index"},//数据交换FTP服务设置
                {"0054","cadconfig/index"},//CAD安全存储配置
                {"0055","sysadmin/remindMode"},//消息提醒设置
                {"0101","form/index"},//固定表单
                {"0102","mobform/index"},
                {"0103","seform/index"},//工作表单
                {"0201","sysadmin/sysinboxlog"},//平台传输日志
                {"0202","respDep/index"},//跨层级办理通知单回复
                {"1000","nd/index"},//待办工作
                {"1001","nd/shareout"},//分享工作(收)
                {"1002","nd/sharein"},//分享工作(发)
                {"1003","nd/atten"},//知会件
                {"1004","nd/favorite"},//收藏夹
                {"1100","dms/index/{0}/{1}/app"},//待办工作
                {"1101",""},//业务文档(略)
                {"1102",""},//电子档案(略)
                {"1103","dms/ProjectCabinet"},//项目档案室
                {"1104","dms/nearlyviewdoc"},//最近阅读文件
                {"1105","dms/invaliddoc"},//已废止文件
                {"1108","dms/filedvc"},//待归档文件
                {"1109","dms/operatdms"},//取阅归档
                {"1110","dms/myupfile"},//我传入的文件
                {"1111","dms/mysubscription"},//订阅的文件
                {"1114",""},//历史任务(略)
                {"0100","process/index"},//工作流程设置
                {"0200","sysadmin/fileconver"},//文件转化设置
                {"2000","org/index"},//机构管理 
                {"2001","profile/index"},//人员管理
                {"2002","role/index"},//角色管理
                {"2003","leader/index"},//领导分工管理
                {"2004","arbitrate/index"},//仲裁设置
                {"3000","data/index"},//数据中心
                {"3001","sysadmin/datacenter"},//数据中心配置
                {"3002","data/maintain"},//数据维护
                {"3003","data/issuing"},//公文发文
                {"3004","data/receive"},//公文收文
                {"3005",""},//督察督办
                {"3006","data/issuingorder"},//公文签发
                {"3007","paper/issuingself"},//传真办理 作废
                {"3008","paper/issuingadmin"},//传真管理 作废
                {"3009","data/summary"},//流程监控
                {"3010","data/receive_sel"},//数据中心公文收文查询
                {"3011","data/notice"},//数据中心公告管理
                {"3012","seform/nce"},//数据中心管理员编辑
                {"3013","seform/cee"},//数据中心人员列表
                {"3014","seform/cediting"},//数据中心人员列表
                {"3100","inbox/index"},//数据交换库
                {"4000","dms/inbox"},//综合信息库
                {"4001","work/preview"},//待阅读件
                {"4002","work/post"},//待发布件
                {"4030","sysadmin/wentifankui"},//问题反馈及改进建议提交入口
                {"4031","sysadmin/myfeedback"},//我提交的问题反馈及改进建议
                {"5000","knowledge/knowledgeshow"},//知识库
                {"5001","kmPreFile/kmPrefile"},//知识预归集
                {"6000","questnaire/index"},//表单管理
                {"6001","formlookout/index"},//内部门问卷调查查看
                {"6002","formreview/index"},//内部门表单审阅
                {"6003","formmang/index"},//内部门问卷调查管理
                {"6004","formtpmang/index"},//表单模板管理
                {"6005","formAnswer/index"},//我填写的表单
                {"8001","ldt/index"},//工作任务离地图
                {"8002","excelport/excelport"},//excel导入导出
                {"8003","tasktemplate/tasktemplate"},//任务模版
                {"8004","tasktemplate/tasktemplateManage"},
                {"8005","worksd/index"},//核心功能驾驶舱
                {"8006","tasktemplate/taskBackstage"},//模版后台
                {"8007","prjBackstage/prjBackstage"},//项目后台
                {"8009","prjEvent/prjEventType"},//事件类型
                {"8010","prjEvent/prjEventState"},//触发条件事件
                {"8011","prjClassView/prjClassView"},//项目视图
                {"8012","prjType/prjType"},//项目模型
                {"8013","prjResources/index"},//项目资源

                {"8200","MeetingType/index" },//会议类型

                {"",""}
            };
        }

        public ActionResult Redirect_Index()
        {
            //获取第一个模块的第一个功能菜单功能
            var serv = new Services.AreaService();
            // Only the first area's function tree is loaded, because only its first app is needed.
            var ret = serv.GetAreaList(new { need_ace = "1" });
            if (ret.code != Services.ResultCode.SUCCESS)
            {
                ViewData["ret"] = ret;
                return View("_tip");
            }
            var Area_all = ret.data as List<Services.AreaInfo>;
            
            if(Area_all.Count > 0)
            {
                ret = serv.GetAreaFuncTree(new { area_name = Area_all[0].Name , need_ace = "1" });
                if (ret.code == Services.ResultCode.SUCCESS)
                {
                    Area_all[0].App = ret.data as List<Services.AppInfo>;
                }
            }

            var app_define = AppDefine();

            var url = "taltevo/index";
            // Any failure in picking the first app is caught and the default taltevo/index path is
            // kept. Such failures include no areas, a null or empty App list, or a DefCode with no
            // AppDefine entry. url is only overwritten after the dictionary lookup succeeds, so a
            // missing code never leaves a half-built path. For example, a first app with DefCode
            // 0000 and ID 12 gives workspace/index?appid=12.
            try
            {
                var firstApp = Area_all[0].App[0];
                url = app_define[firstApp.DefCode];
                url = url + "?appid=" + firstApp.ID;
            }catch(Exception){ 
            }

            // ApplicationPath is / at the site root, or a path such as /app in a virtual
            // directory. The slash is added so the result is /workspace/index or
            // /app/workspace/index.
            var baseurl = Request.ApplicationPath;
            if(!baseurl.EndsWith("/")){
                baseurl+="/";
            }
            return Redirect(baseurl + url);
        }

        /// <summary>
        ///  客户端IP测试页
        /// </summary>
        /// <returns></returns>
        public ActionResult Devel()
        {
            #region 这个代码用于测试获取客户端IP
            var ipAddress = string.Empty;
            // A non-empty X-Client-Address header takes precedence over the connection's host
            // name. When the header holds a comma-separated list, the part after the last comma is
            // kept as it stands; for example, a,b gives b.
            ipAddress = Request.Headers["X-Client-Address"];
            if (String.IsNullOrEmpty(ipAddress))
            {
                ipAddress = Request.UserHostName;
            }
            else if (ipAddress.IndexOf(",") >= 0)
            {
                var ips = ipAddress.Split(',');
                ipAddress = ips[ips.Length - 1];
            }
            #endregion

            ViewData["ret"] = ipAddress;
            return View();
        }

        /// <summary>
        /// 设置cookie标识的语言
        /// </summary>
        /// <returns></returns>
        public ActionResult Locale()
        {
            TalteVo.Services.Ret ret = new Services.Ret();

            string language = Request["language"];
            
            // When the browser already sends a locale cookie, the response cookie of that name is
            // replaced. Response.Cookies.Get creates that cookie if the response does not have it
            // yet. In both cases the cookie gets no expiry, so it lasts only for the browser
            // session.
            HttpCookie cookie = Request.Cookies.Get("locale");
            if (cookie == null)
            {
                Response.Cookies.Add(new HttpCookie("locale", language));
            }
            else
            {
                Response.Cookies.Get("locale").Value = language;
            }

            // Always reports success, with msg and data set to null.
            ret.code = global::TalteVo.Services.ResultCode.SUCCESS;
            ret.msg = null;
            ret.data = null;
            
            return Json(ret);
        }
        
    }
}
