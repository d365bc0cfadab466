using System;
using System.Web;
using System.Web.SessionState;

namespace TalteVo.Services
{
    public static class UserSession
    {
        /// <summary>
        /// 从会话中得到或保存当前用户信息
        /// </summary>
        public static SessionInfo CurrentInfo
        {
            get
            {
                HttpSessionState session = HttpContext.Current.Session;
                SessionInfo info = session["UserSession"] as SessionInfo;

                return info;
            }
            set
            {
                if (value != null)
                {
                    HttpContext.Current.Session["UserSession"] = value;
                }
            }
        }
    }

    [Serializable]
    public class SessionInfo
    {
        public DMSSession DMS;
        public UserInfo User;
        public WXInfo WX;
    }


}
