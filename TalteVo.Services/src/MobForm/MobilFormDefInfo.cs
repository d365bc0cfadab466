/*
 * Two plain data holders made only of public string fields: one carries a set of form definition
 * columns, and the other carries a single group value.
 */
namespace TalteVo.Services.MobForm
{
    public class MobilFormDefInfo
    {
        public string CN_G_ID;
        public string CN_S_GROUP;
        public string CN_S_NAME;
        public string CN_S_DESC;
        public string CN_T_CREATE;
        public string CN_S_CREATOR_NAME;
        public string CN_T_MODIFY;
        public string CN_S_MODIFIER;
        public string CN_S_DEF;
        public string CN_S_CLS_ID;
        public string CN_S_CLS_NAME;
        public string CN_S_FORM_STYLE;
    }

    public class GroupInfo
    {
        public string CN_S_GROUP;
    }
}
