/*
 * Fetches one page of documents under a cabinet directory from the document web service, using a
 * filter and sort supplied by the caller, and turns the XML reply into a ResultInfo of DocInfo
 * items. First it checks that query, pindex and psize are present and rewrites the display-name
 * sort column. It then fills the DMSQueryDoc_where template with query and session-user values and
 * calls DMSQueryDoc. Each Doc element is mapped field by field: thumbnail URLs get the configured
 * host as a prefix, extension attributes are gathered into a dynamic object, and catalog paths are
 * switched to forward slashes.
 */
using Newtonsoft.Json;
using TalteVo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Dynamic;
using System.Configuration;

namespace TalteVo.Services
{
	///<summary>
	/// CabinetInfo 实体数据服务类
	///</summary>
	public partial class DMSService : DataService<CabinetInfo>
	{
		/// <summary>
		///查询档案柜目录下文档，分页并按条件查询
		/// </summary>
		/// <param name="query">查询条件：session_id、pindex、psize、cabinet_id、where、order、downaudio</param>
		/// <returns>结果集合</returns>
		public Ret QueryCatDocList_where(dynamic query = null)
		{
			Ret ret = new Ret();
			try
			{
				// The thumbnail host is read from the ThumbImgHost app setting. When it is missing
				// or empty, thumbnail URLs are kept exactly as the service returns them.
				string ThumbImgUrl = ConfigurationManager.AppSettings["ThumbImgHost"];
				UserInfo userInfo = UserSession.CurrentInfo.User;

				if (query == null)
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "查询文档失败，原因：参数错误：query空";
					ret.data = null;
					return ret;
				}

				// pindex and psize must be non-empty strings. They are placed into the request
				// text as given and are not parsed here, so the service interprets their numeric
				// meaning.
				if (string.IsNullOrEmpty(query.pindex))
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "查询文档失败，原因：参数错误：query.pindex空";
					ret.data = null;
					return ret;
				}

				if (string.IsNullOrEmpty(query.psize))
				{
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "查询档案文档失败，原因：参数错误：query.psize空";
					ret.data = null;
					return ret;
				}

				string order = "";
				if (!string.IsNullOrEmpty(query.order))
					order = query.order;

				// A sort on the display-name column is redirected to CN_S_NAME, so
				// "CN_S_DISPLAY_NAME desc" becomes "CN_S_NAME desc". The check looks for the
				// column name followed by a space, so a bare "CN_S_DISPLAY_NAME" with no direction
				// is left unchanged.
				if (!string.IsNullOrEmpty(order) && order.Contains("CN_S_DISPLAY_NAME "))
				{
					order = order.Replace("CN_S_DISPLAY_NAME", "CN_S_NAME");
				}

				#region 具体ws方法的调用
				NetDiskWebS.NetDiskWebS webS = new NetDiskWebS.NetDiskWebS();

				// The template gets two leading empty strings, then the session, paging, cabinet,
				// where and order values, then the user's ID, name and session ID, and one
				// trailing empty string.
				string webS_Param = string.Format(RequestConfig.DMSQueryDoc_where, "", "",
												query.session_id,
												query.pindex,
												query.psize,
												query.cabinet_id,
												query.where,
												order,
												userInfo.ID,
												userInfo.Name,
												userInfo.SessionID, "");
				string webS_Ret = webS.DMSQueryDoc(webS_Param);

				XmlDocument xmlDoc = XmlFun.newDoc(webS_Ret);
				// When the reply cannot be loaded, the raw reply text is appended to the message
				// so the service output can be seen.
				if (xmlDoc == null)
				{
					ret.code = ResultCode.XML_LOAD_ERROR;
					ret.msg = "查询档案柜目录下文档失败，原因：装载xml失败，" + webS_Ret;
					ret.data = null;
					return ret;
				}
				#endregion
				string ErrCode = XmlFun.selectNodeValue(xmlDoc, "//ErrCode");
				if (ErrCode == "0")
				{
					ResultInfo model = new ResultInfo();
					model.Records = XmlFun.selectNodeValue(xmlDoc, "//Records");
					model.TotalPages = XmlFun.selectNodeValue(xmlDoc, "//TotalPages");
					model.CurPage = XmlFun.selectNodeValue(xmlDoc, "//CurPage");
					model.PageSize = XmlFun.selectNodeValue(xmlDoc, "//PageSize");
					model.SessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");
					model.Body = new List<DocInfo>();
					XmlNodeList xnlDoc = xmlDoc.SelectNodes("//Body/Doc");
					if (xnlDoc != null)
					{
						foreach (XmlNode xnDoc in xnlDoc)
						{
							XmlElement curDOC = xnDoc as XmlElement;
							DocInfo mDoc = new DocInfo();
							mDoc.ID = XmlFun.selectAttributValue(curDOC, "ID");
							mDoc.FileType = XmlFun.selectAttributValue(curDOC, "FileType");// //文件类型: -1-文件夹，0文档，1-其他文件 Int
							mDoc.FileSize = XmlFun.selectAttributValue(curDOC, "FileSize");// //文件大小（Int）
							// The raw size attribute is assigned first, and then it is overwritten
							// with the string returned by FileSizeStrrr on the same object.
							mDoc.FileSize = mDoc.FileSizeStrrr();
							mDoc.Ver = XmlFun.selectAttributValue(curDOC, "Ver");// //版本号 Int
							mDoc.FileTime = XmlFun.selectAttributValue(curDOC, "FileTime");// //文件修改日期：2008-07-29 11:48:27:123
							mDoc.ThumbURL = XmlFun.selectNodeValue(curDOC, "ThumbURL");
							// The host is added only when both the relative thumbnail path and the
							// configured host are non-empty. For example, host H and path p give H
							// + p.
							if (!string.IsNullOrEmpty(mDoc.ThumbURL) && (!string.IsNullOrEmpty(ThumbImgUrl)))
							{
								mDoc.ThumbURL = ThumbImgUrl + mDoc.ThumbURL;
							}
							// Only the first ExtAttr element is read. Each of its child elements
							// becomes a property named after the element, with its InnerXml as the
							// value. If a child name repeats, the later value overwrites the
							// earlier one.
							XmlNodeList expAttrNodes = xnDoc.SelectNodes("ExtAttr");
							if (expAttrNodes != null && expAttrNodes.Count != 0)
							{
								XmlNodeList expAttrChildrenNodes = expAttrNodes[0].ChildNodes;
								if (expAttrChildrenNodes != null)
								{
									dynamic exp_hlink_attr = new ExpandoObject();
									for (int i = 0; i < expAttrChildrenNodes.Count; i++)
									{
										IDictionary<String, Object> dict = exp_hlink_attr;
										dict[expAttrChildrenNodes[i].Name] = expAttrChildrenNodes[i].InnerXml;
									}
									mDoc.Hlinkexattr = exp_hlink_attr;
								}
							}
							mDoc.Code = XmlFun.selectAttributValue(curDOC, "Code");// //档号：8-9(08-078为分期编号，02为总卷数，002为本卷册号)
							mDoc.Note = XmlFun.selectAttributValue(curDOC, "Note");// //文号
							mDoc.Desc = XmlFun.selectAttributValue(curDOC, "Desc");// //题名或内容摘要
							mDoc.FileTotalSize = XmlFun.selectAttributValue(curDOC, "FileTotalSize");// //所有版本的大小之和（Int）
							mDoc.CreateDepartID = XmlFun.selectAttributValue(curDOC, "CreateDepartID");// //创建部门ID
							mDoc.CreateDepartName = XmlFun.selectAttributValue(curDOC, "CreateDepartName");// //创建部门名称
							mDoc.DTCreate = XmlFun.selectAttributValue(curDOC, "DTCreate");// //创建日期
							mDoc.CreatorID = XmlFun.selectAttributValue(curDOC, "CreatorID");// //创建人ID
							mDoc.CreatorName = XmlFun.selectAttributValue(curDOC, "CreatorName");// //创建人名称
							mDoc.CabinetID = XmlFun.selectAttributValue(curDOC, "CabinetID");// //所属档案室ID
							mDoc.CabinetName = XmlFun.selectAttributValue(curDOC, "CabinetName");// //所属档案室名称
							mDoc.CatalogID = XmlFun.selectAttributValue(curDOC, "CatalogID");// //所属目录ID
							// Backslashes in the catalog path become forward slashes, so "a\b" is
							// returned as "a/b".
							mDoc.CatalogPath = XmlFun.selectNodeValue(curDOC, "CatalogPath").Replace("\\", "/");// //所属目录路径
							mDoc.Name = XmlFun.selectNodeValue(curDOC, "Name");// //文档名
							mDoc.Tags = XmlFun.selectNodeValue(curDOC, "Tags");// //文档标签

                            // The downaudio flag is copied from the request onto every row
                            // unchanged.
                            mDoc.CabinetDownAudio = query.downaudio;

							model.Body.Add(mDoc);
						}
					}


					ret.code = ResultCode.SUCCESS;
					ret.msg = "";
					ret.data = model;
				}
				else
				{
					ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
					ret.msg = "查询档案柜目录下文档失败，原因：" + XmlFun.selectNodeValue(xmlDoc, "//ErrInfo") + "，错误码：" + ErrCode;
					ret.data = null;
				}
			}
			catch (Exception e)
			{
				ret.code = ResultCode.UNKNOWN;
				ret.msg = "查询档案柜目录下文档失败，原因：DMSService.QueryCatDocList_where()异常，" + e.Message;
				ret.data = null;
			}
			return ret;
		}
	}
}
