/*
 * Reads the change-order rows of one project from OI_PM_PRJ_ECO and serves them per task.
 * GetPMPrjECOInfo selects by project id and fills a PMPrjECOInfo for each row through
 * Reader_PMPrjECO. It stores each one under its task id in a PMPrjECOInfoOperating, which is
 * returned inside a Ret. Callers then fetch one task's record with
 * PMPrjECOInfoOperating.GetPMPrjECOInfo and turn its fields into text by label with
 * GetEcoInfoValue. Failures come back as DB_SELECT_ERROR in the Ret, not as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using FluentData;

namespace ValdaNex.ECO
{
    public  class PMPrjECOService : DataService
    {

        #region private Reader

        /// <summary>
        /// DataReader辅助方法：设置
        /// </summary>
        /// <returns></returns>
        private void Reader_PMPrjECO(PMPrjECOInfo pmPrjECOInfo, IDataReader row)
        {
            // Row mapper passed to QueryMany; it is called once per result row and copies each
            // column by name into the given object.
            pmPrjECOInfo.CN_G_ID = row.GetString("CN_G_ID");
            pmPrjECOInfo.CN_G_PRJ_ID = row.GetString("CN_G_PRJ_ID");
            // The three date columns use nullable reads, so a NULL leaves the field without a
            // value, which GetEcoAttrValueToDt later prints as an empty string.
            pmPrjECOInfo.CN_T_CREATE = row.GetDateTimeNullable("CN_T_CREATE");
            pmPrjECOInfo.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            pmPrjECOInfo.CN_G_TASK_ID = row.GetString("CN_G_TASK_ID");
            pmPrjECOInfo.CN_S_CHG_TYPE = row.GetString("CN_S_CHG_TYPE");
            pmPrjECOInfo.CN_D_NEW_START = row.GetDateTimeNullable("CN_D_NEW_START");
            pmPrjECOInfo.CN_D_NEW_DUE = row.GetDateTimeNullable("CN_D_NEW_DUE");
            pmPrjECOInfo.CN_S_PRE_T_ID = row.GetString("CN_S_PRE_T_ID");
            pmPrjECOInfo.CN_N_OLD_PERIOD = row.GetInt32("CN_N_OLD_PERIOD");
            pmPrjECOInfo.CN_N_NEW_PERIOD = row.GetInt32("CN_N_NEW_PERIOD");
            pmPrjECOInfo.CN_N_GAP_PERIOD = row.GetInt32("CN_N_GAP_PERIOD");
            pmPrjECOInfo.CN_S_NOTE = row.GetString("CN_S_NOTE");
            pmPrjECOInfo.CN_S_TAKEON_ID = row.GetString("CN_S_TAKEON_ID");
            pmPrjECOInfo.CN_S_TAKEON_NAME = row.GetString("CN_S_TAKEON_NAME");
            pmPrjECOInfo.CN_S_PIC = row.GetString("CN_S_PIC");
            pmPrjECOInfo.CN_S_PIC_NAME = row.GetString("CN_S_PIC_NAME");
            pmPrjECOInfo.CN_S_AUDITOR_SET = row.GetString("CN_S_AUDITOR_SET");
            pmPrjECOInfo.CN_S_REL_PERSONS = row.GetString("CN_S_REL_PERSONS");
        }
        #endregion

        /// <summary>
        /// 得到项目变更指令信息
        /// </summary>
        /// <param name="id">项目ID</param>
        /// <returns></returns>
        public Ret GetPMPrjECOInfo(string id)
        {
            Ret tRet = new Ret();
            try
            {
                // An empty id returns before any query, with the same error code that is used for
                // database failures.
                if (string.IsNullOrEmpty(id))
                {
                    tRet.code = ResultCode.DB_SELECT_ERROR;
                    tRet.msg = "项目变更指令失败(PMPrjService.GetPMPrjECOInfo()：)id为空";
                    tRet.data = null;
                    return tRet;
                }

                ISelectBuilder<PMPrjECOInfo> selectBuilder = db.Select<PMPrjECOInfo>("*").From("OI_PM_PRJ_ECO");
                // The project id is bound as parameter @id rather than written into the SQL text.
                selectBuilder = selectBuilder.AndWhere("CN_G_PRJ_ID=@id").Parameter("id", id, DataTypes.Object, ParameterDirection.Input);

                PMPrjECOInfoOperating pmPrjECOInfoOperating = new PMPrjECOInfoOperating();
                List<PMPrjECOInfo> ecoInfos = new List<PMPrjECOInfo>();
                ecoInfos = selectBuilder.QueryMany(Reader_PMPrjECO);
                pmPrjECOInfoOperating.ECODictornary = new Dictionary<string, PMPrjECOInfo>();
                foreach (PMPrjECOInfo item in ecoInfos)
                {
                    // Keyed by task id, so each task may have at most one change row. A duplicate
                    // or null CN_G_TASK_ID makes Add throw, and the catch below turns the whole
                    // call into DB_SELECT_ERROR with no partial data.
                    pmPrjECOInfoOperating.ECODictornary.Add(item.CN_G_TASK_ID, item);
                }
                // A project with no rows still succeeds, with an empty dictionary.
                tRet.code = ResultCode.SUCCESS;
                tRet.data = pmPrjECOInfoOperating;
                tRet.msg = "";
            }
            catch (Exception ex)
            {
                // Query and mapping errors end up here, with the exception message appended to the
                // fixed text.
                tRet.code = ResultCode.DB_SELECT_ERROR;
                tRet.msg = "项目变更指令失败(PMPrjService.GetPMPrjECOInfo()：)" + ex.Message;
                tRet.data = null;
            }
            return tRet;
        }
    }

    /// <summary>
    /// One change-order row: public fields filled by Reader_PMPrjECO and read back by display label
    /// through GetEcoInfoValue.
    /// </summary>
    public class PMPrjECOInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string CN_G_ID;//主键

        /// <summary>
        /// 项目ID
        /// </summary>
        public string CN_G_PRJ_ID;//项目ID

        /// <summary>
        /// 创建时间yyyy-MM-dd HH:mm:ss
        /// </summary>
        public DateTime? CN_T_CREATE;//创建时间yyyy-MM-dd HH:mm:ss

        /// <summary>
        /// 创建人名
        /// </summary>
        public string CN_S_CREATOR_NAME;//创建人名

        /// <summary>
        /// 任务id
        /// </summary>
        public string CN_G_TASK_ID;//任务id

        /// <summary>
        /// 变更类型
        /// </summary>
        public string CN_S_CHG_TYPE;//变更类型

        /// <summary>
        /// 新开始日期
        /// </summary>
        public DateTime? CN_D_NEW_START;//新开始日期

        /// <summary>
        /// 变更后完成日期
        /// </summary>
        public DateTime? CN_D_NEW_DUE;//变更后完成日期

        /// <summary>
        /// 变更后前置wbs
        /// </summary>
        public string CN_S_PRE_T_ID;//变更后前置wbs

        /// <summary>
        /// 原历时工期
        /// </summary>
        public int CN_N_OLD_PERIOD;//原历时工期

        /// <summary>
        /// 现历时工期
        /// </summary>
        public int CN_N_NEW_PERIOD;//现历时工期

        /// <summary>
        /// 历时工期差
        /// </summary>
        public int CN_N_GAP_PERIOD;//历时工期差

        /// <summary>
        /// 备注
        /// </summary>
        public string CN_S_NOTE;//备注

        /// <summary>
        /// 变更后执行人ID
        /// </summary>
        public string CN_S_TAKEON_ID;//变更后执行人ID

        /// <summary>
        /// 变更后执行人name
        /// </summary>
        public string CN_S_TAKEON_NAME;//变更后执行人name

        /// <summary>
        /// 变更后任务负责人id
        /// </summary>
        public string CN_S_PIC;//变更后任务负责人id

        /// <summary>
        /// 变更后任务负责人name
        /// </summary>
        public string CN_S_PIC_NAME;//变更后任务负责人name

        /// <summary>
        /// 变更后任务审核人
        /// </summary>
        public string CN_S_AUDITOR_SET;//变更后任务审核人

        /// <summary>
        /// 变更后任务相关人
        /// </summary>
        public string CN_S_REL_PERSONS;//变更后任务相关人


        /// <summary>
        /// 取得ECO属性值
        /// </summary>
        /// <param name="strECOAttr"></param>
        /// <returns></returns>
        public string GetEcoInfoValue(string strECOAttr)
        {
            // Maps a display label to one field by exact string match. Several labels share a
            // field; for example, both start-date labels return CN_D_NEW_START.
            if (strECOAttr == "创建时间")
            {
                return GetEcoAttrValueToDt(CN_T_CREATE);
            }
            else if (strECOAttr == "变更类型")
            {
                return CN_S_CHG_TYPE;
            }
            else if (strECOAttr == "新的任务开始日期" || strECOAttr == "变更后开始日期")
            {
                return GetEcoAttrValueToDt(CN_D_NEW_START);
            }
            else if (strECOAttr == "新的任务截止日期" || strECOAttr == "变更后结束日期")
            {
                return GetEcoAttrValueToDt(CN_D_NEW_DUE);
            }
            else if (strECOAttr == "新的任务前置")
            {
                // string.Format turns a null CN_S_PRE_T_ID into an empty string, while the plain
                // string branches such as the note return the field as it is, which may be null.
                return string.Format("{0}", CN_S_PRE_T_ID);
            }
            else if (strECOAttr == "原工期" || strECOAttr == "计划工期")
            {
                return string.Format("{0}", CN_N_OLD_PERIOD);
            }
            else if (strECOAttr == "现工期" || strECOAttr == "变更后工期")
            {
                return string.Format("{0}", CN_N_NEW_PERIOD);
            }
            else if (strECOAttr == "现工期和原工期差")
            {
                return string.Format("{0}", CN_N_GAP_PERIOD);
            }
            else if (strECOAttr == "备注")
            {
                return CN_S_NOTE;
            }
            else if (strECOAttr == "更改后的任务执行人")
            {
                return CN_S_TAKEON_NAME;
            }
            else if (strECOAttr == "更改后的负责人")
            {
                return CN_S_PIC_NAME;
            }
            else if (strECOAttr == "更改后的审核人")
            {
                return CN_S_AUDITOR_SET;
            }
            else if (strECOAttr == "更改后的相关人")
            {
                return CN_S_REL_PERSONS;
            }
            // Any label not matched above yields an empty string rather than null.
            return "";
        }

        private string GetEcoAttrValueToDt(DateTime? dt)
        {
            if (!dt.HasValue)
            {
                return "";
            }
            // Prints year/month/day without zero padding, so the third day of the fifth month of
            // year Y prints as Y/5/3. A date with no value prints as an empty string.
            return string.Format("{0}/{1}/{2}", dt.Value.Year, dt.Value.Month, dt.Value.Day);
        }
    }

    /// <summary>
    /// Holds one project's change rows keyed by task id, as built by
    /// PMPrjECOService.GetPMPrjECOInfo. The dictionary must be set before either method is called.
    /// </summary>
    public class PMPrjECOInfoOperating
    {
        public Dictionary<string, PMPrjECOInfo> ECODictornary;

        /// <summary>
        /// 获得筛选后的ECO信息个数
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            // Counts task entries, which equals the number of rows loaded, since a duplicate task
            // id aborts the load.
            return ECODictornary.Count;
        }

        /// <summary>
        /// 得到指定任务的ECO信息
        /// </summary>
        /// <param name="taskID"></param>
        /// <returns></returns>
        public PMPrjECOInfo GetPMPrjECOInfo(string taskID)
        {
            // Returns null for a task with no change row, where the indexer would throw.
            if (ECODictornary.ContainsKey(taskID))
            {
                return ECODictornary[taskID];
            }
            return null;
        }
    }
}
