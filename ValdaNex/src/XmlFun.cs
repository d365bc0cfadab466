/*
 * Small XML helpers that turn failures into fixed fallbacks. newDoc returns null when the text
 * cannot be loaded. The node and attribute readers return an empty string when the node, element
 * or attribute is missing. The TalviRa parser relies on this to read optional attributes without
 * checks.
 */
using System;
using System.Xml;

namespace ValdaNex
{
    /// <summary>
    /// XmlFun
    /// </summary>
    public static class XmlFun
    {
        /// <summary>
        /// 对传入的XML文本加载，并返回XmlDocument
        /// </summary>
        /// <param name="strXML"></param>
        /// <returns></returns>
        public static XmlDocument newDoc(string strXML)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the text.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(strXML);
                return xmlDoc;
            }
            catch (Exception ex)
            {
                // Any load error, such as malformed XML, is reported only as a null result.
                return null;
            }
        }


        /// <summary>
        /// selectNodeValue
        /// 通过XmlDocument/XmlElement/XmlNode,selectNodes得到其中一条节点的值
        /// </summary>
        /// <param name="nodePath">路径必须以\\开始，\\分割</param>
        /// <returns></returns>
        public static string selectNodeValue(XmlDocument doc, string nodePath)
        {
            // The XmlDocument, XmlElement and XmlNode overloads differ only in the receiver; the
            // compiler picks one by the argument's static type.
            try
            {
                // When nothing matches, SelectSingleNode returns null and the resulting exception
                // is caught. So a missing node reads as an empty string, the same as a node with
                // no text.
                return doc.SelectSingleNode(nodePath).InnerText;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// selectNodeValue
        /// 通过XmlDocument/XmlElement/XmlNode,selectNodes得到其中一条节点的值
        /// </summary>
        /// <param name="nodePath">路径必须以\\开始，\\分割</param>
        /// <returns></returns>
        public static string selectNodeValue(XmlElement el, string nodePath)
        {
            try
            {
                return el.SelectSingleNode(nodePath).InnerText;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// selectNodeValue
        /// 通过XmlDocument/XmlElement/XmlNode,selectNodes得到其中一条节点的值
        /// </summary>
        /// <param name="nodePath">路径必须以\\开始，\\分割</param>
        /// <returns></returns>
        public static string selectNodeValue(XmlNode node, string nodePath)
        {
            try
            {
                return node.SelectSingleNode(nodePath).InnerText;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// selectAttributValue
        /// 通过直接XmlElement/XmlNode得到该Node的Attribu值
        /// </summary>
        /// <param name="svName">Attribute Name</param>
        /// <returns></returns>
        public static string selectAttributValue(XmlElement el, string svName)
        {
            try
            {
                // A null element and an absent attribute both throw here and fall to the catch, so
                // either case yields an empty string.
                return el.Attributes[svName].Value.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// selectAttributValue
        /// 通过直接XmlElement/XmlNode得到该Node的Attribu值
        /// </summary>
        /// <param name="svName">Attribute Name</param>
        /// <returns></returns>
        public static string selectAttributValue(XmlNode node, string svName)
        {
            try
            {
                // Works like the XmlElement overload. For a node type without attributes,
                // Attributes is null, and the result is again an empty string.
                return node.Attributes[svName].Value.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }
    }
}
