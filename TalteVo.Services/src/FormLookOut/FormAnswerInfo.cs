/*
 * Holds one submitted form answer as a flat set of public string fields, from ids and state to
 * contact details and content.
 */
using System.Web;

namespace TalteVo.Services.FormLookOut
{
    public class FormAnswerInfo
    {
        public string CN_G_ID;
        public string CN_G_QI_RELEASE_ID;
        public string CN_S_TITLE;
        public string CN_S_GROUP;
        public string CN_S_STATE;
        /// <summary>
        /// The creation time is a plain string; no date parsing happens here.
        /// </summary>
        public string CN_T_CREATE;
        public string CN_S_LOGIN;
        public string CN_S_NAME;
        public string CN_S_PERSON;
        public string CN_S_IP;
        public string CN_S_SEX;
        public string CN_S_PHONE;
        public string CN_S_MOBIL_PONE;
        public string CN_S_FAX;
        public string CN_S_WEB_SITE;
        public string CN_S_E_MAIL;
        public string CN_S_ADDRESS;
        public string CN_S_JOB_POSITION;
        public string CN_S_UNIT;
        public string CN_S_DEPARTMENT;
        public string CN_S_QQ;
        public string CN_S_WEIXIN;
        public string CN_S_CONTENT;
        public string CN_S_NOTE;
        public string CN_S_SCHEME;
        /// <summary>
        /// Order is kept as a string, and compared as text "10" sorts before "9", so callers must
        /// convert it before any numeric use.
        /// </summary>
        public string CN_N_ORDER;
    }
}
