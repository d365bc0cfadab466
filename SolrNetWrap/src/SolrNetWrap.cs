using System;
using System.Collections.Generic;
using System.Linq;

using CommonServiceLocator;
using SolrNet;
using SolrNet.Commands.Parameters;
using SolrNet.Attributes;
using System.IO;
using System.Xml;


namespace SolrNetWrap
{
    // 这个类表示用户自己的类，必须带[SolrField]
    public class DocInfo
    {
    }

    /// <summary>
    /// Extension method for XmlDocument.
    /// </summary>
    public static class XmlFun
    {
        /// <summary>
        /// Create a XmlDocument.
        /// </summary>
        /// <param name="strXML">Xml string.</param>
        /// <returns>XmlDocument instance.</returns>
        public static XmlDocument newDoc(string strXML)
        {
            XmlDocument doc = null;
            try
            {
                doc = new XmlDocument();
                // No resolver, so external DTDs and entities in the field XML are not fetched
                // while loading.
                doc.XmlResolver = null;
                doc.LoadXml(strXML);
                return doc;
            }
            catch (Exception error)
            {
                // Any parse failure is reported as null, and the caller treats null as a bad
                // format.
                return null;
            }
        }

        /// <summary>
        /// Get the value of the element by XPath from XmlDocument.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        public static string selectNodeValue(XmlDocument doc, string nodePath)
        { 
            try
            {
                // A missing node makes SelectSingleNode return null, which throws here and is
                // reported as an empty string, so "missing" and "empty" look the same.
                return doc.SelectSingleNode(nodePath).InnerText;
            }
            catch (Exception error)
            {
                return "";
            }
        }

        /// <summary>
        /// Get the value of the element by XPath from XmlElement.
        /// </summary>
        /// <param name="el"></param>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        public static string selectNodeValue(XmlElement el, string nodePath)
        {
            try
            {
                return el.SelectSingleNode(nodePath).InnerText;
            }
            catch (Exception error)
            {
                return "";
            }
        }

        /// <summary>
        /// Get the value of the element by XPath from XmlNode.
        /// </summary>
        /// <param name="el"></param>
        /// <param name="nodePath"></param>
        /// <returns></returns>
        public static string selectNodeValue(XmlNode node, string nodePath)
        {
            try
            {
                return node.SelectSingleNode(nodePath).InnerText;
            }
            catch (Exception error)
            {
                return "";
            }
        }

        /// <summary>
        /// Get the value of given attribute from XmlElement.
        /// </summary>
        /// <param name="el"></param>
        /// <param name="svName"></param>
        /// <returns></returns>
        public static string selectAttributValue(XmlElement el, string svName)
        {
            try
            {
                // A missing attribute likewise ends as an empty string rather than an exception.
                return el.Attributes[svName].Value.ToString();
            }
            catch (Exception error)
            {
                return "";
            }
        }

        /// <summary>
        /// Get the value of given attribute from XmlNode.
        /// </summary>
        /// <param name="el"></param>
        /// <param name="svName"></param>
        /// <returns></returns>
        public static string selectAttributValue(XmlNode node, string svName)
        {
            try
            {
                return node.Attributes[svName].Value.ToString();
            }
            catch (Exception error)
            {
                return "";
            }
        }
    }

    /// <summary>
    /// a sharp tool to do extract an search work on a solr server.
    /// </summary>
    public class SolrNetAppWrap
    {
        /// <summary>
        /// Store the server url of the solr service.
        /// </summary>
        private string        m_strServerURL; 

        /// <summary>
        /// Store  the  last error info.
        /// </summary>
        private string        m_strErrInfo;

        /// <summary>
        /// Get the last error info.
        /// </summary>
        /// <returns></returns>
        public string GetLastError()
        {
            // Holds the message of the latest failure only; a later success does not clear it.
            return m_strErrInfo;
        }

        /// <summary>
        /// Init the solr server instance.
        /// /// </summary>
        /// <param name="strServerURL">
        /// The address of the Solr server.
        /// E.g. http://localhost:8983/solr/
        /// </param>
        /// <returns>Ture - success; False - fail.</returns>
        public bool InitSolrNetServer(string strServerURL)
        {
            //measures to avoid strServerURL start with upper case.
            strServerURL.ToLower();

            //return  directly  if  have  loaded before.
            if (!String.IsNullOrEmpty(m_strServerURL))
            {
                // Only the first URL ever takes effect; a later call with a different URL still
                // returns true without reconnecting.
                return true;
            }

            //connect  to  the server.
            try
            {
                // Registers the server with the service locator, which the other methods rely on
                // to get their ISolrOperations instance.
                Startup.Init<DocInfo>(strServerURL);
            }
            catch (Exception error)
            {
                // On failure the URL stays unset, so a later call will try to initialize again.
                m_strErrInfo = error.Message;
                return false;
            }

            //keep record.
            m_strServerURL = strServerURL;

            //succeed.
            return true;
        }

        /// <summary>
        /// Add a document into the index.
        /// </summary>
        /// <param name="strID">The ID in the solr server.</param>
        /// <param name="strFilePath">File's path, the file to extract content from.</param>
        /// <param name="strFieldXml">A XML string contain the extract field's name and content.Field 'content' is necessary.Field 'analysis' is not necessary.</param>
        /// <returns>Ture - success; False - fail.</returns>
        public bool ExtractFileInfo(string strID, string strFilePath, string strFieldXml)
        {
            //Check the file exist or not.
            if (!File.Exists(strFilePath))
            {
                // File and id checks come before the XML parse, so these messages take priority
                // over the format message.
                m_strErrInfo = strFilePath + " 不存在！";
                return false;
            }

            if (String.IsNullOrEmpty(strID))
            {
                m_strErrInfo = "关键id不为空！";
                return false;
            }

            // Parse field and value from strFieldXML.
            List<ExtractField> lsExtractField = new List<ExtractField>();

            //parse the ExactFieldXml, then save to the solr.
            if (!ParseExactFieldXml(strFieldXml, lsExtractField))
            {
                // Only XML that fails to load lands here; XML with no Fields element passes with
                // no extra fields.
                m_strErrInfo = "文件属性信息格式不正确";
                return false;
            }

            // The stream stays open until Extract and Commit finish, and other readers may share
            // the file meanwhile.
            try
            {
                //读取文件流。
                using (FileStream fileStream = new FileStream(strFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // 初始化 solr 的一个实例。
                    ISolrOperations<DocInfo> solr = ServiceLocator.Current.GetInstance<ISolrOperations<DocInfo>>();

                    // 获取欲提取内容的文件名。
                    string strFileName = GetFileName(strFilePath);

                    // 添加文档
                    // lsExtractField包含的域名称，要求必须都在：schema.xml-----fields{name=XXXX}------必须存在！
                    solr.Extract(new ExtractParameters(fileStream, strID, strFileName)
                    {
                        Fields = lsExtractField,

                        //false , 添加 true,仅分析。
                        ExtractOnly = false,

                        ExtractFormat = ExtractFormat.Text,
                    });

                    // 数据更新了需要提交一下，不然搜索不出结果
                    solr.Commit();
                }
            }
            catch (Exception error)
            {
                // Network, schema and commit errors all surface here as one false with the
                // exception message kept.
                m_strErrInfo = error.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Delete the document by given ID.
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public bool DeleteFileInfo(string strID)
        {
            //check.
            if (String.IsNullOrEmpty(strID))
            {
                m_strErrInfo = "关键id不为空！";
                return false;
            }

            //Delete the document.
            try
            {
                ISolrOperations<DocInfo> solr = ServiceLocator.Current.GetInstance<ISolrOperations<DocInfo>>();
                // Deleting an id that was never indexed is passed to the server as is; the result
                // depends on its response.
                solr.Delete(strID);
                // Commit right away so the removal shows up in searches.
                solr.Commit();
            }
            catch (Exception error)
            {
                m_strErrInfo = error.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Optimize the search speed. 
        /// Call this function when all the document added or removed at least once.
        /// </summary>
        /// <returns></returns>
        public bool Optimize()
        {
            try
            {
                // Optimize needs InitSolrNetServer to have succeeded first, or the locator lookup
                // throws and is reported as an error.
                ISolrOperations<DocInfo> solr = ServiceLocator.Current.GetInstance<ISolrOperations<DocInfo>>();
                solr.Optimize();
            }
            catch (Exception error)
            {
                m_strErrInfo = error.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get the file name(contain the extend name) by full path name.
        /// </summary>
        /// <param name="fullName">an complete file name(with path).</param>
        /// <returns></returns>
        private string GetFileName(string fullName)
        {
            return Path.GetFileName(fullName);
        }

        /// <summary>
        /// Parse the exact field out from the XML string.
        /// </summary>
        /// <param name="strFieldXml">XML string contain the exact field information.</param>
        /// <param name="listField">Store the exact field.</param>
        /// <returns></returns>
        private bool ParseExactFieldXml(string strFieldXml, List<ExtractField> listField)
        {
            XmlDocument doc = XmlFun.newDoc(strFieldXml);
            if (doc == null)
            {
                return false;
            }
            // The "//" path matches the first Fields element at any depth, not only the root.
            const string XPath_ROOT = "//Fields";
            XmlNode nodeRoot = doc.SelectSingleNode(XPath_ROOT);
            if (nodeRoot != null)
            {
                XmlNodeList svdNodeGroup = nodeRoot.ChildNodes;
                // Every child node becomes a field named after its tag, so text or comment nodes
                // turn into fields such as "#text" too.
                foreach (XmlNode svdNodeItem in svdNodeGroup)
                {
                    string strName = svdNodeItem.Name;
                    string strValue = svdNodeItem.InnerText;

                    // Repeated tags give repeated fields with the same name; they are not merged
                    // here.
                    ExtractField svd = new ExtractField(strName, strValue);
                    listField.Add(svd);
                }
            }
            return true;
        }
    }
}
