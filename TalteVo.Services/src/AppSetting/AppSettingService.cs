/*
 * Reads and changes application definitions and their permitted users through an OrgWebS web
 * service, and returns each outcome as a Ret. Every method takes the current user from
 * UserSession, fills a RequestConfig format string with its arguments and the user's ID, name and
 * session ID, sends it through a new OrgWebS instance, and parses the reply with XmlFun.newDoc.
 * The reply's //ErrCode then picks the result: "0" gives ResultCode.SUCCESS with parsed data or an
 * ID, any other value is passed back with //ErrInfo as the message, a null document gives
 * XML_LOAD_ERROR, and any exception gives DB_SELECT_ERROR. The methods keep no fields of their
 * own, and the plain classes after the service carry the parsed replies and the outgoing values.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using FluentData;
using TalteVo.Core;
using TalteVo.Services.OrgWebS;

namespace TalteVo.Services.AppSetting
{
	/// <summary>
	/// 应用信息设置数据库事务操作类
	/// </summary>
	public class AppSettingService : DataService<AppSettingInfo>
	{
		/// <summary>
		/// 得到应用定义列表
		/// </summary>
		/// <returns></returns>
		public Ret AppGetList()
		{
			// Ret is filled on exactly one of four paths: null document, ErrCode "0", any other
			// ErrCode, or a caught exception.
			Ret r = new Ret();
			try
			{
				UserInfo userInfo = UserSession.CurrentInfo.User;
				OrgWebS.OrgWebS org = new OrgWebS.OrgWebS();
				// string.Format arguments are positional, so their order must match the
				// placeholders in RequestConfig.AppGetList.
				string sReq = string.Format(RequestConfig.AppGetList, "", userInfo.ID, userInfo.Name, userInfo.SessionID);
				string rspTxt = org.AppGetList(sReq);
				XmlDocument rspDoc = XmlFun.newDoc(rspTxt);
				// A null document from newDoc is reported as XML_LOAD_ERROR with the raw reply
				// text appended, and the method returns before ErrCode is read.
				if (rspDoc == null)
				{
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(OrgWebS.OrgGetRoleMember)：查询应用定义列表为空：" + rspTxt;
					r.data = null;
					return r;
				}

				string errCode = XmlFun.selectNodeValue(rspDoc, "//ErrCode");
				// Only the exact string "0" counts as success; every other value goes to the else
				// branch.
				if (errCode == "0")
				{
					AppSettingInfo appSetting = new AppSettingInfo();

					appSetting.ListVer = XmlFun.selectNodeValue(rspDoc, "//Result//ListVer");

					List<AppGetInfo> appInfos = new List<AppGetInfo>();
					// The descendant XPath collects every App element under any Body under Result,
					// in document order; a Body holding three App elements gives a list of three
					// AppGetInfo entries.
					XmlNodeList nodes = rspDoc.SelectNodes("//Result//Body//App");
					// App is assigned only inside this check, so it stays null only when nodes is
					// null; zero matches still assign an empty list.
					if (nodes != null)
					{
						foreach (XmlNode node in nodes)
						{
							AppGetInfo appInfo = new AppGetInfo();
							// ID and Name are read as attributes of the App element, while Desc is
							// read from a child node.
							appInfo.ID = XmlFun.selectAttributValue(node, "ID");
							appInfo.Name = XmlFun.selectAttributValue(node, "Name");
							appInfo.Desc = XmlFun.selectNodeValue(node, "Desc");

							appInfos.Add(appInfo);
						}

						appSetting.App = appInfos;
					}

					r.code = ResultCode.SUCCESS;
					r.msg = "";
					r.data = appSetting;
				}
				else
				{
					// The remote service's own code passes straight into Ret.code, so callers see
					// ResultCode values and service codes in the same field.
					r.code = errCode;
					r.msg = XmlFun.selectNodeValue(rspDoc, "//ErrInfo");
					r.data = null;
				}
			}
			catch (Exception ex)
			{
				// Any exception, including one from the remote call or a null current user at
				// userInfo.ID, is reported under this single code with the exception message
				// appended.
				r.code = ResultCode.DB_SELECT_ERROR;
				r.msg = "得到应用定义列表失败(AppSettingService.AppGetList())：" + ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 得到应用信息
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Ret AppGetInfo(string id)
		{
			Ret r = new Ret();
			try
			{
				UserInfo userInfo = UserSession.CurrentInfo.User;
				OrgWebS.OrgWebS org = new OrgWebS.OrgWebS();
				// SecurityElement.Escape turns XML special characters into entities, so "a&b" is
				// sent as "a&amp;b" and cannot break the request markup.
				string sReq = string.Format(RequestConfig.AppGetInfo, SecurityElement.Escape(id), "", userInfo.ID, userInfo.Name, userInfo.SessionID);
				string rspTxt = org.AppGetInfo(sReq);
				XmlDocument rspDoc = XmlFun.newDoc(rspTxt);
				if (rspDoc == null)
				{
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(OrgWebS.OrgGetRoleMember)：查询应用信息为空：" + rspTxt;
					r.data = null;
					return r;
				}

				string errCode = XmlFun.selectNodeValue(rspDoc, "//ErrCode");
				if (errCode == "0")
				{
					AppSettingInfo2 appSetting = new AppSettingInfo2();
					appSetting.Ver = XmlFun.selectNodeValue(rspDoc, "//Result//Ver");

					// SelectSingleNode takes only the first App match; if there is none, App stays
					// null while the code is still SUCCESS.
					XmlNode node = rspDoc.SelectSingleNode("//Result//App");
					if (node != null)
					{
						XmlElement elem = node as XmlElement;
						AppGetInfo appInfo = new AppGetInfo();
						appInfo.ID = XmlFun.selectAttributValue(elem, "ID");
						appInfo.Name = XmlFun.selectAttributValue(elem, "Name");
						// DefUsed through IsFixed and URL are filled only by this method;
						// AppGetList fills ID, Name and Desc alone.
						appInfo.DefUsed = XmlFun.selectAttributValue(elem, "DefUsed");
						appInfo.ServerIP = XmlFun.selectAttributValue(elem, "ServerIP");
						appInfo.ServicePort = XmlFun.selectAttributValue(elem, "ServicePort");
						appInfo.LicenceUser = XmlFun.selectAttributValue(elem, "LicenceUser");
						appInfo.UserNum = XmlFun.selectAttributValue(elem, "UserNum");
						appInfo.IsFixed = XmlFun.selectAttributValue(elem, "IsFixed");
						appInfo.Desc = XmlFun.selectNodeValue(elem, "Desc");
						appInfo.URL = XmlFun.selectNodeValue(elem, "URL");

						appSetting.App = appInfo;
					}

					r.code = ResultCode.SUCCESS;
					r.msg = "";
					r.data = appSetting;
				}
				else
				{
					r.code = errCode;
					r.msg = XmlFun.selectNodeValue(rspDoc, "//ErrInfo");
					r.data = null;
				}
			}
			catch (Exception ex)
			{
				r.code = ResultCode.DB_SELECT_ERROR;
				r.msg = "得到应用信息失败(AppSettingService.AppGetInfo())：" + ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 更新应用定义信息
		/// </summary>
		/// <param name="app"></param>
		/// <returns></returns>
		public Ret AppUpdate(AppGetInfo app)
		{
			Ret r = new Ret();
			try
			{
				UserInfo userInfo = UserSession.CurrentInfo.User;
				OrgWebS.OrgWebS org = new OrgWebS.OrgWebS();
				// Eleven positional arguments fill RequestConfig.AppUpdate; LicenceUser, UserNum
				// and IsFixed are not sent, and Escape returns null for a null field, which Format
				// writes as an empty string.
				string sReq = string.Format(RequestConfig.AppUpdate, SecurityElement.Escape(app.ID), SecurityElement.Escape(app.Name), SecurityElement.Escape(app.ServerIP), SecurityElement.Escape(app.ServicePort), SecurityElement.Escape(app.DefUsed), "", SecurityElement.Escape(app.Desc), SecurityElement.Escape(app.URL), userInfo.ID, userInfo.Name, userInfo.SessionID);
				string rspTxt = org.AppUpdate(sReq);
				XmlDocument rspDoc = XmlFun.newDoc(rspTxt);
				if (rspDoc == null)
				{
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(OrgWebS.UserSetOrg)：更新应用定义信息失败：" + rspTxt;
					r.data = null;
					return r;
				}

				string errCode = XmlFun.selectNodeValue(rspDoc, "//ErrCode");
				if (errCode == "0")
				{
					r.code = ResultCode.SUCCESS;
					r.msg = "";
					// On success the data is the caller's own app.ID, not a value read from the
					// reply.
					r.data = app.ID;
				}
				else
				{
					r.code = errCode;
					r.msg = XmlFun.selectNodeValue(rspDoc, "//ErrInfo");
					r.data = null;
				}
			}
			catch (Exception ex)
			{
				r.code = ResultCode.DB_SELECT_ERROR;
				r.msg = "更新应用定义信息失败(AppSettingService.AppUpdate())：" + ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 得到可使用人员
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public Ret AppGetUseInfo(string id , string type)
		{
			Ret r = new Ret();
			try
			{
				UserInfo userInfo = UserSession.CurrentInfo.User;
				OrgWebS.OrgWebS org = new OrgWebS.OrgWebS();
				// Both id and type are escaped and sent, so the service's reply is limited by the
				// type given.
				string sReq = string.Format(RequestConfig.AppGetUseInfo, SecurityElement.Escape(id), SecurityElement.Escape(type), "", userInfo.ID, userInfo.Name, userInfo.SessionID);
				string rspTxt = org.AppGetUseInfo(sReq);
				XmlDocument rspDoc = XmlFun.newDoc(rspTxt);
				if (rspDoc == null)
				{
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(OrgWebS.OrgGetRoleMember)：查询可使用人员为空：" + rspTxt;
					r.data = null;
					return r;
				}

				string errCode = XmlFun.selectNodeValue(rspDoc, "//ErrCode");
				if (errCode == "0")
				{
					// Only UseVer and Ace are filled from the reply; AppID and Type stay null in
					// the returned object.
					AppGetUserInfo appGetUse = new AppGetUserInfo();
					appGetUse.UseVer = XmlFun.selectNodeValue(rspDoc, "//Result//UseVer");

					List<AceGetInfo> aceInfos = new List<AceGetInfo>();
					// Each Ace element yields one AceGetInfo from its three attributes; with no
					// Ace elements an empty list is assigned.
					XmlNodeList nodes = rspDoc.SelectNodes("//Result//Body//Ace");
					if (nodes != null)
					{
						foreach (XmlNode node in nodes)
						{
							AceGetInfo aceInfo = new AceGetInfo();
							aceInfo.EmType = XmlFun.selectAttributValue(node, "EmType");
							aceInfo.EmID = XmlFun.selectAttributValue(node, "EmID");
							aceInfo.EmName = XmlFun.selectAttributValue(node, "EmName");

							aceInfos.Add(aceInfo);
						}

						appGetUse.Ace = aceInfos;
					}

					r.code = ResultCode.SUCCESS;
					r.msg = "";
					r.data = appGetUse;
				}
				else
				{
					r.code = errCode;
					r.msg = XmlFun.selectNodeValue(rspDoc, "//ErrInfo");
					r.data = null;
				}
			}
			catch (Exception ex)
			{
				r.code = ResultCode.DB_SELECT_ERROR;
				r.msg = "得到可使用人员失败(AppSettingService.AppGetUseInfo())：" + ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 设置应用使用权
		/// </summary>
		/// <param name="appGetUse"></param>
		/// <returns></returns>
		public Ret AppSetUseInfo(AppGetUserInfo appGetUse)
		{
			Ret r = new Ret();
			try
			{
				UserInfo userInfo = UserSession.CurrentInfo.User;
				OrgWebS.OrgWebS org = new OrgWebS.OrgWebS();

				// One RequestConfig.AppSetUseInfo_Ace fragment is appended per entry in list
				// order, so two entries give two fragments joined end to end; an empty Ace list
				// leaves the string empty, and a null list throws and is reported as
				// DB_SELECT_ERROR.
				string aceInfos = "";
				foreach (AceGetInfo aceInfo in appGetUse.Ace)
				{
					aceInfos += string.Format(RequestConfig.AppSetUseInfo_Ace, SecurityElement.Escape(aceInfo.EmType), SecurityElement.Escape(aceInfo.EmID));
				}

				// aceInfos is inserted without escaping because it is already markup built from
				// escaped values, while AppID and Type are escaped here.
				string sReq = string.Format(RequestConfig.AppSetUseInfo, SecurityElement.Escape(appGetUse.AppID), SecurityElement.Escape(appGetUse.Type), aceInfos, userInfo.ID, userInfo.Name, userInfo.SessionID);
					
				string rspTxt = org.AppSetUseInfo(sReq);
				XmlDocument rspDoc = XmlFun.newDoc(rspTxt);
				if (rspDoc == null)
				{
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(OrgWebS.UserSetOrg)：设置可使用人员失败：" + rspTxt;
					r.data = null;
					return r;
				}

				string errCode = XmlFun.selectNodeValue(rspDoc, "//ErrCode");
				if (errCode == "0")
				{
					r.code = ResultCode.SUCCESS;
					r.msg = "";
					// On success the data is the AppID from the request object.
					r.data = appGetUse.AppID;
				}
				else
				{
					r.code = errCode;
					r.msg = XmlFun.selectNodeValue(rspDoc, "//ErrInfo");
					r.data = null;
				}
			}
			catch (Exception ex)
			{
				r.code = ResultCode.DB_SELECT_ERROR;
				r.msg = "设置可使用人员失败(AppSettingService.AppSetUseInfo())：" + ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 增加应用使用人员
		/// </summary>
		/// <param name="appUseEm"></param>
		/// <returns></returns>
		public Ret AppAddUseEm(AppUseEmInfo appUseEm)
		{
			Ret r = new Ret();
			try
			{
				UserInfo userInfo = UserSession.CurrentInfo.User;
				OrgWebS.OrgWebS org = new OrgWebS.OrgWebS();
				// Adding and removing a user send the same three escaped fields; only the template
				// and the OrgWebS method differ.
				string sReq = string.Format(RequestConfig.AppAddUseEm, SecurityElement.Escape(appUseEm.AppID), SecurityElement.Escape(appUseEm.EmType), SecurityElement.Escape(appUseEm.EmID), userInfo.ID, userInfo.Name, userInfo.SessionID);
				string rspTxt = org.AppAddUseEm(sReq);
				XmlDocument rspDoc = XmlFun.newDoc(rspTxt);
				if (rspDoc == null)
				{
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(OrgWebS.UserSetOrg)：新增可使用人员失败：" + rspTxt;
					r.data = null;
					return r;
				}

				string errCode = XmlFun.selectNodeValue(rspDoc, "//ErrCode");
				if (errCode == "0")
				{
					r.code = ResultCode.SUCCESS;
					r.msg = "";
					r.data = appUseEm.AppID;
				}
				else
				{
					r.code = errCode;
					r.msg = XmlFun.selectNodeValue(rspDoc, "//ErrInfo");
					r.data = null;
				}
			}
			catch (Exception ex)
			{
				r.code = ResultCode.DB_SELECT_ERROR;
				r.msg = "新增可使用人员失败(AppSettingService.AppAddUseEm())：" + ex.Message;
				r.data = null;
			}
			return r;
		}

		/// <summary>
		/// 删除应用使用人员
		/// </summary>
		/// <param name="appUseEm"></param>
		/// <returns></returns>
		public Ret AppRemoveUseEm(AppUseEmInfo appUseEm)
		{
			Ret r = new Ret();
			try
			{
				UserInfo userInfo = UserSession.CurrentInfo.User;
				OrgWebS.OrgWebS org = new OrgWebS.OrgWebS();
				// Same request shape as AppAddUseEm, built from RequestConfig.AppRemoveUseEm and
				// sent through AppRemoveUseEm.
				string sReq = string.Format(RequestConfig.AppRemoveUseEm, SecurityElement.Escape(appUseEm.AppID), SecurityElement.Escape(appUseEm.EmType), SecurityElement.Escape(appUseEm.EmID), userInfo.ID, userInfo.Name, userInfo.SessionID);
				string rspTxt = org.AppRemoveUseEm(sReq);
				XmlDocument rspDoc = XmlFun.newDoc(rspTxt);
				if (rspDoc == null)
				{
					r.code = ResultCode.XML_LOAD_ERROR;
					r.msg = "xml load失败(OrgWebS.UserSetOrg)：移除可使用人员失败：" + rspTxt;
					r.data = null;
					return r;
				}

				string errCode = XmlFun.selectNodeValue(rspDoc, "//ErrCode");
				if (errCode == "0")
				{
					r.code = ResultCode.SUCCESS;
					r.msg = "";
					r.data = appUseEm.AppID;
				}
				else
				{
					r.code = errCode;
					r.msg = XmlFun.selectNodeValue(rspDoc, "//ErrInfo");
					r.data = null;
				}
			}
			catch (Exception ex)
			{
				r.code = ResultCode.DB_SELECT_ERROR;
				r.msg = "移除可使用人员失败(AppSettingService.AppAddUseEm())：" + ex.Message;
				r.data = null;
			}
			return r;
		}
	}

	/// <summary>
	/// 应用信息
	/// </summary>
	public class AppSettingInfo
	{
		//应用定义列表版本号
		public string ListVer;
		//应用
		public List<AppGetInfo> App;

	}

	/// <summary>
	/// Result of AppGetInfo: Ver comes from //Result//Ver and App holds a single application, or
	/// null when the reply has none.
	/// </summary>
	public class AppSettingInfo2
	{
		//应用信息发送版本
		public string Ver;
		//应用
		public AppGetInfo App;
	}

	/// <summary>
	/// 应用信息
	/// </summary>
	public class AppGetInfo
	{
		/// <summary>
		/// All fields are strings as read from XML attributes or child nodes, including port,
		/// counts and flags; no value is converted or checked.
		/// </summary>
		public string ID;
		public string Name;
		public string DefUsed;
		public string ServerIP;
		public string ServicePort;
		public string LicenceUser;
		public string UserNum;
		public string IsFixed;
		public string Desc;
		public string URL;
	}

	/// <summary>
	/// 可使用人员
	/// </summary>
	public class AppGetUserInfo
	{
		//应用ID
		public string AppID;
		//可使用者类型
		public string Type;
		//可使用人员发送版本
		public string UseVer;
		//可使用人员
		public List<AceGetInfo> Ace;
	}

	/// <summary>
	/// 可使用人员应答
	/// </summary>
	public class AceGetInfo
	{
		//成员类型
		public string EmType;
		//成员ID
		public string EmID;
		//成员姓名
		public string EmName;
	}

	/// <summary>
	/// 应用使用权
	/// </summary>
	public class AppUseEmInfo
	{
		//应用id
		public string AppID;
		//成员类型
		public string EmType;
		//成员ID
		public string EmID;
	}
}
