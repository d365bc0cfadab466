/*
 * Deletes an organization by sending an XML request to the OrgWebS web service and turning the
 * reply's ErrCode into a Ret code and message. The request is built from the
 * RequestConfig.OrgDelete template using the organization id from the dynamic query and the
 * current session user's ID and SessionID.
 */
using System;
using System.Web;
using Newtonsoft.Json;
using FluentData;
using TalteVo.Core;
using TalteVo.Services.OrgWebS;


namespace TalteVo.Services
{
	/// <summary> 
	/// 子公司业务类
	/// </summary>
	public partial class OrgService : DataService<OrgInfo>
	{
		/// <summary>
		/// 子公司删除
		/// </summary>
		/// <param name="query">查询条件</param>
		/// <returns></returns>
		public Ret OrgDelete(dynamic query = null)
		{
			Ret result = new Ret();
			try
			{
				//当前登录人
				UserInfo UserInfo = UserSession.CurrentInfo.User;
				if (query == null)
				{
					result.code = ResultCode.PARAM_ERROR;
					result.msg = "参数错误：query空";
					result.data = null;
					return result;
				}
				TalteVo.Services.OrgWebS.OrgWebS clsOrgWebS = new TalteVo.Services.OrgWebS.OrgWebS();
				string strRequestID = this.NewGuid();
				// Only orgid goes through XmlEscape before being placed into the template.
				string strRequestBody = string.Format(RequestConfig.OrgDelete, XmlEscape(query.orgid), UserInfo.ID, UserInfo.SessionID);
				string strOutput = clsOrgWebS.OrgDelete(strRequestBody);

				//解析XML
				System.Xml.XmlDocument xmlOutput = XmlFun.newDoc(strOutput);
				// A null document means the reply could not be loaded, so the raw output is
				// returned in msg.
				if (xmlOutput == null)
				{
					result.code = ResultCode.XML_LOAD_ERROR;
					result.msg = "xml load失败(OrgWebS.OrgCreate)：" + strOutput;
					result.data = null;
					return result;
				}
				// The "//ErrCode" path matches an ErrCode element at any depth.
				string strErrCode = XmlFun.selectNodeValue(xmlOutput, "//ErrCode");
				//返回结果
				if (strErrCode == "0")
				{
					result.code = ResultCode.SUCCESS;
					result.msg = "已删除";
				}
				else if (strErrCode == "11002")
				{
					result.code = ResultCode.DATA_LIMIT_ERROR;
					result.msg = "无操作权限";
				}
                else if (strErrCode == "12005")
                {
                    result.code = ResultCode.DATA_NOTDELETESUBORG_ERROR;
                    result.msg = "指定的组织还有下级组织不可删除";
                }
            }
			catch (Exception ex)
			{
                // This also catches a query with no orgid member, because the dynamic access then
                // throws at runtime.
                result.code = ResultCode.UNKNOWN;
				result.msg = "删除组织失败(OrgService.OrgDelete())：" + ex.Message;
				result.data = null;
			}

			return result;
		}

	}

}
