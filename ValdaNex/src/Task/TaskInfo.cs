/*
 * Holds one task as a flat set of public fields and turns a field into a string chosen by its
 * Chinese attribute label. GetTaskAttrValue gives display text: it maps codes to labels, shows
 * dates as year/month/day, and blanks most zero counts. GetTaskAttrRealValue takes the same labels
 * but returns raw codes and zeros for several fields. Both share private helpers that join names
 * from JSON lists of people and format nullable dates. Every label comparison is exact after
 * trimming, and a label with no match returns "".
 */
using System;
using System.Collections.Generic;
using ValdaNex.JSON;
using Newtonsoft.Json;

namespace ValdaNex.Task
{
    public class TaskInfo
    {
        /// <summary>
        /// Starts at 0. Nothing in this class reads or writes it after that.
        /// </summary>
        public int m_nLvlCode = 0;//任务层级
        public string CN_G_PTASK_ID;//父任务商Id
        public string CN_G_ID;//任务编号

        /// <summary>
        /// Compared to "Y" after trimming. That value alone makes the milestone label return a
        /// star.
        /// </summary>
        public string CN_C_MILESTONE;//关键任务
        public string CN_S_FILE_PATH;//归档目录
        public string CN_S_STATE;//任务状态
        /// <summary>
        /// Unlike the other dates, this one is non-nullable, so it defaults to DateTime.MinValue.
        /// Both lookups format it with the culture's full ToString rather than the year/month/day
        /// helper.
        /// </summary>
        public DateTime CN_T_SCHG;//任务状态变化时间
        public string CN_S_NAME;//任务名称
        public string CN_S_DESC;//任务描述
        public int CN_N_QUADRANT = 0;//重要紧急度(value:0,null;1,重;2,急;3,重急)
        public string CN_S_TAKEON_NAME;//担当名称
        public string CN_S_TAKEON_ID;//担当标识
        /// <summary>
        /// Parsed by GetNameFromRelPerson as a JSON list whose entries have a name field.
        /// </summary>
        public string CN_S_REL_PERSONS;//相关人(json)
        public DateTime? CN_T_PLAN_START = default(DateTime?);//计划开始日期
        public DateTime? CN_T_ACT_START = default(DateTime?);//实际开始日期
        public DateTime? CN_D_DUE_DATE = default(DateTime?);//要求完成日期
        public DateTime? CN_D_PLAN_DUE = default(DateTime?);//计划完成日期
        public DateTime? CN_T_FINISH = default(DateTime?);//实际完成日期
        public int CN_N_PROGRESS = 0;//任务进度
        public string CN_S_TASK_CODE;//任务内部编号
        public int CN_N_WORK_UNIT = 0;//工时单位
        public int CN_N_PLAN_WH = 0;//计划工时
        public int CN_N_ACTUAL_WH = 0;//实际工时
        public string CN_S_PHASE_NAME;//阶段名称
        public int CN_N_GPT_ID = 0;//盖加任务ID
        public string CN_S_PRE_T_ID;//前置任务ID
        public string CN_S_CHECKER_NAME;//检查人名称
        public string CN_S_PIC_NAME;//负责人名称
        public int CN_N_ANALYSIS = 0;//任务进展类型(进展分析value:0,null,1正常,2停滞,3快到期or当天,4超)
        public string CN_S_ANALYSIS;//分析结果
        public DateTime? CN_T_CREATE;//创建时间
        public string CN_S_CREATOR;//创建人名称
        public int CN_N_TASK_TYPE = 0;//任务类型(value:0个人,1部门,2Group,3阶段)
        public int CN_N_PLAN_TYPE = 0;//任务计划类型(value:0,null,未安排, 1今天,2下一步,3以后,4本周,5下周,6本月,7下月)
        public string CN_S_PRJ_NAME;//项目名称
        public string CN_S_DEP_NAME;//部门名称
        public string CN_S_NOTE;//备注
        public int CN_N_ATTACHFILE = 0;//附件数量
        public int CN_N_DISCUS = 0;//讨论数量
        public DateTime? CN_T_LAST_DYNAMIC = default(DateTime?);//最后动态时间
        public DateTime? CN_T_SUBMIT = default(DateTime?);//提交时间
        public int CN_N_SUBMIT_COUNT = 0;//任务提交次数
        public int CN_N_FROM_TYPE = 0;//任务来源类型
        public string CN_S_LAST_DYNAMIC;//最后动态内容
        /// <summary>
        /// Parsed by GetNameFromAuditorSet as a JSON list whose entries have a Name field.
        /// </summary>
        public string CN_S_AUDITOR_SET;//审核人(json)
        public string CN_S_TASK_CLS;//任务分类名称
        /// <summary>
        /// Also read by GetTaskAnalysisValue. There, 0 together with an analysis code of 3 means
        /// the task is due today.
        /// </summary>
        public int CN_N_GAP_DAY = 0;//到延期天数
        public int CN_N_P_PERIOD = 0;//计划工期
        public string CN_S_RES_NAME;//资源名称

        #region 根据必须属性获取对应的值
        /// <summary>
        /// Returns display text for the attribute label taskAttr. Null or blank input is treated as
        /// "", which matches no label and so returns "". Several labels have aliases; for example,
        /// "担当名称" and "执行人" both return CN_S_TAKEON_NAME. Numeric fields guarded by a != 0 check
        /// fall through to the final return when they are zero, so a planned-hours value of 0 shows
        /// as "" while 8 shows as "8".
        /// </summary>
        public string GetTaskAttrValue(string taskAttr)//转为字符类型
        {
            if (string.IsNullOrEmpty(taskAttr))
            {
                taskAttr = "";
            }
            taskAttr = taskAttr.Trim();

            if (taskAttr == "关键任务")
            {
                // Trims the stored field itself, not a local copy. Calling this lookup therefore
                // changes CN_C_MILESTONE on the task.
                if (this.CN_C_MILESTONE != null)
                    this.CN_C_MILESTONE = this.CN_C_MILESTONE.Trim();
                // If the value isn't "Y", no later label can match "关键任务", so control reaches the
                // final return and the result is "".
                if (this.CN_C_MILESTONE == "Y")
                {
                    return "★";
                }
            }
            if (taskAttr == "归档目录")
            {
                return this.CN_S_FILE_PATH;
            }
            if (taskAttr == "任务状态")
            {
                return this.CN_S_STATE;
            }
            if (taskAttr == "任务状态变化时间")
            {
                return this.CN_T_SCHG.ToString();
            }
            if (taskAttr == "任务名称")
            {
                return this.CN_S_NAME;
            }
            if (taskAttr == "任务描述")
            {
                return this.CN_S_DESC;
            }
            if (taskAttr == "重要紧急度")
            {
                // Shows the quadrant code as a label, with 0 shown as "一般" rather than blank.
                // GetTaskAttrRealValue returns the bare number instead.
                return GetTaskQuadrantValue();
            }
            if (taskAttr == "担当名称" || taskAttr == "执行人")
            {
                return this.CN_S_TAKEON_NAME;
            }
            if (taskAttr == "担当标识")
            {
                return this.CN_S_TAKEON_ID;
            }
            if (taskAttr == "任务关联人" || taskAttr == "相关人")
            {
                return GetNameFromRelPerson(this.CN_S_REL_PERSONS);
            }
            if (taskAttr == "创建时间")
            {
                // The year/month/day helper drops the time of day and returns "" for a missing
                // value.
                return GetTaskAttrValueToDt(this.CN_T_CREATE);
            }
            if (taskAttr == "计划工期")
            {
                return this.CN_N_P_PERIOD.ToString();
            }
            if (taskAttr == "创建人名称")
            {
                return this.CN_S_CREATOR;
            }
            if (taskAttr == "计划开始日期")
            {
                return this.GetTaskAttrValueToDt(this.CN_T_PLAN_START);
            }
            if (taskAttr == "实际开始日期")
            {
                return this.GetTaskAttrValueToDt(this.CN_T_ACT_START);
            }
            if (taskAttr == "计划完成日期")
            {
                return this.GetTaskAttrValueToDt(this.CN_D_PLAN_DUE);
            }
            if (taskAttr == "要求完成日期")
            {
                return this.GetTaskAttrValueToDt(this.CN_D_DUE_DATE);
            }
            if (taskAttr == "实际完成日期")
            {
                return GetTaskAttrValueToDt(this.CN_T_FINISH);
            }
            if (taskAttr == "任务进度")
            {
                // A progress of 0 falls through and yields "" rather than "0".
                if (this.CN_N_PROGRESS != 0)
                {
                    return this.CN_N_PROGRESS.ToString();
                }
            }
            if (taskAttr == "任务内部编号" || taskAttr == "任务编号")
            {
                return this.CN_S_TASK_CODE;
            }
            if (taskAttr == "工时单位")
            {
                if (this.CN_N_WORK_UNIT != 0)
                {
                    return this.CN_N_WORK_UNIT.ToString();
                }
            }
            if (taskAttr == "计划工时")
            {
                if (this.CN_N_PLAN_WH != 0)
                {
                    return this.CN_N_PLAN_WH.ToString();
                }
            }

            if (taskAttr == "实际工时")
            {
                if (this.CN_N_ACTUAL_WH != 0)
                {
                    return this.CN_N_ACTUAL_WH.ToString();
                }
            }
            if (taskAttr == "阶段名称")
            {
                return this.CN_S_PHASE_NAME;
            }
            if (taskAttr == "盖加任务ID")
            {
                // Returned even when it is 0, unlike the guarded counts, so an unset value shows
                // as "0".
                return this.CN_N_GPT_ID.ToString();
            }
            if (taskAttr == "前置任务ID")
            {
                return this.CN_S_PRE_T_ID;
            }
            if (taskAttr == "检查人名称")
            {
                return this.CN_S_CHECKER_NAME;
            }
            if (taskAttr == "负责人名称")
            {
                return this.CN_S_PIC_NAME;
            }
            // Both labels map to the same analysis text. GetTaskAttrRealValue returns the raw code
            // for them instead.
            if (taskAttr == "任务进展类型" || taskAttr == "进展分析")
            {
                return GetTaskAnalysisValue();
            }
            if (taskAttr == "分析结果")
            {
                return this.CN_S_ANALYSIS;
            }
            if (taskAttr == "任务类型")
            {
                return GetTaskTypeValue();
            }
            if (taskAttr == "任务计划类型")
            {
                return GetTaskPlanTypeValue();
            }
            if (taskAttr == "项目名称")
            {
                return this.CN_S_PRJ_NAME;
            }
            if (taskAttr == "部门名称")
            {
                return this.CN_S_DEP_NAME;
            }
            if (taskAttr == "备注")
            {
                return this.CN_S_NOTE;
            }
            if (taskAttr == "附件数量")
            {
                if (this.CN_N_ATTACHFILE != 0)
                {
                    return this.CN_N_ATTACHFILE.ToString();
                }
            }
            if (taskAttr == "讨论数量")
            {
                if (this.CN_N_DISCUS != 0)
                {
                    return this.CN_N_DISCUS.ToString();
                }
            }
            if (taskAttr == "最后动态时间")
            {
                return this.GetTaskAttrValueToDt(this.CN_T_LAST_DYNAMIC);
            }
            if (taskAttr == "提交时间")
            {
                return this.GetTaskAttrValueToDt(this.CN_T_SUBMIT);
            }
            if (taskAttr == "任务提交次数")
            {
                return this.CN_N_SUBMIT_COUNT.ToString();
            }
            if (taskAttr == "任务来源类型")
            {
                return this.CN_N_FROM_TYPE.ToString();
            }
            if (taskAttr == "最后动态内容")
            {
                return this.CN_S_LAST_DYNAMIC;
            }
            if (taskAttr == "审核人设置" || taskAttr == "审核人")
            {
                return GetNameFromAuditorSet(this.CN_S_AUDITOR_SET);
            }
            if (taskAttr == "任务分类名称")
            {
                return this.CN_S_TASK_CLS;
            }
            if (taskAttr == "到延期天数")
            {
                if (this.CN_N_GAP_DAY != 0)
                {
                    return this.CN_N_GAP_DAY.ToString();
                }
            }
            if (taskAttr == "资源名称")
            {
                return this.CN_S_RES_NAME;
            }
            // Reached for unknown labels, a non-"Y" milestone, and the zero-valued numeric fields
            // above.
            return "";
        }

        /// <summary>
        /// Takes the same labels as GetTaskAttrValue but returns stored values for some of them.
        /// The quadrant and analysis codes come back as their digits, the creation time uses the
        /// full ToString of the nullable value, and work unit, planned hours and actual hours
        /// return "0" instead of "". Task type and plan type are still mapped to labels, and
        /// progress, attachment, discussion and overdue-day counts are still blank at zero.
        /// </summary>
        public string GetTaskAttrRealValue(string taskAttr)//真实的属性值
        {
            if (string.IsNullOrEmpty(taskAttr))
            {
                taskAttr = "";
            }
            taskAttr = taskAttr.Trim();

            if (taskAttr == "关键任务")
            {
                // This trim also changes the stored field, just as in GetTaskAttrValue.
                if (this.CN_C_MILESTONE != null)
                    this.CN_C_MILESTONE = this.CN_C_MILESTONE.Trim();
                if (this.CN_C_MILESTONE == "Y")
                {
                    return "★";
                }
            }
            if (taskAttr == "归档目录")
            {
                return this.CN_S_FILE_PATH;
            }
            if (taskAttr == "计划工期")
            {
                return this.CN_N_P_PERIOD.ToString();
            }
            if (taskAttr == "任务状态")
            {
                return this.CN_S_STATE;
            }
            if (taskAttr == "任务状态变化时间")
            {
                return this.CN_T_SCHG.ToString();
            }
            if (taskAttr == "任务名称")
            {
                return this.CN_S_NAME;
            }
            if (taskAttr == "任务描述")
            {
                return this.CN_S_DESC;
            }
            if (taskAttr == "重要紧急度")
            {
                return this.CN_N_QUADRANT.ToString();
            }
            if (taskAttr == "担当名称" || taskAttr == "执行人")
            {
                return this.CN_S_TAKEON_NAME;
            }
            if (taskAttr == "担当标识")
            {
                return this.CN_S_TAKEON_ID;
            }
            if (taskAttr == "任务关联人" || taskAttr == "相关人")
            {
                return GetNameFromRelPerson(this.CN_S_REL_PERSONS);
            }
            if (taskAttr == "创建时间")
            {
                // ToString on a null DateTime? gives "". A set value includes the time, in the
                // current culture's format, rather than year/month/day.
                return this.CN_T_CREATE.ToString();
            }
            if (taskAttr == "创建人名称")
            {
                return this.CN_S_CREATOR;
            }
            if (taskAttr == "计划开始日期")
            {
                return this.GetTaskAttrValueToDt(this.CN_T_PLAN_START);
            }
            if (taskAttr == "实际开始日期")
            {
                return this.GetTaskAttrValueToDt(this.CN_T_ACT_START);
            }
            if (taskAttr == "计划完成日期")
            {
                return this.GetTaskAttrValueToDt(this.CN_D_PLAN_DUE);
            }
            if (taskAttr == "实际完成日期")
            {
                return GetTaskAttrValueToDt(this.CN_T_FINISH);
            }
            if (taskAttr == "任务进度")
            {
                if (this.CN_N_PROGRESS != 0)
                {
                    return this.CN_N_PROGRESS.ToString();
                }
            }
            if (taskAttr == "任务内部编号" || taskAttr == "任务编号")
            {
                return this.CN_S_TASK_CODE;
            }
            if (taskAttr == "工时单位")
            {
                // These three return "0" when unset, whereas GetTaskAttrValue returns "".
                return this.CN_N_WORK_UNIT.ToString();
            }
            if (taskAttr == "计划工时")
            {
                return this.CN_N_PLAN_WH.ToString();
            }
            if (taskAttr == "实际工时")
            {
                return this.CN_N_ACTUAL_WH.ToString();
            }
            if (taskAttr == "阶段名称")
            {
                return this.CN_S_PHASE_NAME;
            }
            if (taskAttr == "盖加任务ID")
            {
                return this.CN_N_GPT_ID.ToString();
            }
            if (taskAttr == "前置任务ID")
            {
                return this.CN_S_PRE_T_ID;
            }
            if (taskAttr == "检查人名称")
            {
                return this.CN_S_CHECKER_NAME;
            }
            if (taskAttr == "负责人名称")
            {
                return this.CN_S_PIC_NAME;
            }
            if (taskAttr == "任务进展类型" || taskAttr == "进展分析")
            {
                return this.CN_N_ANALYSIS.ToString();
            }
            if (taskAttr == "分析结果")
            {
                return this.CN_S_ANALYSIS;
            }
            if (taskAttr == "任务类型")
            {
                return GetTaskTypeValue();
            }
            if (taskAttr == "任务计划类型")
            {
                return GetTaskPlanTypeValue();
            }
            if (taskAttr == "项目名称")
            {
                return this.CN_S_PRJ_NAME;
            }
            if (taskAttr == "部门名称")
            {
                return this.CN_S_DEP_NAME;
            }
            if (taskAttr == "备注")
            {
                return this.CN_S_NOTE;
            }
            if (taskAttr == "附件数量")
            {
                if (this.CN_N_ATTACHFILE != 0)
                {
                    return this.CN_N_ATTACHFILE.ToString();
                }
            }
            if (taskAttr == "讨论数量")
            {
                if (this.CN_N_DISCUS != 0)
                {
                    return this.CN_N_DISCUS.ToString();
                }
            }
            if (taskAttr == "最后动态时间")
            {
                return this.GetTaskAttrValueToDt(this.CN_T_LAST_DYNAMIC);
            }
            if (taskAttr == "提交时间")
            {
                return this.GetTaskAttrValueToDt(this.CN_T_SUBMIT);
            }
            if (taskAttr == "任务提交次数")
            {
                return this.CN_N_SUBMIT_COUNT.ToString();
            }
            if (taskAttr == "任务来源类型")
            {
                return this.CN_N_FROM_TYPE.ToString();
            }
            if (taskAttr == "最后动态内容")
            {
                return this.CN_S_LAST_DYNAMIC;
            }
            if (taskAttr == "审核人设置" || taskAttr == "审核人")
            {
                return GetNameFromAuditorSet(this.CN_S_AUDITOR_SET);
            }
            if (taskAttr == "任务分类名称")
            {
                return this.CN_S_TASK_CLS;
            }
            if (taskAttr == "到延期天数")
            {
                if (this.CN_N_GAP_DAY != 0)
                {
                    return this.CN_N_GAP_DAY.ToString();
                }
            }
            if (taskAttr == "资源名称")
            {
                return this.CN_S_RES_NAME;
            }
            // Reached for unknown labels, a non-"Y" milestone, and the remaining zero-guarded
            // counts.
            return "";
        }

        /// <summary>
        /// Joins the Name of each entry in the JSON list with commas and no spaces, so two auditors
        /// A and B give "A,B". Null or empty input deserializes to no list, and the method returns
        /// "". JSON that fails to parse is caught, and the method returns "" instead of throwing.
        /// </summary>
        private string GetNameFromAuditorSet(string auditorSet)//json,返回审核人中文名
        {
            string value = "";
            if (string.IsNullOrEmpty(auditorSet))
            {
                auditorSet = "";
            }
            List<json_auditorset> auditorSetList;
            try
            {
                auditorSetList = JsonConvert.DeserializeObject<List<json_auditorset>>(auditorSet);
            }
            catch (System.Exception)
            {
                return "";
            }
            // Handles the case where the input was empty or the JSON literal null, for which
            // DeserializeObject gives no list.
            if (auditorSetList == null)
                return value;

            int nCount = auditorSetList.Count;
            for (int i = 0; i < nCount; i++)
            {
                json_auditorset auditorSetInfo = auditorSetList[i];
                value += auditorSetInfo.Name;
                // The comma is added after every entry except the last, so no trailing separator
                // is left. An entry with a null Name still gets its comma, which leaves an empty
                // slot such as "A,,B".
                if (i < nCount - 1)
                {
                    value += ",";
                }
            }
            return value;
        }

        /// <summary>
        /// Works like GetNameFromAuditorSet but reads the lowercase name field of each
        /// related-person entry. Empty or malformed JSON gives "", and names are joined with bare
        /// commas.
        /// </summary>
        private string GetNameFromRelPerson(string relPersion)//json,返回相关人中文名
        {
            string value = "";
            if (string.IsNullOrEmpty(relPersion))
            {
                relPersion = "";
            }
            List<json_relperson> relPersionList;
            try
            {
                relPersionList = JsonConvert.DeserializeObject<List<json_relperson>>(relPersion);
            }
            catch (System.Exception)
            {
                return "";
            }
            if (relPersionList == null)
                return value;

            int nCount = relPersionList.Count;
            for (int i = 0; i < nCount; i++)
            {
                json_relperson relPersionInfo = relPersionList[i];
                value += relPersionInfo.name;
                if (i < nCount - 1)
                {
                    value += ",";
                }
            }
            return value;
        }

        /// <summary>
        /// Formats only the date part. Month and day have no zero padding, and the separator is
        /// always "/" whatever the culture. A null value gives "".
        /// </summary>
        private string GetTaskAttrValueToDt(DateTime? dt)
        {
            if (dt == null)
            {
                return "";
            }
            else
            {
                return string.Format("{0}/{1}/{2}", dt.Value.Year, dt.Value.Month, dt.Value.Day);
            }
        }

        /// <summary>
        /// Maps task type codes 0 to 3 to labels. Any other code gives "".
        /// </summary>
        private string GetTaskTypeValue()
        {
            if (this.CN_N_TASK_TYPE == 0)
                return "个人任务";

            if (this.CN_N_TASK_TYPE == 1)
                return "部门任务";

            if (this.CN_N_TASK_TYPE == 2)
                return "Group任务";

            if (this.CN_N_TASK_TYPE == 3)
                return "阶段";

            return "";
        }

        /// <summary>
        /// Maps quadrant codes 0 to 3 to labels, with 0 shown as "一般". Any other code gives "".
        /// </summary>
        private string GetTaskQuadrantValue()
        {
            if (this.CN_N_QUADRANT == 0)
                return "一般";

            if (this.CN_N_QUADRANT == 1)
                return "重";

            if (this.CN_N_QUADRANT == 2)
                return "急";

            if (this.CN_N_QUADRANT == 3)
                return "重/急";

            return "";
        }

        /// <summary>
        /// Maps plan type codes 0 to 7 to labels, with 0 shown as "未安排". Any other code gives "".
        /// </summary>
        private string GetTaskPlanTypeValue()//计划类型
        {
            if (this.CN_N_PLAN_TYPE == 0)
                return "未安排";

            if (this.CN_N_PLAN_TYPE == 1)
                return "今天做";

            if (this.CN_N_PLAN_TYPE == 2)
                return "下一步做";

            if (this.CN_N_PLAN_TYPE == 3)
                return "以后做";

            if (this.CN_N_PLAN_TYPE == 4)
                return "本周做";

            if (this.CN_N_PLAN_TYPE == 5)
                return "下周做";

            if (this.CN_N_PLAN_TYPE == 6)
                return "本月做";

            if (this.CN_N_PLAN_TYPE == 7)
                return "下月做";

            return "";
        }

        /// <summary>
        /// Maps analysis codes to labels, with 0 and unknown codes giving "". Code 3 depends on
        /// CN_N_GAP_DAY: a value of 0 gives "今天到期", and any other value, including negatives, gives
        /// "快到期".
        /// </summary>
        private string GetTaskAnalysisValue()//进展
        {
            if (this.CN_N_ANALYSIS == 0)
                return "";

            if (this.CN_N_ANALYSIS == 1)
                return "正常";

            if (this.CN_N_ANALYSIS == 2)
                return "停滞";

            if (this.CN_N_ANALYSIS == 3)
            {
                if (this.CN_N_GAP_DAY == 0)
                {
                    return "今天到期";
                }
                return "快到期";
            }

            if (this.CN_N_ANALYSIS == 4)
                return "超期";

            return "";
        }

        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone. Every field is a string, an int or a
        /// DateTime value, so assigning a field on the copy leaves the original unchanged.
        /// </summary>
        public TaskInfo QainClone()
        {
            return MemberwiseClone() as TaskInfo;
        }
        #endregion
    }
}
