/*
 * Checks a dynamic query for cabinet and catalog ids, fills a request template with XML-escaped
 * query values and the current session user, and sends it to the NetDisk web service. It parses
 * the XML reply and maps its ErrCode into a Ret; every path, including exceptions, returns a Ret
 * rather than throwing.
 */
using System;
using System.Security;
using System.Web;
using System.Xml;
using TalteVo.Core;

namespace TalteVo.Services
{
	public partial class DMSService : DataService<CabinetInfo>
	{		
		/// <summary>
		/// 设置目录管理员
		/// </summary>
		/// <param name="query">cabinet_id:档案柜id,catalog_id:目录id</param>
		/// <returns></returns>
		public Ret SetCatalogAdmin( dynamic query = null )
		{
			Ret ret = new Ret();
			
			try{
				UserInfo user = UserSession.CurrentInfo.User;
				
				if(query == null){
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "设置目录管理员失败，原因：参数错误：query空";
					ret.data = null;
					
					return ret;
				}
				// Because query is dynamic, a non-string cabinet_id fails binding at runtime and
				// ends in the catch block as UNKNOWN.
				if(string.IsNullOrEmpty(query.cabinet_id)){
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "设置目录管理员失败，原因：参数错误：query.cabinet_id空";
					ret.data = null;
					
					return ret;
				}
				if(string.IsNullOrEmpty(query.catalog_id)){
					ret.code = ResultCode.PARAM_ERROR;
					ret.msg = "设置目录管理员失败，原因：参数错误：query.catalog_id空";
					ret.data = null;
					
					return ret;
				}
								
				Services.NetDiskWebS.NetDiskWebS serv = new Services.NetDiskWebS.NetDiskWebS();
				// admin_id and admin_name are not validated; when null, XmlText returns null and
				// string.Format writes an empty string.
				string param = string.Format(
					RequestConfig.DMSCatalogSetAdmin,XmlText(query.cabinet_id), XmlText(query.catalog_id), XmlText(query.admin_id),
					XmlText(query.admin_name),
					XmlText(user.ID),XmlText(user.Name),XmlText(user.SessionID)
				);
				string result_xml = serv.DMSCatalogSetAdmin(param);
				XmlDocument objDom = XmlFun.newDoc(result_xml);
				if(objDom == null){
					ret.code = ResultCode.XML_LOAD_ERROR;
					ret.msg = "设置目录管理员失败，原因：装载xml失败，" + result_xml;
					ret.data = null;
					
					return ret;
				}
				string errCode = XmlFun.selectNodeValue(objDom,"//ErrCode");
				// Only ErrCode exactly "0" succeeds; a missing ErrCode node takes the error
				// branch.
				if(errCode == "0"){
					ret.code = ResultCode.SUCCESS;
					ret.msg = "";
					ret.data = null;
				}
				else{
					ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
					ret.msg = "设置目录管理员失败，原因：" + XmlFun.selectNodeValue(objDom,"//ErrInfo") + "，错误码：" + errCode;
					ret.data = null;
				}
			}
			catch (Exception e){
				ret.code = ResultCode.UNKNOWN;
				ret.msg = "设置目录管理员失败，原因：DMSService.SetCatalogAdmin()异常，" + e.Message;
				ret.data = null;
			}
			return ret;
			
		}
		
		private static string XmlText(object value)
		{
			// Escaping keeps characters such as < or & in values from breaking the XML template.
			return value == null ? null : SecurityElement.Escape(value.ToString());
		}
	}
}
