/*
 * Extends NetDiskInfo with the string fields of one stored document and adds Url, which asks
 * NDoperation.GetDocInfo for the document's address each time it is called, using the inherited ID
 * and an empty share id.
 */
using System;

namespace TalteVo.Services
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

        public string Url()
        {
            try
            {
                NDoperation ndop = new NDoperation();
                Ret r = ndop.GetDocInfo(new { doc_id = this.ID, shareid = "" });
                if (r.code == ResultCode.SUCCESS)
                {
                    return r.data.Url;
                }
                // A non-SUCCESS result and an exception both end as an empty string, so callers
                // see only "" for either case.
                return "";
            }
            catch (Exception ex)
            {
                return "";
            }
        }

    }
}
