/*
 * Holds one row of the form definition table as strings, where a row is either a folder or a form
 * definition, and fills it from a FluentData reader. Both time columns are turned into text when
 * the row is read, so callers get display strings rather than DateTime values.
 */
using System.Text;
using FluentData;

namespace TalteVo.Services
{
    public class FormInfo
    {
        public string CN_G_ID;
        public string CN_G_PARENT_ID;
        public string CN_S_NAME;
        public string CN_C_ISFOLDER;
        public string CN_S_DESC;
        public string CN_T_CREATE;
        public string CN_S_CREATOR_NAME;
        public string CN_T_MODIFY;
        public string CN_S_MODIFIER;
        public string CN_S_DEF;
        public string CN_S_CLS_ID;
        public string CN_S_CLS_NAME;
        public string CN_S_SPREADJS;


        /// <summary>
        /// Static row mapper passed to FluentData's QueryMany, which creates a FormInfo for each
        /// row and then calls this. Every column is read by name, so the query must select all of
        /// them. The two time columns keep minute precision and drop seconds, so two edits within
        /// the same minute show identical text. Unlike FormService.Reader_FormInfo, nothing is
        /// trimmed.
        /// </summary>
        public static void frif(FormInfo f, IDataReader row)
        {
            f.CN_G_ID = row.GetString("CN_G_ID");
            f.CN_G_PARENT_ID = row.GetString("CN_G_PARENT_ID");
            f.CN_S_NAME = row.GetString("CN_S_NAME");
            f.CN_C_ISFOLDER = row.GetString("CN_C_ISFOLDER");
            f.CN_S_DESC = row.GetString("CN_S_DESC");
            f.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            f.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
            f.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY").ToString("yyyy-MM-dd HH:mm");
            f.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            f.CN_S_DEF = row.GetString("CN_S_DEF");
            f.CN_S_CLS_ID = row.GetString("CN_S_CLS_ID");
            f.CN_S_CLS_NAME = row.GetString("CN_S_CLS_NAME");
            f.CN_S_SPREADJS = row.GetString("CN_S_SPREADJS");
        }

    }
}
