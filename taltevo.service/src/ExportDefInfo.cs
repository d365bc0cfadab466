/*
 * Carries values as eleven public string fields, with no methods, checks or defaults; unassigned
 * fields stay null.
 */
namespace taltevo.service
{
    public class ExportDefInfo
    {
        public string CN_G_ID;
        public string CN_S_TYPE;
        public string CN_S_NAME;
        public string CN_S_DESC;
        public string CN_G_TEMPLATE_FILEID;
        public string CN_S_FILE_NAME;
        /// <summary>
        /// Kept as a string, unlike the DateTime? fields of SysDictInfo.
        /// </summary>
        public string CN_T_CREATE;
        public string CN_S_CREATOR_NAME;
        public string CN_S_CONFIG_XML;
        public string CN_S_LAST_MDF;
        public string CN_S_FILE_SERVER;
    }
}
