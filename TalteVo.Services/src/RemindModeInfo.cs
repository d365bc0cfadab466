/*
 * Models a reminder mode whose schedule is a list of RemindDefInfo day and time pairs; every
 * scalar field is a string, including the order and the timestamps.
 */
using System.Collections.Generic;

namespace TalteVo.Services
{
    public class RemindModeInfo
    {
        public string CN_G_ID;
        public string CN_S_NAME;
        public string CN_S_DEF;
        public string CN_S_CREATOR_ID;
        public string CN_S_CREATOR_NAME;
        public string CN_T_CREATE;
        public string CN_S_MODIFIER_ID;
        public string CN_S_MODIFIER_NAME;
        public string CN_T_MODIFY;
        public string CN_C_DEFAULT;
        public string CN_N_ORDER;
        /// <summary>
        /// Stays null until a caller assigns a list, since no collection is created here.
        /// </summary>
        public List<RemindDefInfo> reminddefinfo;
    }

    public class RemindDefInfo
    {
        public string Day;
        public string Time;
    }
}
