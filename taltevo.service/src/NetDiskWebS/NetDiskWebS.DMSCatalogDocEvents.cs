namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DMSCatalogGetListCompletedEventHandler DMSCatalogGetListCompleted;
        
        /// <remarks/>
        public event DMSCatalogCreateCompletedEventHandler DMSCatalogCreateCompleted;
        
        /// <remarks/>
        public event DMSCatalogUpdateCompletedEventHandler DMSCatalogUpdateCompleted;
        
        /// <remarks/>
        public event DMSCatalogDeleteCompletedEventHandler DMSCatalogDeleteCompleted;
        
        /// <remarks/>
        public event DMSCatalogRenameCompletedEventHandler DMSCatalogRenameCompleted;
        
        /// <remarks/>
        public event DMSCatalogMoveCompletedEventHandler DMSCatalogMoveCompleted;
        
        /// <remarks/>
        public event DMSCatalogExistCompletedEventHandler DMSCatalogExistCompleted;
        
        /// <remarks/>
        public event DMSCatalogGetAceCompletedEventHandler DMSCatalogGetAceCompleted;
        
        /// <remarks/>
        public event DMSCatalogSetAceCompletedEventHandler DMSCatalogSetAceCompleted;
        
        /// <remarks/>
        public event DMSCatalogGetAdminCompletedEventHandler DMSCatalogGetAdminCompleted;
        
        /// <remarks/>
        public event DMSCatalogSetAdminCompletedEventHandler DMSCatalogSetAdminCompleted;
        
        /// <remarks/>
        public event DMSCatalogGetIDCompletedEventHandler DMSCatalogGetIDCompleted;
        
        /// <remarks/>
        public event DMSCatalogGetDocDownloadInfoCompletedEventHandler DMSCatalogGetDocDownloadInfoCompleted;
        
        /// <remarks/>
        public event DMSCatalogGetSubCountCompletedEventHandler DMSCatalogGetSubCountCompleted;
        
        /// <remarks/>
        public event DMSCatalogGetLogCompletedEventHandler DMSCatalogGetLogCompleted;
        
        /// <remarks/>
        public event DMSDocGetListCompletedEventHandler DMSDocGetListCompleted;
        
        /// <remarks/>
        public event DMSDocCreateCompletedEventHandler DMSDocCreateCompleted;
        
        /// <remarks/>
        public event DMSDocBatchCreateCompletedEventHandler DMSDocBatchCreateCompleted;
        
        /// <remarks/>
        public event DMSDocUpdateInfoCompletedEventHandler DMSDocUpdateInfoCompleted;
        
        /// <remarks/>
        public event DMSDocRenameCompletedEventHandler DMSDocRenameCompleted;
        
        /// <remarks/>
        public event DMSDocRename2CompletedEventHandler DMSDocRename2Completed;
        
        /// <remarks/>
        public event DMSDocDeleteCompletedEventHandler DMSDocDeleteCompleted;
        
        /// <remarks/>
        public event DMSDocGetInfoCompletedEventHandler DMSDocGetInfoCompleted;
        
        /// <remarks/>
        public event DMSDocMoveCompletedEventHandler DMSDocMoveCompleted;
        
        /// <remarks/>
        public event DMSDocArchiveCompletedEventHandler DMSDocArchiveCompleted;
        
        /// <remarks/>
        public event DMSDocUnarchiveCompletedEventHandler DMSDocUnarchiveCompleted;
        
        /// <remarks/>
        public event DMSDocExistCompletedEventHandler DMSDocExistCompleted;
    }
}
