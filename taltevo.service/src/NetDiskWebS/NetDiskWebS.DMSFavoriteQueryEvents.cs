namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event DMSAttentionGetListCompletedEventHandler DMSAttentionGetListCompleted;
        
        /// <remarks/>
        public event DMSAttentionAddCompletedEventHandler DMSAttentionAddCompleted;
        
        /// <remarks/>
        public event DMSAttentionDeleteCompletedEventHandler DMSAttentionDeleteCompleted;
        
        /// <remarks/>
        public event DMSFavoriteGetListCompletedEventHandler DMSFavoriteGetListCompleted;
        
        /// <remarks/>
        public event DMSFavoriteCreateCompletedEventHandler DMSFavoriteCreateCompleted;
        
        /// <remarks/>
        public event DMSFavoriteDeleteCompletedEventHandler DMSFavoriteDeleteCompleted;
        
        /// <remarks/>
        public event DMSFavoriteRenameCompletedEventHandler DMSFavoriteRenameCompleted;
        
        /// <remarks/>
        public event DMSFavoriteMoveCompletedEventHandler DMSFavoriteMoveCompleted;
        
        /// <remarks/>
        public event DMSFavoriteGetDocListCompletedEventHandler DMSFavoriteGetDocListCompleted;
        
        /// <remarks/>
        public event DMSFavoriteAddDocCompletedEventHandler DMSFavoriteAddDocCompleted;
        
        /// <remarks/>
        public event DMSFavoriteRemoveDocCompletedEventHandler DMSFavoriteRemoveDocCompleted;
        
        /// <remarks/>
        public event DMSFavoriteMoveDocCompletedEventHandler DMSFavoriteMoveDocCompleted;
        
        /// <remarks/>
        public event DMSDocGetLifeCycleLogCompletedEventHandler DMSDocGetLifeCycleLogCompleted;
        
        /// <remarks/>
        public event DMSDocGetTypeLogCompletedEventHandler DMSDocGetTypeLogCompleted;
        
        /// <remarks/>
        public event DMSQueryUserTypeLogCompletedEventHandler DMSQueryUserTypeLogCompleted;
        
        /// <remarks/>
        public event DMSQueryUserOperateReportCompletedEventHandler DMSQueryUserOperateReportCompleted;
        
        /// <remarks/>
        public event DMSQueryDocLogCompletedEventHandler DMSQueryDocLogCompleted;
        
        /// <remarks/>
        public event DMSQueryCatalogCompletedEventHandler DMSQueryCatalogCompleted;
        
        /// <remarks/>
        public event DMSQueryCatalogDocCompletedEventHandler DMSQueryCatalogDocCompleted;
        
        /// <remarks/>
        public event DMSQueryDocCompletedEventHandler DMSQueryDocCompleted;
        
        /// <remarks/>
        public event DMSQueryDoc2CompletedEventHandler DMSQueryDoc2Completed;
        
        /// <remarks/>
        public event DMSQueryDoc3CompletedEventHandler DMSQueryDoc3Completed;
        
        /// <remarks/>
        public event DMSQueryCloseCompletedEventHandler DMSQueryCloseCompleted;
        
        /// <remarks/>
        public event DMSCabinetGetHomeInfoCompletedEventHandler DMSCabinetGetHomeInfoCompleted;
        
        /// <remarks/>
        public event DMSDocApplyCompletedEventHandler DMSDocApplyCompleted;
        
        /// <remarks/>
        public event DMSDVCAddCompletedEventHandler DMSDVCAddCompleted;
        
        /// <remarks/>
        public event DMSDVCDeleteCompletedEventHandler DMSDVCDeleteCompleted;
    }
}
