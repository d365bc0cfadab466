/*
 * Declares, in one part of a SOAP-over-HTTP client proxy, the completion events that callers can
 * subscribe to for the WorkReport, WorkDailyTask, Report, ProjectRespDep, RespDep, Config
 * grid-style and ArbitOrg operations. Only field-like event declarations appear here. Each event
 * has its own handler delegate type, and the class inherits its request and asynchronous-call
 * machinery from SoapHttpClientProtocol.
 */
namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Like every event here, this field-like event is null until a handler is added, so code
        /// that raises it must check for null first. When several handlers are attached, they run
        /// in the order they subscribed.
        /// </summary>
        public event WorkReportGetUserDefCompletedEventHandler WorkReportGetUserDefCompleted;
        
        public event WorkDailyTaskGetListCompletedEventHandler WorkDailyTaskGetListCompleted;
        
        public event ReportGetListCompletedEventHandler ReportGetListCompleted;
        
        public event ReportGetInfoCompletedEventHandler ReportGetInfoCompleted;
        
        public event ReportAddCompletedEventHandler ReportAddCompleted;
        
        public event ReportDeleteCompletedEventHandler ReportDeleteCompleted;
        
        public event ReportUpdateCompletedEventHandler ReportUpdateCompleted;
        
        /// <summary>
        /// Each operation has its own delegate type, so a handler written for one event fits
        /// another only if the two delegate signatures match.
        /// </summary>
        public event ProjectRespDepGetListCompletedEventHandler ProjectRespDepGetListCompleted;
        
        public event ProjectRespDepUpdateCompletedEventHandler ProjectRespDepUpdateCompleted;
        
        public event ProjectRespDepGetCompletedEventHandler ProjectRespDepGetCompleted;
        
        public event RespDepGetListCompletedEventHandler RespDepGetListCompleted;
        
        public event RespDepAddCompletedEventHandler RespDepAddCompleted;
        
        public event RespDepDeleteCompletedEventHandler RespDepDeleteCompleted;
        
        public event RespDepUpdateCompletedEventHandler RespDepUpdateCompleted;
        
        public event RespDepGetCompletedEventHandler RespDepGetCompleted;
        
        /// <summary>
        /// Reading and writing the grid style are separate events, so a subscriber to one receives
        /// nothing from the other.
        /// </summary>
        public event ConfigGetGridStyleCompletedEventHandler ConfigGetGridStyleCompleted;
        
        public event ConfigSetGridStyleCompletedEventHandler ConfigSetGridStyleCompleted;
        
        public event ArbitOrgGetListCompletedEventHandler ArbitOrgGetListCompleted;
        
        public event ArbitOrgCreateCompletedEventHandler ArbitOrgCreateCompleted;
        
        public event ArbitOrgUpdateCompletedEventHandler ArbitOrgUpdateCompleted;
        
        public event ArbitOrgDeleteCompletedEventHandler ArbitOrgDeleteCompleted;
        
        public event ArbitOrgGetInfoCompletedEventHandler ArbitOrgGetInfoCompleted;
        
        public event ArbitOrgGetMemberListCompletedEventHandler ArbitOrgGetMemberListCompleted;
        
        public event ArbitOrgAddMemberCompletedEventHandler ArbitOrgAddMemberCompleted;
        
        public event ArbitOrgRemoveMemberCompletedEventHandler ArbitOrgRemoveMemberCompleted;
        
        public event ArbitOrgIsArbitratorCompletedEventHandler ArbitOrgIsArbitratorCompleted;
        
        /// <summary>
        /// Events belong to each proxy instance, so handlers added to one ZenvitiaWebS object are
        /// not seen by another. Handlers stay attached, and keep their subscriber reachable, for as
        /// long as the proxy lives.
        /// </summary>
        public event ArbitOrgGetAceCompletedEventHandler ArbitOrgGetAceCompleted;
    }
}
