/*
 * Plain data holders whose public string fields are named after database columns: a form release
 * record, an organization entry a role maps to, and an attachment description. They carry no
 * behavior, and other code fills and reads the fields directly.
 */
using FluentData;
using TalteVo.Core;
using System.Web;

namespace TalteVo.Services.FormLookOut
{
    #region 数据对象

    /// <summary>
    /// 表单发布对象
    /// </summary>
    public class FormReleaseInfo
    {
        public string CN_G_ID;
        public string CN_G_QI_ID;
        public string CN_S_QI_NAME;
        public string CN_S_STATE;
        public string CN_S_GROUP;
        public string CN_S_DESC;
        public string CN_N_FBP_TYPE;
        public string CN_N_FB_NUM;
        public string CN_N_FB_COUNTER;
        public string CN_T_CREATE;
        public string CN_D_CUT_OFF_DAY;
        public string CN_S_LAST_ACTIVE;
        public string CN_S_URL;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_ID;
        public string CN_S_CONTENT;
        public string CN_S_SCHEME;
        public string CN_N_MOD;
    }
    #endregion

    #region 子结构
    /// <summary>
    /// 角色对应组织部门
    /// </summary>
    public class OrgPsnRoleDepart
    {
        /// <summary>
        /// id, name and type together describe one organization unit. All three are unchecked
        /// strings.
        /// </summary>
        public string id;
        public string name;
        public string type;
    }
    /// <summary>
    /// 附件JSON
    /// </summary>
    public class Attach_JSON
    {
        /// <summary>
        /// Every attachment value is kept as a string, size included, so callers must parse
        /// savefilesize before doing any arithmetic with it.
        /// </summary>
        public string savefileid;
        public string savefilename;
        public string savefileserver;
        public string savefilesize;
    }
    #endregion
}
