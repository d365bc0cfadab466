/*
 * Manages code-definition segments and the permissions and applications that go with them. Segment
 * rows are changed directly in the database inside a transaction: a delete also recomputes the
 * definition's total code length, and a reorder takes positions from a JSON array. Permission and
 * application calls build XML requests from RequestConfig templates, filling them with escaped
 * values and the current session user, and send them to the MoboxWebS web service. Failures inside
 * the try blocks become a Ret with an error code and message instead of an exception. Two private
 * helpers escape interpolated values and check raw XML fragments before they are embedded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using FluentData;
using System.Data.Common;
using System.IO;
using System.Security;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using VeldaNo;



namespace taltevo.service
{
    public partial class CodeDefService : DataService
    {
        /// <summary>
        /// 删除码段属性
        /// </summary>
        /// <param name="query">id:属性ID,name:属性名</param>
        public Ret DeleteCodeSegmentAttr(dynamic query = null)
        {
            Ret retval = new Ret();
            try
            {
                string id = query.id;
                string name = query.name;
                string UpdateSql = null;
                // Sets the definition's length to the sum of the sizes of its remaining segments;
                // the statement is built here but runs only after the delete, inside the same
                // transaction.
                UpdateSql = "UPDATE dbo.OI_CODE_DEF SET CN_N_CODE_LEN=(select SUM(CN_N_CODE_SIZE) from dbo.OI_CODE_SEGMENT where CN_G_CODE_ID=@id) WHERE CN_G_ID=@id";               
                using (var tr = db.UseTransaction(true))
                {
                    (tr
                     .Delete("OI_CODE_SEGMENT")
                     .Where("CN_G_CODE_ID", id)
                     .Where("CN_S_NAME", name)
                    ).Execute();
                   
                    //更新编码字段长度
                    int count = tr.Sql("select count(*) from OI_CODE_SEGMENT  where  CN_G_CODE_ID=@id").Parameter("id", id).QuerySingle<int>();
                    // SUM over zero rows yields NULL, so the length update runs only while at
                    // least one segment remains.
                    if (count != 0)
                    {                        
                        (tr
                        .Sql(UpdateSql)
                        .Parameter("id", id)
                        ).Execute();
                    }
                    // The delete and the length update take effect together only here; an
                    // exception earlier jumps to the catch without reaching this commit.
                    tr.Commit();
                }

                retval.code = ResultCode.SUCCESS;
                retval.msg = "已删除！";
                retval.data = null;
            }
            catch (Exception ex)
            {
                retval.code = ResultCode.DB_SELECT_ERROR;
                retval.msg = "删除码段属性失败(CodeDefService.DeleteCodeSegmentAttr():)" + ex.Message;
                retval.data = null;
            }
            return retval;
        }

        /// <summary>
        /// 码段属性排序
        /// </summary>
        /// <param name="query">id:属性ID,segmentitems:属性名json字符</param>
        public Ret SortSegmentItems(dynamic query = null)
        {
            Ret retval = new Ret();
            try
            {
                string id = query.id;
                string segmentitems = query.segmentitems;
                using (var tr = db.UseTransaction(true))
                {
                    // Expects an array of objects with a name member; anything that is not an
                    // array fails the cast and ends in the catch.
                    JArray json = (JArray)JsonConvert.DeserializeObject(segmentitems);
                    // Each segment's order is its array position plus one:
                    // [{"name":"A"},{"name":"B"}] gives A order 1 and B order 2. Segments not
                    // named in the array keep their old order.
                    for (int i = 0; i < json.Count; i++)
                    {
                        // An element without a name member makes ToString fail on null, which
                        // aborts the loop before the commit.
                        string name = json[i]["name"].ToString();
                        string sql = null;
                        sql = "update OI_CODE_SEGMENT set CN_N_ORDER=@order  where CN_G_CODE_ID=@id and CN_S_NAME=@name";
                        (tr
                        .Sql(sql)
                        .Parameter("order", i + 1)
                        .Parameter("id", id)
                        .Parameter("name", name)                       
                        ).Execute();
                    }
                    tr.Commit();
                }
                retval.code = ResultCode.SUCCESS;
                retval.msg = "已排序";
                retval.data = null;
            }
            catch (Exception ex)
            {
                retval.code = ResultCode.DB_SELECT_ERROR;
                retval.msg = "排序码段属性失败(CodeDefService.DeleteCodeSegmentAttr():)" + ex.Message;
                retval.data = null;
            }
            return retval;

        }

        /// <summary>
        /// 设置编码定义权限
        /// </summary>
        /// <param name="id">编码ID</param>
        /// <param name="name">编码名称</param>
        /// <param name="aceinfo">权限分配</param>
        public Ret SetCodeAce(string id, string name, List<CodeAce> aceinfo )
        {
            Ret retval = new Ret();
            // The web service receives the id wrapped in braces, e.g. "abc" becomes "{abc}".
            string strId = "{";
            strId += id;
            strId += "}";

            try
            {
                // The session user supplies the ID, name and session ID that are appended to every
                // request in these methods.
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(id))
                {
                    retval.code = ResultCode.PARAM_ERROR;
                    retval.msg = "参数错误：area_name空";
                    retval.data = null;
                    return retval;
                }


                if (aceinfo == null)
                {
                    retval.code = ResultCode.PARAM_ERROR;
                    retval.msg = "参数错误：aceinfo空";
                    retval.data = null;
                    return retval;
                }

                string tmpPermitInfo = "";
                // Each entry is formatted through the permit template and concatenated; an empty
                // list still sends the request with no permit entries.
                foreach(CodeAce rc in aceinfo)
                {
                    tmpPermitInfo += string.Format(RequestConfig.AppSetCodeAce_Permit, EscapeXmlValue(rc.Type), EscapeXmlValue(rc.ID), EscapeXmlValue(rc.Name), EscapeXmlValue(rc.Purview));
                }

                OIMoboxWebS.MoboxWebS service = new OIMoboxWebS.MoboxWebS();
                // tmpPermitInfo is inserted unescaped because each of its values was already
                // escaped when the entry was formatted.
                string reqXml = string.Format(RequestConfig.AppSetCodeAce, EscapeXmlValue(strId), EscapeXmlValue(name), tmpPermitInfo,
                    EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                OIMoboxWebS.COIResponse rsp = service.CodeDefSetAce(reqXml);
                // nErrCode 0 means success; otherwise pszResult carries the service's error text,
                // which is passed on in msg.
                if (rsp.nErrCode == 0)
                {
                    retval.code = ResultCode.SUCCESS;
                    retval.msg = "";
                    retval.data = null;
                    return retval;
                }else
                {
                    retval.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    retval.msg = "OIMoboxWebS.AppSetCodeAce:" + rsp.pszResult;
                    retval.data = null;

                }
            }
            catch (Exception ex)
            {
                retval.code = ResultCode.UNKNOWN;
                retval.msg = "设置编码权限失败(CodeDefService.SetCodeAce())：" + ex.Message;
                retval.data = null;
            }
            return retval;
        }

        /// <summary>
        /// 得到编码定义权限
        /// </summary>
        /// <param name="id">编码ID</param>
        /// <param name="name">编码名称</param>       
        public Ret GetCodeAce(string id, string name)
        {
            Ret retval = new Ret();
          
            try
            {
                string strId = "{";
                strId += id;
                strId += "}";
                UserInfo user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(id))
                {
                    retval.code = ResultCode.PARAM_ERROR;
                    retval.msg = "参数错误：area_name空";
                    retval.data = null;
                    return retval;
                }
            
                OIMoboxWebS.MoboxWebS service = new OIMoboxWebS.MoboxWebS();
                // The third placeholder receives the boolean false, which string.Format writes as
                // "False".
                string reqXml = string.Format(RequestConfig.AppGetCodeAce, EscapeXmlValue(strId), EscapeXmlValue(name), false,
                    EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                OIMoboxWebS.COIResponse rsp = service.CodeDefGetAce(reqXml);
                if (rsp.nErrCode == 0)
                {
                    // A null document from the response is reported as no data rather than as
                    // success with an empty list.
                    XmlDocument doc = XmlFun.newDoc(rsp.pszResult);
                    if (doc == null)
                    {
                        retval.code = ResultCode.XML_LOAD_ERROR;
                        retval.msg = "无数据";
                        retval.data = null;
                        return retval;
                    }
                    // Each Em element under a Body element becomes one CodeAce, read from the same
                    // four attributes that SetCodeAce writes, so a result can be passed back to
                    // SetCodeAce.
                    XmlNodeList nodes = doc.SelectNodes("//Body/Em");
                    List<CodeAce> aceinfo = new List<CodeAce>();
                    if (nodes != null)
                    {
                        foreach (XmlNode xnode in nodes)
                        {
                            XmlElement xe = xnode as XmlElement;
                            CodeAce info = new CodeAce();
                            info.Type = xe.selectAttributValue("Type");
                            info.ID = xe.selectAttributValue("ID");
                            info.Name = xe.selectAttributValue("Name");
                            info.Purview = xe.selectAttributValue("Purview");
                            aceinfo.Add(info);
                        }
                    }
                    retval.code = ResultCode.SUCCESS;
                    retval.msg = "";
                    retval.data = aceinfo;
                }else
                {
                    retval.code = ResultCode.XML_LOAD_ERROR;
                    retval.msg = "OIMoboxWebS.CodeDefGetAce:" + rsp.pszResult;
                    retval.data = null;
                }  
            }
            catch (Exception ex)
            {
                retval.code = ResultCode.UNKNOWN;
                retval.msg = "得到编码权限失败(CodeDefService.GetCodeAce())：" + ex.Message;
                retval.data = null;
            }
            return retval;
        }
        /// <summary>
        /// 申请编码
        /// </summary>
        /// <param name="query">defid有{},codevalue带顺序,</param>
        public Ret CodeApply(dynamic query = null)
        {
            Ret retval = new Ret();
          
            // These reads sit outside the try, so a null query raises out of the method instead of
            // becoming a Ret. defid is wrapped in braces the same way SetCodeAce wraps its id.
            string defid = "{"+query.defid + "}";
            string defname = query.defname;
            string segvaluexml = query.segvaluexml;
            string appnum = query.appnum;
            string note = query.note;
            string viewname = query.viewname;
            string viewid = query.viewid;

            try
            {
                UserInfo user = UserSession.CurrentInfo.User;
                OIMoboxWebS.MoboxWebS service = new OIMoboxWebS.MoboxWebS();
                // segvaluexml is embedded as markup, not escaped, so it is parsed first; a
                // malformed fragment throws here and is reported through the catch as UNKNOWN.
                EnsureXmlFragment(segvaluexml);
                string reqXml = string.Format(RequestConfig.CodeApply, EscapeXmlValue(defid), EscapeXmlValue(defname), segvaluexml,
                    EscapeXmlValue(appnum), EscapeXmlValue(note), EscapeXmlValue(viewid), EscapeXmlValue(viewname),
                    EscapeXmlValue(user.ID), EscapeXmlValue(user.Name), EscapeXmlValue(user.SessionID));
                OIMoboxWebS.COIResponse rsp = service.CodeApply(reqXml);

                if (rsp.nErrCode == 0)
                {
                    retval.code = ResultCode.SUCCESS;
                    retval.msg = "已申请";
                    // On success the service's raw result string is returned unchanged as data.
                    retval.data = rsp.pszResult;
                    return retval;
                }else
                {
                    retval.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    retval.msg = "OIMoboxWebS.CodeApply:" + rsp.pszResult;
                    retval.data = null;
                }  
            }
            catch (Exception ex)
            {
                retval.code = ResultCode.UNKNOWN;
                retval.msg = "申请编码失败(CodeDefService.CodeApply())：" + ex.Message;
                retval.data = null;
            }
            return retval;
        }

        /// <summary>
        /// Turns any value into text safe inside XML content or attributes: null becomes an empty
        /// string, and &lt;, &gt;, &amp;, " and ' become entities, so "a&lt;b" becomes
        /// "a&amp;lt;b".
        /// </summary>
        private static string EscapeXmlValue(object value)
        {
            return SecurityElement.Escape(Convert.ToString(value));
        }

        private static void EnsureXmlFragment(string xml)
        {
            // An empty or null fragment needs no check and is inserted into the request as
            // nothing.
            if (string.IsNullOrEmpty(xml))
                return;
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment conformance allows several top-level elements, such as "<S v='1'/><S
            // v='2'/>", which a full-document reader would reject.
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            // With DTDs prohibited and no resolver, parsing cannot pull in entity definitions or
            // external resources.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(new StringReader(xml), settings))
            {
                // The loop reads to the end only so that any well-formedness error throws an
                // XmlException; nothing read is kept.
                while (reader.Read()) { }
            }
        }
    }

}
