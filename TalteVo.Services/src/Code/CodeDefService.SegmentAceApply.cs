/*
 * Edits a code definition's segments and its access rights, and submits applications for new
 * codes. Segment deletion and reordering run SQL directly inside a FluentData transaction. Rights
 * reads, rights writes and code applications are sent as formatted XML requests to the OIMoboxWebS
 * web service. Each method reports its outcome through a Ret holding code, msg and data, and turns
 * exceptions raised inside its try block into an error code with the exception message appended.
 * The web-service calls wrap the definition id in braces and add the session user's ID, name and
 * SessionID, so UserSession.CurrentInfo must hold a user when they run.
 */
using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Xml;

namespace TalteVo.Services.Code
{
    public partial class CodeDefService : DataService<CodeDefInfo>
    {

        /// <summary>
        /// Deletes one named segment and recomputes the definition's CN_N_CODE_LEN as the sum of
        /// its remaining segments' CN_N_CODE_SIZE, in one transaction. For example, with segments
        /// sized 2, 4 and 3, deleting the 4 leaves a length of 5.
        /// </summary>
        public Ret DeleteCodeSegmentAttr( dynamic query = null)
        {
            Ret _ret = new Ret();
            try
            {
                // query must carry id and name members; a null query fails here and is reported by
                // the catch.
                string _id= query.id;
                string _name=query.name;
                string _sql = null;
                _sql = "UPDATE dbo.OI_CODE_DEF SET CN_N_CODE_LEN=(select SUM(CN_N_CODE_SIZE) from dbo.OI_CODE_SEGMENT where CN_G_CODE_ID=@id) WHERE CN_G_ID=@id";
                using (var db = this.db.UseTransaction(true))
                {
                    db.Delete("OI_CODE_SEGMENT").Where("CN_G_CODE_ID", _id).Where("CN_S_NAME",_name).Execute();
                    // When no segments are left, the length update is skipped and CN_N_CODE_LEN
                    // keeps its previous value instead of receiving the SUM over zero rows.
                    int len = db.Sql("select count(*) from OI_CODE_SEGMENT  where  CN_G_CODE_ID=@id").Parameter("id", _id).QuerySingle<int>();
                    if (len!=0)
                    {
                        db.Sql(_sql).Parameter("id", _id).Execute();
                    }
                    // Commit makes the delete and the length update permanent together; an
                    // exception before this line skips the commit.
                    db.Commit();
                }
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "已删除！";
                _ret.data = null;
            }
            catch (Exception ex)
            {
                _ret.code = ResultCode.DB_SELECT_ERROR;
                _ret.msg = "删除码段属性失败(CodeDefService.DeleteCodeSegmentAttr():)"+ex.Message;
                _ret.data = null;
            }
            return _ret;
        }


        /// <summary>
        /// Renumbers segments from a JSON array of objects with a name property, where position i
        /// becomes CN_N_ORDER i+1. For example, [{"name":"B"},{"name":"A"}] sets B to 1 and A to 2.
        /// Segments left out of the array keep their order, and unmatched names update no rows.
        /// </summary>
        public Ret SortSegmentItems( dynamic query = null)
        {
            Ret _ret = new Ret();
            try
            {
                string _id= query.id;
                string _segmentitems=query.segmentitems;
                using (var db = this.db.UseTransaction(true))
                {
                    // The cast throws if the top-level JSON is not an array, and a missing name
                    // property makes ToString throw. Both cases end in the catch.
                    JArray segmentinfo = (JArray)JsonConvert.DeserializeObject(_segmentitems);
                    for (int i = 0; i < segmentinfo.Count; i++)
                    {
                        string _name = segmentinfo[i]["name"].ToString();
                        string _sql = null;
                        _sql = "update OI_CODE_SEGMENT set CN_N_ORDER=@order  where CN_G_CODE_ID=@id and CN_S_NAME=@name";

                        db.Sql(_sql).Parameter("order", i+1).Parameter("id", _id).Parameter("name", _name).Execute();
                    }
                    db.Commit();
                }
                _ret.code = ResultCode.SUCCESS;
                _ret.msg = "已排序";
                _ret.data = null;
            }
            catch (Exception ex)
            {
                _ret.code = ResultCode.DB_SELECT_ERROR;
                _ret.msg = "排序码段属性失败(CodeDefService.DeleteCodeSegmentAttr():)" + ex.Message;
                _ret.data = null;
            }
            return _ret;
        }


        /// <summary>
        /// 设置对编码定义的编辑/查看权限
        /// </summary>
        public Ret SetCodeAce(string id, string name, List<CodeAce> aceinfo)
        {
            Ret _ret = new Ret();
            // Wraps the id in braces, so "abc" becomes "{abc}"; the emptiness check below tests
            // the raw id.
            string _id = "{";
            _id += id;
            _id += "}";
            try
            {
                // The session user is read before the parameter checks, so a missing session fails
                // first and is reported as UNKNOWN.
                UserInfo _user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：area_name空";
                    _ret.data = null;
                    return _ret;
                }
                if (aceinfo == null)
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：aceinfo空";
                    _ret.data = null;
                    return _ret;
                }
                string _permit = "";
                // Each entry is rendered through the AppSetCodeAce_Permit template with its fields
                // XML-escaped, and the results are concatenated. An empty list gives an empty
                // string, and the request is still sent.
                foreach (CodeAce _code in aceinfo)
                {
                    _permit += string.Format(RequestConfig.AppSetCodeAce_Permit, SecurityElement.Escape(_code.Type), SecurityElement.Escape(_code.ID), SecurityElement.Escape(_code.Name), SecurityElement.Escape(_code.Purview));
                }
                OIMoboxWebS.MoboxWebS service = new OIMoboxWebS.MoboxWebS();
                // _permit goes in unescaped because it is already markup built from escaped
                // values.
                string xml = string.Format(RequestConfig.AppSetCodeAce, SecurityElement.Escape(_id), SecurityElement.Escape(name), _permit, SecurityElement.Escape(_user.ID), SecurityElement.Escape(_user.Name), SecurityElement.Escape(_user.SessionID));
                OIMoboxWebS.COIResponse response = service.CodeDefSetAce(xml);
                // nErrCode 0 means success; any other value passes the service's pszResult text on
                // as msg.
                if (response.nErrCode == 0)
                {
                    _ret.code = ResultCode.SUCCESS;
                    _ret.msg = "";
                    _ret.data = null;
                    return _ret;
                }
                else
                {
                    _ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    _ret.msg = response.pszResult;
                    _ret.data = null;
                    return _ret;
                }
            }
            catch (Exception ex)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "设置编码权限失败(CodeDefService.SetCodeAce())：" + ex.Message;
                _ret.data = null;
            }
            return _ret;
        }

        /// <summary>
        /// 得到对编码定义的编辑/查看权限
        /// </summary>
        public Ret GetCodeAce(string id, string name)
        {
            Ret _ret = new Ret();
            try
            {
                // Wraps the id in braces in the same way as SetCodeAce.
                string _id = "{";
                _id += id;
                _id += "}";
                UserInfo _user = UserSession.CurrentInfo.User;
                if (string.IsNullOrEmpty(id))
                {
                    _ret.code = ResultCode.PARAM_ERROR;
                    _ret.msg = "参数错误：area_name空";
                    _ret.data = null;
                    return _ret;
                }
                OIMoboxWebS.MoboxWebS service = new OIMoboxWebS.MoboxWebS();
                // The third template argument is always false here.
                string xml = string.Format(RequestConfig.AppGetCodeAce, SecurityElement.Escape(_id), SecurityElement.Escape(name), false, SecurityElement.Escape(_user.ID), SecurityElement.Escape(_user.Name), SecurityElement.Escape(_user.SessionID));
                OIMoboxWebS.COIResponse response = service.CodeDefGetAce(xml);
                if (response.nErrCode == 0)
                {
                    // The service's pszResult is parsed as XML, and a null document is reported as
                    // XML_LOAD_ERROR.
                    XmlDocument xmlDoc = XmlFun.newDoc(response.pszResult);
                    if (xmlDoc == null)
                    {
                        _ret.code = ResultCode.XML_LOAD_ERROR;
                        _ret.msg = "无数据";
                        _ret.data = null;
                        return _ret;
                    }
                    // Every Em element directly under a Body element anywhere in the reply becomes
                    // one CodeAce built from its Type, ID, Name and Purview attributes. No matches
                    // give an empty list with SUCCESS.
                    XmlNodeList nodeList = xmlDoc.SelectNodes("//Body/Em");
                    List<CodeAce> _codeace = new List<CodeAce>();
                    if (nodeList != null)
                    {
                        foreach (XmlNode node in nodeList)
                        {
                            XmlElement nodeEm = node as XmlElement;
                            CodeAce _code = new CodeAce();
                            _code.Type = XmlFun.selectAttributValue(nodeEm, "Type");
                            _code.ID = XmlFun.selectAttributValue(nodeEm, "ID");
                            _code.Name = XmlFun.selectAttributValue(nodeEm, "Name");
                            _code.Purview = XmlFun.selectAttributValue(nodeEm, "Purview");
                            _codeace.Add(_code);
                        }
                    }
                    _ret.code = ResultCode.SUCCESS;
                    _ret.msg = "";
                    _ret.data = _codeace;
                }
                else
                {
                    // A non-zero nErrCode is reported as XML_LOAD_ERROR with the service's text,
                    // unlike SetCodeAce, which uses WEBSERVICE_UNKNOWN_ERROR.
                    _ret.code = ResultCode.XML_LOAD_ERROR;
                    _ret.msg = response.pszResult;
                    _ret.data = null;
                }
            }
            catch (Exception ex)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "得到编码权限失败(CodeDefService.GetCodeAce())：" + ex.Message;
                _ret.data = null;
            }
            return _ret;
        }



        /// <summary>
        /// Submits a code application for a definition: segment values, number requested, note and
        /// view, sent through the web service. On success data holds the service's raw pszResult
        /// string.
        /// </summary>
        public Ret CodeApply(dynamic query = null)
        {
            Ret _ret = new Ret();
            // These members are read before the try block, so a null query or a missing member
            // throws to the caller rather than coming back as a Ret.
            string _defid ="{"+ query.defid+"}";
            string _defname=query.defname;
            string _segvaluexml=query.segvaluexml;
            string _appnum=query.appnum;
            string _note=query.note;
            string _viewname=query.viewname;
            string _viewid=query.viewid;
            try
            {
                UserInfo _user = UserSession.CurrentInfo.User;
                OIMoboxWebS.MoboxWebS service = new OIMoboxWebS.MoboxWebS();
                // _segvaluexml is inserted as an XML fragment without escaping, while every other
                // value is escaped.
                string xml = string.Format(RequestConfig.CodeApply, SecurityElement.Escape(_defid), SecurityElement.Escape(_defname), _segvaluexml, SecurityElement.Escape(_appnum), SecurityElement.Escape(_note), SecurityElement.Escape(_viewid), SecurityElement.Escape(_viewname), SecurityElement.Escape(_user.ID), SecurityElement.Escape(_user.Name), SecurityElement.Escape(_user.SessionID));
                OIMoboxWebS.COIResponse response = service.CodeApply(xml);
                if (response.nErrCode == 0)
                {
                    _ret.code = ResultCode.SUCCESS;
                    _ret.msg = "已申请";
                    _ret.data = response.pszResult;
                    return _ret;
                }
                else
                {
                    _ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    _ret.msg = response.pszResult;
                    _ret.data = null;
                    return _ret;
                }

            }
            catch (Exception ex)
            {
                _ret.code = ResultCode.UNKNOWN;
                _ret.msg = "申请编码失败(CodeDefService.CodeApply())：" + ex.Message;
                _ret.data = null;
            }
            return _ret;
        }
    }
}
