/*
 * Holds one attachment record as public strings; the size and upload time stay unparsed, so
 * callers must convert them.
 */
using System.Web;

namespace TalteVo.Services.FormLookOut
{
    public class AttachInfo
    {
        public string CN_G_QI_RELEASE_ID;
        public string CN_G_AS_ID;
        public string CN_G_FILE_ID;
        public string CN_S_FILE_SERVER;
        public string CN_S_FILE_NAME;
        public string CN_N_FILE_SIZE;
        public string CN_T_UPLOAD;
    }
}
