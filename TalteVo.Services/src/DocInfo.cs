/*
 * Plain data holders for documents, their attachments and extended attributes, classes, catalogs,
 * logs, subscriptions, answers and pack records. All members are public fields, and almost every
 * value is kept as a string, including counts, sizes, flags and times. Lists nest the smaller
 * types: documents carry AttachInfo and AttrInfo lists, AttrGroup gathers AttrInfo, ClassInfo
 * holds its own sub-classes, and DataTypeLogRetInfo wraps one page of DataTypeLogInfo. The only
 * behaviour is DocInfo.FileSizeStrrr, which turns the text in FileSize into a display size.
 */
using System;
using System.Collections.Generic;

namespace TalteVo.Services
{
    public partial class DocInfo
    {
        /// <summary>
        /// Attachments of the document, each with its own file id, server and size. Like every list
        /// field here it starts as null until a caller assigns it.
        /// </summary>
        public List<AttachInfo> Attach;
        public string Author;
        public string AuthorDepart;
        public string CabinetDownAudio;
        public string CabinetID;
        public string CabinetName;
        public string CatalogID;
        public string CatalogName;
        public string CatalogPath;
        public string ChgReason;
        public string ClassID;
        public string ClassName;
        public string Code;
        public string CreateDepartID;
        public string CreateDepartName;
        public string Creator;
        public string CreatorID;
        public string CreatorName;
        public string Desc;
        public string DTCreate;
        public string ECN;
        public string ExpDate;
        /// <summary>
        /// Extended attributes, each an AttrInfo that carries both its definition (type, size,
        /// required, read-only) and its current Value.
        /// </summary>
        public List<AttrInfo> ExtAttr;
        public string FileID;
        public string FileMD5;
        public string FileName;
        public string FilePath;
        public string FilePsw;
        public string FileServer;
        /// <summary>
        /// Byte count held as text. FileSizeStrrr reads it with long.TryParse, so anything that is
        /// not a plain whole number is shown back unchanged.
        /// </summary>
        public string FileSize;
        public string FileTime;
        public string FileTotalSize;
        public string FileType;
        /// <summary>
        /// Untyped entries, so their members are bound only at run time.
        /// </summary>
        public List<dynamic> Hlinkexattr;
        public string ID;
        /// <summary>
        /// A real bool, unlike the string flags used elsewhere in these types.
        /// </summary>
        public bool isfolder;
        public string Name;
        public string Note;
        public string Phase;
        public string SecretLvl;
        public string SecretName;
        public string Status;
        public string Tags;
        public string ThumbURL;
        public string TotalSize;
        public string Ver;
        public string Version;
        public string VID;

        /// <summary>
        /// FileSize (bytes) as display text: "12.34 KB", "1.5 MB"; sizes under 2048 bytes stay as they are.
        /// </summary>
        public string FileSizeStrrr()
        {
            long size;
            // size / 1024 is integer division, so it is at most 1 for any size below 2048. A null,
            // empty or non-numeric FileSize fails the parse and is returned as it is, so null
            // stays null; negative numbers also end here.
            if (!long.TryParse(FileSize, out size) || size / 1024 <= 1)
            {
                return FileSize;
            }
            // Hundredths of a KB, truncated rather than rounded. For example, 12636 bytes gives
            // 1263600 / 1024 = 1233, so kb is 12.33.
            long k = size * 100 / 1024;
            double kb = (double)k / 100;
            // The test is strictly greater than 1024 KB. Exactly 1048576 bytes gives k = 102400
            // and kb = 1024, so it is shown as "1024 KB", not "1 MB".
            if (kb / 1024 > 1)
            {
                // k / 1024 is again integer division, down to hundredths of a MB. For example,
                // 1572864 bytes gives k = 153600, then 153600 / 1024 = 150, shown as "1.5 MB".
                return ((double)(k / 1024) / 100).ToString() + " MB";
            }
            // double.ToString follows the current culture, so the decimal separator depends on the
            // server's settings, and trailing zeros are dropped: 12.30 prints as 12.3.
            return kb.ToString() + " KB";
        }
    }

    /// <summary>
    /// Document record with DocInfo's core fields, plus permission flags, usage counters, the last
    /// modifier, and ids of PDF, SWF and thumbnail files. All of these are strings.
    /// </summary>
    public class DMSDocInfo
    {
        public List<AttachInfo> Attach;
        public string Author;
        public string AuthorDepart;
        public string CabinetID;
        public string CabinetName;
        /// <summary>
        /// Permission held as text rather than bool; nothing here fixes which strings mean yes.
        /// </summary>
        public string CanDownload;
        public string CanEdit;
        public string CatalogID;
        public string CatalogPath;
        public string ChgReason;
        public string ClassID;
        public string ClassName;
        public string Code;
        public string Creator;
        public string CreatorName;
        public string Desc;
        /// <summary>
        /// DownloadNum, EvalNum, EvalValue and ViewNum are strings too, so callers must parse them
        /// before doing arithmetic.
        /// </summary>
        public string DownloadNum;
        public string DTCreate;
        public string DTModify;
        public string ECN;
        public string EvalNum;
        public string EvalValue;
        public string ExpDate;
        public List<AttrInfo> ExtAttr;
        public string FileID;
        public string FileMD5;
        public string FileName;
        public string FilePsw;
        public string FileServer;
        public string FileSize;
        public string FileTime;
        public string FileTotalSize;
        public string ID;
        public string KeyWord;
        public string Modifier;
        public string ModifierName;
        public string Name;
        public string Note;
        public string PdfFileID;
        public string Phase;
        public string SecretLvl;
        public string SecretName;
        public string Status;
        public string SwfFileID;
        public string Tags;
        public string ThumbFileID;
        public string Title;
        public string Ver;
        public string VID;
        public string ViewNum;
    }

    /// <summary>
    /// One attached file: its file id, server and size, with optional PDF and SWF file ids
    /// alongside.
    /// </summary>
    public class AttachInfo
    {
        public string FileID;
        public string FileName;
        public string FileServer;
        public string FileSize;
        public string ID;
        public string PdfFileID;
        public string SwfFileID;
    }

    /// <summary>
    /// Definition and current Value of one extended attribute. Flags such as NotEmpty, ReadOnly,
    /// IsKey and CanQuery, and sizes such as Width, Height and Size, are strings, not bool or int.
    /// </summary>
    public class AttrInfo
    {
        public string ActionDef;
        public string CanQuery;
        public string CanShow;
        public string DefValue;
        public string Desc;
        public string DictName;
        public string DispName;
        public string GroupName;
        public string HasAce;
        public string Height;
        public string IsFixed;
        public string IsKey;
        public string Name;
        public string NotEmpty;
        public string Order;
        public string ReadOnly;
        public string RefCondition;
        public string RelCls;
        public string RelClsID;
        public string Size;
        public string Type;
        public string Value;
        public string Width;
    }

    /// <summary>
    /// Named group of attributes with its own background colour, font style and order. Attr is null
    /// until it is filled.
    /// </summary>
    public class AttrGroup
    {
        public List<AttrInfo> Attr;
        public string BkColor;
        public string HasAce;
        public string ImgFontStyle;
        public string Name;
        public string Order;
    }

    /// <summary>
    /// One access entry: a member id, name and type, together with its Permit text.
    /// </summary>
    public class AceInfo
    {
        public string EmID;
        public string EmName;
        public string EmType;
        public string Permit;
    }

    /// <summary>
    /// Query-result row whose CN_-prefixed fields follow the same column naming as the SQL in
    /// FormLookFbService. A few plain-named fields and the bool isfolder sit beside them.
    /// </summary>
    public class DocQueryInfo
    {
        public string CabinetID;
        public string CabinetName;
        public string CatalogID;
        public string CatalogPath;
        public string CN_C_ACTIVE_VER;
        public string CN_G_CATALOG_ID;
        public string CN_G_FILE_ID;
        public string CN_N_DOWNLOAD;
        public string CN_N_EVALUATION_VALUE;
        public string CN_N_FILE_SIZE;
        public string CN_N_VIEW;
        public string CN_S_AUTHOR;
        public string CN_S_AUTHOR_DEPART;
        public string CN_S_CHG_REASON;
        public string CN_S_CREATE_DEPART;
        public string CN_S_CREATOR;
        public string CN_S_DESC;
        public string CN_S_DOC_CODE;
        public string CN_S_ECN;
        public string CN_S_EXP_DATE;
        public string CN_S_FILE_NAME;
        public string CN_S_FILE_TYPE;
        public string CN_S_LOCKER_NAME;
        public string CN_S_MODIFIER;
        public string CN_S_NAME;
        public string CN_S_NOTE;
        public string CN_S_PHASE;
        public string CN_S_SECURITY;
        public string CN_S_STATE;
        public string CN_S_TAGS_NAME;
        public string CN_S_TASKN;
        public string CN_S_VERSION;
        public string CN_T_CREATE;
        public string CN_T_FILE_DATETIME;
        public string CN_T_LOCK;
        public string CN_T_MODIFY;
        public string CN_T_RELEASE;
        public string CN_T_REVISION;
        public string ID;
        public bool isfolder;
        public string Name;
        public string VID;
    }

    public class DocLinkInfo
    {
        public string Creator;
        public string CreatorName;
        public string DTCreate;
        public string ID;
        public string Name;
    }

    /// <summary>
    /// Log entry that carries Total on every row, not in a wrapper; DataTypeLogInfo has the same
    /// shape.
    /// </summary>
    public class DocLogInfo
    {
        public string ID;
        public string Note;
        public string Operator;
        public string OperatorName;
        public string Time;
        public string Total;
        public string Type;
    }

    public class DocViewInfo
    {
        public string DeleteByName;
        public string DeleteTime;
        public string FileID;
        public string FileServer;
        public string ID;
        public string Name;
        public string Note;
    }

    /// <summary>
    /// Document as listed after deletion: who deleted it (id and name) and when, together with its
    /// file details and FileTypeimg.
    /// </summary>
    public class RBDocInfo
    {
        public string Code;
        public string DeleteBy;
        public string DeleteByName;
        public string DeleteTime;
        public string DTCreate;
        public string FileID;
        public string FileName;
        public string FileServer;
        public string FileSize;
        public string FileTime;
        public string FileType;
        public string FileTypeimg;
        public string ID;
        public string Name;
        public string Note;
    }

    public class DiscussInfo
    {
        public string Content;
        public string Creator;
        public string CreatorName;
        public string DTCreate;
        public string ID;
    }

    public class TagInfo
    {
        public string FileCount;
        public string Group;
        public string Name;
    }

    /// <summary>
    /// Subscription record: the subscribed object, its cabinet, its state and type, the latest view
    /// and modify times, and a MSG text.
    /// </summary>
    public class SubscribeInfo
    {
        public string CabinetID;
        public string CabinetName;
        public string CreateTime;
        public string ID;
        public string LastViewTime;
        public string ModifyTime;
        public string MSG;
        public string Name;
        public string State;
        public string SubscribeType;
        public string Type;
        public string Version;
    }

    public class UserList
    {
        public string CreateTime;
        public string Creator;
        public string CreatorName;
        public string LastViewType;
        public string Login;
        public string Name;
        public string State;
        public string SubscribeType;
    }

    public class Catalog_GetVisibleUserInfo
    {
        public string Login;
        public string Name;
    }

    /// <summary>
    /// Catalog node with counts (FileCount, SubCount), its owner (MasterID, MasterName), permission
    /// text and order, all as strings.
    /// </summary>
    public class CatalogInfo
    {
        public string CabinetID;
        public string CabinetName;
        public string FileCount;
        public string FolderPath;
        public string GlobalEdit;
        public string HasAce;
        public string ID;
        public string LinkTime;
        public string ListType;
        public string MasterID;
        public string MasterName;
        public string Name;
        public string Order;
        public string Permit;
        public string SubCount;
    }

    /// <summary>
    /// Class definition that nests: SubClsList holds child ClassInfo objects, which can hold their
    /// own, so walking it takes recursion.
    /// </summary>
    public class ClassInfo
    {
        public string BkColor;
        public string DBCreated;
        public string Desc;
        public string DispName;
        public string ECN;
        public string FileSFlag;
        public string Form;
        public string HasAce;
        public string HasAttach;
        public string HasFile;
        public string HasLog;
        public string HasMaintain;
        public string ID;
        public string ImgFontStyle;
        public string MasterClassID;
        public string Name;
        public string Style;
        /// <summary>
        /// Null until set, so a class with no children may have either null or an empty list here.
        /// </summary>
        public List<ClassInfo> SubClsList;
        public string Type;
        public string VerCtrl;
    }

    /// <summary>
    /// Record type that FileService is bound to through DataService&lt;FileDVInfo&gt;. Unlike the
    /// others it has numeric and date fields (DataType, nLimitType, nMaxNum, nNum, dateValid) next
    /// to the string dtValid.
    /// </summary>
    public class FileDVInfo
    {
        public string ClassID;
        public short DataType;
        /// <summary>
        /// A DateTime that defaults to DateTime.MinValue, while dtValid keeps a text form; nothing
        /// here keeps the two in step.
        /// </summary>
        public DateTime dateValid;
        public string dtValid;
        public string FileID;
        public string FileName;
        public string FileServer;
        public string FileSize;
        public string ID;
        public short nLimitType;
        public int nMaxNum;
        public int nNum;
        public string ObjID;
        public string OpType;
        public string OwnerID;
        public string SrcFrom;
        public string Status;
    }

    public class OperateReportInfo
    {
        public string DownloadCount;
        public string dtOperate;
        public string Note;
        public string Operator;
        public string OperatorName;
        public string UploadCount;
        public string ViewCount;
    }

    public class TypeLogInfo
    {
        public string Count;
        public string FirstTime;
        public string LastTime;
        public string Note;
        public string ObjClsID;
        public string ObjID;
        public string ObjName;
        public string Operator;
        public string OperatorName;
    }

    public class DataTypeLogInfo
    {
        public string ID;
        public string Note;
        public string Operator;
        public string OperatorName;
        public string Time;
        public string Total;
        public string Type;
    }

    /// <summary>
    /// One page of DataTypeLogInfo, with its paging values (CurPage, PageSize, Records, TotalPages)
    /// kept as strings, plus a SessionID.
    /// </summary>
    public class DataTypeLogRetInfo
    {
        public string CurPage;
        public List<DataTypeLogInfo> LogList;
        public string PageSize;
        public string Records;
        public string SessionID;
        public string TotalPages;
    }

    /// <summary>
    /// Outcome for one document: IsOK and Err are strings, and ID and Name tell which document it
    /// was.
    /// </summary>
    public class ArchiveDocRetInfo
    {
        public string Err;
        public string ID;
        public string IsOK;
        public string Name;
    }
}
