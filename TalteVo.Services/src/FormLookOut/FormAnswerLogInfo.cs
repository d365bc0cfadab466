/*
 * Holds a form activity log entry and a per-date count of page views and submits.
 */
using System.Web;

namespace TalteVo.Services.FormLookOut
{
    public class FormAnswerLogInfo
    {
        public string CN_G_QI_RELEASE_ID;
        public string CN_S_OP_TYPE;   // 操作类型（看单击、答单击、答完成）
        public string CN_T_CREATE;
    }

    public class FmAnswerLogGraphData
    {
        public string date;
        public int pageviews;
        public int submits;
        /// <summary>
        /// Both counts start at zero, the same as the int default.
        /// </summary>
        public FmAnswerLogGraphData() {
            pageviews = 0;
            submits = 0;
        }

    }
}
