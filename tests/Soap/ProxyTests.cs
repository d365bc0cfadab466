using System.Xml;
using taltevo.service;
using Xunit;

namespace Tests.Soap
{
    // Calls through the project's own SOAP proxies to the back-end servers' stand-in
    // (stubs/SoapServer, started by scripts/test.sh), at the addresses Web.config gives them.
    public class ProxyTests
    {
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

        // CalendarWebS speaks SOAP 1.2; a request asking for JSON gets an empty JSON result.
        [Fact]
        public void CalendarJsonRequestGetsEmptyResult()
        {
            var ws = new taltevo.service.CalendarWebS.CalendarWebS { Url = "http://127.0.0.1:5027/CalendarWebS.cgi" };
            var r = ws.CalendarGetList(string.Format(RequestConfig.CalendarGetList, 2024, 1, "alice", "alice", "s"));
            Assert.Equal(0, r.nErrCode);
            Assert.Equal("", r.pszResult);
        }
    }
}
