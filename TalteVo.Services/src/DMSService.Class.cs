using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TalteVo.Core;
using TalteVo.Services.NetDiskWebS;

namespace TalteVo.Services
{
    /// <summary>
    /// 数据类的列表样式、组成类、流程: what TalteVo.Web asks DMSService for (the list, info and
    /// default look-ups stand in SysTemAce).
    /// </summary>
    public partial class DMSService
    {
        /// <summary>
        /// 得到数据类的列表样式 (NetDiskWebS.ClassGridStyleGetInfo, as JSON): data is a GridStyleAllInfo.
        /// </summary>
        public Ret GetGridStyleInfo(string class_id, string style_name)
        {
            Ret ret = new Ret();
            try
            {
                if (string.IsNullOrEmpty(class_id))
                {
                    return new Ret(ResultCode.PARAM_ERROR, "得到列表样式失败，原因：参数错误：class_id空", null);
                }
                UserInfo user = UserSession.CurrentInfo.User;
                string req = string.Format(RequestConfig.ClassGridStyleGetInfo, EscapeXmlValue(class_id), EscapeXmlValue(style_name), "1", user.ID, user.Name, user.SessionID);
                COIResponse res = new NetDiskWebS.NetDiskWebS().ClassGridStyleGetInfo(req);
                if (res.nErrCode == 0)
                {
                    ret.code = ResultCode.SUCCESS;
                    ret.msg = "";
                    ret.data = string.IsNullOrEmpty(res.pszResult) ? null : JsonConvert.DeserializeObject<GridStyleAllInfo>(res.pszResult);
                }
                else
                {
                    ret.code = ResultCode.WEBSERVICE_UNKNOWN_ERROR;
                    ret.msg = "得到列表样式失败，原因：" + res.pszResult + "，错误码：" + res.nErrCode;
                    ret.data = null;
                }
            }
            catch (Exception ex)
            {
                ret.code = ResultCode.UNKNOWN;
                ret.msg = "得到列表样式失败，原因：DMSService.GetGridStyleInfo()异常，" + ex.Message;
                ret.data = null;
            }
            return ret;
        }

        /// <summary>
        /// 数据类的列表样式列表 (SysTemAce.GridStyle_list)
        /// </summary>
        public Ret GetGridStyleList(string class_id)
        {
            return new SysTemAce().GridStyle_list("", class_id);
        }

        /// <summary>
        /// 数据类的缺省列表样式 (SysTemAce.GridStyle_DefaultInfo)
        /// </summary>
        public Ret GetGridStyleDefaultInfo(string class_id)
        {
            return new SysTemAce().GridStyle_DefaultInfo(class_id);
        }

        /// <summary>
        /// 数据类的组成类列表 (SysTemAce.Composelist)
        /// </summary>
        public Ret GetComposeClassList(string class_id)
        {
            return new SysTemAce().Composelist(class_id);
        }

        /// <summary>
        /// 组成类信息 (SysTemAce.ComposeInfo)
        /// </summary>
        public Ret GetComposeClassInfo(string compose_class_id)
        {
            return new SysTemAce().ComposeInfo(compose_class_id);
        }

        /// <summary>
        /// 流程定义信息 (SysTemAce.GetWFInfo)
        /// </summary>
        public Ret GetWFInfo(string wf_id)
        {
            return new SysTemAce().GetWFInfo(wf_id);
        }
    }

    /// <summary>
    /// 列表样式 as NetDiskWebS gives it in JSON: its cells (columns) and group headers.
    /// </summary>
    public class GridStyleAllInfo
    {
        public string Name;
        public string IsDefault;
        public GridStyleDefInfo StyleDef;
    }

    public class GridStyleDefInfo
    {
        public List<GridStyleCell> Cell;
        public List<GridStyleGroupHeader> GroupHeader;
    }

    /// <summary>
    /// 列: the attribute shown, its title and width.
    /// </summary>
    public class GridStyleCell
    {
        public string Attr;
        public string ShowName;
        public string Width;
    }

    /// <summary>
    /// 表头分组: a title over End columns from the column of attribute Start.
    /// </summary>
    public class GridStyleGroupHeader
    {
        public string Name;
        public string Start;
        public string End;
    }

    /// <summary>
    /// The columns of a list style.
    /// </summary>
    public class GridCol
    {
        public List<GridStyleCell> attr;
    }
}
