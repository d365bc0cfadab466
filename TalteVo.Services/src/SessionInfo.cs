/*
 * Keeps the signed-in user's SessionInfo in ASP.NET session state under the key UserSession, and
 * defines what that bundle holds. Services read the user through UserSession.CurrentInfo, so they
 * work only inside a request that has session state enabled.
 */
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
                // The as cast yields null when nothing is stored under the key or another type is
                // stored there, so callers must expect null.
                SessionInfo info = session["UserSession"] as SessionInfo;

                return info;
            }
            set
            {
                // A null value is ignored, so assigning null cannot clear the stored entry.
                if (value != null)
                {
                    HttpContext.Current.Session["UserSession"] = value;
                }
            }
        }
    }

    /// <summary>
    /// Marked Serializable so session state providers that serialize their contents can store it.
    /// </summary>
    [Serializable]
    public class SessionInfo
    {
        /// <summary>
        /// DMS is created along with the object, while User and WX stay null until they are
        /// assigned.
        /// </summary>
        public DMSSession DMS = new DMSSession();
        public UserInfo User;
        public WXInfo WX;
    }

    /// <summary>
    /// 网盘会话信息: 申请状态、容量(G)、已用(G), and the default styles read at sign-in.
    /// </summary>
    [Serializable]
    public class DMSSession
    {
        public string ApplyState;
        public double Capacity;
        public double Storage;
        public string CanClean;
        public string DefHLinkStyle;
        public string DefQyeryStyle;
    }


}
