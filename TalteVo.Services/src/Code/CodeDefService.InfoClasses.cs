/*
 * Plain holder classes for code definitions, their access entries, segment rules, request records
 * and registrations. Every field is a public string, even where the name suggests a number, date
 * or flag. CodeDefService's shown part only ties it to DataService with CodeDefInfo as its row
 * type. CodeDefAttrInfo bundles one definition with its access and segment lists, and segments and
 * access entries point back to a definition through CN_G_CODE_ID.
 */
using System;
using System.Collections.Generic;
using FluentData;
using TalteVo.Core;
using Newtonsoft.Json;

namespace TalteVo.Services.Code
{
    public partial class CodeDefService : DataService<CodeDefInfo>
    {
    }
    /// <summary>
    /// Numeric and date columns such as CN_N_ORDER and CN_T_CREATE are held as strings, so sorting
    /// or comparing them needs parsing first; compared as text, order "10" sorts before "9".
    /// </summary>
    public class CodeDefInfo
    {
      public string CN_G_ID; //编码定义ID
      public string CN_S_NAME; //编码定义名称
      public string CN_N_ORDER; //排序号
      public string CN_S_CREATOR; //定义创建人ID
      public string CN_S_CREATOR_NAME; //定义创建人
      public string CN_T_CREATE; //定义创建日期
      public string CN_S_DESC; //定义描述
      public string CN_N_STATE; //状态
      public string CN_C_ACE; //是否有权限
      public string CN_S_BK_COLOR; //背景色
      public string CN_S_IMG_FONT; //字体图标
      public string CN_S_REVIEW; //审核人 
    }
    public class CodeAceInfo
    {
      public string CN_G_CODE_ID; //编码定义ID
      public string CN_N_ACCESS_TYPE; //授权类型
      public string CN_S_ACCESS_NAME; //授权类型名称
      public string CN_S_ACCESS_ID; //授权ID
    }
    public class CodeSegmentInfo
    {
      public string CN_G_CODE_ID; //编码定义ID
      public string CN_N_CODE_SIZE; //编码长度
      public string CN_N_ORDER; //排序号
      public string CN_N_TYPE; //种类
      public string CN_S_NAME; //包含的字段
      public string CN_G_DICT; //从编码字典参照
      public string CN_S_PREFIX; //前缀
      public string CN_S_NOTE; //备注
      public string CN_S_FIXCODE; //固定编码
      public string CN_N_DATE_TYPE; //日期格式
      public string CN_S_EXTDEF; //继承段定义
      public string CN_C_NOTEMPTY; //定义不必选
    }
    public class CodeDefAttrInfo
    {
        public CodeDefInfo m_CodeDefInfo; //CodeDefInfo
        public List<CodeAceInfo> m_lsCodeAceInfo; //List<CodeAceInfo>
        public List<CodeSegmentInfo> m_lsCodeSegmentInfo; //List<CodeSegmentInfo>
        /// <summary>
        /// Fills all three members with empty objects so callers can add entries at once, without
        /// null checks; the definition's own fields still start as null.
        /// </summary>
        public CodeDefAttrInfo()
        {
            m_CodeDefInfo = new CodeDefInfo();
            m_lsCodeAceInfo =  new List<CodeAceInfo>();
            m_lsCodeSegmentInfo =  new List<CodeSegmentInfo>();
        }
    }
    public class CodeAce //成员class
    {
      public string Type;
      public string ID;
      public string Name;
      public string Purview;
    }
    public class CodeRequestRecInfo
    {
      public string CN_G_ID; //申请记录ID
      public string CN_G_CODE_ID; //编码定义ID
      public string CN_S_DEF_NAME; //定义名称
      public string CN_S_CODE; //编码
      public string CN_N_NUM; //申请数
      public string CN_S_CODE_DEF; //编码规则说明
      public string CN_S_APPLICANT_ID; //申请人ID
      public string CN_S_APPLICANT_NAME; //申请人名称
      public string CN_T_CREATE; //定义创建日期
      public string CN_S_NOTE; //备注
      public string CN_S_STATE; //状态
      public string CN_S_REVIEWER_ID; //审核人ID
      public string CN_S_REVIEWER_NAME; //审核人姓名
      public string CN_S_RESULT; //审核结果
      public string CN_S_SHOWCODE; //编辑编码
    }
    /// <summary>
    /// Unlike the request record, it has no ID field of its own and is identified only by its
    /// definition ID and code.
    /// </summary>
    public class CodeRegisterInfo
    {
      public string CN_G_CODE_ID; //编码定义ID
      public string CN_S_DEF_NAME; //定义名称
      public string CN_S_CODE; //已登记编码
      public string CN_S_APPLICANT_ID; //申请人ID
      public string CN_S_APPLICANT_NAME; //申请人名称
      public string CN_T_CREATE; //检出日期
      public string CN_S_NOTE; //备注
      public string CN_S_REVIEWER_NAME; //审核
    }
}
