// NDViewDoc as TalteVo.Services defines it, in taltevo.service's namespace: taltevo.service can't reference TalteVo.Services,
// which is the service layer of the other program (TalteVo.Web).
using System;

namespace taltevo.service
{
    public class NDViewDoc : NetDiskInfo
    {
        public string ClassID;     //文件的ID
        public string ClassName;
        public string Ver;
        public string FileServer;
        public string FileID;
        public string FileTotalSize;
        public string FilePsw;
        public string FileMD5;
        public string FileTime;
        public string PdfFileID;
        public string SwfFileID;
        public string ThumbFileID;
        public string FileName;//显示文件名
        public string KeyWord;
        public string Title;
        public string Note;
        public string DTModify;
        public string CatalogID;
        public string CatalogName;
        public string ExtAttr;
        public string ThumbURL;

    }
}
