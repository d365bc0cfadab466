/*
 * Holds one rule record as plain public fields: integer user and rule types, a DateTime creation
 * time, and strings for every other value.
 */
using System;

namespace TalteVo.Services
{
    public class AttendRuleInfo
    {
        public string CN_G_ID;
        public string CN_S_RULE_NAME;
        public string CN_S_USER_NAME;
        public string CN_S_USER_ID;
        public int CN_N_USER_TYPE;
        public DateTime CN_T_CREATE;
        public string CN_C_IS_DEFAULT;
        public string CN_C_PC;
        public string CN_C_MOBILE;
        public int CN_N_RULE_TYPE;
        public string CN_S_SIGN_INOUT;
    }
}
