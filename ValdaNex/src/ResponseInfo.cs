/*
 * Holds the result of an HTTP request (the RequestInfo that produced it, the status code, the
 * headers and the body stream) and turns that body into text when asked. GetString rewinds the
 * stream and then decodes it chunk by chunk with a stateful Decoder, so a multi-byte character
 * split across two chunks still comes out whole. StateObject groups everything one request needs
 * while it runs: the request, the stream being read and its buffer, the ResponseInfo being filled,
 * the callback that receives it and a busy flag.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Text;

namespace ValdaNex
{
    /// <summary>
    /// 包含响应信息
    /// </summary>
    [Serializable]
    public class ResponseInfo
    {
        /// <summary>
        /// 请求这个的请求信息
        /// </summary>
        public RequestInfo RequestInfo
        {
            get;
            set;
        }

        /// <summary>
        /// 响应的内容
        /// </summary>
        public Stream ResponseContent
        {
            get;
            set;
        }

        /// <summary>
        /// 响应状态码
        /// </summary>
        public System.Net.HttpStatusCode StatusCode
        {
            get;
            set;
        }

        /// <summary>
        /// 头
        /// </summary>
        public WebHeaderCollection Headers
        {
            get;
            set;
        }

        /// <summary>
        /// 把 <see cref="ResponseContent"/> 流中的内容读取出来
        /// </summary>
        /// <param name="coding">指定编码</param>
        /// <returns></returns>
        public string GetString(Encoding coding)
        {
            StringBuilder result = new StringBuilder();
            Stream stream = this.ResponseContent;
            // Rewinding lets GetString be called more than once on the same response. It needs
            // ResponseContent to be set and seekable, so a stream that cannot seek can't be used
            // here.
            stream.Seek(0, SeekOrigin.Begin);
            // Reads in 1 MB chunks, decoding with the given encoding (keeping characters split
            // across chunks intact) until Read returns 0.
            byte[] buffer = new byte[1024 * 1024];
            Decoder decoder = coding.GetDecoder();
            // The char buffer is sized with GetMaxCharCount for a full 1 MB read, so a single
            // GetChars call on any chunk fits without overflowing.
            char[] chars = new char[coding.GetMaxCharCount(buffer.Length)];
            int inLen = stream.Read(buffer, 0, buffer.Length);
            while (inLen > 0)
            {
                int charLen = decoder.GetChars(buffer, 0, inLen, chars, 0);
                result.Append(chars, 0, charLen);
                inLen = stream.Read(buffer, 0, buffer.Length);
            }
            // This last zero-length call with flush set writes out any bytes the decoder still
            // holds from the final chunk, such as an incomplete multi-byte sequence at the end of
            // the stream. Without it, that trailing text would be dropped.
            int tailLen = decoder.GetChars(buffer, 0, 0, chars, 0, true);
            result.Append(chars, 0, tailLen);
            return result.ToString();
        }
    }

    /// <summary>
    /// Bundles the state of one request into a single object that can be passed around as a unit.
    /// </summary>
    internal class StateObject
    {
        public byte[] Buffer
        {
            get;
            set;
        }

        public ResponseInfo ResponseInfo
        {
            get;
            set;
        }

        public Stream ReadStream
        {
            get;
            set;
        }

        public HttpWebRequest HttpWebRequest
        {
            get;
            set;
        }

        public Action<ResponseInfo> Action
        {
            get;
            set;
        }

        public bool IsBusy
        {
            get;
            set;
        }
    }
}
