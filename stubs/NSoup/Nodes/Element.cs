// Stand-in for NSoup (a .NET port of jsoup, not served by NuGet here): only the members that
// ValdaNex's PMPrjEventInfo calls. Parsing is handed on to HtmlAgilityPack.
using System.Linq;
using System.Text.RegularExpressions;
using NSoup.Select;

namespace NSoup.Nodes
{
    public class Element
    {
        protected readonly HtmlAgilityPack.HtmlNode node;

        internal Element(HtmlAgilityPack.HtmlNode node)
        {
            this.node = node;
        }

        /// <summary>
        /// Every element below this one with the given tag name (case-insensitive), in document order.
        /// </summary>
        public Elements GetElementsByTag(string tagName)
        {
            string name = (tagName ?? "").Trim().ToLowerInvariant();
            return new Elements(node.Descendants().Where(n => n.NodeType == HtmlAgilityPack.HtmlNodeType.Element && n.Name == name).Select(n => new Element(n)));
        }

        /// <summary>
        /// The text of this element and all its children, entities decoded, runs of white space
        /// made one space, trimmed.
        /// </summary>
        public string Text()
        {
            string text = HtmlAgilityPack.HtmlEntity.DeEntitize(node.InnerText);
            return Regex.Replace(text, @"\s+", " ").Trim();
        }
    }

    public class Document : Element
    {
        internal Document(HtmlAgilityPack.HtmlNode node) : base(node)
        {
        }
    }
}
