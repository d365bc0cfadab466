using System;
using System.Text;
using System.Xml;
using Xunit;
using Org = taltevo.service.OrgWebS;
using NetDisk = taltevo.service.NetDiskWebS;
using Zenvitia = taltevo.service.ZenvitiaWebS;
using WorkFlow = taltevo.service.WorkFlowWebS;
using Calendar = taltevo.service.CalendarWebS;
using Mobox = taltevo.service.OIMoboxWebS;
using Remind = taltevo.service.RemindWebS;
using STKExt = taltevo.service.STKExtWebS;
using FilePack = taltevo.service.FilePackWebS;

namespace Tests.Proxies
{
    /// <summary>
    /// Each SOAP server's proxy round-trips a call through the stand-in (stubs/SoapServer), which
    /// answers from the element names and return shapes the proxies declare.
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

        // COIResponse: one type per proxy namespace, all with nErrCode and pszResult.
        static void Coi(dynamic r) { Assert.Equal(0, (int)r.nErrCode); Reply((string)r.pszResult); }

        [Fact]
        public void SignInComesBackWithTheLoginSent()
        {
            string req = string.Format(taltevo.service.RequestConfig.SignIn, "", "alice", "Alice", "127.0.0.1", "host");
            XmlDocument doc = Reply(new NetDisk.NetDiskWebS().SignIn(req));
            Assert.Equal("alice", doc.SelectSingleNode("//UserLogin").InnerText);
            Assert.NotEmpty(doc.SelectSingleNode("//UserSessionID").InnerText);
        }

        [Fact] public void OrgWebS() { Reply(new Org.OrgWebS().UserGetInfo(Req)); }
        [Fact] public void ZenvitiaWebS() { Coi(new Zenvitia.ZenvitiaWebS().ProjectGetList(Req)); }
        [Fact] public void NetDiskWebS() { Coi(new NetDisk.NetDiskWebS().SysGetCode(Req)); }
        [Fact] public void WorkFlowWebS() { Coi(new WorkFlow.WorkFlowWebS().ProcessGetList(Req)); }
        [Fact] public void CalendarWebS() { Coi(new Calendar.CalendarWebS().CalendarGetList(Req)); }
        [Fact] public void MoboxWebS() { Coi(new Mobox.MoboxWebS().MsgSend(Req)); }
        [Fact] public void RemindWebS() { Coi(new Remind.RemindWebS().RemindStyleGetList(Req)); }

        [Fact] public void STKExtWebS() { Coi(new STKExt.STKExtWebS().CrowdGetList(Req)); }
        [Fact] public void FilePackWebS() { Coi(new FilePack.FilePackWebS().FilePackAdd(Req)); }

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
