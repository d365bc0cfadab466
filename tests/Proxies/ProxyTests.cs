using System;
using System.Text;
using System.Xml;
using Xunit;

namespace Tests.Proxies
{
    /// <summary>
    /// The proxies of the SOAP servers that tests/Soap does not reach round-trip a call through the
    /// stand-in (stubs/SoapServer), which answers from the element names and return shapes they
    /// declare: 007's OrgWebS sign-in and the proxies written from their
    /// callers (RemindWebS, STKExtWebS, FilePackWebS, BomWebS, FileWebS).
    /// </summary>
    public class ProxyTests
    {
        const string Req = "<Req><DataInfo><Json>0</Json></DataInfo><UserInfo Login='alice' Name='alice' SessionID='S1' /></Req>";

        static XmlDocument Reply(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            Assert.Equal("0", doc.SelectSingleNode("//ErrCode").InnerText);
            return doc;
        }

        // COIResponse: one type per proxy namespace, each with nErrCode and pszResult.
        static void Coi(dynamic r) { Assert.Equal(0, (int)r.nErrCode); Reply((string)r.pszResult); }

        [Fact]
        public void OrgSignInComesBackWithTheLoginSent()
        {
            string req = string.Format(TalteVo.Services.RequestConfig.UserVerifyPassword, "bob", "pw", "127.0.0.1", "pc");
            XmlDocument doc = Reply(new TalteVo.Services.OrgWebS.OrgWebS().UserVerifyPassword(req));
            Assert.Equal("bob", doc.SelectSingleNode("//UserLogin").InnerText);
            Assert.NotEmpty(doc.SelectSingleNode("//SessionID").InnerText);
        }

        [Fact] public void RemindWebS() { Coi(new taltevo.service.RemindWebS.RemindWebS().RemindStyleGetList(Req)); }
        [Fact] public void STKExtWebS() { Coi(new TalteVo.Services.STKExtWebS.STKExtWebS().CrowdGetList(Req)); }
        [Fact] public void FilePackWebS() { Coi(new taltevo.service.FilePackWebS.FilePackWebS().FilePackAdd(Req)); }

        [Fact]
        public void BomWebS()
        {
            TalteVo.Services.BomWebS.BomWebS ws = new TalteVo.Services.BomWebS.BomWebS();
            ws.Url = "http://127.0.0.1:5031/BomWebS.cgi"; // its setting's default names another host
            Coi(ws.BomGetList(Req));
        }

        [Fact]
        public void FileWebSUploadsAFileInChunksAndTellsItsSize()
        {
            TalteVo.Services.FileWebS.FileWebS ws = new TalteVo.Services.FileWebS.FileWebS();
            string trans = Reply(ws.BeginUploadFile(string.Format(TalteVo.Services.RequestConfig.BeginUploadFile, "a.txt", 5))).SelectSingleNode("//TransID").InnerText;
            foreach (string part in new[] { "abc", "de" })
                Reply(ws.UploadFileData(string.Format(TalteVo.Services.RequestConfig.UploadFileData, trans, part.Length, Convert.ToBase64String(Encoding.UTF8.GetBytes(part)))));
            string id = Reply(ws.FinishUploadFile(string.Format(TalteVo.Services.RequestConfig.FinishUploadFile, trans))).SelectSingleNode("//FileID").InnerText;
            XmlDocument info = Reply(ws.FileGetInfo(string.Format(TalteVo.Services.RequestConfig.FileGetInfo, id, "alice", "alice", "S1")));
            Assert.Equal("5", info.SelectSingleNode("//Body/Size").InnerText);
        }
    }
}
