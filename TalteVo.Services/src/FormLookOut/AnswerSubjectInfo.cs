/*
 * Holds one answer subject row as public string fields; even CN_N_ORDER and CN_N_TYPE stay
 * strings, so callers must convert them.
 */
using System;
using System.Web;

namespace TalteVo.Services.FormLookOut
{
    public class AnswerSubjectInfo
    {
        public string CN_G_ID;
        public String CN_G_QI_RELEASE_ID;
        public string CN_G_ANSWER_ID;
        public string CN_N_ORDER;
        public string CN_S_TITLE;
        public string CN_N_TYPE;
        public string CN_S_VALUE;
    }
}
