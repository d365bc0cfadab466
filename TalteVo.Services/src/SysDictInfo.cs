/*
 * Describes one dictionary header; its type, level and both timestamps are nullable, so an unset
 * value stays null instead of becoming zero or DateTime.MinValue.
 */
using System;

namespace TalteVo.Services
{
    public class SysDictInfo
    {
        public string CN_G_ID;
        public string CN_S_NAME;
        public string CN_S_DESC;
        public Int32? CN_N_TYPE;
        public string CN_C_ISSYS;
        public string CN_S_GROUP;
        public DateTime? CN_T_CREATE;
        public DateTime? CN_T_MODIFY;
        public Int32? CN_N_LVL;
        public string CN_S_STATUS;
        public string CN_S_LVL_DESC;
    }


}
