using System;
using TalteVo.Services.OrgWebS;
using System.Security.Policy;

namespace TalteVo.Services
{
    public class SysLogInfo
    {
        public string CN_S_ID;
        public string CN_S_OBJ_ID;
        public string CN_S_OBJ_NAME;
        /// <summary>
        /// Not nullable, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime CN_T_OPERATING;
        public string CN_S_OPERATOR;
        public string CN_S_OPERATOR_ID;
        public string CN_S_OPERATE_TYPE;
        public string CN_S_NOTE;
        public string CN_S_CLASS_ID;
        public int CN_N_CONT_TYPE;
        public string CN_G_CONT_ID;
        public string CN_S_CONT_NAME;

        private string _url;
        /// <summary>
        /// Built lazily from the web-service client's Url with "OrgWebS.cgi" removed. For example,
        /// a Url ending in /svc/OrgWebS.cgi gives one ending in /svc/. The result is cached. If it
        /// comes out empty, the next read builds a new client and tries again.
        /// </summary>
        public string url
        {
            get {
                if (string.IsNullOrEmpty(_url))
                {
                    OrgWebS.OrgWebS client = new OrgWebS.OrgWebS();
                    _url = client.Url.Replace("OrgWebS.cgi", "");
                }
                return _url;
            }
        }
    }
}
