// Stand-in for NSoup (a .NET port of jsoup, not served by NuGet here): only the members that
// ValdaNex's PMPrjEventInfo calls. Parsing is handed on to HtmlAgilityPack.
using NSoup.Nodes;

namespace NSoup
{
    public static class NSoupClient
    {
        /// <summary>
        /// Parses an HTML text, whole page or fragment, into a document.
        /// </summary>
        public static Document Parse(string html)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml(html ?? "");
            return new Document(doc.DocumentNode);
        }
    }
}
