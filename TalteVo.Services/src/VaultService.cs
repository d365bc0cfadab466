/*
 * Lists the vaults of one data class by passing query.class_id as a string to
 * SysTemAce.GetVaultclsList and returning that call's Ret unchanged.
 */
namespace TalteVo.Services
{
    /// <summary>
    /// 档案库服务
    /// </summary>
    public class VaultService
    {
        /// <summary>
        /// 数据类的档案库列表 (query.class_id; SysTemAce.GetVaultclsList)
        /// </summary>
        public Ret GetVaultList3(dynamic query)
        {
            // A null query and an empty or null class_id both return PARAM_ERROR here, before any
            // SysTemAce is created.
            if (query == null || string.IsNullOrEmpty((string)query.class_id))
            {
                return new Ret(ResultCode.PARAM_ERROR, "参数错误：class_id空", null);
            }
            return new SysTemAce().GetVaultclsList((string)query.class_id);
        }
    }
}
