/*
 * Holds plain records for forms, coledit entries, their tasks, teams and followers, each filled
 * from one database row read through FluentData. Every type except NceForm has a static frif
 * method. It copies named columns from an IDataReader row into an instance the caller has already
 * created, which fits a row-mapping callback shaped as (T, IDataReader). Date-time columns become
 * text at minute precision. Small integer columns are read as Int16. NceForm only bundles a form,
 * its team list and a coledit record, and has no reader of its own.
 */
using FluentData;
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace TalteVo.Services
{/*<columns>CN_G_ID,CN_G_PARENT_ID,CN_S_NAME,CN_C_ISFOLDER,CN_S_DESC,CN_T_CREATE,CN_S_CREATOR_NAME,
        CN_T_MODIFY,CN_S_MODIFIER,CN_S_DEF</columns>*/
    public class SeFormInfo
    {
        /// <summary>
        /// Every field is a string, timestamps included, so callers get display-ready text rather
        /// than typed values.
        /// </summary>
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
        public string CN_S_SPREADJS;
        /// <summary>
        /// Overwrites all eleven fields of f from one row and returns nothing, so f must be a live
        /// instance created beforehand.
        /// </summary>
        public static void frif(SeFormInfo f, IDataReader row)
        {
            f.CN_G_ID = row.GetString("CN_G_ID");
            f.CN_G_PARENT_ID = row.GetString("CN_G_PARENT_ID");
            f.CN_S_NAME = row.GetString("CN_S_NAME");
            f.CN_C_ISFOLDER = row.GetString("CN_C_ISFOLDER");
            f.CN_S_DESC = row.GetString("CN_S_DESC");
            f.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            // Seconds are dropped, so a stored time of 14:30:59 becomes text ending in 14:30. In a
            // .NET custom format, ':' is the current culture's time separator while '-' stays
            // literal, so the text can vary with culture.
            f.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
            f.CN_T_MODIFY = row.GetDateTime("CN_T_MODIFY").ToString("yyyy-MM-dd HH:mm");
            f.CN_S_MODIFIER = row.GetString("CN_S_MODIFIER");
            f.CN_S_DEF = row.GetString("CN_S_DEF");
            f.CN_S_SPREADJS = row.GetString("CN_S_SPREADJS");
        }
    }

    /// <summary>
    /// Its short field names are filled from the CN_S_CEP_ID, CN_S_CEP_NAME and CN_N_CEP_TYPE
    /// columns rather than from columns of the same name.
    /// </summary>
    public class SeFormColediTeam
    {
        public string id;
        public string name;
        public int type;
        public static void frif(SeFormColediTeam f, IDataReader row)
        {
            f.id = row.GetString("CN_S_CEP_ID");
            f.name = row.GetString("CN_S_CEP_NAME");
            // The column is read as a 16-bit value and widened implicitly into the int field.
            f.type = row.GetInt16("CN_N_CEP_TYPE");
        }
    }
    /// <summary>
    /// Bundles one SeFormInfo, its SeFormColediTeam list and one NceColeditInfo with its own name,
    /// due and description text. No frif exists here, so its fields are set by whoever builds it.
    /// </summary>
    public class NceForm
    {
        public SeFormInfo form_data;
        public string CN_S_NAME;
        public string CN_D_DUE;
        public List<SeFormColediTeam> emlist;
        public string CN_S_DESC;
        public string CN_G_ID;
        public NceColeditInfo coledit;
    }
    public class NceColeditInfo
    {
        public string CN_G_ID;
        public string CN_G_FORMDEF_ID;
        public string CN_S_NAME;
        public string CN_S_DESC;
        public string CN_T_CREATE;
        public string CN_S_CREATOR_NAME;
        public string CN_S_CREATOR;
        public string CN_D_DUE;
        public short CN_N_STATE;
        public string CN_S_SPREADJS;
        public short CN_N_LOCK;
        public string CN_T_LAST_MDF;
        public string CN_T_SPREADJS;
        public string CN_S_NOTE;
        public int CN_N_SPREAD_ROW;

        /// <summary>
        /// Fills n from one row. The four date-time columns use the same minute-precision text as
        /// SeFormInfo. CN_N_STATE and CN_N_LOCK are read as Int16 and CN_N_SPREAD_ROW as Int32,
        /// matching the field types.
        /// </summary>
        public static void frif(NceColeditInfo n, IDataReader row)
        {
            n.CN_G_ID=row.GetString("CN_G_ID") ;
            n.CN_G_FORMDEF_ID=row.GetString("CN_G_FORMDEF_ID") ;
            n.CN_S_NAME = row.GetString("CN_S_NAME");
            n.CN_S_DESC = row.GetString("CN_S_DESC");
            n.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
            n.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            n.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            n.CN_D_DUE = row.GetDateTime("CN_D_DUE").ToString("yyyy-MM-dd HH:mm");
            n.CN_N_STATE = row.GetInt16("CN_N_STATE");
            n.CN_S_SPREADJS = row.GetString("CN_S_SPREADJS");
            n.CN_N_LOCK = row.GetInt16("CN_N_LOCK") ;
            n.CN_T_LAST_MDF = row.GetDateTime("CN_T_LAST_MDF").ToString("yyyy-MM-dd HH:mm");
            n.CN_T_SPREADJS = row.GetDateTime("CN_T_SPREADJS").ToString("yyyy-MM-dd HH:mm") ;
            n.CN_S_NOTE = row.GetString("CN_S_NOTE");
            n.CN_N_SPREAD_ROW = row.GetInt32("CN_N_SPREAD_ROW");
        }
    }
    /// <summary>
    /// Repeats most coledit columns and adds CN_G_COLEDIT_ID, the ECP type, id and name, the editor
    /// id and name, and CN_T_FINISH.
    /// </summary>
    public class NceColeditTaskInfo
    {
        public string CN_G_ID;
        public string CN_G_COLEDIT_ID;
        public string CN_G_FORMDEF_ID;
        public string CN_S_NAME;
        public string CN_S_DESC;
        public string CN_T_CREATE;
        public string CN_S_CREATOR_NAME;
        public string CN_S_CREATOR;
        public string CN_D_DUE;
        public short CN_N_STATE;
        public short CN_N_ECP_TYPE;
        public string CN_S_ECP_ID;
        public string CN_S_ECP_NAME;
        public string CN_S_SPREADJS;
        public string CN_T_SPREADJS;
        public string CN_S_EDITOR_ID;
        public string CN_S_EDITOR_NAME;
        public string CN_T_FINISH;
        /// <summary>
        /// Follows the same pattern as NceColeditInfo.frif, with five date-time columns each
        /// formatted to minute precision. CN_N_STATE and CN_N_ECP_TYPE are both read as Int16.
        /// </summary>
        public static void frif(NceColeditTaskInfo n, IDataReader row)
        {
            n.CN_G_ID=row.GetString("CN_G_ID") ;
            n.CN_G_COLEDIT_ID = row.GetString("CN_G_COLEDIT_ID");
            n.CN_G_FORMDEF_ID=row.GetString("CN_G_FORMDEF_ID") ;
            n.CN_S_NAME = row.GetString("CN_S_NAME");
            n.CN_S_DESC = row.GetString("CN_S_DESC");
            n.CN_T_CREATE = row.GetDateTime("CN_T_CREATE").ToString("yyyy-MM-dd HH:mm");
            n.CN_S_CREATOR_NAME = row.GetString("CN_S_CREATOR_NAME");
            n.CN_S_CREATOR = row.GetString("CN_S_CREATOR");
            n.CN_D_DUE = row.GetDateTime("CN_D_DUE").ToString("yyyy-MM-dd HH:mm");
            n.CN_N_STATE = row.GetInt16("CN_N_STATE") ;
            n.CN_N_ECP_TYPE = row.GetInt16("CN_N_ECP_TYPE");
            n.CN_S_ECP_ID = row.GetString("CN_S_ECP_ID");
            n.CN_S_ECP_NAME = row.GetString("CN_S_ECP_NAME");
            n.CN_S_SPREADJS = row.GetString("CN_S_SPREADJS");
            n.CN_T_SPREADJS = row.GetDateTime("CN_T_SPREADJS").ToString("yyyy-MM-dd HH:mm") ;
            n.CN_S_EDITOR_ID = row.GetString("CN_S_EDITOR_ID") ;
            n.CN_S_EDITOR_NAME=row.GetString("CN_S_EDITOR_NAME") ;
        n.CN_T_FINISH = row.GetDateTime("CN_T_FINISH").ToString("yyyy-MM-dd HH:mm") ;
        }
    }
    public class NceColeditfollowInfo
    {
        public string CN_G_COLEDIT_ID;
        public short CN_N_FOLLOW_TYPE;
        public string CN_S_FOLLOW_NAME;
        public string CN_S_FOLLOW_ID;
        /// <summary>
        /// Copies the four columns of one row into n, reading CN_N_FOLLOW_TYPE as Int16 to match
        /// its short field.
        /// </summary>
        public static void frif(NceColeditfollowInfo n, IDataReader row)
    {
       n.CN_G_COLEDIT_ID  =row.GetString("CN_G_COLEDIT_ID") ;
       n.CN_N_FOLLOW_TYPE=row.GetInt16("CN_N_FOLLOW_TYPE") ;
       n.CN_S_FOLLOW_NAME = row.GetString("CN_S_FOLLOW_NAME");
       n.CN_S_FOLLOW_ID= row.GetString("CN_S_FOLLOW_ID") ;
    }
    }
}
