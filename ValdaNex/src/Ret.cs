/*
 * Carries a service call's outcome (a ResultCode code, a message and dynamic data), and its
 * constructors set any leading subset of the three.
 */
using System;

namespace ValdaNex
{
    /// <summary>
    /// 服务返回值：code为ResultCode中的值，msg为错误信息，data为返回的数据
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
