// NetDiskInfo as TalteVo.Services defines it, in taltevo.service's namespace: taltevo.service can't reference TalteVo.Services,
// which is the service layer of the other program (TalteVo.Web).
using System;

namespace taltevo.service
{
    /// <summary>
    /// Plain record for one folder or file entry, with public fields only; [Serializable] lets it
    /// go through binary serialization. Counts, sizes and dates are all kept as strings, while
    /// Capacity and Storage are doubles and IsShare is an int.
    /// </summary>
    [Serializable]
    public class NetDiskInfo
    {
        public double Capacity;
        public double Storage;
        public string ApplyState;
        public string CanClean;
        public string parentID;       //文件夹ID
        public string ID;
        public string Name;          //文件夹name
        public string ListType;      //就是文件夹
        public string SubCount;       //文件夹下文件个数显示
        public int IsShare;
        public string FileCount;
        public string CreatorName;    //员工名称
        public string DTCreate;  //创建日期
        public string Tags;
        public string FileSize;    //文件大小
        public string FileType;
        public string FileTypeimg;   //文件类型
        public string Desc;
        public string ShareTime;
        public string InvalidDate;//解除分享
        public string Sharers;
        public string OwnerUserID;
        public string OwnerUserName;
        public string SharedTime;
        public string LastViewTime;
        public string LastModify;//最后做了什么
        public string IsNew;
        /// <summary>
        /// 32png  txt_32.png
        /// </summary>
        /// <param name="filetype"></param>
        /// <returns></returns>
        public static string GetFTimg(string filetype)
        {
            // The extension must include its leading dot and must not be null, since ToLower is
            // called on it. Lower-casing makes ".DOCX" and ".docx" both give "doc_32.png"; an
            // unlisted extension, or an empty string, gives "file_32.png".
            switch (filetype.ToLower())
            {
                // Some extensions share one icon: .docx goes with .doc, .htm with .html and .xlsx
                // with .xls.
                case ".ai": return "ai_32.png"; ;
                case ".avi": return "avi_32.png"; ;
                case ".csv": return "csv_32.png"; ;
                case ".doc": return "doc_32.png"; ;
                case ".docx": return "doc_32.png"; ;
                case ".dwg": return "dwg_32.png"; ;
                case ".eps": return "eps_32.png"; ;
                case ".fla": return "fla_32.png"; ;
                case ".gif": return "gif_32.png"; ;
                case ".html": return "html_32.png"; ;
                case ".htm": return "html_32.png"; ;
                case ".jpg": return "jpg_32.png"; ;
                case ".mp3": return "mp3_32.png"; ;
                case ".pdf": return "pdf_32.png"; ;
                case ".php": return "php_32.png"; ;
                case ".png": return "png_32.png"; ;
                case ".ppt": return "ppt_32.png"; ;
                case ".psd": return "psd_32.png"; ;
                case ".rar": return "rar_32.png"; ;
                case ".scv": return "scv_32.png"; ;
                case ".swf": return "swf_32.png"; ;
                case ".tiff": return "tiff_32.png"; ;
                case ".txt": return "txt_32.png"; ;
                case ".vsd": return "vsd_32.png"; ;
                case ".xls": return "xls_32.png"; ;
                case ".xlsx": return "xls_32.png"; ;
                case ".zip": return "zip_32.png"; ;
                default:
                    return "file_32.png";
            }


        }

        /// <summary>
        /// threeorsix chooses the icon size by exact string match on "32", "16" or "48". Each size
        /// has its own extension list and its own default icon, and a 16 set entry does not always
        /// match the 32 set entry for the same extension.
        /// </summary>
        public static string SixteenFileTypeImg(string FileType, string threeorsix)
        {
            if (threeorsix == "32")
            {
                switch (FileType.ToLower())
                {
                    case ".chm": return "chm_32.png";
                    case ".pptx": return "pptx_32.png";
                    case ".ppt": return "ppt_32.png";
                    case ".vsd": return "_32.png";
                    case ".lib": return "lib_32.png";
                    case ".dll": return "dll_32.png";
                    case ".htm": return "htm_32.png";
                    case ".mp3": return "mp3_32.png";
                    case ".html": return "htm_32.png";
                    case ".avi": return "avi_32.png";
                    case ".bmp": return "bmp_32.png";
                    case ".jpg":
                    // ".jpeg" falls through to the ".jpg" case, so both give "jpg_32.png".
                    case ".jpeg": return "jpg_32.png";
                    case ".png": return "png_32.png";
                    case ".dwg": return "dwg_32.png";
                    case ".ai": return "ai_32.png";
                    case ".pdf": return "pdf_32.png";
                    case ".rar": return "rar_32.png";
                    case ".txt": return "txt_32.png";
                    case ".xls": return "xls_32.png";
                    case ".xlsx": return "xls_32.png";
                    case ".doc": return "doc_32.png";
                    case ".docx": return "doc_32.png";
                    case ".h": return "h_32.png";
                    case ".cpp": return "cpp_32.png";
                    default:
                        return "default_32.png";
                }
            }
            else if (threeorsix == "16")
            {
                // In this set .htm and .html map to different files, "htm_16.png" and
                // "html_16.png", and .ppt shares "pptx_16.png" with .pptx.
                switch (FileType.ToLower())
                {
                    case ".docx": return "doc_16.png";
                    case ".doc": return "doc_16.png";
                    case ".htm": return "htm_16.png";
                    case ".html": return "html_16.png";
                    case ".xls": return "xls_16.png";
                    case ".xlsx": return "xls_16.png";
                    case ".eps": return "eps_16.png";
                    case ".ai": return "ai_16.png";  
                    case ".vcproj": return "vcproj_16.png";
                    case ".h": return "h_16.png";
                    case ".dll": return "dll_16.png";
                    case ".dwt": return "dwt_16.png";
                    case ".dwg": return "dwg_16.png";
                    case ".avi": return "avi_16.png";
                    case ".mp4": return "mp4_16.png";
                    case ".pdf": return "pdf_16.png";
                    case ".mp3": return "mp3_16.png";
                    case ".cpp": return "cpp_16.png";
                    case ".pptx": return "pptx_16.png";
                    case ".ppt": return "pptx_16.png";
                    case ".jpg": return "jpg_16.png";
                    case ".jpeg": return "jpg_16.png";
                    case ".txt": return "txt_16.png";
                    case ".rar": return "rar_16.png";
                    case ".png": return "png_16.png";
                    default:
                        return "default_16.png";
                }
            }
            else if (threeorsix == "48")
            {
                // The 48 set only covers text, pdf, rar, spreadsheet and Word extensions;
                // everything else gives "default_48.png".
                switch (FileType.ToLower())
                {
                    case ".txt": return "txt_48.png";
                    case ".pdf": return "pdf_48.png";
                    case ".rar": return "rar_48.png";
                    case ".xls": return "xls_48.png";
                    case ".xlsx": return "xls_48.png";
                    case ".doc": return "doc_48.png";
                    case ".docx": return "doc_48.png";
                    default:
                        return "default_48.png";
                }
            }
            // Reached only when threeorsix is none of the three sizes, for example "24" or null,
            // whatever the extension is; this fallback is a 16-pixel file name.
            return "file_16.png";
        }

        /// <summary>
        /// 7x
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string SixteenFileTypeImg_7x(string t)
        {
            // Fixed 16-pixel table on the lower-cased extension, with no size argument; an unknown
            // extension gives "default_16.png", and a null argument throws.
            switch (t.ToLower())
            {
                case ".avi": return "avi_16.png";
                case ".cpp": return "cpp_16.png";
                case ".doc": return "doc_16.png";
                case ".docx": return "doc_16.png";
                case ".html": return "html_16.png";
                case ".jpg": return "jpg_16.png";
                case ".jpeg":return "jpg_16.png";
                case ".mp3": return "mp3_16.png";
                case ".mp4": return "mp4_16.png";
                case ".pdf": return "pdf_16.png";
                case ".pptx": return "pptx_16.png";
                case ".ppt": return "pptx_16.png";
                case ".rar": return "rar_16.png";
                case ".txt": return "txt_16.png";
                case ".xsl": return "xsl_16.png";
                case ".xlsx": return "xsl_16.png";
                case ".png": return "png_16.png";
                default:
                    return "default_16.png";
            }
        }
        public static string Win7orXp_48(string tp)
        {
            // A Random created per call is seeded from the clock, so calls made close together can
            // return the same icon.
            Random r = new Random();
            int wizard = r.Next(0, 10);
            // Next(0, 10) yields 0 to 9; modulo 3 sends 0, 3, 6 and 9 to "doc_48.png", 1, 4 and 7
            // to "rar_48.png" and 2, 5 and 8 to "xls_48.png", so the doc icon comes up four times
            // in ten.
            switch (wizard % 3)
            {
                case 0: return "doc_48.png";
                case 1: return "rar_48.png";
                case 2: return "xls_48.png";
                default: return "doc_48.png";

            }

        }
    }

}
