// Office Online Server addresses (namespace taltevo.service.WopiOOS, written nowhere in the first
// commit). FomartUrl(fileName, src) gives the viewer page of the server named by appSettings
// "appWopiServer" for the file's kind, opening the WOPI source this program serves at
// wopiapi/files/{src} (oosWOPIController).
using System.Configuration;
using System.IO;
using System.Web;

namespace taltevo.service.WopiOOS
{
    public static class WopiAppHelper
    {
        public static string FomartUrl(string fileName, string src)
        {
            string server = ConfigurationManager.AppSettings["appWopiServer"].TrimEnd('/');
            string ext = Path.GetExtension(fileName ?? "").ToLower();
            string app;
            if (ext.StartsWith(".xls"))
                app = "/x/_layouts/xlviewerinternal.aspx?";
            else if (ext.StartsWith(".ppt"))
                app = "/p/PowerPointFrame.aspx?PowerPointView=ReadingView&";
            else if (ext == ".pdf")
                app = "/wv/wordviewerframe.aspx?PdfMode=1&";
            else
                app = "/wv/wordviewerframe.aspx?";
            HttpRequest request = HttpContext.Current.Request;
            string host = request.Url.GetLeftPart(System.UriPartial.Authority) + request.ApplicationPath.TrimEnd('/');
            return server + app + "WOPISrc=" + HttpUtility.UrlEncode(host + "/wopiapi/files/" + src);
        }
    }
}
