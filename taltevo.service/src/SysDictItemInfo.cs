/*
 * Plain data holder of public fields and no methods; unassigned fields stay null.
 */
namespace taltevo.service
{
    public class SysDictItemInfo
    {
        public string CN_G_ID;
        public string CN_G_DICT_ID;
        public string CN_S_NAME;
        public string CN_S_NOTE;
        /// <summary>
        /// Nullable, so a missing order stays null rather than defaulting to zero.
        /// </summary>
        public int? CN_N_ORDER;
        public string CN_S_IMG_URL;
        public string CN_S_CODE;
        public string CN_C_HAS_SUB;
        public string CN_G_PARENT_ITEM_ID;
        public string CN_G_PARENT_ITEM_NAME;
        public int? CN_N_LVL;
        public string CN_C_IS_DEFAULT;
        public string CN_S_VALUE;
    }
}
