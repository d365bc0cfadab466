/*
 * Uploads text through three SOAP calls in order: BeginUploadFile returns a TransID,
 * UploadFileData sends the text as base64 of its UTF-8 bytes, and FinishUploadFile closes the
 * transfer. Call escapes each request XML into pszRequest, posts the envelope, and asserts ErrCode
 * 0 on every reply.
 */
using System.Net.Http;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests.TaltevoWork
{
    /// <summary>
    /// Puts a file on the file server (the SOAP stand-in's FileWebS, 127.0.0.1:7003) the way a
    /// client of it does, so that the program's downloads find it; returns its id.
    /// </summary>
    static class FileServer
    {
        public static string Upload(string name, string text)
        {
            // With no TransID in the reply the group is empty, so the next line fails the test.
            string id = Regex.Match(Call("BeginUploadFile", "<Req><FileName>" + SecurityElement.Escape(name) + "</FileName></Req>"), "<TransID>([^<]*)</TransID>").Groups[1].Value;
            Assert.NotEqual("", id);
            Call("UploadFileData", "<Req><TransID>" + id + "</TransID><Content>" + System.Convert.ToBase64String(Encoding.UTF8.GetBytes(text)) + "</Content></Req>");
            Call("FinishUploadFile", "<Req><TransID>" + id + "</TransID></Req>");
            return id;
        }

        static string Call(string op, string request)
        {
            string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                + op + " xmlns=\"urn:FileWebS\"><pszRequest>" + SecurityElement.Escape(request) + "</pszRequest></" + op + "></soap:Body></soap:Envelope>";
            string reply = new HttpClient().PostAsync("http://127.0.0.1:7003/FileWebS.cgi", new StringContent(envelope, Encoding.UTF8, "text/xml")).Result.Content.ReadAsStringAsync().Result;
            // HTML-decoding turns escaped markup back into tags, so ErrCode and TransID can be
            // matched as plain text.
            reply = System.Net.WebUtility.HtmlDecode(reply);
            Assert.Contains("<ErrCode>0</ErrCode>", reply);
            return reply;
        }
    }
}
