/*
 * Holds one project issue and answers lookups by Chinese label in two forms. GetEventAttrValue
 * gives display text: the rich-text description is reduced to the text of its paragraphs, and the
 * quadrant number becomes a word. GetEventAttrRealValue gives the stored form: the raw description
 * markup and the quadrant as a number. Both use the same labels, format dates as year/month/day
 * through GetPrjEventValueToDt, turn counts into decimal text, and return null for a label they do
 * not know.
 */
using System;
using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using NSoup;
using NSoup.Select;
using NSoup.Nodes;

namespace ValdaNex.PMPrjEvent
{
    //项目问题
    public class PMPrjEventInfo
    {
        //++编号
        public String CN_S_E_NO;
        //++状态（''问题描述','重要紧急度','待分析','待措施',关闭'）
        public String CN_S_STATE;
        //++标题
        public String CN_S_TITLE;
        //++类型，默认‘低’，（“低，中，高，超高”）
        public String CN_S_E_TYPE;
        //++类型。（UU/cisco）
        public String CN_S_E_CLSCODE;
        //++项目阶段,字符型
        public String CN_S_PHASE;
        //++项目类型描述, 大字段类型
        public String CN_S_CONTENT;
        //++项目创建时间,日期型
        public DateTime? CN_T_CREATE;
        //++项目创建人名称
        public String CN_S_CREATOR;
        //问题修改时间
        public DateTime? CN_T_UPDATE;
        //++负责人姓名
        public String CN_S_TAKEON_NAME;
        // 相关人
        public String CN_S_REL_PERSONS;
        //问题关闭日期
        public DateTime? CN_T_PLAN_CLOSE;
        //++问题关闭时间
        public DateTime? CN_T_CLOSE;
        //问题回复次数
        public int CN_N_REPLY_COUNT;
        //最近一次点开查看该问题次数
        public int CN_N_CLICK_COUNT;
        //++最近动态时间
        public DateTime? CN_T_LAST_DAYNMIC;
        //++最近动态内容
        public String CN_S_LAST_DAYNMIC;
        //++自动计算缓存字段：重要紧急度，对应值：（一般/重/急/重/急） 
        public int CN_N_QUADRANT;
        //++自动计算缓存字段：处理工时，nCN_T_CLOSE-CN_T_CREATE 的天数
        public int CN_N_WORKDAYS;
        //++分析
        public String CN_S_ANALYSIS;
        //++措施
        public String CN_S_TODO;
        //++总结
        public String CN_S_SUMMARY;

        //获取事件属性值
        public string GetEventAttrValue(string attr)
        {
            // Labels are compared exactly, with no trimming. A label with surrounding spaces, or a
            // null label, falls through every check and gives null.
            if (attr == "事件编号")
            {
                return CN_S_E_NO;

            }
            if (attr == "事件状态")
            {
                return CN_S_STATE;

            }
            if (attr == "标题")
            {
                return CN_S_TITLE;

            }
            if (attr == "事件类型")
            {
                return CN_S_E_TYPE;

            }
            if (attr == "事件分类码")
            {
                return CN_S_E_CLSCODE;

            }
            if (attr == "项目阶段")
            {
                return CN_S_PHASE;

            }
            if (attr == "问题描述")
            {
                // Returns the paragraph text, not the stored markup; see GetEventContentValue.
                return GetEventContentValue();

            }
            if (attr == "创建时间")
            {
                // Creation time is shown as a date only, and the time of day is dropped.
                return GetPrjEventValueToDt(CN_T_CREATE);

            }
            if (attr == "创建者名称")
            {
                return CN_S_CREATOR;

            }
            if (attr == "最后一次修改时间")
            {
                return GetPrjEventValueToDt(CN_T_UPDATE);

            }
            if (attr == "负责人")
            {
                return CN_S_TAKEON_NAME;

            }
            if (attr == "相关人")
            {
                return CN_S_REL_PERSONS;

            }
            if (attr == "事件关闭日期")
            {
                return GetPrjEventValueToDt(CN_T_PLAN_CLOSE);

            }
            if (attr == "事件关闭时间")
            {
                // The planned close date and the actual close time go through the same formatter,
                // so both lose their time of day.
                return GetPrjEventValueToDt(CN_T_CLOSE);

            }
            if (attr == "回复次数")
            {
                // Counts are value types, so these labels always yield text, and "0" when the
                // count was never set.
                return CN_N_REPLY_COUNT.ToString();

            }
            if (attr == "点开查看该问题次数")
            {
                return CN_N_CLICK_COUNT.ToString();

            }
            if (attr == "最后动态时间")
            {
                return GetPrjEventValueToDt(CN_T_LAST_DAYNMIC);

            }
            if (attr == "最后动态内容")
            {
                return CN_S_LAST_DAYNMIC;

            }
            if (attr == "重要紧急度")
            {
                // Mapped to a word; a number outside 0 to 3 gives an empty string.
                return GetEventQuadrantValue();

            }
            if (attr == "处理工时")
            {
                // Workdays are returned as stored; this class does not recompute them from the
                // create and close times.
                return CN_N_WORKDAYS.ToString();

            }
            if (attr == "分析")
            {
                return CN_S_ANALYSIS;

            }
            if (attr == "措施")
            {
                return CN_S_TODO;

            }
            if (attr == "总结")
            {
                return CN_S_SUMMARY;

            }
            // An unknown label gives null here, whereas the project and delay lookups give an
            // empty string.
            return null;
        }

        //获取事件属性的原始值
        public string GetEventAttrRealValue(string attr)
        {
            // Uses the same label set and order as GetEventAttrValue. Only the description and
            // quadrant labels return something different. Keeping the two chains in step keeps
            // both lookups answering the same labels.
            if (attr == "事件编号")
            {
                return CN_S_E_NO;

            }
            if (attr == "事件状态")
            {
                return CN_S_STATE;

            }
            if (attr == "标题")
            {
                return CN_S_TITLE;

            }
            if (attr == "事件类型")
            {
                return CN_S_E_TYPE;

            }
            if (attr == "事件分类码")
            {
                return CN_S_E_CLSCODE;

            }
            if (attr == "项目阶段")
            {
                return CN_S_PHASE;

            }
            if (attr == "问题描述")
            {
                // Returns the raw stored markup, unparsed.
                return CN_S_CONTENT;

            }
            if (attr == "创建时间")
            {
                return GetPrjEventValueToDt(CN_T_CREATE);

            }
            if (attr == "创建者名称")
            {
                return CN_S_CREATOR;

            }
            if (attr == "最后一次修改时间")
            {
                return GetPrjEventValueToDt(CN_T_UPDATE);

            }
            if (attr == "负责人")
            {
                return CN_S_TAKEON_NAME;

            }
            if (attr == "相关人")
            {
                return CN_S_REL_PERSONS;

            }
            if (attr == "事件关闭日期")
            {
                return GetPrjEventValueToDt(CN_T_PLAN_CLOSE);

            }
            if (attr == "事件关闭时间")
            {
                return GetPrjEventValueToDt(CN_T_CLOSE);

            }
            if (attr == "回复次数")
            {
                return CN_N_REPLY_COUNT.ToString();

            }
            if (attr == "点开查看该问题次数")
            {
                return CN_N_CLICK_COUNT.ToString();

            }
            if (attr == "最后动态时间")
            {
                return GetPrjEventValueToDt(CN_T_LAST_DAYNMIC);

            }
            if (attr == "最后动态内容")
            {
                return CN_S_LAST_DAYNMIC;

            }
            if (attr == "重要紧急度")
            {
                // Returns the stored number as text, for example 3 rather than 重/急.
                return CN_N_QUADRANT.ToString();

            }
            if (attr == "处理工时")
            {
                return CN_N_WORKDAYS.ToString();

            }
            if (attr == "分析")
            {
                return CN_S_ANALYSIS;

            }
            if (attr == "措施")
            {
                return CN_S_TODO;

            }
            if (attr == "总结")
            {
                return CN_S_SUMMARY;

            }
            return null;
        }

        //特殊属性值的处理--类型CN_N_QUADRANT
        //自动计算缓存字段：重要紧急度，（一般/重/急/重/急）
        private string GetEventQuadrantValue()
        {
            // Maps 0 to 3 to words in order: 0 is 一般, 1 is 重, 2 is 急 and 3 is 重/急. Any other
            // value, including a negative one, gives an empty string.
            if (CN_N_QUADRANT == 0)
            {
                return "一般";
            }
            if (CN_N_QUADRANT == 1)
            {
                return "重";
            }
            if (CN_N_QUADRANT == 2)
            {
                return "急";
            }
            if (CN_N_QUADRANT == 3)
            {
                return "重/急";
            }
            return "";
        }

        //CN_S_CONTENT问题描述----分离xml里的内容
        private string GetEventContentValue()
        {
            string content = "";

            // An empty description skips parsing entirely.
            if (String.IsNullOrEmpty(CN_S_CONTENT))
            {
                return "";
            }
            Document docParase;

            try
            {
                // NSoup parses the text as HTML, and only p elements contribute. Text outside
                // paragraphs, or content with no p tags, yields an empty string.
                docParase = NSoupClient.Parse(CN_S_CONTENT);

                Elements eles = docParase.GetElementsByTag("p");
                // Each paragraph's text is followed by one space, so <p>a</p><p>b</p> gives "a b "
                // with a trailing space.
                foreach (Element element in eles)
                {
                    content += element.Text();
                    content += " ";
                }

            }
            catch (Exception)
            {
                // Any parse or traversal error throws away the partial text and gives an empty
                // string.
                return "";

            }

            return content;
        }


        /// <summary>
        /// Formats a nullable date as year/month/day with no zero padding and the time dropped.
        /// Null gives an empty string.
        /// </summary>
        private string GetPrjEventValueToDt(DateTime? dt)
        {
            if (dt == null)
            {
                return "";
            }

            return String.Format("{0}/{1}/{2}", dt.Value.Year, dt.Value.Month, dt.Value.Day);
        }

    }
}
