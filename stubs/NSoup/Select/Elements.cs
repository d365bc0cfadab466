// Stand-in for NSoup (a .NET port of jsoup, not served by NuGet here): only the members that
// ValdaNex's PMPrjEventInfo calls.
using System.Collections.Generic;
using NSoup.Nodes;

namespace NSoup.Select
{
    public class Elements : List<Element>
    {
        public Elements(IEnumerable<Element> elements) : base(elements)
        {
        }
    }
}
