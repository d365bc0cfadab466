/*
 * Holds the document details that Excel_ProFile reads from the Doc element of the ProFileGetInfo
 * response: creator, file server, file IDs, size, MD5, times and conversion outputs, all as
 * strings.
 */
namespace TalteVo.Services.ExcelPort
{
    public class Excel_ProFileGetInfo
    {
        public string ID;
        public string DTCreate;
        public string Creator;
        public string CreatorName;
        public string FileServer;
        public string FileID;
        public string FileSize;
        public string FileMD5;
        public string FileTime;
        public string PdfFileID;
        public string SwfFileID;
        public string ThumbFileID;
        public string FileName;
        public string ThumbURL;
        public string Note;
    }
}
