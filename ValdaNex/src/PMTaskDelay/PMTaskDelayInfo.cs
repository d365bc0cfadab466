/*
 * Holds one task-delay request and turns its fields, looked up by Chinese label, into display
 * text. GetTaskDelayValue trims the label, then formats dates through GetDtToValue, turns the
 * approval state number into a word through GetStateValue, and turns the responsible-posts XML
 * into a name list through GetRelatedValue. Other fields come back as stored. Many fields have no
 * label and can be read only directly.
 */
using System;
using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Xml;

namespace ValdaNex.PMTaskDelay
{
    //任务延期
    public class PMTaskDelayInfo
    {
        public string CN_G_ID;
        //项目ID
        public string CN_G_PRJ_ID;
        //项目名称
        public string CN_S_PRJ_NAME;
        //申请创建时间
        public DateTime? CN_T_CREATE;

        //创建人名称
        public string CN_S_CREATOR;
        //创建人登录ID
        public string CN_S_CREATOR_ID;
        //延期原因
        public string CN_S_REASON;
        //延期类型
        public string CN_S_DELAY_TYPE;

        //审批进程状态
        public int CN_N_STATE;
        //CN_C_DO_XML
        public string CN_C_DO_CHG;
        //任务ID
        public string CN_G_TASK_ID;
        //任务编号
        public string CN_S_TASK_CODE;

        //任务名称
        public string CN_S_TASK_NAME;
        //计划完成日期
        public DateTime? CN_D_PLAN_DUE;
        //计划开始日期
        public DateTime? CN_D_PLAN_START;
        //新完成日期
        public DateTime? CN_D_NEW_DUE;

        //新开始日期
        public DateTime? CN_D_NEW_START;
        //任务执行人
        public string CN_S_TASK_TAKEON_NAME;
        //申请单编号
        public string CN_S_REQ_CODE;
        //演变ID?
        public string CN_G_PROF_ID;

        //申请单文件ID
        public string CN_S_FILE_NAME;
        //工作流ID
        public string CN_G_PROCESS_ID;
        //计划任务ID?
        public string CN_C_PLAN_TASK;
        //相关的责任岗位
        public string CN_S_RELATED;

        //报部门/股份处理者
        public string CN_G_REP_ID;
        //任务所属阶段
        public string CN_S_PHASE;
        //调整原因大类
        public string CN_S_LIST_REASON;
        //通过时间
        public DateTime? CN_T_APPROVAL;

        //时间类数据转化为YYYY/MM/DD格式字符串
        private string GetDtToValue(DateTime? dt)
        {
            // Null gives an empty string; otherwise the result is year/month/day with no zero
            // padding and the time dropped.
            if (dt == null)
            {
                return "";
            }

            return string.Format("{0}/{1}/{2}", dt.Value.Year, dt.Value.Month, dt.Value.Day);
        }

        //得到任务延期某个属性值
        public string GetTaskDelayValue(string delayAttr)
        {
            // A null label becomes empty before Trim, so Trim cannot throw. Labels are then
            // matched exactly after trimming.
            if (String.IsNullOrEmpty(delayAttr))
            {
                delayAttr = "";
            }
            delayAttr = delayAttr.Trim();
            if (delayAttr == "项目名称")
            {
                return CN_S_PRJ_NAME;
            }
            if (delayAttr == "申请日期")
            {
                return GetDtToValue(CN_T_CREATE);
            }
            if (delayAttr == "申请人")
            {
                return CN_S_CREATOR;
            }
            if (delayAttr == "延期原因")
            {
                return CN_S_REASON;
            }
            if (delayAttr == "延期类型")
            {
                return CN_S_DELAY_TYPE;
            }
            if (delayAttr == "申请状态")
            {
                // The numeric state is turned into its word; see GetStateValue.
                return GetStateValue(CN_N_STATE);
            }
            if (delayAttr == "任务编号")
            {
                return CN_S_TASK_CODE;
            }
            if (delayAttr == "任务名称")
            {
                return CN_S_TASK_NAME;
            }
            if (delayAttr == "原计划完成日期")
            {
                return GetDtToValue(CN_D_PLAN_DUE);
            }
            if (delayAttr == "原计划开始日期")
            {
                return GetDtToValue(CN_D_PLAN_START);
            }
            if (delayAttr == "新计划完成日期")
            {
                return GetDtToValue(CN_D_NEW_DUE);
            }
            if (delayAttr == "新计划开始日期")
            {
                return GetDtToValue(CN_D_NEW_START);
            }
            if (delayAttr == "任务执行人")
            {
                return CN_S_TASK_TAKEON_NAME;
            }
            if (delayAttr == "申请单编号")
            {
                return CN_S_REQ_CODE;
            }
            // Two labels reach the phase field.
            if (delayAttr == "阶段名称" || delayAttr == "阶段")
            {
                return CN_S_PHASE;
            }

            if (delayAttr == "审核通过时间")
            {
                return GetDtToValue(CN_T_APPROVAL);
            }
            if (delayAttr == "责任部门")
            {
                // Returns the comma-joined step names parsed from the XML, not the raw XML.
                return GetRelatedValue(CN_S_RELATED);
            }
            // An unknown label gives an empty string.
            return "";
        }

        //延迟进程状态值
        private string GetStateValue(int nState)
        {
            // State numbers 0 to 5 map in order to 提交, 同意, 审核, 不同意, 已处理 and 处理中. Any other number
            // gives an empty string.
            if (nState == 0)
            {
                return "提交";
            }
            if (nState == 1)
            {
                return "同意";
            }
            if (nState == 2)
            {
                return "审核";
            }
            if (nState == 3)
            {
                return "不同意";
            }
            if (nState == 4)
            {
                return "已处理";
            }
            if (nState == 5)
            {
                return "处理中";
            }

            return "";
        }

        //相关的责任岗位
        private string GetRelatedValue(string xml)
        {
            // Builds a comma-separated list of step names from the XML held in CN_S_RELATED.
            string retVal = "";
            // Null, empty or whitespace-only XML returns early as an empty string.
            if (String.IsNullOrEmpty(xml))
            {
                xml = "";
            }
            xml = xml.Trim();
            if (xml == "")
            {
                return "";
            }

            // A null document from XmlFun.newDoc ends the lookup with an empty string.
            XmlDocument doc = XmlFun.newDoc(xml);
            if (doc == null)
            {
                return "";
            }

            // The // axis finds Step elements under any Body element, however deep Body sits in
            // the document.
            XmlNodeList stepList = doc.SelectNodes("//Body/Step"); //子点列表
            if (stepList != null)
            {
                foreach (XmlNode node in stepList)
                {
                    // SelectNodes on an element path yields elements, so the cast gives each Step
                    // element for the attribute read.
                    XmlElement stepNode = node as XmlElement;
                    // Each step adds its Name attribute plus a comma, so steps named A and B build
                    // "A,B," here.
                    retVal += XmlFun.selectAttributValue(stepNode, "Name");
                    retVal += ",";

                }
            }

            if (!String.IsNullOrEmpty(retVal))
            {
                // Drops the final comma, turning "A,B," into "A,B". With no steps the string stays
                // empty and is left alone.
                retVal = retVal.Substring(0, retVal.Length - 1);
            }

            return retVal;
        }
    }

}
