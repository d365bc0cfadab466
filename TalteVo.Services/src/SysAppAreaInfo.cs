/*
 * Describes one app area with an integer order and a single embedded SysAppInfo.
 */
using System;

namespace TalteVo.Services
{
    public class SysAppAreaInfo
    {
        public string CN_G_ID;
        public string CN_S_APP_AREA;
        public Int32 CN_N_ORDER;
        public string CN_S_IMG_FONT_STYLE;
        public SysAppInfo appInfo;
    }
}
