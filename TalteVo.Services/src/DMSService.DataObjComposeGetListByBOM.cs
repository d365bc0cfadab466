/*
 * Checks a BOM composition query, passes it to the NetDiskWebS web service, and wraps the reply in
 * a Ret. Five query fields must be non-empty, or the method returns PARAM_ERROR without calling
 * the service. The request string is built from the query and the current session user. A zero
 * service error code yields SUCCESS with the deserialized JSON. A non-zero code yields
 * WEBSERVICE_UNKNOWN_ERROR, and any exception yields UNKNOWN.
 */
using System;
using Newtonsoft.Json;
using TalteVo.Core;
using FluentData;
using System.Data.SqlClient;
using SolrNet;
using System.Web;
using TalteVo.Services.NetDiskWebS;
using System.Drawing.Imaging;

namespace TalteVo.Services
{
    /// <summary>
    /// 数据管理模块 服务
    /// </summary>
    public partial class DMSService : DataService<CabinetInfo>
    {
        #region 数据对象|方法

        /// <summary>
        /// (BOM)数据对象构成查询(DataObjComposeGetListByBOM)
        /// </summary>
        /// <param name="query">包含以下参数的对象：
        /// query.ItemCode：对象编码
        /// query.BomType：BOM类型     [IN]
        /// 0公开，1私有
        /// query.Status：对象状态     [IN]
        /// 0待审核,1审核中,2审核失败,3修改中,4修改(待审核),5修改(审核中),6修改(审核失败),7一级发布,8二级发布,9已发布,10作废中
        /// query.OnlyOneLvl：只查询第几级(不填默认返回全部) [N]
        /// 1只返回第一级，50只返回前两级     
        /// query.ComposeDataClassID：目录编码
        /// query.ExpandDate：是否展开  [N]
        /// 0不展开，1展开   
        /// query.MakeRoute：构成返回结构所用分隔符   [N]
        /// 默认/    
        /// query.AssemRoute：所属部件返回结构所用分隔符
        /// query.psize：每页记录数     [N]
        /// </param>
        /// <returns></returns>
        public Ret DataObjComposeGetListByBOM(dynamic query = null)
        {
            var ret = new Ret();

            try
            {
                #region 参数校验

                // The user is read before any check, so an exception raised while reading the
                // session ends in the catch block as UNKNOWN.
                var user = UserSession.CurrentInfo.User;

                // The checks run in order, and only the first empty field is reported. Because
                // query is dynamic, a null query (the default) or a non-string field throws at
                // runtime and is reported as UNKNOWN rather than PARAM_ERROR.
                if (string.IsNullOrEmpty(query.ItemCode))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.ItemCode  空";
                    ret.data = null;

                    return ret;
                }

                if (string.IsNullOrEmpty(query.BomType))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.BomType  空";
                    ret.data = null;

                    return ret;
                }

                if (string.IsNullOrEmpty(query.Status))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.Status  空";
                    ret.data = null;

                    return ret;
                }

                // OnlyOneLvl is rejected when empty, so callers must always send a value such as
                // "1" (first level only) or "50" (first two levels).
                if (string.IsNullOrEmpty(query.OnlyOneLvl))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.OnlyOneLvl  空";
                    ret.data = null;

                    return ret;
                }

                if (string.IsNullOrEmpty(query.ComposeDataClassID))
                {
                    ret.code = ResultCode.PARAM_ERROR;
                    ret.msg = "参数错误：query.ComposeDataClassID  空";
                    ret.data = null;

                    return ret;
                }

                #endregion

                var webS = new NetDiskWebS.NetDiskWebS();
                webS.Timeout = 300000;

                // Arguments fill the RequestConfig template by position. ItemCode, Status,
                // MakeRoute and AssemRoute go through EscapeXml, while the other query values are
                // inserted unchanged. A null optional value such as psize formats as an empty
                // string. The literal 1 and the user's ID, name and session ID fill the last four
                // slots.
                string Params = string.Format(RequestConfig.DataObjComposeGetListByBOM
                    , query.SessionID
                    , query.Page
                    , EscapeXml(query.ItemCode)
                    , query.BomType
                    , EscapeXml(query.Status)
                    , query.ExpandDate
                    , query.OnlyOneLvl
                    , EscapeXml(query.MakeRoute)
                    , EscapeXml(query.AssemRoute)
                    , query.ComposeDataClassID
                    , query.psize
                    , 1
                    , user.ID
                    , user.Name
                    , user.SessionID);

                //调用webservice获取数据
                COIResponse res = webS.DataObjComposeGetListByBOM(Params);

                // The service signals success only with nErrCode 0; every other value takes the
                // error branch.
                if (res.nErrCode == 0)
                {
                    //构建返回值类型
                    var dates = new DataObjComposeGetListByBOM();

                    // An empty result string leaves a fresh, empty DataObjComposeGetListByBOM, so
                    // callers get SUCCESS with non-null data.
                    if (!string.IsNullOrEmpty(res.pszResult))
                    {
                        dates = JsonConvert.DeserializeObject<DataObjComposeGetListByBOM>(res.pszResult);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = dates;
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    // For example, error code 7 with result text "X" gives the message "X，错误码：7".
                    ret.msg = res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                // This also catches JSON deserialization failures of a successful reply.
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "数据对象查询失败(DMSService.DataObjComposeGetListByBOM()))：" + ex.Message;
                ret.data = null;
            }

            return ret;
        }
        #endregion
    }
}
