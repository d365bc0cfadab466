using System;
using System.Collections.Generic;
using System.Net;

namespace ValdaNex
{
    /// <summary>
    /// 请求的对象
    /// </summary>
    [Serializable]
    public class RequestInfo
    {
        /// <summary>
        /// Redirects are followed by default. PostData, Headers and ExternalData stay null until
        /// set, and Url cannot change after construction.
        /// </summary>
        public RequestInfo(string url)
        {
            this.Url = url;
            this.AllowAutoRedirect = true;
        }

        #region 属性
        /// <summary>
        /// 地址
        /// </summary>
        public string Url { get; private set; }

        /// <summary>
        /// 发送的数据
        /// </summary>
        public byte[] PostData { get; set; }

        /// <summary>
        /// 头
        /// </summary>
        public System.Net.WebHeaderCollection Headers { get; set; }

        /// <summary>
        /// 自转向
        /// </summary>
        public bool AllowAutoRedirect { get; set; }

        /// <summary>
        /// 存储的附加信息
        /// </summary>
        public Dictionary<string, string> ExternalData { get; set; }
        #endregion
    }
}
