using System;
using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ValdaNex.PMPrjMember
{
    //项目成员
    public class PMPrjMemberInfo
    {
        //项目ID
        public String CN_G_PRJ_ID;
        //项目成员姓名
        public String CN_S_M_NAME;
        //项目成员ID
        public String CN_S_M_ID;
        //项目加入时间
        public String CN_T_JOIN;
        //备注说明
        public String CN_S_NOTE;
        //角色状态(0:专职，1兼职)
        public int CN_N_PR_TYPE = -1;
    }
}
