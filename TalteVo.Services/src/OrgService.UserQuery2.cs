/*
 * Runs a user search against the remote OrgWebS service and converts its XML reply into a Ret. It
 * fills a request template from the caller's dynamic query plus the current session user and sends
 * it through the UserQuery2 proxy call. It then reads ErrCode from the response. On "0" the paging
 * fields and one UserQuery2 record per User element are returned as a ResultInfo in ret.data, and
 * "11002" becomes a permission error.
 */
using TalteVo.Core;
using TalteVo.Services.OrgWebS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Security;
using System.Web;
using System.Drawing.Imaging;
using Newtonsoft.Json.Linq;

namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {

        /// <summary>
        /// 返回用户列表
        /// </summary>
        /// <param name="query">{SessionID：会话ID,QueryStr：查询字符串,PageSize：每页数,Mode：查询模式（0 用户检索，10 角色检索 , 20：机构信息检索 , 30：选项检索 , 40：用户高级检索 , 50：角色高级检索 , 60：机构信息高级检索 , 70：所有信息高级检索 , 80：统计检索 , 90：知识检索 , 250：所有信息高级检索，有分页功能
        /// 100：自定义sql）,QueryRange：搜索范围（N 姓名/名称,C 拼音,W 手机,E 邮件,D 部门,U 单位,S 状态,T 头衔,J 级别,R 角色,O 序号,Y 身份证,V 认证机构,G 自定义查询字段,I 解密后身份证）,OrgID：用户所属机构ID,Filter：过滤器（关系运算符，<= < = > >=）,Order：排序方式（N 按照姓名,C 按照拼音,W 按手机,E 按Email,D 按部门,U 按单位,S 按状态,T 按头衔,J 按级别,O 按序号,P 按密级,R 相关性）,Page：当前页}</param>
        /// <returns>{Code:0 成功，其它失败,Msg:''}</returns>
        public Ret UserQuery2(dynamic query = null)
        {
            Ret ret = new Ret();
            try
            {
                // The session user is read before the null check on query, so a failure to resolve
                // it ends in the catch block with UNKNOWN rather than PARAM_ERROR.
                UserInfo user = UserSession.CurrentInfo.User;
                if (query == null)
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query空";
                    ret.data = null;
                    return ret;
                }
                OrgWebS.OrgWebS orgService = new OrgWebS.OrgWebS();
                // Arguments fill placeholders {0} to {10} of the RequestConfig.UserQuery2 template
                // in this order, so reordering them changes the request. Casting each dynamic
                // member to object binds XmlValue statically instead of at runtime. The query's
                // own SessionID goes to {0}, while the logged-in user's ID and SessionID are
                // appended as {9} and {10}.
                string reqXml = string.Format(RequestConfig.UserQuery2,
                    XmlValue((object)query.SessionID),
                    XmlValue((object)query.QueryStr),
                    XmlValue((object)query.PageSize),
                    XmlValue((object)query.Mode),
                    XmlValue((object)query.QueryRange),
                    XmlValue((object)query.OrgID),
                    XmlValue((object)query.Filter),
                    XmlValue((object)query.Order),
                    XmlValue((object)query.Page),
                    XmlValue(user.ID),
                    XmlValue(user.SessionID));
                string resXml = orgService.UserQuery2(reqXml);
                // A null document means the reply could not be loaded, and the raw response text
                // is put in msg to aid diagnosis.
                XmlDocument xmlDoc = XmlFun.newDoc(resXml);
                if (xmlDoc == null)
                {
                    ret.code = ResultCode.XML_LOAD_ERROR;
                    ret.msg = "xml load失败(OrgWebS.UserGetRole)：" + resXml;
                    ret.data = null;
                    return ret;
                }

                string ErrCodeXPath = "//ErrCode";
                // The "//ErrCode" XPath takes the first ErrCode anywhere in the reply, and the
                // value is compared as a string, so only an exact "0" counts as success.
                string errCode = XmlFun.selectNodeValue(xmlDoc, ErrCodeXPath);

                if (errCode == "0")
                {
                    ResultInfo info = new ResultInfo();
                    // Paging values stay the strings the service returned, and no numeric parsing
                    // happens here.
                    info.Records = XmlFun.selectNodeValue(xmlDoc, "//RecordCount");
                    info.TotalPages = XmlFun.selectNodeValue(xmlDoc, "//PageCount");
                    info.CurPage = XmlFun.selectNodeValue(xmlDoc, "//Page");
                    info.PageSize = XmlFun.selectNodeValue(xmlDoc, "//PageSize");
                    info.SessionID = XmlFun.selectNodeValue(xmlDoc, "//SessionID");
                    List<UserQuery2> list = new List<UserQuery2>();
                    // "//User" matches User elements at any depth, so the as XmlElement cast below
                    // gets an element for each node.
                    var usernode = xmlDoc.SelectNodes("//User");
                    if (usernode != null)
                    {
                        foreach (XmlNode node in usernode)
                        {
                            XmlElement ele = node as XmlElement;
                            UserQuery2 item = new UserQuery2();
                            item.Login = XmlFun.selectAttributValue(ele, "Login");
                            item.Name = XmlFun.selectAttributValue(ele, "Name");
                            item.NamePY = XmlFun.selectAttributValue(ele, "NamePY");
                            item.Sex = XmlFun.selectAttributValue(ele, "Sex");
                            item.State = XmlFun.selectAttributValue(ele, "State");
                            item.Mobile = XmlFun.selectAttributValue(ele, "Mobile");
                            item.Email = XmlFun.selectAttributValue(ele, "Email");
                            item.WeChat = XmlFun.selectAttributValue(ele, "WeChat");
                            item.Depart = XmlFun.selectAttributValue(ele, "Depart");
                            item.Unit = XmlFun.selectAttributValue(ele, "Unit");
                            // Sign is read with selectNodeValue, not as an attribute like the
                            // other fields.
                            item.Sign = XmlFun.selectNodeValue(ele, "Sign");
                            item.Level = XmlFun.selectAttributValue(ele, "Level");
                            item.Secret = XmlFun.selectAttributValue(ele, "Secret");
                            item.DTJoin = XmlFun.selectAttributValue(ele, "DTJoin");
                            item.Title = XmlFun.selectAttributValue(ele, "Title");
                            list.Add(item);
                        }
                    }
                    info.Body = list;
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = info;
                }
                else if (errCode == "11002")
                {
                    // Only ErrCode 11002 gets its own code here. Any other non-zero ErrCode
                    // returns ret without code or msg being set in this method.
                    ret.code = ResultCode.DATA_LIMIT_ERROR;
                    ret.msg = "无操作权限";
                }
            }
            catch (Exception ex)
            {
                // The catch also covers the proxy call, XML parsing and the dynamic member access
                // on query.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到用户角色失败(OrgService.UserGetRole())：" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

    }
}
