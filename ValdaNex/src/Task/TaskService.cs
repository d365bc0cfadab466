/*
 * Reads task rows from the OI_TASK table through FluentData queries built on the inherited db,
 * maps each row into a TaskInfo through one of two reader callbacks, and wraps the outcome in a
 * Ret with a result code, message and data. The first GetTaskInfo overload reads a fixed column
 * list limited to scheduled tasks of one project. It then computes each task's depth by following
 * parent IDs and prefixes each name with four spaces per level, returning the list inside a
 * TaskInfoOperating. The other two queries return the plain list built by Reader_Task1, which
 * trims most string columns. Exceptions are caught and reported as DB_SELECT_ERROR with the
 * exception message appended, not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using FluentData;

namespace ValdaNex.Task
{
    /// <summary>
    /// Queries go through db, which comes from DataService; each public query builds a new select
    /// on it and returns a Ret instead of throwing.
    /// </summary>
    public class TaskService : DataService
    {
        /// <summary>
        /// Normalises a column value so callers never get null: null or "" becomes "", anything
        /// else is trimmed, e.g. "  Design " gives "Design".
        /// </summary>
        private string TrimString(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                str = "";
            }
            return str.Trim();
        }
        /// <summary>
        /// Row mapper paired with the fixed column list in the first GetTaskInfo overload: every
        /// column read here appears in that select list. Strings are copied untrimmed, and
        /// CN_T_CREATE keeps DateTime.MinValue rather than being set to null.
        /// </summary>
        private void Reader_Task(TaskInfo taskInfo, IDataReader row)
        {
            taskInfo.CN_G_ID = row.GetString("CN_G_ID");
            taskInfo.CN_G_PTASK_ID = row.GetString("CN_G_PTASK_ID");
            taskInfo.CN_C_MILESTONE = row.GetString("CN_C_MILESTONE");
            taskInfo.CN_S_FILE_PATH = row.GetString("CN_S_FILE_PATH");
            taskInfo.CN_S_STATE = row.GetString("CN_S_STATE");
            taskInfo.CN_S_NAME = row.GetString("CN_S_NAME");
            taskInfo.CN_S_DESC = row.GetString("CN_S_DESC");
            taskInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT");
            taskInfo.CN_S_TAKEON_NAME = row.GetString("CN_S_TAKEON_NAME");
            taskInfo.CN_S_TAKEON_ID = row.GetString("CN_S_TAKEON_ID");
            taskInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            taskInfo.CN_T_PLAN_START = row.GetDateTime("CN_T_PLAN_START");
            // A DateTime.MinValue here is treated as no date and stored as null, so callers test
            // for null rather than the minimum date; the same rule applies to the four dates
            // below.
            if (taskInfo.CN_T_PLAN_START == DateTime.MinValue)
            {
                taskInfo.CN_T_PLAN_START = null;
            }
            taskInfo.CN_T_ACT_START = row.GetDateTime("CN_T_ACT_START");
            if (taskInfo.CN_T_ACT_START == DateTime.MinValue)
            {
                taskInfo.CN_T_ACT_START = null;
            }
            taskInfo.CN_D_PLAN_DUE = row.GetDateTime("CN_D_PLAN_DUE");
            if (taskInfo.CN_D_PLAN_DUE == DateTime.MinValue)
            {
                taskInfo.CN_D_PLAN_DUE = null;
            }
            taskInfo.CN_D_DUE_DATE = row.GetDateTime("CN_D_DUE_DATE");
            if (taskInfo.CN_D_DUE_DATE == DateTime.MinValue)
            {
                taskInfo.CN_D_DUE_DATE = null;
            }
            taskInfo.CN_T_FINISH = row.GetDateTime("CN_T_FINISH");
            if (taskInfo.CN_T_FINISH == DateTime.MinValue)
            {
                taskInfo.CN_T_FINISH = null;
            }
            taskInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS");
            taskInfo.CN_S_TASK_CODE = row.GetString("CN_S_TASK_CODE");
            taskInfo.CN_N_WORK_UNIT = row.GetInt16("CN_N_WORK_UNIT");
            taskInfo.CN_N_PLAN_WH = row.GetInt32("CN_N_PLAN_WH");
            taskInfo.CN_N_ACTUAL_WH = row.GetInt32("CN_N_ACTUAL_WH");
            taskInfo.CN_S_PHASE_NAME = row.GetString("CN_S_PHASE_NAME");
            taskInfo.CN_N_GPT_ID = row.GetInt32("CN_N_GPT_ID");
            taskInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");
            taskInfo.CN_S_CHECKER_NAME = row.GetString("CN_S_CHECKER_NAME");
            taskInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");
            taskInfo.CN_N_ANALYSIS = row.GetInt16("CN_N_ANALYSIS");
            taskInfo.CN_S_ANALYSIS = row.GetString("CN_S_ANALYSIS");
            taskInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE");
            taskInfo.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            taskInfo.CN_N_P_PERIOD = row.GetInt32("CN_N_P_PERIOD");
            taskInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");
        }

        /// <summary>
        /// Row mapper for the select-all queries: it reads more columns than Reader_Task, including
        /// task type, plan type, project name, note, attachment and submit fields, so it needs a
        /// query that returns them all. Most strings pass through TrimString, so a null there
        /// becomes "", while CN_S_REL_PERSONS, CN_S_AUDITOR_SET and CN_S_RES_NAME are copied as
        /// read.
        /// </summary>
        private void Reader_Task1(TaskInfo taskInfo, IDataReader row)
        {
            string temp = row.GetString("CN_G_ID");
            taskInfo.CN_G_ID = TrimString(temp);
            temp = row.GetString("CN_G_PTASK_ID");
            taskInfo.CN_G_PTASK_ID = TrimString(temp);
            temp = row.GetString("CN_C_MILESTONE");
            taskInfo.CN_C_MILESTONE = TrimString(temp);
            temp = row.GetString("CN_S_FILE_PATH");
            taskInfo.CN_S_FILE_PATH = TrimString(temp);
            temp = row.GetString("CN_S_STATE");
            taskInfo.CN_S_STATE = TrimString(temp);
            temp = row.GetString("CN_S_NAME");
            taskInfo.CN_S_NAME = TrimString(temp);
            temp = row.GetString("CN_S_DESC");
            taskInfo.CN_S_DESC = TrimString(temp);
            taskInfo.CN_N_QUADRANT = row.GetInt16("CN_N_QUADRANT");
            temp = row.GetString("CN_S_TAKEON_NAME");
            taskInfo.CN_S_TAKEON_NAME = TrimString(temp);
            temp = row.GetString("CN_S_TAKEON_ID");
            taskInfo.CN_S_TAKEON_ID = TrimString(temp);
            taskInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
            taskInfo.CN_T_PLAN_START = row.GetDateTime("CN_T_PLAN_START");
            if (taskInfo.CN_T_PLAN_START == DateTime.MinValue)
            {
                taskInfo.CN_T_PLAN_START = null;
            }
            taskInfo.CN_T_ACT_START = row.GetDateTime("CN_T_ACT_START");
            if (taskInfo.CN_T_ACT_START == DateTime.MinValue)
            {
                taskInfo.CN_T_ACT_START = null;
            }
            taskInfo.CN_D_DUE_DATE = row.GetDateTime("CN_D_DUE_DATE");
            if (taskInfo.CN_D_DUE_DATE == DateTime.MinValue)
            {
                taskInfo.CN_D_DUE_DATE = null;
            }
            taskInfo.CN_D_PLAN_DUE = row.GetDateTime("CN_D_PLAN_DUE");
            if (taskInfo.CN_D_PLAN_DUE == DateTime.MinValue)
            {
                taskInfo.CN_D_PLAN_DUE = null;
            }
            taskInfo.CN_T_FINISH = row.GetDateTime("CN_T_FINISH");
            if (taskInfo.CN_T_FINISH == DateTime.MinValue)
            {
                taskInfo.CN_T_FINISH = null;
            }
            taskInfo.CN_N_PROGRESS = row.GetInt16("CN_N_PROGRESS");
            temp = row.GetString("CN_S_TASK_CODE");
            taskInfo.CN_S_TASK_CODE = TrimString(temp);
            taskInfo.CN_N_WORK_UNIT = row.GetInt16("CN_N_WORK_UNIT");
            taskInfo.CN_N_PLAN_WH = row.GetInt32("CN_N_PLAN_WH");
            taskInfo.CN_N_ACTUAL_WH = row.GetInt32("CN_N_ACTUAL_WH");
            temp = row.GetString("CN_S_PHASE_NAME");
            taskInfo.CN_S_PHASE_NAME = TrimString(temp);
            taskInfo.CN_N_GPT_ID = row.GetInt32("CN_N_GPT_ID");
            temp = row.GetString("CN_S_PRE_T_ID");
            taskInfo.CN_S_PRE_T_ID = TrimString(temp);
            temp = row.GetString("CN_S_CHECKER_NAME");
            taskInfo.CN_S_CHECKER_NAME = TrimString(temp);
            temp = row.GetString("CN_S_PIC_NAME");
            taskInfo.CN_S_PIC_NAME = TrimString(temp);
            taskInfo.CN_N_ANALYSIS = row.GetInt16("CN_N_ANALYSIS");
            temp = row.GetString("CN_S_ANALYSIS");
            taskInfo.CN_S_ANALYSIS = TrimString(temp);
            taskInfo.CN_T_CREATE = row.GetDateTime("CN_T_CREATE");
            // Unlike Reader_Task, a missing creation time is turned into null here too.
            if (taskInfo.CN_T_CREATE == DateTime.MinValue)
            {
                taskInfo.CN_T_CREATE = null;
            }
            temp = row.GetString("CN_S_CREATOR");
            taskInfo.CN_S_CREATOR = TrimString(temp);
            taskInfo.CN_N_TASK_TYPE = row.GetInt16("CN_N_TASK_TYPE");
            taskInfo.CN_N_PLAN_TYPE = row.GetInt16("CN_N_PLAN_TYPE");
            temp = row.GetString("CN_S_PRJ_NAME");
            taskInfo.CN_S_PRJ_NAME = TrimString(temp);
            temp = row.GetString("CN_S_NOTE");
            taskInfo.CN_S_NOTE = TrimString(temp);
            taskInfo.CN_N_ATTACHFILE = row.GetInt32("CN_N_ATTACHFILE");
            taskInfo.CN_N_DISCUS = row.GetInt32("CN_N_DISCUS");
            taskInfo.CN_T_SUBMIT = row.GetDateTime("CN_T_SUBMIT");
            if (taskInfo.CN_T_SUBMIT == DateTime.MinValue)
            {
                taskInfo.CN_T_SUBMIT = null;
            }
            taskInfo.CN_N_SUBMIT_COUNT = row.GetInt32("CN_N_SUBMIT_COUNT");
            taskInfo.CN_N_FROM_TYPE = row.GetInt16("CN_N_FROM_TYPE");
            taskInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            temp = row.GetString("CN_S_TASK_CLS");
            taskInfo.CN_S_TASK_CLS = TrimString(temp);
            taskInfo.CN_N_GAP_DAY = row.GetInt32("CN_N_GAP_DAY");
            taskInfo.CN_N_P_PERIOD = row.GetInt32("CN_N_P_PERIOD");
            taskInfo.CN_S_RES_NAME = row.GetString("CN_S_RES_NAME");
        }

        /// <summary>
        /// 获取项目任务信息
        /// </summary>
        /// <param name="prjID"></param>
        /// <returns></returns>
        public Ret GetTaskInfo(string prjID, string sqlWhere)
        {
            Ret ret = new Ret();
            try
            {
                // An empty or null project ID returns an error Ret at once, and no query is run.
                if (string.IsNullOrEmpty(prjID))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "项目任务信息失败(TaskService.GetTaskInfo1()：)id为空";
                    ret.data = null;
                    return ret;
                }

                //增加条件
                //列出任务栏上的数据都是要显示的
                var sel = db.Select<TaskInfo>("CN_G_ID,CN_G_PTASK_ID,CN_C_MILESTONE,CN_S_FILE_PATH,CN_S_STATE,CN_S_NAME,CN_S_DESC,CN_N_QUADRANT,"
                                              + "CN_S_TAKEON_NAME,CN_S_TAKEON_ID,CN_S_REL_PERSONS,CN_T_CREATE,CN_S_CREATOR,CN_T_PLAN_START,"
                                              + "CN_D_DUE_DATE,CN_T_ACT_START,CN_D_PLAN_DUE,CN_T_FINISH,CN_N_PROGRESS,CN_S_TASK_CODE,"
                                              + "CN_N_WORK_UNIT,CN_N_PLAN_WH,CN_N_ACTUAL_WH,CN_S_PHASE_NAME,CN_N_GPT_ID,CN_S_PRE_T_ID,"
                                              + "CN_S_CHECKER_NAME,CN_S_PIC_NAME,CN_N_ANALYSIS,CN_S_ANALYSIS,CN_N_P_PERIOD,CN_S_RES_NAME")
                                          .From("OI_TASK");
                // The project ID is bound as the parameter @id; the filters below are joined to it
                // with AND.
                sel = sel.AndWhere("CN_G_PRJ_ID=@id").Parameter("id", prjID);
                sel = sel.AndWhere("CN_N_GPT_ID>0");
                // Compares the date columns with an empty string, keeping only rows where both the
                // plan start and due date are filled in.
                sel = sel.AndWhere("CN_T_PLAN_START<>''");
                sel = sel.AndWhere("CN_D_DUE_DATE<>''");

                // sqlWhere is added as one more AND condition exactly as given; null or empty adds
                // nothing.
                if (!string.IsNullOrEmpty(sqlWhere))
                {
                    sel = sel.AndWhere(sqlWhere);
                }
                sel = sel.OrderBy("CN_N_GPT_ID");

                // Each row is mapped by Reader_Task, which matches the column list selected above.
                List<TaskInfo> taskList = sel.QueryMany(Reader_Task);

                //添加缩进功能，从而在任务栏上显示层级结果
                SetTaskInfoLvlCode(taskList);
                // Must run after SetTaskInfoLvlCode, since the indent width comes from the
                // m_nLvlCode it sets.
                ReNameTaskInfoName(taskList);
                TaskInfoOperating taskInfoOperating = new TaskInfoOperating();
                taskInfoOperating.taskList = taskList;

                if (taskList == null)
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "项目任务信息失败(TaskService.GetTaskInfo1()：)查询的记录为空！";
                    ret.data = null;
                    return ret;
                }
                ret.code = ResultCode.SUCCESS;
                ret.data = taskInfoOperating;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "项目任务信息失败(TaskService.GetTaskInfo1()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取项目任务信息
        /// </summary>
        /// <param name="prjID"></param>
        /// <returns></returns>
        public Ret GetTaskInfo(string prjID, string sqlWhere, string sqlOrder)
        {
            Ret ret = new Ret();
            try
            {
                // A null or empty project ID is rejected before any query, just as in the first
                // overload.
                if (string.IsNullOrEmpty(prjID))
                {
                    ret.code = ResultCode.DB_SELECT_ERROR;
                    ret.msg = "项目任务信息失败(TaskService.GetTaskInfo2()：)id为空";
                    ret.data = null;
                    return ret;
                }

                //增加条件
                var sel = db.Select<TaskInfo>("*").From("OI_TASK");
                sel = sel.AndWhere("CN_G_PRJ_ID=@id").Parameter("id", prjID);

                if (!string.IsNullOrEmpty(sqlWhere))
                {
                    sel = sel.AndWhere(sqlWhere);
                }
                //asc是升序，desc是降序
                if (!string.IsNullOrEmpty(sqlOrder))
                {
                    sel = sel.OrderBy(sqlOrder);
                }
                else
                {
                    sel = sel.OrderBy("CN_N_GPT_ID");
                }
                List<TaskInfo> taskList = sel.QueryMany(Reader_Task1);

                ret.code = ResultCode.SUCCESS;
                ret.data = taskList;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "项目任务信息失败(TaskService.GetTaskInfo2()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }
        /// <summary>
        /// 获取项目任务信息
        /// </summary>
        /// <returns></returns>
        public Ret GetTaskInfo2(string sqlWhere, string sqlOrder)
        {
            Ret ret = new Ret();
            try
            {
                //增加条件
                var sel = db.Select<TaskInfo>("*").From("OI_TASK");
                if (!string.IsNullOrEmpty(sqlWhere))
                {
                    sel = sel.AndWhere(sqlWhere);
                }
                //asc是升序，desc是降序
                if (!string.IsNullOrEmpty(sqlOrder))
                {
                    sel = sel.OrderBy(sqlOrder);
                }
                else
                {
                    sel = sel.OrderBy("CN_N_GPT_ID");
                }
                List<TaskInfo> taskList = sel.QueryMany(Reader_Task1);

                ret.code = ResultCode.SUCCESS;
                ret.data = taskList;
                ret.msg = "";
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.DB_SELECT_ERROR;
                ret.msg = "项目任务信息失败(TaskService.GetTaskInfo2()：)" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 设置项目任务的层级
        /// </summary>
        /// <param name="taskList"></param>
        public void SetTaskInfoLvlCode(List<TaskInfo> taskList)
        {
            int nLvlCode;
            foreach (TaskInfo ti in taskList)
            {
                nLvlCode = GetLvlCode(taskList, ti);
                ti.m_nLvlCode = nLvlCode;
            }
        }
        /// <summary>
        /// 获取任务的层级
        /// </summary>
        /// <param name="taskList"></param>
        /// <param name="taskInfo"></param>
        /// <returns></returns>
        public int GetLvlCode(List<TaskInfo> taskList, TaskInfo taskInfo)
        {
            //层级码默认为0，即表示顶级
            int nLvlCode = 0;
            //得到父任务
            TaskInfo ParentTaskInfo = GetParentTaskInfo(taskList, taskInfo);
            // The loop stops only when a lookup returns null, so the chain of parent IDs within
            // the list has to end at a task whose parent ID matches no other task in the list.
            while (ParentTaskInfo != null)
            {
                //重新得到一个父任务
                ParentTaskInfo = GetParentTaskInfo(taskList, ParentTaskInfo);
                //层级码自加1，当到了最后一个父任务时候，ParentTaskInfo赋为NULL，返回层级号
                nLvlCode++;
            }
            return nLvlCode;
        }
        /// <summary>
        /// 获取父任务
        /// </summary>
        /// <param name="taskList"></param>
        /// <param name="taskInfo"></param>
        /// <returns></returns>
        public TaskInfo GetParentTaskInfo(List<TaskInfo> taskList, TaskInfo taskInfo)
        {
            string sGID, sPID, sTempGID, sTempPID;
            //获取当前任务的ID，父任务ID
            sGID = taskInfo.CN_G_ID;
            sPID = taskInfo.CN_G_PTASK_ID;
            foreach (TaskInfo ti in taskList)
            {
                //依次读取每个任务的信息
                sTempGID = ti.CN_G_ID;
                sTempPID = ti.CN_G_PTASK_ID;
                // Requiring a different ID keeps a task whose parent ID equals its own ID from
                // being returned as its own parent.
                if (sGID != sTempGID && sPID == sTempGID)
                {
                    //该任务不是当前任务本身，且其ID等于当前任务的父任务ID
                    //返回当前任务的父任务信息
                    return ti;
                }
            }
            return null;
        }
        /// <summary>
        /// 修改任务信息的任务名称（缩进）
        /// </summary>
        /// <param name="taskList"></param>
        public void ReNameTaskInfoName(List<TaskInfo> taskList)
        {
            string taskName;
            int nLvlCode;
            string s;
            foreach (TaskInfo ti in taskList)
            {
                //读取任务名
                taskName = ti.CN_S_NAME;
                //读取每一条任务的层级号，每一个层级加4个空格键
                nLvlCode = ti.m_nLvlCode;
                s = new String(' ', nLvlCode * 4);
                //修改任务名，任务名称修改为’层级号*4个空格+任务名’
                ti.CN_S_NAME = s + taskName;
            }
        }

    }
}
