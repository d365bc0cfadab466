/*
 * Calls the generated SOAP proxy classes of both the taltevo.service and TalteVo.Services
 * namespaces, each pointed at a local URL on its own port. Requests come from RequestConfig format
 * templates or short literal XML. Proxies that return a string are parsed with Load and checked
 * for ErrCode 0 and some echoed fields. The others return an object whose nErrCode must be 0, and
 * whose pszResult sometimes gets checked too.
 */
using System;
using System.Net;
using System.Text;
using System.Xml;
using taltevo.service;
using Xunit;

namespace Tests.Soap
{
    // Calls through the project's own SOAP proxies to the back-end servers' stand-in
    // (stubs/SoapServer, started by scripts/test.sh), at the addresses Web.config gives them.
    public class ProxyTests
    {
        /// <summary>
        /// LoadXml throws on a reply that is not well-formed XML, which fails the calling test.
        /// </summary>
        static XmlDocument Load(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        [Fact]
        public void NetDiskSignInComesBackSignedInAsTheLoginSent()
        {
            var ws = new taltevo.service.NetDiskWebS.NetDiskWebS { Url = "http://127.0.0.1:5015/NetDiskWebS.cgi" };
            // The login passed as the second format argument is what the reply's UserLogin must
            // echo.
            XmlDocument doc = Load(ws.SignIn(string.Format(RequestConfig.SignIn, "", "alice", "Alice", "127.0.0.1", "pc")));
            Assert.Equal("0", doc.SelectSingleNode("//ErrCode").InnerText);
            Assert.Equal("alice", doc.SelectSingleNode("//UserLogin").InnerText);
            Assert.NotEqual("", doc.SelectSingleNode("//UserSessionID").InnerText);
        }

        [Fact]
        public void MoboxStringReplyCarriesSuccess()
        {
            var ws = new taltevo.service.OIMoboxWebS.MoboxWebS { Url = "http://127.0.0.1:5030/MoboxWebS.cgi" };
            Assert.Equal("0", Load(ws.AppGetDefList("<Req><DataInfo /></Req>")).SelectSingleNode("//ErrCode").InnerText);
        }

        [Fact]
        public void ZenvitiaCOIResponseCarriesSuccessAndXml()
        {
            var ws = new taltevo.service.ZenvitiaWebS.ZenvitiaWebS { Url = "http://127.0.0.1:5025/ZenvitiaWebS.cgi" };
            // This proxy returns an object, not a string: nErrCode holds the status and pszResult
            // the XML, which must contain a Body element.
            var r = ws.ProjectGetMyPrjList("<Req><DataInfo /><UserInfo Login='alice' Name='alice' SessionID='s' /></Req>");
            Assert.Equal(0, r.nErrCode);
            Assert.NotNull(Load(r.pszResult).SelectSingleNode("//Body"));
        }

        [Fact]
        public void WorkFlowTaskSubmitSucceeds()
        {
            var ws = new taltevo.service.WorkFlowWebS.WorkFlowWebS { Url = "http://127.0.0.1:5022/WorkFlowWebS.cgi" };
            Assert.Equal(0, ws.TaskSubmit(string.Format(RequestConfig.TaskSubmit, "t1", "1", "", "alice", "alice", "s")).nErrCode);
        }

        // CalendarWebS speaks SOAP 1.2; a request asking for JSON gets an empty JSON result, a list
        // where its callers read a list.
        [Fact]
        public void CalendarJsonRequestGetsEmptyResult()
        {
            var ws = new taltevo.service.CalendarWebS.CalendarWebS { Url = "http://127.0.0.1:5027/CalendarWebS.cgi" };
            // Only the status and a pszResult of exactly "[]" are checked, not what the request
            // asked for.
            var r = ws.CalendarGetList(string.Format(RequestConfig.CalendarGetList, 2024, 1, "alice", "alice", "s"));
            Assert.Equal(0, r.nErrCode);
            Assert.Equal("[]", r.pszResult);
        }

        [Fact]
        public void OrgSignInComesBackSignedInAsTheLoginSentWithAFreshSession()
        {
            var ws = new taltevo.service.OrgWebS.OrgWebS { Url = "http://127.0.0.1:5010/OrgWebS.cgi" };
            string request = string.Format(RequestConfig.UserVerifyPassword, "bob", "pw", "127.0.0.1", "pc");
            XmlDocument doc = Load(ws.UserVerifyPassword(request));
            Assert.Equal("0", doc.SelectSingleNode("//ErrCode").InnerText);
            Assert.Equal("bob", doc.SelectSingleNode("//UserLogin").InnerText);
            Assert.Equal("bob", doc.SelectSingleNode("//UserName").InnerText);
            string session = doc.SelectSingleNode("//SessionID").InnerText;
            Assert.NotEqual("", session);
            // Signing in again with the same request must yield a different SessionID from the
            // first.
            Assert.NotEqual(session, Load(ws.UserVerifyPassword(request)).SelectSingleNode("//SessionID").InnerText);
        }

        [Fact]
        public void OrgSessionSignInThroughTalteVoServicesComesBackForTheLoginSent()
        {
            // This proxy class comes from the TalteVo.Services namespace, not taltevo.service, yet
            // uses the same address as the previous test.
            var ws = new TalteVo.Services.OrgWebS.OrgWebS { Url = "http://127.0.0.1:5010/OrgWebS.cgi" };
            XmlDocument doc = Load(ws.UserVerifySession(string.Format(TalteVo.Services.RequestConfig.UserVerifySession, "carol", "s1", "127.0.0.1", "pc")));
            Assert.Equal("0", doc.SelectSingleNode("//ErrCode").InnerText);
            Assert.Equal("carol", doc.SelectSingleNode("//UserLogin").InnerText);
        }

        // The file server keeps an upload (begin, data, finish) and serves it back by its id.
        [Fact]
        public void FileServerKeepsAnUploadAndServesItBackById()
        {
            var ws = new TalteVo.Services.FileWebS.FileWebS { Url = "http://127.0.0.1:7003/FileWebS.cgi" };
            byte[] data = Encoding.UTF8.GetBytes("seal image");
            // The upload runs in three calls. BeginUploadFile returns a TransID. UploadFileData
            // sends the base64 bytes and their length under that TransID. FinishUploadFile returns
            // the stored FileID.
            string trans = Load(ws.BeginUploadFile(string.Format(TalteVo.Services.RequestConfig.BeginUploadFile, "seal.png", data.Length)))
                .SelectSingleNode("//TransID").InnerText;
            Assert.Equal("0", Load(ws.UploadFileData(string.Format(TalteVo.Services.RequestConfig.UploadFileData, trans, data.Length, Convert.ToBase64String(data))))
                .SelectSingleNode("//ErrCode").InnerText);
            string id = Load(ws.FinishUploadFile(string.Format(TalteVo.Services.RequestConfig.FinishUploadFile, trans))).SelectSingleNode("//FileID").InnerText;

            // The id is wrapped in braces both for FileGetInfo and for the GetFile2 query below.
            XmlDocument info = Load(ws.FileGetInfo(string.Format(TalteVo.Services.RequestConfig.FileGetInfo, "{" + id + "}", "bob", "bob", "s")));
            Assert.Equal("seal.png", info.SelectSingleNode("//Result/Body/Name").InnerText);
            Assert.Equal(data.Length.ToString(), info.SelectSingleNode("//Result/Body/Size").InnerText);
            // The bytes downloaded over plain HTTP must equal the uploaded bytes exactly.
            Assert.Equal(data, new WebClient().DownloadData("http://127.0.0.1:7003?GetFile2={" + id + "}"));
        }

        [Fact]
        public void STKExtCrowdGetListSucceeds()
        {
            var ws = new taltevo.service.STKExtWebS.STKExtWebS { Url = "http://127.0.0.1:5020/STKExtWebS.cgi" };
            // This and the remaining tests send a minimal request and check only that nErrCode is
            // 0.
            Assert.Equal(0, ws.CrowdGetList("<Req><DataInfo /></Req>").nErrCode);
        }

        [Fact]
        public void RemindStyleGetListSucceeds()
        {
            var ws = new taltevo.service.RemindWebS.RemindWebS { Url = "http://127.0.0.1:5028/RemindWebS.cgi" };
            Assert.Equal(0, ws.RemindStyleGetList("<Req><DataInfo /></Req>").nErrCode);
        }

        [Fact]
        public void BomGetListSucceeds()
        {
            var ws = new TalteVo.Services.BomWebS.BomWebS { Url = "http://127.0.0.1:5031/BomWebS.cgi" };
            Assert.Equal(0, ws.BomGetList("<Req><DataInfo /></Req>").nErrCode);
        }

        [Fact]
        public void FilePackAddSucceeds()
        {
            var ws = new taltevo.service.FilePackWebS.FilePackWebS { Url = "http://127.0.0.1:5032/FilePackWebS.cgi" };
            Assert.Equal(0, ws.FilePackAdd("<Req><DataInfo /></Req>").nErrCode);
        }
    }
}
