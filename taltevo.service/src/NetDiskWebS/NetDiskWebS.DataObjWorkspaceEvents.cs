/*
 * Declares the completion events of a SOAP HTTP client proxy for data-object attach, compose,
 * query, check-in/out, CAD save and workspace operations. Each event has its own handler delegate
 * type, so a subscriber receives only the completions of the operation it subscribed to.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace taltevo.service.NetDiskWebS {
    using System.Xml.Serialization;

    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field-like events stay null until a handler is added with +=. Adding the same handler
        /// twice makes it run twice each time the event is raised.
        /// </summary>
        public event DataObjAddAttachCompletedEventHandler DataObjAddAttachCompleted;
        
        public event DataObjDeleteAttachCompletedEventHandler DataObjDeleteAttachCompleted;
        
        public event DataObjGetSubObjListCompletedEventHandler DataObjGetSubObjListCompleted;
        
        public event DataObjGetMasterObjCompletedEventHandler DataObjGetMasterObjCompleted;
        
        public event DataObjComposeGetListCompletedEventHandler DataObjComposeGetListCompleted;
        
        /// <summary>
        /// The numbered and ByBOM variants use delegate types distinct from
        /// DataObjComposeGetListCompleted. One method can serve all three only if its signature
        /// fits each delegate.
        /// </summary>
        public event DataObjComposeGetList2CompletedEventHandler DataObjComposeGetList2Completed;
        
        public event DataObjComposeGetListByBOMCompletedEventHandler DataObjComposeGetListByBOMCompleted;
        
        public event DataObjComposeAddCompletedEventHandler DataObjComposeAddCompleted;
        
        public event DataObjComposeAdd2CompletedEventHandler DataObjComposeAdd2Completed;
        
        public event DataObjComposeUpdateCompletedEventHandler DataObjComposeUpdateCompleted;
        
        public event DataObjComposeRemoveCompletedEventHandler DataObjComposeRemoveCompleted;
        
        public event DataObjQueryCompletedEventHandler DataObjQueryCompleted;
        
        public event DataObjQueryMaintainCompletedEventHandler DataObjQueryMaintainCompleted;
        
        public event DataObjQueryComposeCompletedEventHandler DataObjQueryComposeCompleted;
        
        public event DataObjQueryTypeLogCompletedEventHandler DataObjQueryTypeLogCompleted;
        
        public event DataObjGetGroupInfoCompletedEventHandler DataObjGetGroupInfoCompleted;
        
        /// <summary>
        /// Check-in and check-out are separate events, so a caller tracking both must subscribe to
        /// each.
        /// </summary>
        public event DataObjCheckInCompletedEventHandler DataObjCheckInCompleted;
        
        public event DataObjCheckOutCompletedEventHandler DataObjCheckOutCompleted;
        
        public event DataObjSubmitProcessCompletedEventHandler DataObjSubmitProcessCompleted;
        
        public event CADInSaveItemCompletedEventHandler CADInSaveItemCompleted;
        
        public event WorkspaceGetGroupListCompletedEventHandler WorkspaceGetGroupListCompleted;
        
        public event WorkspaceRenameGroupCompletedEventHandler WorkspaceRenameGroupCompleted;
        
        public event WorkspaceGetItemListCompletedEventHandler WorkspaceGetItemListCompleted;
        
        public event WorkspaceCreateItemCompletedEventHandler WorkspaceCreateItemCompleted;
        
        public event WorkspaceDeleteItemCompletedEventHandler WorkspaceDeleteItemCompleted;
        
        public event WorkspaceSetItemGroupCompletedEventHandler WorkspaceSetItemGroupCompleted;
        
        /// <summary>
        /// Removing with -= a handler that was never added leaves the event unchanged rather than
        /// throwing.
        /// </summary>
        public event WorkspaceSetItemNoteCompletedEventHandler WorkspaceSetItemNoteCompleted;
    }
}
