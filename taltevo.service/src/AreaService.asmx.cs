/*
 * Fetches an area function tree from the OIMoboxWebS web service for the current session user and
 * wraps it in a Ret result. GetAreaFuncTree fills the RequestConfig.AppGetAreaFuncTree template
 * with the area name and the user's identity, then calls the service. On error code 0 it
 * deserializes the JSON result into a nested AreaAppInfo list. A nonzero code or any exception
 * becomes a failure Ret with null data.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using taltevo.service.OIMoboxWebS;
using Newtonsoft.Json;

namespace taltevo.service
{
    /// <summary>
    /// AreaService 的摘要说明
    /// </summary>
    public class AreaService
    {
        /// <summary>
        /// AreaService 获得应用领域功能树列表
        /// </summary>
        /// <returns></returns>
        public Ret GetAreaFuncTree(string area_id, string area_name)
        {
            Ret ret = new Ret();
            try
            {
                // Any exception from here on, including from the session lookup or the remote
                // call, ends in the catch block with code UNKNOWN.
                UserInfo user = UserSession.CurrentInfo.User;
                MoboxWebS mboxWebService = new MoboxWebS();
                // Argument order must match the template's placeholders; the first argument is an
                // empty string and both "1" values are fixed literals.
                string appParam = string.Format(RequestConfig.AppGetAreaFuncTree, 
                                "", area_name, "1", "1",user.ID, user.Name, user.SessionID);
                COIResponse response = mboxWebService.AppGetAreaFuncTree(appParam);

                if (response.nErrCode == 0)
                {
                    List<AreaAppInfo> list = new List<AreaAppInfo>();
                    // A null or empty result still reports success, with an empty list rather than
                    // null data.
                    if (!string.IsNullOrEmpty(response.pszResult))
                    {
                        list = JsonConvert.DeserializeObject<List<AreaAppInfo>>(response.pszResult);
                    }

                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = list;
                }
                else
                {
                    // The remote error code passes through as the result code, so 5 becomes "5".
                    ret.code = response.nErrCode.ToString();
                    ret.msg = "OIMoboxWebS.AppGetAreaFuncTree:" + response.pszResult;
                    ret.data = null;
                    return ret;
                }
            }
            catch (Exception e)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到应用领域功能树失败(AreaService.GetAreaFuncTree)，" + e.ToString();
                ret.data = null;
            }
            return ret;
        }
    }

    /// <summary>
    /// AreaAppInfo 应用领域功能信息
    /// </summary>
    public class AreaAppInfo
    {
        public string ID;
        public string Name;
        public string Order;
        public string Folder;
        public string DefCode;
        public string BkColor;
        public string TxtColor;
        public string FrameType;
        public string Creator;
        public string DTCreate;
        public string ImgFile;
        public string SmallImg;
        public string HasAce;
        public string Desc;
        public string Param;
        public string URL;
        public string ShortCmd;
        /// <summary>
        /// Children holds the same type, so the JSON tree deserializes recursively to any depth.
        /// </summary>
        public List<AreaAppInfo> Children;
    }
}
