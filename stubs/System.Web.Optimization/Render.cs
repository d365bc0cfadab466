// Stand-in for System.Web.Optimization's Styles/Scripts helpers: each bundle path becomes one
// <link> or <script> tag per file it includes (a path that names no bundle stands for itself).
using System.Text;

namespace System.Web.Optimization
{
    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            return BundleTags.Render("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
        }
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            return BundleTags.Render("<script src=\"{0}\"></script>", paths);
        }
    }

    internal static class BundleTags
    {
        internal static IHtmlString Render(string tag, string[] paths)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string path in paths)
            {
                Bundle bundle = BundleTable.Bundles.GetBundleFor(path);
                foreach (string file in bundle != null ? (System.Collections.Generic.IEnumerable<string>)bundle.Files : new[] { path })
                {
                    string url = VirtualPathUtility.ToAbsolute(file);
                    sb.AppendFormat(tag, HttpUtility.HtmlAttributeEncode(url)).Append("\r\n");
                }
            }
            return new HtmlString(sb.ToString());
        }
    }
}
