/*
 * Maps database rows onto task, daily-report, template, attachment and dictionary objects, and
 * forwards task-document and task-template requests to the document service, the SOAP web services
 * and the database. Every public method builds a fresh Ret, fills code, msg and data, and catches
 * exceptions into an error code with the exception text, so callers always get a Ret back. The
 * exceptions are DeleteprofDoc and DeleteDoc, which let exceptions propagate. ArchiveDoc and
 * MoveDoc share a pattern: they create the target catalog on first use and write its id back
 * through the ref parameter, so later calls can reuse it.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;  
using FluentData;

namespace taltevo.service
{
    public partial class WorkService : DataService
    {
        #region 变量和返回结果对象适配

        /// <summary>
        /// 为联动提供返回结果对象适配
        /// </summary>
        /// <param name="work"></param>
        /// <param name="row"></param>
        private void Reader_WorkSource(WorkSourceInfo work, IDataReader row)
        {
            // The id is trimmed and lower-cased so that ids stored with padding or upper-case hex
            // compare equal to the same id written in lower case.
            work.id = row.GetString("id").Trim().ToLower();
            work.name = row.GetString("name");
        }

        /// <summary>
        /// 为联动提供返回结果对象适配
        /// </summary>
        /// <param name="workProject"></param>
        /// <param name="row"></param>
        private void Reader_WorkProject(WorkProjectInfo workProject, IDataReader row)
        {
            workProject.id = row.GetString("id");
            workProject.name = row.GetString("name");
        }

        private void Reader_WorkDaily(WorkDailyInfo wd, IDataReader row)
        {
            // Numeric and date columns are turned into strings here (state and minutes through
            // ToString, dates as yyyy-MM-dd), so WorkDailyInfo holds only text.
            wd.CN_G_ID                  = row.GetString("CN_G_ID");
            wd.CN_S_CREATOR             = row.GetString("CN_S_CREATOR");
            wd.CN_S_CREATOR_NAME        = row.GetString("CN_S_CREATOR_NAME");
            wd.CN_S_DAY                 = row.GetString("CN_S_DAY");
            wd.CN_N_STATE               = row.GetInt16("CN_N_STATE").ToString();
            wd.CN_T_CREATE              = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd");
            // A submit time that reads as null becomes an empty string, so a report that was never
            // submitted shows a blank date instead of failing in GetDateTime.
            wd.CN_T_SUBMIT              = row.GetValue("CN_T_SUBMIT") == null ? "" : row.GetDateTime("CN_T_SUBMIT").ToString("yyyy-MM-dd");
            wd.CN_S_DEPART_PATH         = row.GetString("CN_S_DEPART_PATH");
            wd.CN_S_DEPART_CODE         = row.GetString("CN_S_DEPART_CODE");
            wd.CN_S_SUGGEST             = row.GetString("CN_S_SUGGEST");
            wd.CN_S_REQUEST             = row.GetString("CN_S_REQUEST");
            wd.CN_N_MAN_MINUTE          = row.GetInt32("CN_N_MAN_MINUTE").ToString();
            wd.CN_S_OTHER               = row.GetString("CN_S_OTHER");
        }

        private void Reader_WorkDailyTask(WDTaskInfo task, IDataReader row)
        {
            // Task rows keep full date-time precision for the planned due date, unlike the
            // day-only dates of the daily report.
            task.CN_G_ID                    = row.GetString("CN_G_ID");
            task.CN_G_WD_ID                 = row.GetString("CN_G_WD_ID");
            // The item id is trimmed because it is used as a key, and padded values would not
            // match it.
            task.CN_G_ITEM_ID               = row.GetString("CN_G_ITEM_ID").Trim();
            task.CN_S_ITEM_NAME             = row.GetString("CN_S_ITEM_NAME");
            task.CN_N_ITEM_TYPE             = row.GetInt16("CN_N_ITEM_TYPE").ToString();
            task.CN_S_PRJ_PHASE             = row.GetString("CN_S_PRJ_PHASE");
            task.CN_G_PRJ_ID                = row.GetString("CN_G_PRJ_ID");
            // The project name may be null, so it is replaced with an empty string before trimming
            // to avoid a NullReferenceException.
            task.CN_S_PRJ_NAME              = (row.GetString("CN_S_PRJ_NAME")??"").Trim();
            task.CN_S_NOTE                  = row.GetString("CN_S_NOTE");
            task.CN_N_MAN_MINUTE            = row.GetInt32("CN_N_MAN_MINUTE").ToString();
            task.CN_C_TASK_FINISH           = row.GetString("CN_C_TASK_FINISH");
            // A null planned due date gives an empty string; otherwise it is formatted as
            // yyyy-MM-dd HH:mm:ss.
            task.CN_T_PLAN_DUE              = row.GetValue("CN_T_PLAN_DUE") == null ? "" : row.GetDateTime("CN_T_PLAN_DUE").ToString("yyyy-MM-dd HH:mm:ss");
            task.CN_S_TAKEON_NAME           = row.GetString("CN_S_TAKEON_NAME");
            task.CN_S_RELPERSON             = row.GetString("CN_S_RELPERSON");
            task.CN_N_ITEM_STATE            = row.GetInt16("CN_N_ITEM_STATE").ToString();
        }

        #endregion

        #region 自定义函数

        //计算表后缀
        private String table_mod(String guid) {
        	// A GUID-shaped id is hashed by adding the hex value of every dash-separated segment
        	// except the last two, and the sum modulo 10 gives a one-digit suffix. For example,
        	// 0000000a-0001-0002-0003-000000000004 gives segments 0x0a, 0x01 and 0x02, a sum of
        	// 13, and a suffix of "3".
        	if (guid.Contains("-")) {
	        	string[] b = guid.Split('-');
	            // The sum is kept in a long, so adding up to three UInt32 segment values cannot
	            // overflow. A segment that is not valid hex makes Convert.ToUInt32 throw, and this
	            // method does not catch that.
	            long temp = 0;
	            for (int j = 0; j < (b.Length - 2); j++) {
	                UInt32 num = Convert.ToUInt32(b[j], 16);
	                temp += num;
	            }
	            return Convert.ToString(temp % 10);
        	}else{
        		// An id without dashes is converted with StringFun.strToInt, and its remainder
        		// modulo 10 is used instead.
        		int ii=StringFun.strToInt(guid);
        		return Convert.ToString(ii%10);
	        }
	}
        
        #endregion

        #region AddDoc 增加任务文档
        public Ret AddDoc(String cabinet_id, String catalog_id, WorkUpFileInfo upfile, string task_code = "")
        {
            // Wraps DMSService.AddDoc. The uploaded file's server, id, size and display name are
            // copied into a DMSDocInfo, with the current user as author, and every other
            // descriptive field is left empty.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                // ForcedPreArchive is "1" here, while UpdateDoc sends "0". FileID is passed
                // exactly as uploaded, without the braces that UpdateDoc adds.
                DMSDocInfo fileInfo = new DMSDocInfo
                {
                    ForcedPreArchive = "1",
                    ClassID = "",
                    Code = "",
                    Version = "",
                    VID = "",
                    FileServer = upfile.CN_S_FILE_SERVER,
                    FileID = upfile.CN_G_FILE_ID,
                    FileSize = upfile.CN_N_FILE_SIZE,
                    FilePsw = "",
                    FileMD5 = "",
                    FileTime = DateTime.Now.ToString(),
                    SecretLvl = "",
                    SecretName = "",
                    Phase = "",
                    ExpDate = "",
                    Author = user.Name,
                    AuthorDepart = user.DeptName,
                    Name = upfile.CN_S_DISPLAY_NAME,
                    Desc = "",
                    FileName = upfile.CN_S_DISPLAY_NAME,
                    Note = "",
                    Tags = "",
                    ChgReason = "",
                    TaskCode = task_code,
                    Attach = new List<DMSAttachInfo>(),
                    ExtAttr = new List<DMSAttrInfo>()
                };
                // With a task code, the display name gets the code as a prefix in full-width
                // parentheses. For example, "T01" and "plan.doc" give "（T01）plan.doc". FileName
                // keeps the plain upload name.
                if (!string.IsNullOrEmpty(task_code))
                {
                    fileInfo.Name = "（" + task_code + "）" + fileInfo.Name;
                }
                DMSService dmsSvc = new DMSService();
                // The document service's Ret is returned unchanged, including its code and data.
                ret = dmsSvc.AddDoc(cabinet_id, catalog_id, fileInfo);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // The full exception text, stack trace included, goes into msg.
                ret.msg = "增加文档失败(WorkService.AddDoc)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region ArchiveDoc 归档任务文档
        public Ret ArchiveDoc(String cabinet_id, ref String catalog_id, String catalog_path, WorkUpFileInfo upfile)
        {
            // Archives an uploaded object into a cabinet. It may first create the catalog, and the
            // catalog id it used is written back to the caller through the ref parameter.
            Ret ret = new Ret();
            try
            {
                DMSService dmsSvc = new DMSService();

                // With no catalog path the object is archived with an empty catalog id, and the
                // caller's catalog_id is cleared to match.
                if (string.IsNullOrEmpty(catalog_path))
                {
                    catalog_id = "";
                }
                else
                {
                    // A catalog is created only when a path is given and the caller has no id yet.
                    // A known id is used as it is, and the path is ignored.
                    if (string.IsNullOrEmpty(catalog_id))
                    {
                        // 创建文件归档目录
                        ret = dmsSvc.AddCatalog(cabinet_id, catalog_id, catalog_path.Replace("/", "\\"));
                        if (ret.code != ResultCode.SUCCESS)
                        {
                            ret.msg = "交付物归档失败，" + ret.msg;
                            // If creating the catalog fails, the method returns right away with a
                            // prefixed message, and no archiving is attempted.
                            return ret;
                        }
                        // The new catalog id from the service is stored in the ref parameter, so a
                        // caller archiving several files reuses one catalog instead of creating it
                        // again.
                        catalog_id = (String)ret.data;
                    }
                }
                // 执行归档
                ret = dmsSvc.ProcArchiveDoc("1", cabinet_id, catalog_id, upfile.CN_G_OBJ_ID);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "归档失败(WorkService.ArchiveDoc)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region UpdateDoc 更新文档

        public Ret UpdateDoc(String doc_id, WorkUpFileInfo upfile)
        {
            Ret ret = new Ret();
            try
            {
                // The task is loaded first because its task code is needed for the name prefix. If
                // that lookup fails, its message is prefixed and returned, and the document is
                // left unchanged.
                ret = GetInfo(upfile.CN_G_TASK_ID, false);
                if (ret.code != ResultCode.SUCCESS)
                {
                    ret.msg = "UpdateDoc失败，" + ret.msg;
                    return ret;
                }
                Object input = ret.data;
                // GetInfo's data is cast straight to WorkInfo. Any other type throws
                // InvalidCastException, which the catch below reports as UNKNOWN.
                WorkInfo work = (WorkInfo)input;
                UserInfo user = UserSession.CurrentInfo.User;

                // Apart from the pre-archive flag, the braces around the file id and the absence
                // of TaskCode, this matches the DMSDocInfo built in AddDoc.
                DMSDocInfo fileInfo = new DMSDocInfo
                {
                    ForcedPreArchive = "0", // 先更新文件管理
                    ClassID = "",
                    Code = "",
                    Version = "",
                    VID = "",
                    FileServer = upfile.CN_S_FILE_SERVER,
                    FileID = '{' + upfile.CN_G_FILE_ID + '}',
                    FileSize = upfile.CN_N_FILE_SIZE,
                    FilePsw = "",
                    FileMD5 = "",
                    FileTime = DateTime.Now.ToString(),
                    SecretLvl = "",
                    SecretName = "",
                    Phase = "",
                    ExpDate = "",
                    Author = user.Name,
                    AuthorDepart = user.DeptName,
                    Name = upfile.CN_S_DISPLAY_NAME,
                    Desc = "",
                    FileName = upfile.CN_S_DISPLAY_NAME,
                    Note = "",
                    Tags = "",
                    ChgReason = "",
                    Attach = new List<DMSAttachInfo>(),
                    ExtAttr = new List<DMSAttrInfo>()
                };
                // The prefix comes from the stored task's code, not from a parameter, so the name
                // matches the one AddDoc gave under the same task code.
                if (!string.IsNullOrEmpty(work.CN_S_TASK_CODE))
                {
                    fileInfo.Name = "（" + work.CN_S_TASK_CODE + "）" + fileInfo.Name;
                }
                DMSService dmsSvc = new DMSService();
                ret = dmsSvc.UpdateDoc(doc_id, fileInfo);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                // The message says "增加文档" but names UpdateDoc as its source, which tells it apart
                // from AddDoc's failure message.
                ret.msg = "增加文档失败(WorkService.UpdateDoc)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }

        #endregion

        #region UnArchiveDoc 删除归档的任务文档
        public Ret UnArchiveDoc(String doc_id)
        {
            // Forwards the document id to DMSService.UnArchiveDoc and turns only thrown exceptions
            // into an UNKNOWN result.
            Ret ret = new Ret();
            try
            {
                DMSService dmsSvc = new DMSService();
                ret = dmsSvc.UnArchiveDoc(doc_id);
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除归档失败(WorkService.UnArchiveDoc)，" + ex.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region move 移动交付物
        /// <summary>
        /// 移动交付物
        /// </summary>
        /// <returns></returns>
        public Ret MoveDoc(String cabinet_id, ref String catalog_id, String catalog_path, WorkUpFileInfo upfile)
        {
            // Follows the same catalog logic as ArchiveDoc: an empty path clears the ref catalog
            // id, and a path without an id creates the catalog and writes its new id back. The
            // object is then moved rather than archived.
            Ret ret = new Ret();
            try
            {
                DMSService dmsSvc = new DMSService();

                if (string.IsNullOrEmpty(catalog_path))
                {
                    catalog_id = "";
                }
                else
                {
                    if (string.IsNullOrEmpty(catalog_id))
                    {
                        // 创建文件归档目录
                        ret = dmsSvc.AddCatalog(cabinet_id, catalog_id, catalog_path.Replace("/", "\\"));
                        // If creating the catalog fails, the method stops before MoveDoc is
                        // called, so the object stays where it was.
                        if (ret.code != ResultCode.SUCCESS)
                        {
                            ret.msg = "移动文档失败，" + ret.msg;
                            return ret;
                        }
                        catalog_id = (String)ret.data;
                    }
                }

                // When catalog_path is empty, the move is issued with an empty catalog id.
                ret = dmsSvc.MoveDoc(cabinet_id, catalog_id, upfile.CN_G_OBJ_ID);

            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "移动文档失败(WorkService.MoveDoc)，" + ex.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

		public Ret DeleteprofDoc(String doc_id)
		{
			// There is no try/catch here or in DeleteDoc, so service exceptions reach the caller
			// instead of coming back in a Ret.
			DMSService dmsSvc = new DMSService();
            return dmsSvc.DelProFile(doc_id);
		}
		
        #region DeleteDoc 删除任务的一个交付物
        public Ret DeleteDoc(String doc_id)
        {
            DMSService dmsSvc = new DMSService();
            // The id is passed inside an anonymous object with a doc_id property, not as a plain
            // string.
            return dmsSvc.DeleteDoc(new { doc_id = doc_id });
        }
        #endregion

        #region TaskTemplateList 任务模板列表
        public Ret TaskTemplateList(String where, String tasktemplate_name = "", String tasktemplate_code = "", int pindex = 1, int psize = 10)
        {
            Ret ret = new Ret();
            try
            {
                // An empty filter becomes "1=1", so the name and code filters below can always be
                // added with AndWhere.
                if (String.IsNullOrEmpty(where))
                    where = "1=1";

                UserInfo user = UserSession.CurrentInfo.User;
                // The where text is inserted into the query as SQL, while the name and code
                // filters are bound as parameters.
                var sb = db.Select<TaskTemplateInfo>("*").From("dbo.OI_TASK_TEMPLATE").Where(@where);

                if (!string.IsNullOrEmpty(tasktemplate_name))
                {
                    // The name filter is a substring match: the value is wrapped in % on both
                    // sides for LIKE.
                    sb = sb.AndWhere("CN_S_NAME like @tasktemplate_name").Parameter("tasktemplate_name", "%" + tasktemplate_name + "%");
                }

                if (!string.IsNullOrEmpty(tasktemplate_code))
                {
                    sb = sb.AndWhere("CN_S_TASK_CODE like @tasktemplate_code").Parameter("tasktemplate_code", "%" + tasktemplate_code + "%");
                }
                // Results are ordered newest first by creation time and limited to page pindex of
                // size psize. For example, pindex 2 with psize 10 asks for rows 11 to 20.
                sb = sb.Paging(pindex, psize).OrderBy("CN_T_CREATE desc");

                var list = sb.Paging(pindex, psize).QueryMany<TaskTemplateInfo>(Reader_TaskTemplateList);

                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = list;
            }
            catch (Exception e)
            {
                // Any failure in building or running the query is reported as DB_SELECT_ERROR with
                // only the exception message.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到任务模板列表失败(WorkService.TaskTemplateList())：" + e.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region TaskAttachGetInfo 得到任务附件列表
        public Ret TaskAttachGetInfo(String id)
        {
            Ret ret = new Ret();
            try
            {
                // Attachments are matched by task id through a positional parameter.
                var list = db.Sql(@"select * from OI_TASK_ATTACH where CN_G_TASK_ID=@0", id).QueryMany<TaskAttachInfo>(Reader_TaskAttachList);

                // An empty result is still SUCCESS but with null data, not an empty list, so
                // callers must handle null as "no attachments".
                if (list.Count > 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = null;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "查询任务附件信息失败(TaskTemplateService.TaskAttachGetInfo)：" + e.ToString();
                ret.data = null;
            }

            return ret;
        }
        #endregion

        #region TaskTempCatalogGetList 得到下层目录列表

        /// <summary>
        /// 得到下层目录列表
        /// </summary>
        /// <param name="parent_item_id"></param>
        /// <returns></returns>
        public Ret TaskTempCatalogGetList(String parent_item_id)
        {
            // Asks the ZenvitiaWebS service for the catalogs directly under parent_item_id and
            // returns its raw result string as data.
            Ret ret = new Ret();

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.ZenvitiaWebS.ZenvitiaWebS service = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();
                // The request text fills the RequestConfig.TaskTempCatalogGetList template in this
                // order: parent id, the character with code 49, user id, user name and session id.
                string reqX = string.Format(taltevo.service.RequestConfig.TaskTempCatalogGetList, parent_item_id, Convert.ToChar(49), user.ID, user.Name, user.SessionID);
                taltevo.service.ZenvitiaWebS.COIResponse result = service.TaskTempCatalogGetList(reqX);

                // An nErrCode of 0 means success. Any other value is reported as
                // WEBSERVICE_UNKNOWN_ERROR, with the service's pszResult used as the error text.
                if (result.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.TaskTempCatalogGetList：" + result.pszResult;
                    ret.data = null;
                }


            }
            catch (Exception ex)
            {
                // Exceptions here, including network or SOAP failures, are reported under
                // DB_SELECT_ERROR.
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "得到下级目录列表失败(SysAdminService.TaskTempCatalogGetList())" + ex.Message;
                ret.data = null;
            }

            return ret;
        }

        #endregion

        #region 
        /// <summary>
        /// Creation and modification times are formatted as yyyy-MM-dd HH:mm:ss text, while work
        /// unit and planned hours stay numeric.
        /// </summary>
        private void Reader_TaskTemplateList(TaskTemplateInfo taskTemplateInfo, IDataReader row)
        {
            taskTemplateInfo.CN_G_ID = row.GetString("CN_G_ID");
            taskTemplateInfo.CN_S_STATE = row.GetString("CN_S_STATE");
            taskTemplateInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE");
            taskTemplateInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            taskTemplateInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            taskTemplateInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            taskTemplateInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm:ss");
            taskTemplateInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            taskTemplateInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
            taskTemplateInfo.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY").ToString("yyyy-MM-dd HH:mm:ss");
            taskTemplateInfo.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            taskTemplateInfo.CN_N_WORK_UNIT = row.GetInt16("CN_N_WORK_UNIT");
            taskTemplateInfo.CN_N_PLAN_WH = row.GetInt32("CN_N_PLAN_WH");
            taskTemplateInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            taskTemplateInfo.CN_S_CHECK_ITEM = row.GetString("CN_S_CHECK_ITEM");
            taskTemplateInfo.CN_G_RM_STYLE = row.GetString("CN_G_RM_STYLE");
            taskTemplateInfo.CN_S_RM_STYLE_NAME = row.GetString("CN_S_RM_STYLE_NAME");
            taskTemplateInfo.CN_S_TASK_CLS = row.GetString("CN_S_TASK_CLS");
            taskTemplateInfo.CN_S_TASK_CLS_CODE = row.GetString("CN_S_TASK_CLS_CODE");
            taskTemplateInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            taskTemplateInfo.CN_S_EDITOR_ID = row.GetString("CN_S_EDITOR_ID");
            taskTemplateInfo.CN_S_EDITOR_NAME = row.GetString("CN_S_EDITOR_NAME");
            taskTemplateInfo.CN_S_OUTPUT_FILE_DEF = row.GetString("CN_S_OUTPUT_FILE_DEF");
        }

        /// <summary>
        /// The file size is read as Int64, so attachments larger than 2 GB keep their size. The
        /// upload time becomes formatted text.
        /// </summary>
        private void Reader_TaskAttachList(TaskAttachInfo taskAttachInfo, IDataReader row)
        {
            taskAttachInfo.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            taskAttachInfo.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            taskAttachInfo.CN_G_OBJ_ID = row.GetString("CN_G_OBJ_ID");
            taskAttachInfo.CN_S_FILE_SERVER = row.GetString("CN_S_FILE_SERVER");
            taskAttachInfo.CN_G_FILE_ID = row.GetString("CN_G_FILE_ID");
            taskAttachInfo.CN_S_DISPLAY_NAME = row.GetString("CN_S_DISPLAY_NAME");
            taskAttachInfo.CN_C_ISOUT = row.GetString("CN_C_ISOUT");
            taskAttachInfo.CN_N_FILE_SIZE = row.GetInt64("CN_N_FILE_SIZE");
            taskAttachInfo.CN_T_UPLOAD = row.GetDateTime("CN_T_UPLOAD").ToString("yyyy-MM-dd HH:mm:ss");
            taskAttachInfo.CN_N_LINK_TYPE = row.GetInt16("CN_N_LINK_TYPE");
            taskAttachInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            taskAttachInfo.CN_S_CREATOR_ID = row.GetString("CN_S_CREATOR_ID");
        }

        /// <summary>
        /// Unlike the task readers, the dictionary reader keeps creation and modification times as
        /// DateTime values.
        /// </summary>
        private void Reader_DictInfo(SysDictInfo dictInfo, IDataReader row)
        {
            dictInfo.CN_G_ID = row.GetString("CN_G_ID");
            dictInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            dictInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            dictInfo.CN_N_TYPE = row.GetInt16("CN_N_TYPE");
            dictInfo.CN_C_ISSYS = row.GetString("CN_C_ISSYS");
            dictInfo.CN_S_GROUP = row.GetString("CN_S_GROUP");
            dictInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE");
            dictInfo.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY");
            dictInfo.CN_N_LVL = row.GetInt16("CN_N_LVL");
            dictInfo.CN_S_STATUS = row.GetString("CN_S_STATUS");
            dictInfo.CN_S_LVL_DESC = row.GetString("CN_S_LVL_DESC");
        }

        private void Reader_DictItemInfo(SysDictItemInfo dictItemInfo, IDataReader row)
        {
            dictItemInfo.CN_G_ID = row.GetString("CN_G_ID");
            dictItemInfo.CN_G_DICT_ID = row.GetString("CN_G_DICT_ID");
            dictItemInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            dictItemInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            dictItemInfo.CN_S_IMG_URL = row.GetString("CN_S_IMG_URL");
            dictItemInfo.CN_S_CODE = row.GetString("CN_S_CODE");
            dictItemInfo.CN_S_VALUE = row.GetString("CN_S_VALUE");
            dictItemInfo.CN_C_HAS_SUB = row.GetString("CN_C_HAS_SUB");
            dictItemInfo.CN_G_PARENT_ITEM_ID = row.GetString("CN_G_PARENT_ITEM_ID");
            dictItemInfo.CN_N_LVL = row.GetInt16("CN_N_LVL");
            dictItemInfo.CN_C_IS_DEFAULT = row.GetString("CN_C_IS_DEFAULT");
        }

        #endregion

        #region 任务延期
        public Ret Task_delyapply(string id, string date, string type, string reson)
        {
            Ret ret = new Ret();
            try
            {
                // Sends one delay request to ZenvitiaWebS covering several tasks. id and date are
                // parallel semicolon-separated lists, matched by position.
                UserInfo user = UserSession.CurrentInfo.User;

                taltevo.service.ZenvitiaWebS.ZenvitiaWebS service = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS();

                string itemxml = string.Empty;
                // dates must have at least as many entries as ids. A shorter list throws
                // IndexOutOfRangeException, which the catch reports as DB_SELECT_ERROR.
                string[] ids = id.Split(';');
                string[] dates = date.Split(';');
                for (int i=0;i<ids.Length;i++)
                {
                    string s = ids[i];
                    // An id is wrapped in braces only when it neither starts with "{" nor ends
                    // with "}". For example, "abc" becomes "{abc}", while "{abc}" is left as it
                    // is.
                    if (!s.StartsWith("{") && !s.EndsWith("}"))
                    {
                        s = "{" + s + "}";
                    }
                    string d = dates[i];
                    // Each task adds one fragment made from the RequestConfig.Task_delyapply_t
                    // template, with id, date and an empty third value. The fragments are joined
                    // in input order.
                    itemxml += string.Format(taltevo.service.RequestConfig.Task_delyapply_t, s, d,"");
                }

                // The outer request puts the character with code 49, the delay type, the reason,
                // the joined item fragments and the user's id, name and session id into
                // RequestConfig.Task_delyapply.
                string reqX = string.Format(taltevo.service.RequestConfig.Task_delyapply, Convert.ToChar(49), type, reson,  itemxml, user.ID, user.Name, user.SessionID);
                taltevo.service.ZenvitiaWebS.COIResponse result = service.TaskDelayApply(reqX);

                // As with the catalog call, nErrCode 0 returns the service's result string as
                // data, and any other code returns it as the error message.
                if (result.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = result.pszResult;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "ZenvitiaWebS.Task_delyapply：" + result.pszResult;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "任务延期失败(SysAdminService.Task_delyapply())" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region WorkInfo 得到任务信息
        /// <summary>
        /// 得到任务和附件信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret WorkInfo(String id)
        {
            // Loads one task together with all its attachment rows. The attachments are stored in
            // the task's upfile list.
            Ret ret = new Ret();
            try
            {
                // An empty id is rejected with PARAM_ERROR before any query runs.
                if (String.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // 工作任务
                WorkInfo work = db.Select<WorkInfo>("*").From("OI_TASK with ( nolock )").Where("CN_G_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).QuerySingle<WorkInfo>(Reader_Work);
                // 任务上传文件
                work.upfile = db.Select<WorkUpFileInfo>("*").From("OI_TASK_ATTACH").Where("CN_G_TASK_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).QueryMany<WorkUpFileInfo>(Reader_WorkUpFile);

                // The task row is read with a nolock hint, but the attachment rows are read
                // without one.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = work;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到任务信息和附件信息失败(WorkService.WorkInfo)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion


        #region WorkInfo 得到任务讨论 任务日志
        /// <summary>
        /// 得到任务讨论
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Ret WorkLogInfo(String id,string mod)
        {
            // Reads a task's log entries, newest first, from the table whose name ends with mod.
            Ret ret = new Ret();
            try
            {
                if (String.IsNullOrEmpty(id))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：id空";
                    ret.data = null;
                    return ret;
                }

                // mod is added straight to the table name, so only letters, digits and underscores
                // are accepted. An empty mod passes this check and leaves the bare table prefix.
                if (!String.IsNullOrEmpty(mod) && !System.Text.RegularExpressions.Regex.IsMatch(mod, "^[0-9A-Za-z_]+$"))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：mod非法";
                    ret.data = null;
                    return ret;
                }

                // 工作任务
                List<WorkLogInfo> work = db.Select<WorkLogInfo>("*").From("dbo.OI_TASK_LOG_" + mod).Where("CN_G_ID=@id").OrderBy("CN_T_CREATE Desc").Parameter("id", id, DataTypes.Object, ParameterDirection.Input).QueryMany<WorkLogInfo>(Reader_WorkLog);

                // Log entries are matched on CN_G_ID equal to the given id, and the list is
                // returned even when it is empty.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = work;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到讨论信息失败(WorkService.WorklLogInfo)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region FileCopy 复制所有附件

        /// <summary>
        /// 获得复制附件后的返回码
        /// </summary>
        /// <param name="fid">文件ID</param>
        /// <returns></returns>
        public Ret FileCopy(String fid)
        {
            // Asks FileWebS to copy a stored file and returns the id of the new copy as data.
            Ret ret = new Ret();

            try 
	        {
                UserInfo user = UserSession.CurrentInfo.User;

                // The system id "dms", the timeware value 32 and an empty storage rule are fixed
                // inputs to the request template, together with the braced file id and the user's
                // id, name and session.
                string strSystemID = "dms";
                long lTimeware = 32;
                String strFileId = "{"+fid+"}";
                String strStorageRule = "";

                taltevo.service.FileWebS.FileWebS service = new taltevo.service.FileWebS.FileWebS();
                String reqX = String.Format(taltevo.service.RequestConfig.FileCopy,
                    strSystemID, strFileId,  strStorageRule, lTimeware, user.ID, user.Name, user.SessionID);

                string result = service.FileCopy(reqX);

                // 装载xml
                XmlDocument doc = XmlFun.newDoc(result);
                // If the response text cannot be loaded as XML, XML_LOAD_ERROR is returned with
                // the raw response included for diagnosis.
                if (doc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "复制附件保存失败，原因：装载xml失败，" + result;
                    ret.data = null;
                    return ret;
                }

                // 得到错误码
                string errCode = XmlFun.selectNodeValue(doc, "//ErrCode");
                // 复制成功，读取返回的fileid
                if (errCode == "0")
                {
                    XmlElement xe = doc.SelectSingleNode("//Result") as XmlElement;
                    string newfileid = XmlFun.selectNodeValue(xe, "FileID");

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = newfileid;
                }
                else
                {
                    // On failure, the ErrInfo text and the error code are both put into the
                    // message.
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "复制附件保存失败，原因：" + XmlFun.selectNodeValue(doc, "//ErrInfo") + "，错误码：" + errCode;
                    ret.data = null;
                }
	        }
	        catch (Exception ex)
	        {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "复制附件保存失败(ProjectService.FileCopy)，" + ex.ToString();
                ret.data = null;
	        }

            return ret;
        }
        #endregion

        #region 新增JS归档信息
        public Ret AddKmPreFile(KmPreFilingInfo kmPreFiling,String fileid)
        {
            // Records a pre-filing entry in OI_KM_PRE_FILING under a new GUID, which is returned
            // as data so the caller can refer to the row.
            Ret ret = new Ret();
            try
            {
                String id = System.Guid.NewGuid().ToString();
                UserInfo user = UserSession.CurrentInfo.User;
                DateTime time = System.DateTime.Now;
                // The insert runs in its own transaction, and Commit is reached only after Execute
                // succeeds.
                using (var trans = db.UseTransaction(true))
                {
                    trans.Insert("OI_KM_PRE_FILING")
                    .Column("CN_G_ID",id)
                    .Column("CN_S_CREATOR_ID", user.ID)
                    .Column("CN_S_CREATOR_NAME", user.Name)
                    .Column("CN_T_CREATE",time)
                    .Column("CN_S_DESC", kmPreFiling.CN_S_DESC)
                    .Column("CN_N_STATE", kmPreFiling.CN_N_STATE)
                    .Column("CN_S_FILE_MD5", kmPreFiling.CN_S_FILE_MD5)
                    .Column("CN_S_FILE_SERVER", kmPreFiling.CN_S_FILE_SERVER)
                    .Column("CN_G_FILE_ID", kmPreFiling.CN_G_FILE_ID)
                    .Column("CN_S_FILE_NAME", kmPreFiling.CN_S_FILE_NAME)
                    .Column("CN_N_FILE_SIZE", kmPreFiling.CN_N_FILE_SIZE)
                    .Column("CN_G_CABINET_ID", kmPreFiling.CN_G_CABINET_ID)
                    .Column("CN_S_CABINET_NAME", kmPreFiling.CN_S_CABINET_NAME)
                    .Column("CN_S_ATTACH_FILE_IDS",fileid)
                    .Execute();
                    trans.Commit();
                }
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = id;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "新增HTML归档失败(ProjectService.AddKmPreFile)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion

        #region Del_FileClean 删除归档文件
        public Ret DelFileClean(KmPreFilingInfo kmPrefile_row)
        {
            // Does not delete the file itself. It queues a row in OI_DMS_AS_FILE_CLEAN naming the
            // file server and file id of the given pre-filing entry.
            Ret ret = new Ret();
            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                String id = System.Guid.NewGuid().ToString();
                using (var trans = db.UseTransaction(true))
                {
                    // The row gets a new GUID, the current time, state "0", an empty master id and
                    // "N" in CN_C_ISND. Only the server and file id come from the argument.
                    trans.Insert("OI_DMS_AS_FILE_CLEAN")
                    .Column("CN_G_ID", id)
                    .Column("CN_S_FILE_SERVER", kmPrefile_row.CN_S_FILE_SERVER)
                    .Column("CN_G_FILE_ID", kmPrefile_row.CN_G_FILE_ID)
                    .Column("CN_T_CREATE", System.DateTime.Now)
                    .Column("CN_N_STATE", "0")
                    .Column("CN_S_MASTER_ID", "")
                    .Column("CN_C_ISND", "N")
                    .Execute();
                    trans.Commit();
                }

                // On success nothing is returned in data, so callers cannot get the new cleanup
                // row's id from this method.
                ret.code = ResultCode.SUCCESS;
                ret.msg = "";
                ret.data = null;
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "删除归档文件失败(ProjectService.DelKmPrefile)：" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
        #endregion
    }
} 
