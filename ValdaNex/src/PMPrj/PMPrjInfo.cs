/*
 * Holds one project record as strings, each field filled from the column of the same name, and
 * looks up a field by its Chinese display label. The service layer fills every field and turns
 * dates and numbers into text first, so callers always read a string or null. A label lookup trims
 * the label and compares it exactly, in a fixed chain of checks.
 */
using System;
using FluentData;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ValdaNex.PMPrj
{
    //项目管理
    public class PMPrjInfo
    {
        //项目编码
        public string CN_S_PRJ_CODE;
        //项目名称 (显示)
        public string CN_S_NAME;
        //项目类型 
        public string CN_S_PRJ_TYPE; 
        //项目描述 
        public string CN_S_DESC;

        //创建日期 
        public string CN_T_CREATE;
        //创建人 
        public string CN_S_CREATOR_NAME;
        //创建部门 
        public string CN_S_DEPART_NAME;
        //最后更新日期 
        public string CN_T_UPDATE;
        //最后修改人 
        public string CN_S_MODIFIER;
        
        //项目经理 
        public string CN_S_PM_NAME;
        //状态
        public string CN_S_STATE;
        //截止日期 
        public string CN_D_DUE;
        //完成日期 
        public string CN_D_FINISH;
        //任务进度
        public string CN_N_PROGRESS;
        //当前阶段 
        public string CN_S_CUR_PHASE;

        //通过项目管理属性的名称得到属性值
        public string GetPMAttrValue(string pmAttr)
        {
            // A null label becomes empty so that Trim below cannot throw. The empty label then
            // matches no case and falls through to the final empty-string return.
            if (String.IsNullOrEmpty(pmAttr))
            {
                pmAttr = "";
            }
            pmAttr = pmAttr.Trim();
            if (pmAttr == "项目编码")
            {
                return CN_S_PRJ_CODE;

            }
            if (pmAttr == "项目名称")
            {
                return CN_S_NAME;

            }
            if (pmAttr == "项目类型")
            {
                return CN_S_PRJ_TYPE;

            }
            if (pmAttr == "项目描述")
            {
                return CN_S_DESC;

            }
            if (pmAttr == "创建日期")
            {
                return CN_T_CREATE;

            }
            if (pmAttr == "创建人")
            {
                return CN_S_CREATOR_NAME;

            }
            if (pmAttr == "创建部门")
            {
                return CN_S_DEPART_NAME;

            }
            if (pmAttr == "最后更新日期")
            {
                return CN_T_UPDATE;

            }
            if (pmAttr == "最后修改人")
            {
                return CN_S_MODIFIER;

            }
            if (pmAttr == "项目经理")
            {
                return CN_S_PM_NAME;

            }
            if (pmAttr == "状态")
            {
                return CN_S_STATE;

            }
            if (pmAttr == "截止日期")
            {
                return CN_D_DUE;

            }
            if (pmAttr == "完成日期")
            {
                return CN_D_FINISH;

            }
            // Progress is reached only through this label.
            if (pmAttr == "项目进展情况")
            {
                return CN_N_PROGRESS;

            }
            if (pmAttr == "当前阶段")
            {
                return CN_S_CUR_PHASE;

            }
            // An unknown label gives an empty string rather than null. A known label whose field
            // is null still returns null.
            return "";
        }
    }
}
