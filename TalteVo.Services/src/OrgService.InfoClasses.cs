/*
 * Holds plain data for organisation, user, role, file-server and subordinate records, and binds
 * the OrgService partial class to a DataService base typed on OrgInfo. Apart from OrgInfo's two
 * int counters and the list fields, every member is a public string field with no validation, so
 * type conversion and null handling are left to whoever fills or reads them. SubordinateGetInfo
 * carries only org IDs and user logins, while SubordinateInfo holds full OrgInfo and UserGetInfo
 * records, and only SubordinateInfo creates its lists up front.
 */
using System;
using System.Collections.Generic;
using TalteVo.Core;
using FluentData;

namespace TalteVo.Services
{
    public partial class OrgService : DataService<OrgInfo>
    {
    }

    /// <summary>
    /// Marked Serializable and used as the type argument of OrgService's base class. It is the only
    /// class here that stores counts as int rather than string.
    /// </summary>
    [Serializable]
    public class OrgInfo
    {
        #region Info
        /// <summary>
        /// 主键
        /// <para>PK</para>
        /// </summary>
        public string ID;

        /// <summary>
        /// 编码
        /// </summary>
        public string Code;

        /// <summary>
        /// 简称
        /// </summary>
        public string SName;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 单位类型
        /// </summary>
        public string Type;

        /// <summary>
        /// 是否有单位图标
        /// </summary>
        public string IsUnit;

        /// <summary>
        /// 行政单位类型
        /// </summary>
        public string UnitType;
        /// <summary>
        /// Has no doc comment, unlike the fields around it; its values are not interpreted here.
        /// </summary>
        public string Primary;

        /// <summary>
        /// 下属组织机构数量
        /// </summary>
        public int SubOrgs;

        /// <summary>
        /// 用户隶属数量
        /// </summary>
        public int MemUsers;
        #endregion Info
    }

    /// <summary>
    /// Like the other classes below, it is a field bag with no constructor or logic, so every field
    /// starts as null until assigned.
    /// </summary>
    public class OrgUserInfo
    {
        public string Login;
        public string Name;
        public string NamePY;
        public string DispName;
        public string LeadType;
        public string State;
        public string Sex;
        public string Level;
        public string Mobile;
        public string Depart;
        public string Unit;
        public string Sign;
        public string Email;
        public string WeChat;
    }

    public class OrgRoleInfo
    {
        public string ID;
        public string Name;
    }

    public class BaseGetInfo //1.4.15 基本信息
    {
        public string ID;
        public string Ver;
        public string isLogo;
        public string InitPswType;
        public string Post;
        public string Tel;
        public string Fax;
        public string FileSFlag;
        public string Name;
        public string ShortName;
        public string Web;
        public string Addr;
        public string InitPsw;
        public string LimitVisible;
    }
    /// <summary>
    /// Every field is a string, including the date-like DTBorn and DTJoin and the flag HasSubord,
    /// so callers must parse them before comparing or branching on them.
    /// </summary>
    public class UserGetInfo //1.4.3.1
    {
        public string UserVer;
        public string State;
        public string Login;
        public string Name;
        public string PYName;
        public string Alias;
        public string Sex;
        public string VerifyExtType;
        public string Level;
        public string Code;
        public string IDCard;
        public string UKey;
        public string Secret;
        public string DTBorn;
        public string DTJoin;
        public string ProfQualify;
        public string Title;
        public string Mobile;
        public string MobileCornet;
        public string Tel;
        public string Email;
        public string Sign;
        public string Depart;
        public string Unit;
        public string WeChat;
        public string Avatar;
        public string HasSubord;
    }
    public class UserGetPhoto //1.4.3.2
    {
        public string PhotoVer;
        public string PhotoType;
        public string Photo;
    }
    public class FileSGetList //1.4.3.3
    {
        public string Flag;
        public string InterIP;
        public string InterPort;
        public string ExterPort;
        public string ExterIP;
        public string Desc;
        public string InterURL;
        public string ExterURL;
    }
    public class UserGetRole //1.4.3.4
    {
        public string ID;
        public string Name;
    }

    public class UserQuery //1.4.3.6
    {
        public string Login;
        public string Name;
        public string NamePY;
        public string Sex;
        public string State;
        public string Mobile;
        public string Email;
        public string WeChat;
        public string Level;
        public string Depart;
        public string Unit;
        public string Sign;
    }

    /// <summary>
    /// Repeats UserQuery's fields and adds SessionID, paging fields and a few extra user fields.
    /// </summary>
    public class UserQuery2 //1.4.3.6
    {
        //输入
        public string SessionID;
        /// <summary>
        /// The paging values are strings, so any arithmetic on them needs a parse first, and a null
        /// or non-numeric value is not caught in this class.
        /// </summary>
        public string RecordCount;
        public string PageCount;
        public string PageSize;
        public string Page;
        public string Login;
        public string Name;
        public string NamePY;
        public string Sex;
        public string State;
        public string Mobile;
        public string Email;
        public string WeChat;
        public string Level;
        public string Depart;
        public string Unit;
        public string Sign;
        public string Secret;
        public string DTJoin;
        public string Title;
        public string HasSubord;
    }

    public class OrgGetInfo//1.4.4.1
    {
        public string Ver;
        public string ID;
        public string Code;
        public string Name;
        public string SName;
        public string Type;
        public string IsUnit;
        public string Tel;
        public string Fax;
        public string FileSFlag;
        public string Desc;
        public string Addr;
        public string UnitType;
        public string UserLimit;
        public string IsConfirm;
        public string LimitVisible;
        public string Post;
        public string Principal;
        public string Web;
    }
    /// <summary>
    /// Has the same field names as OrgInfo, but SubOrgs and MemUsers are strings here. Copying them
    /// into OrgInfo's int fields therefore needs a conversion; for example, "3" must become 3.
    /// </summary>
    public class UserGetOrg//1.4.3.5
    {
        public string ID;
        public string Code;
        public string SName;
        public string Name;
        public string Type;
        public string IsUnit;
        public string UnitType;
        public string Primary;
        public string SubOrgs;
        public string MemUsers;
    }
    public class SubordinateGetInfo//1.4.3.7
    {
        public string UserLogin;
        /// <summary>
        /// These lists are not created by the class, so they stay null until assigned. Enumerating
        /// them without a check throws when the data carried no orgs or users.
        /// </summary>
        public List<SubordinateOrgInfo> Org;
        public List<SubordinateUserInfo> User;
    }

    public class SubordinateOrgInfo //1.4.3.7
    {
        public string ID;
    }

    public class SubordinateUserInfo //1.4.3.7
    {
        public string Login;
    }
//以下自定义
    public class SubordinateInfo//1.4.3.7
    {
        /// <summary>
        /// Holds full records, whereas SubordinateGetInfo holds only IDs and logins.
        /// </summary>
        public List<OrgInfo>      OrgInfoList;
        public List<UserGetInfo> OrgUserGetInfoList;
        /// <summary>
        /// Creating both lists here means callers can Add to them straight away, and an instance
        /// with no subordinates has empty lists rather than null ones.
        /// </summary>
        public SubordinateInfo()
        {
            OrgInfoList = new List<OrgInfo>();
            OrgUserGetInfoList = new List<UserGetInfo>();
        }
    }

}
