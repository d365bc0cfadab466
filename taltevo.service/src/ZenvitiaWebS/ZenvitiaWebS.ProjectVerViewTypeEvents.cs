/*
 * Declares part of a SOAP client class based on SoapHttpClientProtocol, adding one public event
 * per project phase, task, version, view, type and audit operation, plus one for the task-template
 * catalog list. Code that wants a completion notice attaches a handler with += before the matching
 * operation runs. An event with no handlers is null, so any code that raises one must check for
 * null first.
 */
using taltevo.service.ZenvitiaWebS;

namespace taltevo.service.ZenvitiaWebS {
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// These are field-like events, so their default add and remove accessors combine delegates
        /// atomically, and handlers attached from several threads at once are all kept.
        /// </summary>
        public event ProjectPhaseDeliveryListCompletedEventHandler ProjectPhaseDeliveryListCompleted;
        public event ProjectRefreshPhaseAnalysisCompletedEventHandler ProjectRefreshPhaseAnalysisCompleted;
        public event ProjectMemberTaskSituationCompletedEventHandler ProjectMemberTaskSituationCompleted;
        public event ProjectGetTaskEventTotalCompletedEventHandler ProjectGetTaskEventTotalCompleted;
        public event ProjectExportGantCompletedEventHandler ProjectExportGantCompleted;
        public event ProjectGetUserEventListCompletedEventHandler ProjectGetUserEventListCompleted;
        /// <summary>
        /// Each version operation has its own event and its own delegate type, so a handler
        /// attached here fires only for that one operation.
        /// </summary>
        public event ProjectVerGetListCompletedEventHandler ProjectVerGetListCompleted;
        public event ProjectVerCreateCompletedEventHandler ProjectVerCreateCompleted;
        public event ProjectVerUpdateCompletedEventHandler ProjectVerUpdateCompleted;
        public event ProjectVerGetInfoCompletedEventHandler ProjectVerGetInfoCompleted;
        public event ProjectVerDeleteCompletedEventHandler ProjectVerDeleteCompleted;
        public event ProjectVerSetStatusCompletedEventHandler ProjectVerSetStatusCompleted;
        public event ProjectVerSetDueDateCompletedEventHandler ProjectVerSetDueDateCompleted;
        public event ProjectViewGetListCompletedEventHandler ProjectViewGetListCompleted;
        public event ProjectViewAddCompletedEventHandler ProjectViewAddCompleted;
        public event ProjectViewUpdateCompletedEventHandler ProjectViewUpdateCompleted;
        public event ProjectViewDeleteCompletedEventHandler ProjectViewDeleteCompleted;
        public event ProjectViewGetGridStyleCompletedEventHandler ProjectViewGetGridStyleCompleted;
        public event ProjectViewSetGridStyleCompletedEventHandler ProjectViewSetGridStyleCompleted;
        public event ProjectTypeGetListCompletedEventHandler ProjectTypeGetListCompleted;
        public event ProjectTypeAddCompletedEventHandler ProjectTypeAddCompleted;
        public event ProjectTypeUpdateCompletedEventHandler ProjectTypeUpdateCompleted;
        public event ProjectTypeDeleteCompletedEventHandler ProjectTypeDeleteCompleted;
        public event ProjectTypeGetInfoCompletedEventHandler ProjectTypeGetInfoCompleted;
        public event ProjectAuditGetCompletedEventHandler ProjectAuditGetCompleted;
        public event ProjectAuditSetCompletedEventHandler ProjectAuditSetCompleted;
        /// <summary>
        /// This is the only event declared here whose name does not begin with Project.
        /// </summary>
        public event TaskTempCatalogGetListCompletedEventHandler TaskTempCatalogGetListCompleted;
    }
}
