/*
 * Carries every service result as a ResultCode string, a message and dynamic data; the
 * constructors set code, then msg, then data.
 */
namespace TalteVo.Services
{
    /// <summary>
    /// 服务返回值: code (a ResultCode), msg, data.
    /// </summary>
    public class Ret
    {
        public string code;
        public string msg;
        public dynamic data;

        public Ret() { }
        public Ret(string code) { this.code = code; }
        public Ret(string code, string msg) { this.code = code; this.msg = msg; }
        public Ret(string code, string msg, dynamic data) { this.code = code; this.msg = msg; this.data = data; }
    }
}
