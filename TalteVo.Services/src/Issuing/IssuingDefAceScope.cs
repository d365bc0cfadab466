/*
 * Plain data holders for an issuing type definition, its access entries and its scope entries,
 * which IssuingDefAceScope groups into one object. Every field is a public string, so values are
 * copied in and read out as text.
 */
using System.Collections.Generic;
using FluentData;

/**
 * Description：下发类型、权限、范围对象
 *
 * Create Date：2014-08
 */

namespace TalteVo.Services.Issuing
{
    public class IssuingTypeDef   //下发类型
    {
        public string CN_G_ID;
        public string CN_S_NAME;
        public string CN_S_DESC;
        public string CN_N_SCOPE;
        public string CN_S_CLS_ID;
        public string CN_S_CLS_NAME;
        public string CN_C_ACE;
        public string CN_S_RELEASE_TYPE;
    }

    public class IssuingTypeAce    //下发权限
    {
        public string CN_G_ISSUING_ID;
        public string CN_N_ACCESSOR_TYPE;
        public string CN_S_ACCESSOR_NAME;
        public string CN_S_ACCESSOR_ID;
    }

    public class IssuingTypeScope  //下发范围
    {
        public string CN_G_ISSUING_ID;
        public string CN_N_SCOPE_TYPE;
        public string CN_S_SCOPE_NAME;
        public string CN_S_SCOPE_ID;
    }

    public class IssuingDefAceScope //下发类型、权限、范围对象
    {
        /// <summary>
        /// Not set by the constructor, so it stays null until a caller assigns a definition.
        /// </summary>
        public IssuingTypeDef m_IssuingTypeDef;
        public List<IssuingTypeAce> m_lsIssuingTypeAce;
        public List<IssuingTypeScope> m_lsIssuingTypeScope;

        /// <summary>
        /// The constructor starts both lists empty rather than null, so callers can Add entries at
        /// once. A new instance therefore holds zero access and zero scope entries.
        /// </summary>
        public IssuingDefAceScope()
        {
            m_lsIssuingTypeAce = new List<IssuingTypeAce>();
            m_lsIssuingTypeScope = new List<IssuingTypeScope>();
        }
    }

}
