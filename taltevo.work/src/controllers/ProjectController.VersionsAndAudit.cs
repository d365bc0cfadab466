/*
 * Serves project deliverables, file URLs, versions, members, supervision, event and task-path
 * updates, project types and audit settings. Most actions forward request values to ProjectService
 * and return its Ret as JSON. The deliverable list is different: it renders a partial view and
 * puts its paging values in ViewData. The version tree is also different: it reshapes service data
 * into nested nodes and returns them as a pre-serialized JSON string. Project_FileUrl chains two
 * FileService calls, looking up the server info first and then passing it to FileUrl with the file
 * id.
 */
using taltevo.service;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Net.Http;
using System.Web.Configuration;
using Newtonsoft.Json;
using talteVo.framework;

namespace taltevo.work.controllers
{
	public partial class ProjectController : Controller
	{
		/// <summary>
		/// 获取项目某阶段的交付物列表
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult Project_PhaseDeliveryList()
		{
			// Renders one page of a project phase's deliverables. Paging defaults to page 1 with
			// 20 rows, and keyfileonly defaults to "1".
			Ret ret = new Ret();
			string pindex = Request["pindex"] ?? "1";
			string psize = Request["psize"] ?? "20";
			string order = Request["order"] ?? "";

			string showType = Request["show_type"];     //list, table
			string prjID = Request["prjid"];
			string phasename = Request["phasename"];

			string keyfileonly = Request["keyfileonly"] ?? "1";
			// The session id is forwarded only after the first page. An empty or "1" page index
			// always starts with an empty session.
			string sessionid = (string.IsNullOrEmpty(pindex) || pindex == "1") ? "" : Request["sessionid"];

			var user = UserSession.CurrentInfo.User;

			ProjectService bi = new ProjectService();
			// The filter is an anonymous object passed as dynamic, and shortname and attachname
			// are always empty.
			dynamic p = new
			{
				session = sessionid,
				pindex = pindex,
				psize = psize,
				prjid = prjID,
				phasename = phasename,
				shortname = "",
				attachname = "",
				orderby = order,
				keyfileonly = keyfileonly
			};

			ret = bi.ProjectPhaseDeliveryList(p);

			//如果执行错误，则输出错误信息
			if (ret.code != ResultCode.SUCCESS)
			{
				// On failure, the same view renders with zero counts and an empty list instead of
				// an error page.
				ViewData["Records"] = "0";
				ViewData["TotalPages"] = "0";
				ViewData["CurPage"] = "0";
				ViewData["sessionid"] = "";            //以后停止使用sessionid
				ViewData["type"] = "load";
				List<Project_PhaseDeliveryInfo> _data = new List<Project_PhaseDeliveryInfo>();
				ViewData["phasedelivery"] = _data;
				ViewData["UserID"] = UserSession.CurrentInfo.User.ID;
				return View("_project_phase_doc_list");
			}

			// ret.data is read by member name, so it must expose Records, TotalPages, CurPage,
			// SessionID and Body.
			ViewData["Records"] = ret.data.Records;
			ViewData["TotalPages"] = ret.data.TotalPages;
			ViewData["CurPage"] = ret.data.CurPage;

			ViewData["sessionid"] = ret.data.SessionID;            //以后停止使用sessionid
			ViewData["type"] = "load";

			ViewData["phasedelivery"] = ret.data.Body;



			ViewData["UserID"] = UserSession.CurrentInfo.User.ID;

			return View("_project_phase_doc_list");


		}


		/// <summary>
		/// 根据文件id和它所在的服务器获取文件的http访问地址
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult Project_FileUrl()
		{
			Ret ret = new Ret();
			string fileId = Request["fileid"];
			string _fileServer = Request["fileserver"];

			string filedownPath = WebConfigurationManager.AppSettings["File_Download_Path"];
			string webappServerAddr = WebConfigurationManager.AppSettings["WebApp.Server"];
			string webappRootPath = WebConfigurationManager.AppSettings["WebApp.Root"];

			string filePath = "#none";

			string forwhat = Request["forwhat"];

			FileService fs = new FileService();
			DMSService dms = new DMSService();

			// The file server's info is fetched first, because FileUrl needs it to build the
			// file's address.
			Ret _srvervRet = fs.GetServerInfo(_fileServer);
			if (_srvervRet.code != ResultCode.SUCCESS)
			{
				// On this error path, Data is already a JSON string, so the client receives it
				// encoded a second time and must parse twice. This path allows GET, while the
				// Json() call on success keeps MVC's default GET refusal.
				return new JsonResult() { Data = JsonConvert.SerializeObject(_srvervRet), JsonRequestBehavior = JsonRequestBehavior.AllowGet };
			}

			filePath = fs.FileUrl(_srvervRet.data, fileId);

			// The URL is returned as data in a new success Ret.
			ret = new Ret(ResultCode.SUCCESS, "", filePath);

			return Json(ret);

		}

		/// <summary>
		/// 进入项目管理状态
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult PrjPeSet()
		{
			string pid = Request["id"];
			Ret ret = new Ret();
			ProjectService ps = new ProjectService();
			// Forwards the project id to PrjPeSet and returns its Ret.
			ret = ps.PrjPeSet(pid);
			return Json(ret);
		}

		[LoginNeed]
		public ActionResult SavePrjEventSet()
		{
			string prjid = Request["id"];
			string notify = Request["info"];
			Ret ret = new Ret();
			ProjectService ps = new ProjectService();
			// The info value is forwarded as a raw string, without parsing.
			ret = ps.SavePrjEventSet(prjid,notify);
			return Json(ret);
		}
		/// <summary>
		/// 获取项目版本列表
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult ProjectVerGetList()
		{
			// Reads project_id. includeiharing defaults to "0", and statustype "0" and ignoredue
			// "1" are always sent.
			string prjid = Request["project_id"];	//项目id
            string includeiharing = Request["includeiharing"] ?? "0";
			var _req=new{
				prjid = prjid,
				includeiharing = includeiharing,
                statustype = "0",
                ignoredue = "1"
            };

			Ret ret = new Ret();
			ProjectService bi = new ProjectService();
            ret = bi.ProjectVerGetList(_req);
			return Json(ret);
		}
        /// <summary>
        /// 获取项目版本列表
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectVerGetListZtree()
        {
            // Unlike ProjectVerGetList, this action reads the project id from "id".
            string prjid = Request["id"];   //项目id
            string includeiharing = Request["includeiharing"] ?? "0";
            var _req = new
            {
                prjid = prjid,
                includeiharing = includeiharing,
                statustype = "0",
                ignoredue = "1"
            };

            Ret ret = new Ret();
            ProjectService bi = new ProjectService();
            ret = bi.ProjectVerGetListZtree(_req);
            
            // ret.data is read before the code is checked but is used only when the call succeeded
            // and returned data. Otherwise an empty array goes out.
            List<ProjectPrjVerInfo> _info= ret.data;
            List<object> _jdList = new List<object>();
            if ((ret.code == ResultCode.SUCCESS) && (_info != null))
            {
                string pOpenUrl, pCloseUrl, vIconUrl;
                foreach (ProjectPrjVerInfo p in _info)
                {
                    pOpenUrl = Url.Content("~/themes/default/images/floder_open_16.png");
                    pCloseUrl = Url.Content("~/themes/default/images/floder_close_16.png");
                    vIconUrl = Url.Content("~/themes/default/images/book.png");

                    List<object> _child_nodes = new List<object>();
                    // Each version becomes a leaf whose pId is its parent's ID. For example,
                    // project P1 with versions V1 and V2 gives one parent node P1 holding two
                    // leaves with pId P1.
                    foreach (ProjectVerInfo v in p.Ver )
                    {
                        _child_nodes.Add(new
                        {
                            id=v.ID,
                            pId=p.ID,
                            name=v.Name,
                            isParent=false,
                            iconSkin=vIconUrl
                        });
                    }
                    // Parent nodes use the key ID while leaves use id. The open and close keys
                    // carry folder icon URLs.
                    _jdList.Add(new
                    {
                        ID=p.ID,
                        PrjID=prjid,
                        name=p.Name,
                        isParent=true,
                        open=pOpenUrl,
                        close=pCloseUrl,
                        nodes=_child_nodes 
                    });
                }
            }

            // Data is a string, so the body is JSON-encoded twice. No AllowGet is set.
            return new JsonResult() { Data = JsonConvert.SerializeObject(_jdList) };
        }

		/// <summary>
		/// 创建版本
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult ProjectVerCreate()
		{
			// All fields are forwarded unchanged, and duedate is not parsed here.
			string prjid = Request["project_id"];	//项目id
			string name = Request["name"];	//版本名称
			string desc = Request["desc"];
			string sharingtype = Request["sharingtype"];	//共享类型，读写控制
			string status = Request["status"];	//版本状态
			string duedate = Request["duedate"];	//版本截至时间

			Ret ret = new Ret();
			ProjectService bi = new ProjectService();
			ret = bi.ProjectVerCreate(prjid, name, desc, sharingtype, status, duedate);
			return Json(ret);
		}
		/// <summary>
		/// 修改版本信息
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult ProjectVerUpdate()
		{
			// Same as create, plus the vid of the version to change.
			string prjid = Request["project_id"];	//项目id
			string vid = Request["vid"];	//版本id

			string name = Request["name"];	//版本名称
			string desc = Request["desc"];
			string sharingtype = Request["sharingtype"];	//共享类型，读写控制
			string status = Request["status"];	//版本状态
			string duedate = Request["duedate"];	//版本截至时间

			Ret ret = new Ret();
			ProjectService bi = new ProjectService();
			ret = bi.ProjectVerUpdate(prjid, vid, name, desc, sharingtype, status, duedate);
			return Json(ret);
		}

		/// <summary>
		/// 删除项目下的指定版本
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult ProjectVerDelete()
		{
			string prjid = Request["project_id"];	//项目id
			string vid = Request["vid"];	//版本id

			Ret ret = new Ret();
			ProjectService bi = new ProjectService();
			// Deletes the version vid under the project.
			ret = bi.ProjectVerDelete(prjid, vid);
			return Json(ret);
		}

		[LoginNeed]
		public ActionResult ProjectMemberAdd()
		{
			string pid = Request["id"];
			// A missing req deserializes to an empty member list.
			string _adds = Request["req"] ?? "[]";

			Ret ret = new Ret();
			ProjectService ps = new ProjectService();

			List<project_Member> _adds_info = JsonConvert.DeserializeObject<List<project_Member>>(_adds);
			ret = ps.ProjectMemberAdd (pid, _adds_info);
			return Json(ret);
		}
		[LoginNeed]
		public ActionResult ProjectSupervisionRemove()
		{
			string pid = Request["id"];
            string login = Request["login"];
			string type = Request["type"];
			Ret ret = new Ret();
			ProjectService ps = new ProjectService();
            // Removes the supervision entry matching the login and type for the project.
            ret = ps.ProjectSupervisionRemove(pid, login, type);
            return Json(ret);
		}
        [LoginNeed]
        public ActionResult ProjectSupervisionAdd()
        {
            string pid = Request["id"];
            string login = Request["login"];
            string name = Request["name"];
            string type = Request["type"];
            Ret ret = new Ret();
            ProjectService ps = new ProjectService();
            // Adds a supervision entry with the login, display name and type.
            ret = ps.ProjectSupervisionAdd(pid, login, name, type);
            return Json(ret);
        }
		/// <summary>
		/// 更改项目里程碑的分类
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult UpdEventClasslfy()
		{
			string _eid = Request["id"];
			string _cls = Request["classlfy"];

			Ret ret = new Ret();
			ProjectService ps = new ProjectService();

			// Sets the classification of the event given by id.
			ret = ps.UpdEventClasslfy(_eid, _cls);
			return Json(ret);
		}

		[LoginNeed]
		public ActionResult UpdEventVersion()
		{
			string _eid = Request["id"];
			string _vid = Request["vid"];
			string _vname = Request["vname"];
			Ret ret = new Ret();
			ProjectService ps = new ProjectService();

			// Both the version id and its name are sent to the service.
			ret = ps.UpdEventVersion(_eid, _vid, _vname);
			return Json(ret);
		}
		[LoginNeed]
		public ActionResult UpdPrjGptId()
		{
			string prjid = Request["pid"];
			// A missing req deserializes to an empty list.
			string req = Request["req"] ?? "[]";

			Ret ret = new Ret();
			ProjectService ps = new ProjectService();

			List<project_TaskGpt> data = JsonConvert.DeserializeObject<List<project_TaskGpt>>(req);
			ret = ps.UpdPrjGptId(prjid, data);
			return Json(ret);
		}

		/// <summary>
		/// 重置所有任务的PATH属性
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult ResetTaskPath()
        {
			string id = Request["id"];
			string name = Request["name"];
			Ret ret = new Ret();
			ProjectService bi = new ProjectService();
			// Forwards the id and name to reset the task paths.
			ret = bi.ResetTaskPath(id,name);
			return Json(ret);
        }
        /// <summary>
        /// 更改PATH属性
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult TaskPathIsShow()
        {
            string req = Request["req"];
            string isy = Request["isy"];
            Ret ret = new Ret();
            ProjectService bi = new ProjectService();
            // req has no default, so a missing value makes JsonConvert throw ArgumentNullException
            // before the service call.
            List<string> data = JsonConvert.DeserializeObject<List<string>>(req);
            ret = bi.TaskPathIsShow(data,isy);
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ProjectTypeGetList()
        {
            Ret ret = new Ret();
            ProjectService bi = new ProjectService();
            // Returns the project type list without parameters.
            ret = bi.ProjectTypeGetList();
            return Json(ret);
        }

        [LoginNeed]
        public ActionResult ProjectTypeGetInfo()
        {
            Ret ret = new Ret();
            string type = Request["type"];
            ProjectService bi = new ProjectService();
            // Returns the definition of the given type.
            ret = bi.ProjectTypeGetInfo(type); 
            return Json(ret);
        }


		/// <summary>
		/// 获取项目审计指标
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult ProjectAuditGet()
		{
			string prjid = Request["id"];
			Ret ret = new Ret();
			ProjectService ps = new ProjectService();
			// Returns the audit settings of the project.
			ret = ps.ProjectAuditGet(prjid);
			return Json(ret);
		}


		[LoginNeed]
		public ActionResult ProjectAuditSet()
		{
			string prjID = Request["id"];
			Ret ret = new Ret();
			ProjectService ps = new ProjectService();
			// A missing req becomes "{}", which yields a ProjectAuditInfo with default field
			// values.
			ProjectAuditInfo Pada = JsonConvert.DeserializeObject<ProjectAuditInfo>(Request["req"]??"{}");

			ret = ps.ProjectAuditSet(prjID, Pada);
			return Json(ret);
		}

        [LoginNeed]
        public ActionResult ProjectGetAuditorList()
        {
            string prjid = Request["id"];
            string audittype = Request["audittype"];
            Ret ret = new Ret();
            ProjectService ps = new ProjectService();
            // Lists the auditors of the project for the given audit type.
            ret = ps.ProjectGetAuditorList(prjid, audittype);
            return Json(ret);
        }

        /// <summary>
        /// 获取项目统计分析数据
        /// </summary>
        /// <returns></returns>
        [LoginNeed]
        public ActionResult ProjectGetInfo()
        {
            string prjid = Request["id"];
            string tp = Request["type"];
            string snalysis = Request["snalysis"];
            Ret ret = new Ret();
            ProjectService ps = new ProjectService();
            // The type and snalysis values are forwarded unchanged.
            ret = ps.ProjectGetInfo(prjid,tp,snalysis);
            return Json(ret);
        }

		[LoginNeed]
		public ActionResult UpdProjectPlanState()
		{
			string prjID = Request["id"];
			Ret ret = new Ret();
			ProjectService ps = new ProjectService();
			// Only the project id is sent.
			ret = ps.UpdProjectPlanState(prjID);
			return Json(ret);
		}
	}
}
