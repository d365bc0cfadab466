/*
 * Maps one function-point definition row: the static reader copies the CN_S_APP_CODE and
 * CN_S_APP_NAME columns of a FluentData row into a caller-supplied instance.
 */
using FluentData;

namespace TalteVo.Services
{
    /// <summary>
    /// 功能点定义 (OI_SYS_APP_DEF)
    /// </summary>
    public class SysAppDef
    {
        public string CN_S_APP_CODE;
        public string CN_S_APP_NAME;

        public static void Reader_SysAppDef(SysAppDef def, IDataReader row)
        {
            def.CN_S_APP_CODE = row.GetString("CN_S_APP_CODE");
            def.CN_S_APP_NAME = row.GetString("CN_S_APP_NAME");
        }
    }
}
