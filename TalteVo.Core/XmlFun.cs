using System.Xml;

namespace TalteVo.Core
{
    /// <summary>
    /// XmlFun of TalteVo.Core: the one in ValdaNex, also callable in extension form
    /// (doc.selectNodeValue("//ErrCode"), el.selectAttributValue("ID")).
    /// </summary>
    public static class XmlFun
    {
        public static XmlDocument newDoc(string strXML)
        {
            return ValdaNex.XmlFun.newDoc(strXML);
        }

        public static string selectNodeValue(this XmlDocument doc, string nodePath)
        {
            return ValdaNex.XmlFun.selectNodeValue(doc, nodePath);
        }

        public static string selectNodeValue(this XmlElement el, string nodePath)
        {
            return ValdaNex.XmlFun.selectNodeValue(el, nodePath);
        }

        public static string selectNodeValue(this XmlNode node, string nodePath)
        {
            return ValdaNex.XmlFun.selectNodeValue(node, nodePath);
        }

        public static string selectAttributValue(this XmlElement el, string svName)
        {
            return ValdaNex.XmlFun.selectAttributValue(el, svName);
        }

        public static string selectAttributValue(this XmlNode node, string svName)
        {
            return ValdaNex.XmlFun.selectAttributValue(node, svName);
        }
    }
}
