/*
 * Holds one stamp's data as public fields: string identifiers, content and styling, plus integer
 * placement and size values.
 */
namespace TalteVo.Services.Stamp
{
    public class StampInfo
    {
        public string CN_G_ID;
        public string CN_S_NAME;
        public string CN_S_STAMP_TYPE;
        public string CN_S_CONTENT; 
        public string CN_G_FILEID;
        public string CN_S_COLOR;
        public string CN_S_POS;

        //绝对定位的坐标
        public int CN_N_OFFSET_X;
        public int CN_N_OFFSET_Y;
        /// <summary>
        /// Size fields have no range checks and default to zero when unset.
        /// </summary>
        public int CN_N_WIDTH;
        public int CN_N_HEIGHT;
    }
}
