/*
 * Holds one app entry: background colour, text colour, frame type and order are Int32 values,
 * while the launch data stays in strings. That launch data includes the URL, parameter, short
 * command and parameter blob. Parent and area IDs are plain strings, so no link to other records
 * is checked here.
 */
using System;

namespace TalteVo.Services
{
    public class SysAppInfo
    {
        public string CN_G_ID;
        public string CN_S_APP_CODE;
        public string CN_S_APP_NAME;
        public string CN_S_DESC;
        public string CN_S_IMAG_FILENAME;
        public Int32 CN_N_BK_COLOR;
        public Int32 CN_N_TXT_COLOR;
        public Int32 CN_N_FRAME_TYPE;
        public string CN_S_PARAMETER;
        public string CN_S_URL;
        public string CN_S_SHORT_CMD;
        public string CN_C_FOLDER;
        public string CN_G_PARENT_ID;
        public string CN_G_AREA_ID;
        public Int32 CN_N_ORDER;
        public string CN_S_IMG_FONT_STYLE;
        public string CN_C_PARAM_BLOB;
    }

}
