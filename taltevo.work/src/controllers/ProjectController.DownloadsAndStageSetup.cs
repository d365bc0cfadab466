/*
 * Exports a project's tasks, streams exported spreadsheets back to the client and forwards stage
 * and delay edits. ExportWork turns an eight-slot JSON filter array into a parenthesised condition
 * and hands it to ExportGanttService. It returns what ExportedFileId makes of the produced path.
 * The three Download actions decode a Base64 path, check it with IsExportedFile and send it as a
 * dated .xlsx. ExportGanttTask builds a CSV in memory instead, numbering the task tree depth-first
 * through the recursive GanttTaskNavCsv, and writes it straight into the response.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using newtonsoft= Newtonsoft.Json;
using talteVo.framework;
using taltevo.service;
using taltevo.work.models;
using System.IO;
using System.Text;

namespace taltevo.work.controllers
{
	public partial class ProjectController :Controller
	{

		[LoginNeed]
		public ActionResult ExportWork()
		{
			Ret ack = new Ret();
			string prj_id = Request["id"];
			string define_id = Request["define_id"];

			#region 检索条件
			// A missing "where" becomes an empty array, but the eight indexed reads below would
			// then throw. Callers must send at least eight entries in this order: taker, state,
			// creator, quadrant, keyword, analysis, phase, keyword type.
			var para = Request["where"] ?? "[]";
			var where = newtonsoft::JsonConvert.DeserializeObject<List<string>>(para);
			var order = Request["order"];

			var takeon = where[0];
			var state = where[1];
			var creator = where[2];
			var quadrant = where[3];
			var keyWord = where[4];
			var analysis = where[5];
			var phase = where[6];
			var kwType = where[7];

			var uid = UserSession.CurrentInfo.User;
			var strWhere = "";

			// Every export is scoped to one project and leaves out task type 3; each filter below
			// is ANDed onto this base only when its slot is non-empty.
			strWhere = "CN_G_PRJ_ID='" + SqlText(prj_id) + "' AND CN_N_TASK_TYPE<>'3' ";

			if (!string.IsNullOrEmpty(takeon))
			{
				// A taker of "0" selects tasks with an empty CN_S_TAKEON_ID, not tasks of a taker
				// whose id is "0".
				if (takeon != "0")
				{
					strWhere += " and CN_S_TAKEON_ID='" + SqlText(takeon) + "'";
				}
				else
				{
					strWhere += " and CN_S_TAKEON_ID=''";
				}

			}
			if (!string.IsNullOrEmpty(state))
			{
				// "待完成" is a composite value that expands to six stored states in one OR group;
				// any other state is matched literally.
				if (state == "待完成")
				{
					strWhere += " and (CN_S_STATE='未读' or CN_S_STATE='已读' or CN_S_STATE='执行' or CN_S_STATE='提交' or CN_S_STATE='搁置' or CN_S_STATE='退回')";
				}
				else
				{
					strWhere += " and CN_S_STATE='" + SqlText(state) + "'";
				}

			}
			// kwType picks the one column the keyword searches; an unknown kwType or an empty
			// keyword adds no text filter at all.
			if (kwType == "name" && !string.IsNullOrEmpty(keyWord))
			{
				strWhere += " and CN_S_NAME like '%" + SqlText(keyWord) + "%'";
			}
			if (kwType == "code" && !string.IsNullOrEmpty(keyWord))
			{
				strWhere += " and CN_S_TASK_CODE like '%" + SqlText(keyWord) + "%'";
			}
			if (kwType == "desc" && !string.IsNullOrEmpty(keyWord))
			{
				strWhere += " and CN_S_DESC like '%" + SqlText(keyWord) + "%'";
			}

			if (!string.IsNullOrEmpty(creator))
			{
				strWhere += " and CN_S_CREATOR_ID='" + SqlText(creator) + "'";
			}

			if (!string.IsNullOrEmpty(quadrant))
			{
				strWhere += " and CN_N_QUADRANT='" + SqlText(quadrant) + "'";
			}

			if (!string.IsNullOrEmpty(analysis))
			{
				int analysisValue;
				// Values 3 and 5 are mapped to gap-day ranges instead of CN_N_ANALYSIS, and
				// non-numeric values are dropped. For example "2" adds "CN_N_ANALYSIS=2", "3"
				// keeps gap days from -7 up to but excluding 0, and "5" keeps gap day 0.
				if (analysis != "3" && analysis != "5" && int.TryParse(analysis, out analysisValue))
				{
					strWhere += " and CN_N_ANALYSIS=" + analysisValue;
				}

				if (analysis == "3")
				{
					strWhere += " and CN_N_GAP_DAY >=-7  AND CN_N_GAP_DAY < 0 ";
				}
				if (analysis == "5")
				{
					strWhere += " and CN_N_GAP_DAY = 0";
				}
			}
			if (!string.IsNullOrEmpty(phase))
			{
				strWhere = strWhere + " and CN_S_PHASE_NAME='" + SqlText(phase) + "'";
			}
			#endregion

			strWhere = "(" + strWhere + ")";
			ExportGanttService srv = new ExportGanttService();
			ack = srv.ExportTask(prj_id,define_id, strWhere, order);
			if (ack.code != ResultCode.SUCCESS)
			{
				return Json(ack);
			}
			// On success ack.data holds a path string; the client receives what ExportedFileId
			// returns for it instead of the raw path.
			ack.data = ExportedFileId((string)ack.data);
			return Json(ack);
		}



		[LoginNeed]
		public ActionResult DownloadGantt()
		{
		   string base64 = Request["id"];
		   // The id is Base64 of the UTF-8 file path. A malformed id makes
		   // Convert.FromBase64String throw FormatException before the path check runs.
		   string base64UrlEncode = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(base64));
		   // Only paths that IsExportedFile accepts are served; any other path gives a 404.
		   if (!IsExportedFile(base64UrlEncode)) return HttpNotFound();
		   // The download name is the decoded filename plus a fixed suffix and the server's date
		   // as yyyyMMdd. For example "A" becomes "A-计划清单-" + yyyyMMdd + ".xlsx", and a missing
		   // filename leaves the name starting at the dash.
		   string filename = HttpUtility.UrlDecode(Request["filename"] ?? "").ToString();
		   return File(base64UrlEncode,"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", filename+"-计划清单-"+DateTime.Now.ToString("yyyyMMdd")+".xlsx");
		}

		[LoginNeed]
		public ActionResult DownloadEvent()
		{
			string base64 = Request["id"];
			// Same decoding and path check as DownloadGantt; only the name suffix differs.
			string base64UrlEncode = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(base64));
			if (!IsExportedFile(base64UrlEncode)) return HttpNotFound();
			string filename = HttpUtility.UrlDecode(Request["filename"] ?? "").ToString();
			return File(base64UrlEncode, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", filename + "-问题反馈清单-" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx");
		}

		[LoginNeed]
		public ActionResult DownloadWork()
		{
			string base64 = Request["id"];
			// Same decoding and path check as DownloadGantt, with the task-list suffix.
			string base64UrlEncode = UTF8Encoding.UTF8.GetString(Convert.FromBase64String(base64));
			if (!IsExportedFile(base64UrlEncode)) return HttpNotFound();
			string filename = HttpUtility.UrlDecode(Request["filename"] ?? "").ToString();
			return File(base64UrlEncode, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", filename + "-任务清单-" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx");
		}

		[LoginNeed]
		public ActionResult ExportGanttTask()
		{
			Ret ack = new Ret();
			string prj_id = Request["id"];
			#region 导出CSV字符串
			// Header row; every data row built below must keep these fifteen columns in the same
			// order.
			string strCSV = "阶段,序号,任务名称,是否里程碑,计划开始日期,实际开始日期,计划完成日期,实际完成日期,任务编号,进度,负责人,执行人,执行资源,确认人,归档目录";
			List<string> ColWork = new List<string>();
			ColWork.Add(strCSV);
			ProjectService srv = new ProjectService();
			//先查出project信息，用于文件名
			ack = srv.ProjectInfo(prj_id);
			if (ack.code != ResultCode.SUCCESS)
			{
				return Json(ack);
			}
			ProjectInfo Prj = ack.data;
			//查详单
			ack = srv.ProjectGanttTask(prj_id);
			if (ack.code != ResultCode.SUCCESS)
			{
				return Json(ack);
			}
			List<WorkInfo> ListWork = ack.data;
			List<WorkInfo> WorkNoList = new List<WorkInfo>();
			// Top-level tasks are numbered 1, 2, 3 and so on. Each one is added before the
			// recursion adds its children, so WorkNoList ends up in depth-first order with parents
			// ahead of descendants.
			for (int i = 0; i < ListWork.Count; i++)
			{
				ListWork[i].no = (i + 1).ToString();
				WorkNoList.Add(ListWork[i]);
				GanttTaskNavCsv(ListWork[i], WorkNoList);
			}
			foreach (WorkInfo work in WorkNoList)
			{
				// Dates are rewritten as yyyyMMdd; empty values stay empty, and a non-empty value
				// DateTime.Parse cannot read throws.
				string plan_start = !string.IsNullOrEmpty(work.CN_T_PLAN_START) ? DateTime.Parse(work.CN_T_PLAN_START).ToString("yyyyMMdd") : "";
				string act_start = !string.IsNullOrEmpty(work.CN_T_ACT_START) ? DateTime.Parse(work.CN_T_ACT_START).ToString("yyyyMMdd") : "";
				string plan_end = !string.IsNullOrEmpty(work.CN_D_PLAN_DUE) ? DateTime.Parse(work.CN_D_PLAN_DUE).ToString("yyyyMMdd") : "";
				string act_end = !string.IsNullOrEmpty(work.CN_T_FINISH) ? DateTime.Parse(work.CN_T_FINISH).ToString("yyyyMMdd") : "";

				// CN_S_AUDITOR_SET is a JSON list. Persons appear by name, system roles with a "#"
				// prefix, project roles with "%" and other types as empty entries, joined by ";".
				// Example: a person A and a sys_role B give "A;#B".
				string auditor = string.IsNullOrEmpty(work.CN_S_AUDITOR_SET) ? "" : string.Join(";", newtonsoft::JsonConvert.DeserializeObject<List<work_auditor_json>>(work.CN_S_AUDITOR_SET).ConvertAll(_auditor => _auditor.Type == "person" ? _auditor.Name : _auditor.Type == "sys_role" ? "#" + _auditor.Name : _auditor.Type == "prj_role" ? "%" + _auditor.Name : "").ToList());
				string proof = string.IsNullOrEmpty(work.CN_S_FILE_PATH) ? "" : newtonsoft::JsonConvert.DeserializeObject<WorkPathInfo>(work.CN_S_FILE_PATH).Path;
				// The first column is work.no[0], the first character of the hierarchical number,
				// so "2_3_1" puts "2" in the phase column and the full "2_3_1" in the number
				// column.
				ColWork.Add(work.no[0] + "," + work.no + "," + work.CN_S_NAME + "," + work.CN_C_MILESTONE + "," + plan_start + "," + act_start + "," + plan_end + "," + act_end + "," + work.CN_S_TASK_CODE + "," + work.CN_N_PROGRESS + "," + work.CN_S_PIC_NAME + "," + work.CN_S_TAKEON_NAME + "," + work.CN_S_RES_NAME + "," + auditor + "," + proof);
			}
			string fileName = HttpUtility.UrlEncode(Prj.CN_S_NAME + "-任务导出" + ".csv", Encoding.UTF8);
			// Rows are joined with CRLF and encoded as UTF-8. Three fixed bytes are put in front,
			// and the bytes are decoded back to chars for Response.Write.
			byte[] data = System.Text.Encoding.UTF8.GetBytes(string.Join("\r\n", ColWork));
			byte[] data2 = new byte[data.Length + 3];
			data2[0] = 239;
			data2[1] = 187;
			data2[2] = 191;
			Array.Copy(data, 0, data2, 3, data.Length);
			char[] chars = System.Text.Encoding.UTF8.GetChars(data2);
			// The response is cleared, given attachment headers and ended, so the CSV text is the
			// whole body. Response.End ends the request, so the client receives the CSV rather
			// than the Json result after it.
			Response.Clear();
			Response.AddHeader("content-disposition", "attachment;filename=" + fileName);
			Response.Charset = "";
			Response.Cache.SetCacheability(HttpCacheability.NoCache);
			Response.ContentEncoding = Encoding.UTF8;
			Response.ContentType = "application/ms-excel";
			Response.Write(chars, 0, chars.Length);
			Response.End();
			return Json(ack);
			#endregion
		}

		/// <summary>
		/// Appends the children of _work not in state "删除" to the output list. Each is numbered as
		/// the parent's number plus "_" and its position among those kept, then recursed into so
		/// its descendants follow it. Example: parent "2" with children [kept, 删除, kept] gives
		/// "2_1" and "2_2". nav_work must not be null.
		/// </summary>
		private void GanttTaskNavCsv(WorkInfo _work, List<WorkInfo> work)
		{
			if (_work.nav_work.Count > 0)
			{
				int count = 0;
				for (int i = 0; i < _work.nav_work.Count; i++)
				{
					if (_work.nav_work[i].CN_S_STATE != "删除")
					{
						count++;
						_work.nav_work[i].no = _work.no + "_" + count;
						work.Add(_work.nav_work[i]);
						GanttTaskNavCsv(_work.nav_work[i], work);
					}
				}
			}
		}

		[LoginNeed]
		public ActionResult ProjectPreview()
		{
			Ret ack = new Ret();
			string prj_id = Request["id"];

			ProjectService srv = new ProjectService();
			ack = srv.ProjectPreview(prj_id);
			return Json(ack);
		}

		[LoginNeed]
		public ActionResult StageSetup()
		{
			Ret ack = new Ret();
			string prj_id = Request["id"];
			ProjectService srv = new ProjectService();
			ack = srv.StageSetup(prj_id);
			// Rows are wrapped in jqgrid_json and serialized with Newtonsoft through Content, with
			// the other grid fields left at their defaults.
			jqgrid_json json = new jqgrid_json();
			json.rows = ack.data;
			return Content(newtonsoft::JsonConvert.SerializeObject(json));
		}

		[LoginNeed]
		public ActionResult StageSetupSave()
		{
			Ret ack = new Ret();
			string stagesetup = Request["stagesetup"];
			ProjectService srv = new ProjectService();
			// Stages are applied one call at a time. The first failure returns immediately and
			// leaves the stages already updated in place; an empty list returns the fresh Ret.
			List<Task_Stage> ListStage = newtonsoft::JsonConvert.DeserializeObject<List<Task_Stage>>(stagesetup);
			foreach (Task_Stage _stage in ListStage)
			{
				ack = srv.TaskSetPhase(_stage.CN_G_ID, _stage.CN_S_PHASE_NAME);
				if (ack.code != ResultCode.SUCCESS)
				{
					return Json(ack);
				}
			}
			return Json(ack);
		}

		[LoginNeed]
		public ActionResult Delay()
		{
			Ret ack = new Ret();
			string prj_id = Request["id"];
			string upddelaylist = Request["upddelaylist"];
			// The whole delay list goes to the service in one call, and the result is serialized
			// with Newtonsoft rather than through Json().
			List<ProjectGanttTaskInfo> ListDelay = newtonsoft::JsonConvert.DeserializeObject<List<ProjectGanttTaskInfo>>(upddelaylist);
			ProjectService srv = new ProjectService();
			ack = srv.Delay(prj_id, ListDelay);
			return Content(newtonsoft::JsonConvert.SerializeObject(ack));
		}

	}
}
