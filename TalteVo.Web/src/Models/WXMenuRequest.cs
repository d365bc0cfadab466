/*
 * Describes a menu as a button list. Each button holds type, name, key and url strings, and
 * sub_button nests more buttons of the same type, so menus form a tree.
 */
using System.Collections.Generic;
using System.Web;

namespace TalteVo.Web.Models
{
    public class WXMenuRequest
    {
        public List<WXMenuInfoRequest> button;
    }
    public class WXMenuInfoRequest
    {
        /// <summary>
        /// type
        /// </summary>
        public string type;
        /// <summary>
        ///name
        /// </summary>
        public string name;
        /// <summary>
        ///key
        /// </summary>
        public string key;
        /// <summary>
        ///url
        /// </summary>
        public string url;
        /// <summary>
        ///sub_button
        /// </summary>
        public List<WXMenuInfoRequest> sub_button;
    }
}
