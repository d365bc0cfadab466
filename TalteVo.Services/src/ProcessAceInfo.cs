namespace TalteVo.Services
{
    /// <summary>
    /// 流程定义权限
    /// </summary>
    public class ProcessAceInfo
    {
        //流程定义ID
        public string CN_G_WORKFLOW_ID;

        //被授权者类型（0-用户；1-部门；2-角色；3-组）
        public string CN_N_ACCESSOR_TYPE;

        //被授权者ID
        public string CN_S_ACCESSOR_ID;

        //被授权者名称（冗余字段）
        public string CN_S_ACCESSOR_NAME;

        //权限值（1-浏览；2-发起；4-管理；7-全部权限）
        public string CN_N_PERMISSION;
    }
}
