using System;

namespace taltevo.service.profile
{
    /// <summary>
    /// 用户信息对象
    /// </summary>
    public class UserGetInfo
    {
        /// <summary>
        /// 版本ID
        /// </summary>
        public String UserVer;

        /// <summary>
        /// 账户状态
        /// </summary>
        public String State;

        /// <summary>
        /// 登录名
        /// </summary>
        public String Login;
        /// <summary>
        /// 姓名
        /// </summary>
        public String Name;
        /// <summary>
        /// 姓名拼音
        /// </summary>
        public String PYName;
        /// <summary>
        /// 姓名别名
        /// </summary>
        public String Alias;
        /// <summary>
        /// 性别
        /// </summary>
        public String Sex;
        /// <summary>
        /// 认证类型
        /// </summary>
        public String VerifyExtType;
        /// <summary>
        /// 保密级别
        /// </summary>
        public String Level;
        /// <summary>
        /// 工号
        /// </summary>
        public String Code;
        /// <summary>
        /// 身份证号
        /// </summary>
        public String IDCard;
        /// <summary>
        /// UKEY序列号
        /// </summary>
        public String UKey;
        /// <summary>
        /// 秘钥
        /// </summary>
        public String Secret;
        /// <summary>
        /// 出生日期
        /// </summary>
        public String DTBorn;

        /// <summary>
        /// 加入日期
        /// </summary>
        public String DTJoin;
        /// <summary>
        /// 从业资格
        /// </summary>
        public String ProfQualify;
        /// <summary>
        /// 职称
        /// </summary>
        public String Title;
        /// <summary>
        /// 手机
        /// </summary>
        public String Mobile;
        /// <summary>
        /// 小灵通
        /// </summary>
        public String MobileCornet;
        /// <summary>
        /// 办公固话
        /// </summary>
        public String Tel;
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public String Email;
        /// <summary>
        /// QQ
        /// </summary>
        public String Sign;
        /// <summary>
        /// 部门
        /// </summary>
        public String Depart;
        /// <summary>
        /// 单位
        /// </summary>
        public String Unit;

        /// <summary>
        /// 微信
        /// </summary>
        public String WeChat;

        /// <summary>
        /// 微信头像URL
        /// </summary>
        public String Avatar;

        /// <summary>
        /// 有无下级
        /// </summary>
        public String HasSubord;

    }
}
