/*
 * Holds one dictionary item tied to its dictionary by CN_G_DICT_ID and to a parent item by ID and
 * name; order and level are nullable integers.
 */
using System;

namespace TalteVo.Services
{
    public class SysDictItemInfo
    {
        public string CN_G_ID;
        public string CN_G_DICT_ID;
        public string CN_S_NAME;
        public string CN_S_NOTE;
        public Int32? CN_N_ORDER;
        public string CN_S_IMG_URL;

        public string CN_S_CODE;
        public string CN_C_HAS_SUB;
        public string CN_G_PARENT_ITEM_ID;
        public string CN_G_PARENT_ITEM_NAME;
        public Int32? CN_N_LVL;
        public string CN_C_IS_DEFAULT;
        public string CN_S_VALUE;
    }
}
