/*
 * Extends the ASP.NET TreeNode with a text string, a typed parent link and a heading style number,
 * each kept in its own backing field.
 */
using System.Web.UI;

namespace TalteVo.Services.NPOI
{
    public class TOCNode : System.Web.UI.WebControls.TreeNode
    {
        #region [ Members ]
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string _nodeText = string.Empty;
        public string NodeText
        {
            get
            {
                return _nodeText;
            }
            set
            {
                _nodeText = value;
            }
        }

        /// <summary>
        /// Null until set; setting it leaves the base ChildNodes untouched.
        /// </summary>
        private TOCNode _parentNode;
        public TOCNode ParentNode
        {
            get
            {
                return _parentNode;
            }
            set
            {
                _parentNode = value;
            }
        }

        /// <summary>
        /// -1 until a heading style is assigned.
        /// </summary>
        private short _headingStyle = -1;
        public short HeadingStyle
        {
            get
            {
                return _headingStyle;
            }
            set
            {
                _headingStyle = value;
            }
        }
        #endregion
    }
}
