using System;

namespace TalteVo.Services
{
    /// <summary>
    /// 微信
    /// </summary>
    [Serializable]
    public class WXInfo
    {
        /// <summary>
        /// 账户账号
        /// </summary>
        public string CN_S_ACCOUNT;

        /// <summary>
        /// 微信配置id
        /// </summary>
        public string CN_G_WXPN_ID;

        /// <summary>
        /// 微信公众平台名称（公众号名称）
        /// </summary>
        public string CN_S_PN_NAME;

        /// <summary>
        /// 微信公众平台id
        /// </summary>
        public string CN_S_PN_ID;

        /// <summary>
        /// 微信公众号微信号
        /// </summary>
        public string CN_S_WX_NUMBER;

        /// <summary>
        /// 微信公众平台邮箱
        /// </summary>
        public string CN_S_EMAIL;

        /// <summary>
        /// 公众平台类型
        /// </summary>
        public int? CN_N_PN_CLASS;

        /// <summary>
        /// 微信公众平台appid
        /// </summary>
        public string CN_S_APPID;

        /// <summary>
        /// 微信公众平台appsecret
        /// </summary>
        public string CN_S_APPSECRET;

        /// <summary>
        /// 微信公众平台取消息配置aeskey
        /// </summary>
        public string CN_S_ASEKEY;
    }

    /// <summary>
    /// Holds the reply settings for text, image and image-text messages, each with a companion
    /// field for its maximum count limit. The values are kept as strings.
    /// </summary>
    public class WXReplyInfo
    {
        /// <summary>
        /// 文本消息回复
        /// </summary>
        public string CN_N_TXT_REPLY;

        /// <summary>
        /// 文本消息回复加最大条数限制
        /// </summary>
        public string CN_N_TXT_REPLY_MAX;

        /// <summary>
        /// 图片信息回复
        /// </summary>
        public string CN_N_IMG_REPLY;

        /// <summary>
        /// 图片信息回复加最大条数限制
        /// </summary>
        public string CN_N_IMG_REPLY_MAX;

        /// <summary>
        /// 图文信息回复
        /// </summary>
        public string CN_N_IMGTXT_REPLY;

        /// <summary>
        /// 图文信息回复加最大条数限制
        /// </summary>
        public string CN_N_IMGTXT_REPLY_MAX;
    }
    /// <summary>
    /// Account configuration together with the same reply settings, so one object carries both.
    /// </summary>
    public class WXExtendInfo : WXInfo
    {
        /// <summary>
        /// 文本消息回复
        /// </summary>
        public string CN_N_TXT_REPLY;

        /// <summary>
        /// 文本消息回复加最大条数限制
        /// </summary>
        public string CN_N_TXT_REPLY_MAX;

        /// <summary>
        /// 图片信息回复
        /// </summary>
        public string CN_N_IMG_REPLY;

        /// <summary>
        /// 图片信息回复加最大条数限制
        /// </summary>
        public string CN_N_IMG_REPLY_MAX;

        /// <summary>
        /// 图文信息回复
        /// </summary>
        public string CN_N_IMGTXT_REPLY;

        /// <summary>
        /// 图文信息回复加最大条数限制
        /// </summary>
        public string CN_N_IMGTXT_REPLY_MAX;
    }
}
