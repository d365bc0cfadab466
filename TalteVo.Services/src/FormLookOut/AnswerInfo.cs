/*
 * Plain holders for an answer entry and a form component, with every field a public string.
 */
using System.Web;

namespace TalteVo.Services.FormLookOut
{
    public class AnswerInfo
    {
        public string id;
        public string mod;
        public string releaseid;
        public string order;
        public string login;
        public string loginname;
        public string title;

        /// <summary>
        /// Leaves every field null until the caller assigns it.
        /// </summary>
        public AnswerInfo() {
        
        }
    }

    public class ComponentsInfo
    {
        public string title;
        public string order;
        public string name;
    }
}
