/*
 * Builds a SQL condition for exporting a project's task, issue or task-delay list to a
 * spreadsheet, then serves the generated file. It also passes dictionary and project-admin lookups
 * through to the services. ProjectViewExportTed turns the request's positional where array and
 * grid filter rules into one parenthesised condition and hands it to ExportGanttService.
 * ExportedFileId stores the returned path in the session and gives back a base64 id.
 * ProjectViewExportTedDownload must come later in the same session: it decodes that id and serves
 * the file only when IsExportedFile finds the path in the session list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using taltevo.service;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using talteVo.framework;

namespace taltevo.work.controllers
{
	/// <para>项目模块后台方法</para>
	public partial class ProjectController : Controller
	{
      #region 项目预览导出清单
		/// <summary>
		/// 导出预览清单
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult ProjectViewExportTed()
		{
			Ret ret = new Ret();
			//获取参数
			string type = Request["type"];
			string roledefid = Request["define_id"];
			// where is positional, and its meaning depends on type: task reads indexes 0–5, event
			// reads 0–3 and taskdelay reads 0–4. A missing parameter becomes an empty list.
			List<string> where = JsonConvert.DeserializeObject<List<string>>(Request["where"] ?? "[]");
			string order = Request["order"];
			//构建过滤器
			string filters = Request["filters"] ?? "{}";
			// Each rule's data has its quotes doubled here, so the branches below can place it
			// directly between single quotes.
			FiltersInfo fis = JsonConvert.DeserializeObject<FiltersInfo>(filters);
			if (fis != null && fis.rules != null)
			{
				foreach (rulesInfo info in fis.rules)
				{
					info.data = EscapeSqlValue(info.data);
					// A field with any character other than an ASCII letter, digit or underscore
					// gets op cleared. None of the eq, le, ge or cn branches then match, so that
					// rule adds no condition.
					if (!IsSafeFieldName(info.field))
					{
						info.op = null;
					}
				}
			}

			UserInfo user = UserSession.CurrentInfo.User;
			string _where = "";

			ExportGanttService service = new ExportGanttService();

			// Example: where ["a,b","执行","","1","","3"] gives (CN_G_PRJ_ID IN('a','b') AND
			// CN_N_TASK_TYPE<>'3' and CN_S_STATE='执行' and CN_N_FROM_TYPE IN(2) and CN_N_GAP_DAY
			// >=-7 AND CN_N_GAP_DAY < 0 ).
			if (type == "task")
			{
				//任务
				string prjid = where[0];
				string workState = EscapeSqlValue(where[1]);
				string quadrant = EscapeSqlValue(where[2]);
				string fromtype = where[3];
				string prjtype = EscapeSqlValue(where[4]);
				string tasktype = where[5];
				//id
				if ((string.IsNullOrEmpty(prjid)))
				{
					// With no project ids, prjtype limits the export to non-template projects of
					// that type. With neither, 1=1 keeps the later " and ..." appends valid.
					if (!string.IsNullOrEmpty(prjtype))
					{
						_where = "CN_G_PRJ_ID IN (SELECT CN_G_ID FROM OI_PM_PRJ WHERE CN_S_PRJ_TYPE='" + prjtype + "' and CN_C_TEMPLATE='N')  AND CN_N_TASK_TYPE<>'3' ";
					}
					else
					{
						_where = " 1=1 AND CN_N_TASK_TYPE<>'3' ";
					}
				}
				else
				{
					_where = "CN_G_PRJ_ID IN(" + QuoteIdList(prjid) + ") AND CN_N_TASK_TYPE<>'3' ";
				}
				//工作状态
				if (!string.IsNullOrEmpty(workState)){
					// 待完成 expands to the three open states. Any other value is matched literally.
					if(workState == "待完成"){
						_where += "  and CN_S_STATE IN('未读','已读','执行')";
					}else{
						_where += " and CN_S_STATE='" + workState + "'";
					}
				}
				//来源类型
				if (!string.IsNullOrEmpty(fromtype))
				{
					// A fromtype of "1" selects source type 2. Any other non-empty value selects
					// types 0 and 1.
					if (fromtype == "1")
					{
						_where += " and CN_N_FROM_TYPE IN(2)";
					}
					else
					{
						_where += " and CN_N_FROM_TYPE IN(0,1)";
					}
				}
				//象限
				if (!string.IsNullOrEmpty(quadrant))
				{
					_where += " and CN_N_QUADRANT='" + quadrant + "'";
				}

				if (!string.IsNullOrEmpty(tasktype))
				{
					// Values 3 and 5 are day-gap buckets, not analysis codes. Any other all-digit
					// value is compared unquoted with CN_N_ANALYSIS, and a value with non-digits
					// adds nothing.
					if (tasktype != "3" && tasktype != "5" && tasktype.All(char.IsDigit))
					{
						_where += " and CN_N_ANALYSIS=" + tasktype;
					}

					if (tasktype == "3")
					{
						_where += " and CN_N_GAP_DAY >=-7  AND CN_N_GAP_DAY < 0 ";
					}
					if (tasktype == "5")
					{
						_where += " and CN_N_GAP_DAY = 0";

					}
				}

				// The default "{}" means no grid filters. Otherwise each rule appends one
				// condition. A CN_N_FROM_TYPE rule maps data 1 and 2 the same way as fromtype; any
				// other data adds nothing.
				if (filters != "{}")
				{
					foreach (rulesInfo info in fis.rules)
					{
						if (info.field == "CN_N_FROM_TYPE")
						{
							if (info.data == "1")
							{
								_where += " and CN_N_FROM_TYPE IN(2)";
							}
							if (info.data == "2")
							{
								_where += " and CN_N_FROM_TYPE IN(0,1)";
							}
						}
						else
						{
							if (info.op == "eq")
							{
								_where += " and " + info.field + " = '" + info.data + "'";
							}
							if (info.op == "le")
							{
								_where += " and " + info.field + " <= '" + info.data + "'";
							}
							if (info.op == "ge")
							{
								_where += " and " + info.field + " >= '" + info.data + "'";
							}
							if (info.op == "cn")
							{
								_where += " and " + info.field + " like '%" + info.data + "%'";
							}
						}
					}
				}
				// The parentheses keep the whole built condition together as one expression when
				// it is passed to the service.
				_where = "(" + _where + ")";
				ret = service.ExportTask2(roledefid, _where, order);

			}
			else if (type == "event")
			{
				//问题
				string prjid = where[0];
				string prjtype = EscapeSqlValue(where[1]);
				string expire = where[2];
				string status = EscapeSqlValue(where[3]);
				//id
				if ((string.IsNullOrEmpty(prjid)))
				{
					if (!string.IsNullOrEmpty(prjtype))
					{
						_where = " CN_G_PRJ_ID IN ( SELECT CN_G_PRJ_ID FROM OI_PM_PRJ WHERE CN_S_PRJ_TYPE='" + prjtype + "' and CN_C_TEMPLATE='N') ";
					}
					else
					{
						_where = " 1=1 ";
					}
				}
				else
				{
					_where = "CN_G_PRJ_ID in(" + QuoteIdList(prjid) + ") ";
				}
				//过期
				if (expire == "1")
				{
					// An issue counts as expired when it has a planned close date before today.
					// Today's date is inserted as a yyyy-MM-dd literal.
					_where += " and (CN_T_PLAN_CLOSE is not null and CN_T_PLAN_CLOSE<'" + DateTime.Now.ToString("yyyy-MM-dd") + "')";
				}
				//状态
				if (!string.IsNullOrEmpty(status))
				{
					// 未关闭 expands to the four states that are not closed.
					if (status == "未关闭")
					{
						_where += " and CN_S_STATE in('提出','确认','处理中','检查')";
					}
					else
					{
						_where += " and CN_S_STATE='" + status + "'";
					}
				}

				if (filters != "{}")
				{
					foreach (rulesInfo info in fis.rules)
					{
						if (info.op == "eq")
						{
							_where += " and " + info.field + " = '" + info.data + "'";
						}
						if (info.op == "le")
						{
							_where += " and " + info.field + " <= '" + info.data + "'";
						}
						if (info.op == "ge")
						{
							_where += " and " + info.field + " >= '" + info.data + "'";
						}
						if (info.op == "cn")
						{
							_where += " and " + info.field + " like '%" + info.data + "%'";
						}
					}
				}
				_where = "(" + _where + ")";
				ret = service.ExportEvent2(roledefid, _where, order);
			}
			else if (type == "taskdelay")
			{
				//任务
				string prjid = where[0];
				string prjtype = EscapeSqlValue(where[1]);
				string taskstatus = EscapeSqlValue(where[2]);
				string starttime = EscapeSqlValue(where[3]);
				string endtime = EscapeSqlValue(where[4]);

				//id
				if ((string.IsNullOrEmpty(prjid)))
				{
					if (!string.IsNullOrEmpty(prjtype))
					{
						_where = " CN_G_PRJ_ID IN ( SELECT CN_G_ID FROM OI_PM_PRJ WHERE CN_S_PRJ_TYPE='" + prjtype + "' and CN_C_TEMPLATE='N') ";
					}
					else
					{
						_where = " 1=1 ";
					}
				}
				else
				{
					_where = " CN_G_PRJ_ID in(" + QuoteIdList(prjid) + ") ";
				}

				if (!string.IsNullOrEmpty(taskstatus))
				{
					_where += " and CN_N_STATE ='" + taskstatus + "' ";
				}

				// The due-date range is applied only when both bounds are given, and both ends are
				// inclusive. A single bound is ignored.
				if (!string.IsNullOrEmpty(starttime) && !string.IsNullOrEmpty(endtime))
				{
					_where += " and (CN_D_PLAN_DUE <='" + endtime + "' and CN_D_PLAN_DUE>='" + starttime + "')";
				}

				if (filters != "{}")
				{
					foreach (rulesInfo info in fis.rules)
					{
						// A CN_S_LIST_REASON rule searches both reason columns with like, whatever
						// its op.
						if (info.field == "CN_S_LIST_REASON")
						{
							_where += " and (CN_S_LIST_REASON like '%" + info.data + "%' or CN_S_REASON like '%" + info.data + "%')";
						}
						else
						{
							if (info.op == "eq")
							{
								_where += " and " + info.field + " = '" + info.data + "'";
							}
							if (info.op == "le")
							{
								_where += " and " + info.field + " <= '" + info.data + "'";
							}
							if (info.op == "ge")
							{
								_where += " and " + info.field + " >= '" + info.data + "'";
							}
							if (info.op == "cn")
							{
								_where += " and " + info.field + " like '%" + info.data + "%'";
							}
						}
					}
				}
				_where = "(" + _where + ")";
				ret = service.ExportTaskDelay(roledefid, _where, order);
			}

			// On failure, the service result is returned as it is and no path is recorded.
			if (ret.code != ResultCode.SUCCESS)
			{
				return Json(ret);
			}

			// The service's data is cast to the exported file path and replaced by the download
			// id.
			ret.data = ExportedFileId((string)ret.data);


			return Json(ret);

		}
		/// <summary>
		/// 导出预览清单下载
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult ProjectViewExportTedDownload()
		{
			string id = Request["id"];
			// The id is the base64 text that ExportedFileId produced. Text that is not valid
			// base64 makes Convert.FromBase64String throw.
			string temppath = Encoding.UTF8.GetString(Convert.FromBase64String(id));
			if (!IsExportedFile(temppath))
			{
				return HttpNotFound();
			}
			string filename = HttpUtility.UrlDecode(Request["filename"] ?? "");
			// The download name takes the pattern 项目-{filename}清单-yyyyMMdd.xlsx, using the
			// server's current date.
			return File(temppath, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", "项目-" + filename + "清单-" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx");
		}

		/// <summary>
		/// 记下本会话导出的文件，返回其路径的base64编码（下载时凭此路径）
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		private string ExportedFileId(string path)
		{
			// Backslashes become forward slashes before the path is stored and encoded, so the
			// decoded id matches the stored entry exactly. The session list grows with every
			// export and keeps duplicates.
			string exportPath = path.Replace("\\", "/");
			List<string> exportPaths = Session["ProjectViewExportTedPaths"] as List<string> ?? new List<string>();
			exportPaths.Add(exportPath);
			Session["ProjectViewExportTedPaths"] = exportPaths;
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(exportPath));
		}

		/// <summary>
		/// 路径是否本会话导出的文件
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		private bool IsExportedFile(string path)
		{
			List<string> exportPaths = Session["ProjectViewExportTedPaths"] as List<string>;
			return exportPaths != null && exportPaths.Contains(path);
		}

		/// <summary>
		/// 转义SQL字符串值中的单引号
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSqlValue(string value)
		{
			// Null is returned unchanged. For example, O'Brien becomes O''Brien.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 将逗号分隔的id列表转为带引号的SQL列表
		/// </summary>
		/// <param name="ids"></param>
		/// <returns></returns>
		private static string QuoteIdList(string ids)
		{
			// Example: "a, 'b'" splits into "a" and " 'b'". Trimming spaces and quotes gives a and
			// b, so the result is 'a','b'. An empty string gives ''.
			return string.Join(",", ids.Split(',').Select(s => "'" + EscapeSqlValue(s.Trim().Trim('\'')) + "'"));
		}

		/// <summary>
		/// 字段名是否只含字母、数字和下划线
		/// </summary>
		/// <param name="field"></param>
		/// <returns></returns>
		private static bool IsSafeFieldName(string field)
		{
			// Null or empty is rejected. Non-ASCII letters, such as Chinese characters, also fail
			// the check.
			return !string.IsNullOrEmpty(field) && field.All(ch => (ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z') || (ch >= '0' && ch <= '9') || ch == '_');
		}
		#endregion
      #region 商协会字典查询
		/// <summary>
		/// 获取字典项列表
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult GetDictionaryInfo()
		{
			Ret ret = new Ret();
			string dictname = Request["name"];

			TalteVoService service = new TalteVoService();
			// The dictionary is looked up by name, with an empty first argument. If it is found,
			// the result is replaced by the item list for its CN_G_ID; otherwise the lookup result
			// itself is returned.
			ret = service.GetDictionaryInfo("", dictname);

			if (ret.code == ResultCode.SUCCESS &&(ret.data!=null))
			{
				ret = service.GetDictItemList(ret.data.CN_G_ID);
			}
			return Json(ret);
		}

   
		#endregion

      #region 当前用户是否项目管理员
		/// <summary>
		/// 当前用户是否项目管理员查询
		/// </summary>
		/// <returns></returns>
		[LoginNeed]
		public ActionResult ProjectIsAdmin()
		{
			Ret ret = new Ret();
			string prjid = Request["id"];
			ProjectService service = new ProjectService();
			// The ProjectAdmin result, a list of admin ids, is sent back to the client unchanged.
			ret = service.ProjectAdmin(prjid);

			if (ret.code != ResultCode.SUCCESS)
			{
				return Json(ret);
			}

			UserInfo user = UserSession.CurrentInfo.User;
			List<string> li = ret.data;
			bool jd = li.Contains(user.ID);
			return Json(ret);
		}

     /// <summary>
     /// 字典项查询
     /// </summary>
     /// <returns></returns>
	  [LoginNeed]
   public ActionResult DictGetItemInfo()
		{
			Ret ret = new Ret();
			string dicname = Request["dicname"];
			string itemname = Request["itemname"];
			ProjectService service = new ProjectService();
			// Both names are passed straight to the service, and its result is returned unchanged.
			ret = service.DictGetItemInfo(dicname,itemname);
     return Json(ret);
		}
		#endregion

  }
}
