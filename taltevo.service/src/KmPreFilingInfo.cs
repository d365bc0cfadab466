/*
 * Holds one pre-filing record: its creator, description, state, one attachment's storage details
 * and the linked cabinet, all kept as strings with no logic.
 */
namespace taltevo.service
{
    public class KmPreFilingInfo
    {
        public string CN_G_ID;
        public string CN_S_CREATOR_ID;
        public string CN_S_CREATOR_NAME;
        public string CN_T_CREATE;
        public string CN_S_DESC;//描述
        public string CN_N_STATE;//状态
        public string CN_S_FILE_MD5;//附件md5
        public string CN_S_FILE_SERVER;//附件存储服务器
        public string CN_G_FILE_ID;//四大存储对应文件ID；
        public string CN_S_FILE_NAME;//附件名称；
        public string CN_N_FILE_SIZE;//附件大小；
        public string CN_G_CABINET_ID;//关联存储柜子；
        public string CN_S_CABINET_NAME; //关联存储柜子；
        public string CN_S_ATTACH_FILE_IDS;//上传的附件list 主要用于编辑情况下删除附件；
    }
}
