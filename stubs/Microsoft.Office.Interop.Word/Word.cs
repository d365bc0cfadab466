// Stand-in for Word's COM interop (Microsoft.Office.Interop.Word): Word isn't on this machine. Only
// the members TalteVo.Services' ExportHelper calls: open a .docx, its heading texts (GetCrossReferenceItems with
// wdRefTypeHeading) and the text of its table of contents, read from the file's own XML
// (word/document.xml, word/styles.xml). Lines of a range end in "\r" and a tab stays "\t", as in Word.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Word
{
    public enum WdReferenceType
    {
        wdRefTypeNumberedItem = 0,
        wdRefTypeHeading = 1,
        wdRefTypeBookmark = 2,
        wdRefTypeFootnote = 3,
        wdRefTypeEndnote = 4
    }

    public class Application
    {
        public Application()
        {
            Documents = new Documents(this);
        }

        public bool Visible { get; set; }

        public Documents Documents { get; private set; }

        public Document ActiveDocument { get; internal set; }
    }

    public class Documents
    {
        private readonly Application app;

        internal Documents(Application app)
        {
            this.app = app;
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            Document doc = new Document((string)FileName);
            app.ActiveDocument = doc;
            return doc;
        }
    }

    public class Document
    {
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        // each paragraph of the body: the name of its style ("heading 1", "toc 2", ...) and its text
        private readonly List<KeyValuePair<string, string>> paragraphs = new List<KeyValuePair<string, string>>();

        internal Document(string path)
        {
            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                Dictionary<string, string> styleNames = new Dictionary<string, string>();
                ZipArchiveEntry styles = zip.GetEntry("word/styles.xml");
                if (styles != null)
                {
                    using (Stream s = styles.Open())
                    {
                        foreach (XElement style in XDocument.Load(s).Descendants(W + "style"))
                        {
                            XElement name = style.Element(W + "name");
                            styleNames[(string)style.Attribute(W + "styleId") ?? ""] = Normal((string)name?.Attribute(W + "val"));
                        }
                    }
                }
                using (Stream s = zip.GetEntry("word/document.xml").Open())
                {
                    foreach (XElement p in XDocument.Load(s).Descendants(W + "p"))
                    {
                        string styleId = (string)p.Element(W + "pPr")?.Element(W + "pStyle")?.Attribute(W + "val") ?? "";
                        string style;
                        if (!styleNames.TryGetValue(styleId, out style)) style = Normal(styleId);
                        StringBuilder text = new StringBuilder();
                        foreach (XElement e in p.Descendants())
                        {
                            if (e.Name == W + "t") text.Append(e.Value);
                            else if (e.Name == W + "tab" && e.Parent.Name == W + "r") text.Append('\t');
                        }
                        paragraphs.Add(new KeyValuePair<string, string>(style, text.ToString()));
                    }
                }
            }
            TablesOfContents = new TablesOfContents(paragraphs.Where(p => p.Key.StartsWith("toc ")).Select(p => p.Value).ToList());
        }

        // "heading 1", "Heading1", "TOC 2" -> "heading 1", "toc 2"
        private static string Normal(string style)
        {
            style = (style ?? "").ToLowerInvariant();
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(style, @"^(heading|toc)\s*(\d)$");
            return m.Success ? m.Groups[1].Value + " " + m.Groups[2].Value : style;
        }

        /// <summary>
        /// The items a cross reference of this type can point at; for headings, the text of each
        /// paragraph in a heading style, in document order.
        /// </summary>
        public object GetCrossReferenceItems(ref object ReferenceType)
        {
            if ((WdReferenceType)ReferenceType != WdReferenceType.wdRefTypeHeading)
            {
                return new string[0];
            }
            return paragraphs.Where(p => p.Key.StartsWith("heading ")).Select(p => p.Value).ToArray();
        }

        public TablesOfContents TablesOfContents { get; private set; }
    }

    /// <summary>
    /// The document's tables of contents, counted from 1; this stand-in sees at most one (every
    /// paragraph in a "toc N" style).
    /// </summary>
    public class TablesOfContents
    {
        private readonly List<string> lines;

        internal TablesOfContents(List<string> lines)
        {
            this.lines = lines;
        }

        public int Count
        {
            get { return lines.Count > 0 ? 1 : 0; }
        }

        public TableOfContents this[int index]
        {
            get
            {
                if (index < 1 || index > Count) throw new ArgumentOutOfRangeException("index", "The requested member of the collection does not exist.");
                return new TableOfContents(new Range(string.Concat(lines.Select(l => l + "\r"))));
            }
        }
    }

    public class TableOfContents
    {
        internal TableOfContents(Range range)
        {
            Range = range;
        }

        public Range Range { get; private set; }
    }

    public class Range
    {
        internal Range(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
    }
}
