/*
 * Two data holders with only public string fields and no logic, one for a form definition record
 * and one for a group record, so any numeric or date value must be converted by whoever reads
 * them.
 */
namespace TalteVo.Services.QuestionNaire
{
    public class FormDefInfo
    {
        public string CN_G_ID;
        public string CN_S_TITLE;
        public string CN_S_DESC;
        public string CN_N_TYPE;
        public string CN_C_TEMPLATE;
        public string CN_S_GROUP;
        public string CN_T_CREATE;
        public string CN_S_CREATOR;
        public string CN_S_CREATOR_ID;
        public string CN_S_STATE;
        public string CN_T_MODIFY;
        public string CN_S_CONTENT;
        public string CN_S_SCHEME;
        public string CN_N_ORDER;
        public string DESC_LINK_NOTE;
        public string CN_S_NOTE;//备注
        public string CN_S_THUMB_URL;//缩略图URL
        public string CN_S_UNIT_NAME;
        public string CN_S_UNIT_ID;
    }

    /// <summary>
    /// Holds only CN_S_GROUP, the same field name that FormDefInfo carries.
    /// </summary>
    public class GroupInfo
    {
        public string CN_S_GROUP;
    }
}
