/*
 * Wrappers over System.Xml that parse a string into an XmlDocument and read text or attribute
 * values by XPath or attribute name. Each reader swallows any exception and returns an empty
 * string, so a missing node, a missing attribute or a null argument all look the same as an empty
 * value. newDoc returns null when parsing fails, which callers must check before selecting.
 */
using System;
using System.Xml;

namespace taltevo.service
{
    public static class XmlFun
    {

        public static XmlDocument newDoc(string strXML)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver set, external entities and DTDs are not fetched while loading.
                doc.XmlResolver = null;
                doc.LoadXml(strXML);
                return doc;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The nodePath argument is ignored. The element's own inner text is returned.
        /// </summary>
        public static string selectthisValue(XmlElement el, string nodePath)
        {
            try
            {
                return el.InnerText;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        public static string selectNodeValue(XmlDocument doc, string nodePath)
        {
            try
            {
                // A path that matches nothing makes SelectSingleNode return null. The resulting
                // exception is caught, so the method returns "".
                return doc.SelectSingleNode(nodePath).InnerText;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// Arguments typed as XmlElement bind to this overload rather than the XmlNode one. The
        /// behaviour is the same either way.
        /// </summary>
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

        public static string selectAttributValue(this XmlElement el, string svName)
        {
            try
            {
                // An absent attribute makes the indexer return null, which lands in the catch and
                // yields "".
                return el.Attributes[svName].Value.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        public static string selectAttributValue(XmlNode node, string svName)
        {
            try
            {
                return node.Attributes[svName].Value.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }

    }
}
