namespace taltevo.service
{
    /// <summary>
    /// Result of a service call: code (a ResultCode value), msg, and the data handed back.
    /// </summary>
    public class Ret
    {
        public string code;
        public string msg;
        public dynamic data;

        public Ret()
        {
        }

        public Ret(string code)
        {
            this.code = code;
        }

        public Ret(string code, string msg)
        {
            this.code = code;
            this.msg = msg;
        }

        public Ret(string code, string msg, dynamic data)
        {
            this.code = code;
            this.msg = msg;
            this.data = data;
        }
    }
}
