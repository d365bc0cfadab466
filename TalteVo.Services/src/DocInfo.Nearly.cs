using System;

namespace TalteVo.Services
{
    /// <summary>
    /// DocInfo.GetNearly, called by TalteVo.Web's DMS/NearlyDoc: the documents the signed-in user
    /// opened lately, read from the user's browse log (DMSService.QueryTypeLog).
    /// </summary>
    public partial class DocInfo
    {
        public Ret GetNearly(int page, int rows, string type, string name, string date, string sidx, string sord)
        {
            var user = UserSession.CurrentInfo.User;
            return new DMSService().QueryTypeLog(new
            {
                sessionid = "",
                pindex = page.ToString(),
                psize = rows.ToString(),
                uid = user.ID,
                name = name,
                startdt = date,
                enddt = "",
                type = String.IsNullOrEmpty(type) ? "浏览" : type,
                sindex = sidx,
                desc = sord
            });
        }
    }
}
