namespace TalteVo.Services
{
    /// <summary>
    /// 微信接口返回值: code (a WXResultCode), msg, data.
    /// </summary>
    public class WXRet
    {
        public string code;
        public string msg;
        public dynamic data;
    }
}
