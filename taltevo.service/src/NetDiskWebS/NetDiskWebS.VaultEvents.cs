using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace taltevo.service.NetDiskWebS {
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event VaultCreateCompletedEventHandler VaultCreateCompleted;
        
        /// <remarks/>
        public event VaultUpdateCompletedEventHandler VaultUpdateCompleted;
        
        /// <remarks/>
        public event VaultGetListCompletedEventHandler VaultGetListCompleted;
        
        /// <remarks/>
        public event VaultGetList2CompletedEventHandler VaultGetList2Completed;
        
        /// <remarks/>
        public event VaultGetInfoCompletedEventHandler VaultGetInfoCompleted;
        
        /// <remarks/>
        public event VaultCleanAllCompletedEventHandler VaultCleanAllCompleted;
        
        /// <remarks/>
        public event VaultDeleteCompletedEventHandler VaultDeleteCompleted;
        
        /// <remarks/>
        public event VaultGetAceCompletedEventHandler VaultGetAceCompleted;
        
        /// <remarks/>
        public event VaultSetAceCompletedEventHandler VaultSetAceCompleted;
        
        /// <remarks/>
        public event VaultEnableCompletedEventHandler VaultEnableCompleted;
        
        /// <remarks/>
        public event VaultGetPreArchiveListCompletedEventHandler VaultGetPreArchiveListCompleted;
        
        /// <remarks/>
        public event VaultProcArchiveObjCompletedEventHandler VaultProcArchiveObjCompleted;
        
        /// <remarks/>
        public event VaultQueryCompletedEventHandler VaultQueryCompleted;
        
        /// <remarks/>
        public event VaultCatalogGetListCompletedEventHandler VaultCatalogGetListCompleted;
        
        /// <remarks/>
        public event VaultCatalogCreateCompletedEventHandler VaultCatalogCreateCompleted;
        
        /// <remarks/>
        public event VaultCatalogDeleteCompletedEventHandler VaultCatalogDeleteCompleted;
        
        /// <remarks/>
        public event VaultCatalogRenameCompletedEventHandler VaultCatalogRenameCompleted;
        
        /// <remarks/>
        public event VaultCatalogMoveCompletedEventHandler VaultCatalogMoveCompleted;
        
        /// <remarks/>
        public event VaultCatalogExistCompletedEventHandler VaultCatalogExistCompleted;
        
        /// <remarks/>
        public event VaultCatalogGetAceCompletedEventHandler VaultCatalogGetAceCompleted;
        
        /// <remarks/>
        public event VaultCatalogSetAceCompletedEventHandler VaultCatalogSetAceCompleted;
        
        /// <remarks/>
        public event VaultCatalogGetAdminCompletedEventHandler VaultCatalogGetAdminCompleted;
        
        /// <remarks/>
        public event VaultCatalogSetAdminCompletedEventHandler VaultCatalogSetAdminCompleted;
        
        /// <remarks/>
        public event VaultCatalogGetIDCompletedEventHandler VaultCatalogGetIDCompleted;
        
        /// <remarks/>
        public event VaultCatalogGetLogCompletedEventHandler VaultCatalogGetLogCompleted;
        
        /// <remarks/>
        public event VaultCatalogGetObjListCompletedEventHandler VaultCatalogGetObjListCompleted;
        
        /// <remarks/>
        public event ValueCatalogAddObjCompletedEventHandler ValueCatalogAddObjCompleted;
        
        /// <remarks/>
        public event ValueCatalogRemoveObjCompletedEventHandler ValueCatalogRemoveObjCompleted;
    }
}
