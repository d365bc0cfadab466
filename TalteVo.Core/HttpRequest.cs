using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace TalteVo.Core
{
    public static class HttpRequest
    {
        /// <summary>
        /// GET url with the values appended as its query string; returns the reply's body (UTF-8).
        /// </summary>
        public static string SendGetRequest(string url, NameValueCollection values)
        {
            StringBuilder query = new StringBuilder();
            if (values != null)
            {
                foreach (string key in values.AllKeys)
                {
                    query.Append(query.Length == 0 ? "" : "&").Append(HttpUtility.UrlEncode(key)).Append('=').Append(HttpUtility.UrlEncode(values[key]));
                }
            }
            if (query.Length > 0)
            {
                url += (url.Contains("?") ? "&" : "?") + query;
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
