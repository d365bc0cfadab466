/*
 * Groups one seal application with its access entries and composition entries. The constructor
 * creates both lists empty so callers can add to them at once, while m_StampAppInfo stays null
 * until it is assigned.
 */
using System.Collections.Generic;

namespace TalteVo.Services.StampApp
{
    /// <summary>
    /// 印章应用访问权限组成
    /// </summary>
    public class StampAppAceCompose
    {
        public StampAppInfo m_StampAppInfo;
        public List<StampAppAce> m_lstStampAppAce;
        public List<StampAppCompose> m_lstStampAppCompose;

        public StampAppAceCompose()
        {
            m_lstStampAppAce = new List<StampAppAce>();
            m_lstStampAppCompose = new List<StampAppCompose>();
        }
    }
}
