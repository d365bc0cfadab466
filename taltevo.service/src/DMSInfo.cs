/*
 * Plain data holders for the document-management service: cabinets, catalogs, documents with their
 * attachments and extra attributes, access entries, logs, links, discussions, groups, file view
 * and download grants, and data-object query results. Nearly every field is a string, so numbers,
 * flags and times travel as text and are parsed where they are used. The only behaviour is
 * DMSDocInfo.FileSizeStr, which turns a byte count into display text. DMSService fills
 * DMSCabinetInfo from web-service XML and FileDVInfo from OI_DMS_FILE_DVC rows.
 */
using System;
using System.Collections.Generic;

// 文档管理：档案柜、目录、文档、附件、权限、群组、数据对象 (document management: cabinets, catalogs, documents, attachments, permissions, groups, data objects)
namespace taltevo.service
{
    public class DMSSession
    {
        public string ApplyState;
        public double Capacity;
        public double Storage;
        public string CanClean;
    }

    /// <summary>
    /// GetCabinetInfo fills most fields from attributes of the reply's Cabinet element, and Name,
    /// Group and Memo from its child nodes. It never sets Order, DTCreate, Creator, CreatorName,
    /// EnableDocMonitor or OrgID, so those stay null there.
    /// </summary>
    public class DMSCabinetInfo
    {
        public string ID;
        public string Status;
        public string Order;
        public string PID;
        public string PName;
        public string PType;
        public string Capacity;
        public string Used;
        public string FileSFlag;
        public string AdminLogin;
        public string AdminName;
        public string RecycleAdminLogin;
        public string RecycleAdminName;
        public string ArchiveAdmin;
        public string Creator;
        public string CreatorName;
        public string DTCreate;
        /// <summary>
        /// After GetCabinetInfo this holds lower-case hex with no padding and no '#', converted
        /// from the decimal number the service sends.
        /// </summary>
        public string BkColor;
        public string ImgFontStyle;
        public string HasAce;
        public string EnableDocMonitor;
        public string DownloadAudit;
        public string FTR;
        public string Name;
        public string Group;
        public string Memo;
        public string IsUnit;
        public string Permit;
        public string FileCount;
        public string OrgID;
    }

    public class DMSCatalogInfo
    {
        public string ID;
        public string Name;
        public string ListType;
        public string SubCount;
        public string FileCount;
        public string MasterID;
        public string MasterName;
        public string HasAce;
        public string Permit;
        public string GlobalEdit;
        public string Order;
    }

    public class DMSDocInfo
    {
        public string ID;
        /// <summary>
        /// The only bool in the class; every other flag, such as CanDownload, CanEdit or IsLock, is
        /// kept as text.
        /// </summary>
        public bool isfolder;
        public string FileType;
        public string FileTime;
        public string FileSize;
        public string FileTotalSize;
        public string CreatorID;
        public string CreatorName;
        public string DTCreate;
        public string CreateDepartID;
        public string CreateDepartName;
        public string CabinetID;
        public string CabinetName;
        public string Name;
        public string Desc;
        public string Tags;
        public string CatalogName;
        public string CabinetDownAudio;
        public string CatalogID;
        public string FileName;
        public string KeyWord;
        public string Title;
        public string Note;
        public string ECN;
        public string ChgReason;
        public string Code;
        public string VID;
        public string SecretLvl;
        public string SecretName;
        public string Status;
        public string Phase;
        public string ExpDate;
        public string Author;
        public string AuthorDepart;
        /// <summary>
        /// The class does not create these lists, so they are null until a caller assigns one.
        /// </summary>
        public List<DMSAttachInfo> Attach;
        public List<DMSAttrInfo> ExtAttr;
        public string ClassID;
        public string ClassName;
        public string Ver;
        public string FileServer;
        public string FileID;
        public string FilePsw;
        public string FileMD5;
        public string PdfFileID;
        public string SwfFileID;
        public string ThumbFileID;
        public string CanDownload;
        public string CanEdit;
        public string Creator;
        public string Modifier;
        public string ModifierName;
        public string DTModify;
        public string EvalValue;
        public string EvalNum;
        public string ViewNum;
        public string DownloadNum;
        public string Version;
        public string TaskCode;
        public string IsLock;

        /// <summary>
        /// FileSize (bytes) as display text, as DMSService writes it elsewhere: "x KB" above 1 KB,
        /// "x MB" above 1 MB, else as it is.
        /// </summary>
        public string FileSizeStr()
        {
            long size;
            // The cut comes from integer division. Below 2048 bytes the quotient is at most 1, so
            // the raw text comes back with no unit: 2047 stays "2047". Text that is not a whole
            // number, null included, is also returned unchanged.
            if (!long.TryParse(FileSize, out size) || size / 1024 <= 1)
                return FileSize;
            // n is the size in hundredths of a KB, truncated: 5000 bytes gives 500000 / 1024 =
            // 488, shown as "4.88 KB".
            long n = size * 100 / 1024;
            // For 3,000,000 bytes, n is 292968, and 292968 / 100 / 1024 is about 2.86, above 1. n
            // is then cut to 286 by integer division and shown as "2.86 MB". The decimal separator
            // follows the current culture.
            if (n / 100d / 1024 > 1)
                return (n / 1024 / 100d) + " MB";
            return (n / 100d) + " KB";
        }
        public string ThumbURL;
        public string ForcedPreArchive;
        public string CatalogPath;
        public string ViewState;
    }

    public class DMSAttachInfo
    {
        public string ID;
        public string FileServer;
        public string FileID;
        public string FileSize;
        public string FileName;
        public string SwfFileID;
        public string PdfFileID;
    }

    public class DMSAttrInfo
    {
        public string GroupName;
        public string Name;
        public string Value;
    }

    public class DMSAceInfo
    {
        public string EmType;
        public string EmID;
        public string EmName;
        public string Permit;
    }

    public class DMSDocLogInfo
    {
        public string ID;
        public string Type;
        public string Operator;
        public string OperatorName;
        public string Time;
        public string Note;
        public string Total;
    }

    public class DocLinkInfo
    {
        public string ID;
        public string DTCreate;
        public string Creator;
        public string CreatorName;
        public string Name;
    }

    public class DiscussInfo
    {
        public string ID;
        public string DTCreate;
        public string Creator;
        public string CreatorName;
        public string Content;
    }

    public class DMSGroupInfo
    {
        public List<DMSGroupMemberInfo> Member;
        public string OwnerID;
        public string Note;
        public string OwnerType;
        public string Name;
        public string Desc;
        public string OwnerName;
    }

    public class DMSGroupMemberInfo
    {
        public string Login;
        public string Name;
        public string Type;
    }

    public class UserList
    {
        public string Login;
        public string Name;
        public string State;
        public string SubscribeType;
        public string CreateTime;
        public string CreatorName;
        public string Creator;
        public string LastViewType;
    }

    /// <summary>
    /// One OI_DMS_FILE_DVC row as Reader_DVFileInfo reads it. After reading, FileSize holds display
    /// text such as "4.88 KB" rather than bytes. The check methods in DMSService wrap FileID in
    /// braces, and InsertDVDoc strips them again before storing.
    /// </summary>
    public class FileDVInfo
    {
        public string ID;
        public string ObjID;
        public string FileName;
        public string OpType;
        public string FileID;
        public string FileServer;
        public string FileSize;
        public string SrcFrom;
        public string Status;
        public string OwnerID;
        public short DataType;
        /// <summary>
        /// 1 limits the grant by dateValid, 2 limits it by nNum against nMaxNum. The DMSService
        /// checks act on no other value.
        /// </summary>
        public short nLimitType;
        public int nMaxNum;
        public int nNum;
        /// <summary>
        /// dateValid is the value the limit checks compare. dtValid is its display text: MM-dd
        /// HH:mm when it falls in the current year, and with the year otherwise. dtValid, not
        /// dateValid, is what InsertDVDoc parses back into CN_T_VALID.
        /// </summary>
        public DateTime dateValid;
        public string dtValid;
    }

    public class NDDocInfo
    {
        public string ID;
        public string Ver;
        public string DTCreate;
        public string FileServer;
        public string FileID;
        public string FileSize;
        public string FileMD5;
        public string FileTime;
        public string PdfFileID;
        public string SwfFileID;
        public string ThumbFileID;
        public string Share;
        public string FileName;
        public string ThumbURL;
        public string Note;
        public string Tags;
        public string CatalogID;
        public string ViewState;
    }

    public class ProFileInfo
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

    public class DictItemInfo
    {
        public string ID;
        public string Name;
        public string Code;
        public string Lvl;
        public string Value;
        public string IsDefault;
        public string ImgUrl;
        public string Note;
    }

    public class GridStyleInfo
    {
        public List<GridStyleCell> Cell;
    }

    public class GridStyleCell
    {
        public string Order;
    }

    public class DataObjQueryRetInfo
    {
        public string Records;
        public string TotalPages;
        public string CurPage;
        public string SessionID;
        public List<DataObjQueryDataObjInfo> ObjList;
    }

    public class DataObjQueryDataObjInfo
    {
        public string ObjID;
        public string ObjName;
        public List<DataObjQueryDataObjAttrInfo> ObjAttr;
    }

    public class DataObjQueryDataObjAttrInfo
    {
        public string Name;
        public string Type;
        public string Value;
    }

    public class DataObjGetInfo
    {
        public string ObjID;
        public string ObjName;
        public List<DataObjQueryDataObjAttrInfo> ObjAttr;
    }
}
