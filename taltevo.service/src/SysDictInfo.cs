/*
 * Plain data holder with public fields and no behavior; the using directive supplies DateTime for
 * the two nullable time fields.
 */
using System;

namespace taltevo.service
{
    public class SysDictInfo
    {
        public string CN_G_ID;
        public string CN_S_NAME;
        public string CN_S_DESC;
        public int? CN_N_TYPE;
        public string CN_C_ISSYS;
        public string CN_S_GROUP;
        public DateTime? CN_T_CREATE;
        public DateTime? CN_T_MODIFY;
        public int? CN_N_LVL;
        public string CN_S_STATUS;
        public string CN_S_LVL_DESC;
    }
}
