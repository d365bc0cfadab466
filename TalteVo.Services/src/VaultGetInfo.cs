/*
 * Holds one vault row under CN_-prefixed names. The type, status, background colour and owner type
 * are Int32, and every other field is a string.
 */
using System;

namespace TalteVo.Services
{
    public class VaultGetInfo
    {
        public string CN_G_ID;
        public Int32 CN_N_TYPE;
        public string CN_S_NAME;
        public string CN_S_BAK;
        public string CN_S_CLS_ID;
        public string CN_S_ADMINSTRATOR_ID;
        public string CN_S_ADMINSTRATOR;
        public string CN_C_ACE;
        public Int32 CN_N_STATUS;
        public string CN_S_CREATOR_ID;
        public string CN_S_CREATOR_NAME;
        public string CN_T_CREATE;
        public string CN_S_P_ID;
        public string CN_S_P_NAME;
        public Int32 CN_N_BK_COLOR;
        public string CN_S_IMG_FONT_STYLE;
        /// <summary>
        /// The owner is described by an Int32 type together with an ID string and a name string.
        /// </summary>
        public Int32 CN_N_OWNER_TYPE;
        public string CN_S_OWNER_ID;
        public string CN_S_OWNER_NAME;
        public string CN_S_VIEW_NAME;
        public string CN_S_QUERY_CLSATTR;
        public string CN_S_EXT_ADMIN;
        public string CN_S_EXTPARAMTER;
        /// <summary>
        /// Pairs with CN_S_CLS_ID in the same way CN_S_P_NAME pairs with CN_S_P_ID.
        /// </summary>
        public string CN_S_CLS_Name;
    }
}
