/*
 * Declares the completion events of a SOAP client proxy that derives from SoapHttpClientProtocol,
 * with one event per remote operation, each typed by its own handler delegate. All of them are
 * field-like events. The backing delegate of each one stays null until a handler is added, so any
 * code that raises one has to test for null first.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The compiler supplies thread-safe add and remove accessors for a field-like event.
        /// Adding the same handler twice with += keeps both entries, so that handler then runs
        /// twice each time the event is raised.
        /// </summary>
        public event ClassGridStyleUpdateCompletedEventHandler ClassGridStyleUpdateCompleted;
        
        public event ClassGridStyleDeleteCompletedEventHandler ClassGridStyleDeleteCompleted;
        
        public event ClassGridStyleGetInfoCompletedEventHandler ClassGridStyleGetInfoCompleted;
        
        public event ClassGridStyleGetDefaultInfoCompletedEventHandler ClassGridStyleGetDefaultInfoCompleted;
        
        /// <summary>
        /// Each event has its own delegate type. A handler made for one of these events cannot be
        /// attached to another, even when the parameter lists look alike.
        /// </summary>
        public event ReqApplyNetDiskCompletedEventHandler ReqApplyNetDiskCompleted;
        
        public event NDApplyGetCountCompletedEventHandler NDApplyGetCountCompleted;
        
        public event NDApplyGetListCompletedEventHandler NDApplyGetListCompleted;
        
        public event NDApplyResponseCompletedEventHandler NDApplyResponseCompleted;
        
        public event NDPreDefGetListCompletedEventHandler NDPreDefGetListCompleted;
        
        public event NDPreDefAddCompletedEventHandler NDPreDefAddCompleted;
        
        public event NDPreDefUpdateCompletedEventHandler NDPreDefUpdateCompleted;
        
        public event NDPreDefDeleteCompletedEventHandler NDPreDefDeleteCompleted;
        
        public event NDGetListCompletedEventHandler NDGetListCompleted;
        
        public event NDAddCompletedEventHandler NDAddCompleted;
        
        public event NDUpdateCompletedEventHandler NDUpdateCompleted;
        
        public event NDGetInfoCompletedEventHandler NDGetInfoCompleted;
        
        public event NDCleanAllCompletedEventHandler NDCleanAllCompleted;
        
        public event NDDeleteCompletedEventHandler NDDeleteCompleted;
        
        public event NDEnableCompletedEventHandler NDEnableCompleted;
        
        public event NDRecycleBinGetListCompletedEventHandler NDRecycleBinGetListCompleted;
        
        public event NDRecycleBinRestoreCompletedEventHandler NDRecycleBinRestoreCompleted;
        
        public event NDRecycleBinDeleteCompletedEventHandler NDRecycleBinDeleteCompleted;
        
        public event NDRecycleBinCleanCompletedEventHandler NDRecycleBinCleanCompleted;
        
        public event NDTagGetListCompletedEventHandler NDTagGetListCompleted;
        
        public event NDTagAddCompletedEventHandler NDTagAddCompleted;
        
        public event NDTagDeleteCompletedEventHandler NDTagDeleteCompleted;
        
        public event NDTagRenameCompletedEventHandler NDTagRenameCompleted;
        
        /// <summary>
        /// Removing a handler with -= that was never added leaves the event unchanged and does not
        /// throw.
        /// </summary>
        public event NDTagQueryDocCompletedEventHandler NDTagQueryDocCompleted;
    }
}
