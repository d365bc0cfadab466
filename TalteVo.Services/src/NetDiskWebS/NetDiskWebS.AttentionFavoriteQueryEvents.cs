namespace TalteVo.Services.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here uses custom add/remove accessors that combine the handler into a private
        /// delegate field, so subscribing twice adds the handler twice and it runs twice per
        /// completion; removing takes off one instance only.
        /// </summary>
        public event DMSAttentionGetUserListCompletedEventHandler DMSAttentionGetUserListCompleted {
            // Unlike a field-like event, this accessor takes no lock and does no interlocked
            // compare-exchange, so adding or removing handlers from several threads at once can
            // lose a subscription.
            add { dmsAttentionGetUserListCompletedHandler += value; }
            remove { dmsAttentionGetUserListCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Each backing field is named after its event; when adding or moving an
        /// event, check that its accessors point at its own field and not a neighbour's.
        /// </summary>
        public event DMSAttentionGetListCompletedEventHandler DMSAttentionGetListCompleted {
            add { dmsAttentionGetListCompletedHandler += value; }
            remove { dmsAttentionGetListCompletedHandler -= value; }
        }
        
        public event DMSAttentionAddCompletedEventHandler DMSAttentionAddCompleted {
            add { dmsAttentionAddCompletedHandler += value; }
            remove { dmsAttentionAddCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Removing a handler that was never added leaves the delegate field unchanged, and
        /// removing the last handler sets it to null, so code that raises the event has to check
        /// for null.
        /// </summary>
        public event DMSAttentionDeleteCompletedEventHandler DMSAttentionDeleteCompleted {
            add { dmsAttentionDeleteCompletedHandler += value; }
            remove { dmsAttentionDeleteCompletedHandler -= value; }
        }
        
        public event DMSFavoriteGetListCompletedEventHandler DMSFavoriteGetListCompleted {
            add { dmsFavoriteGetListCompletedHandler += value; }
            remove { dmsFavoriteGetListCompletedHandler -= value; }
        }
        
        public event DMSFavoriteCreateCompletedEventHandler DMSFavoriteCreateCompleted {
            add { dmsFavoriteCreateCompletedHandler += value; }
            remove { dmsFavoriteCreateCompletedHandler -= value; }
        }
        
        public event DMSFavoriteDeleteCompletedEventHandler DMSFavoriteDeleteCompleted {
            add { dmsFavoriteDeleteCompletedHandler += value; }
            remove { dmsFavoriteDeleteCompletedHandler -= value; }
        }
        
        public event DMSFavoriteRenameCompletedEventHandler DMSFavoriteRenameCompleted {
            add { dmsFavoriteRenameCompletedHandler += value; }
            remove { dmsFavoriteRenameCompletedHandler -= value; }
        }
        
        public event DMSFavoriteMoveCompletedEventHandler DMSFavoriteMoveCompleted {
            add { dmsFavoriteMoveCompletedHandler += value; }
            remove { dmsFavoriteMoveCompletedHandler -= value; }
        }
        
        public event DMSFavoriteGetDocListCompletedEventHandler DMSFavoriteGetDocListCompleted {
            add { dmsFavoriteGetDocListCompletedHandler += value; }
            remove { dmsFavoriteGetDocListCompletedHandler -= value; }
        }
        
        public event DMSFavoriteAddDocCompletedEventHandler DMSFavoriteAddDocCompleted {
            add { dmsFavoriteAddDocCompletedHandler += value; }
            remove { dmsFavoriteAddDocCompletedHandler -= value; }
        }
        
        public event DMSFavoriteRemoveDocCompletedEventHandler DMSFavoriteRemoveDocCompleted {
            add { dmsFavoriteRemoveDocCompletedHandler += value; }
            remove { dmsFavoriteRemoveDocCompletedHandler -= value; }
        }
        
        public event DMSFavoriteMoveDocCompletedEventHandler DMSFavoriteMoveDocCompleted {
            add { dmsFavoriteMoveDocCompletedHandler += value; }
            remove { dmsFavoriteMoveDocCompletedHandler -= value; }
        }
        
        public event DMSDocGetLifeCycleLogCompletedEventHandler DMSDocGetLifeCycleLogCompleted {
            add { dmsDocGetLifeCycleLogCompletedHandler += value; }
            remove { dmsDocGetLifeCycleLogCompletedHandler -= value; }
        }
        
        public event DMSDocGetTypeLogCompletedEventHandler DMSDocGetTypeLogCompleted {
            add { dmsDocGetTypeLogCompletedHandler += value; }
            remove { dmsDocGetTypeLogCompletedHandler -= value; }
        }
        
        public event DMSQueryUserTypeLogCompletedEventHandler DMSQueryUserTypeLogCompleted {
            add { dmsQueryUserTypeLogCompletedHandler += value; }
            remove { dmsQueryUserTypeLogCompletedHandler -= value; }
        }
        
        public event DMSQueryUserOperateReportCompletedEventHandler DMSQueryUserOperateReportCompleted {
            add { dmsQueryUserOperateReportCompletedHandler += value; }
            remove { dmsQueryUserOperateReportCompletedHandler -= value; }
        }
        
        /// <summary>
        /// The event fields are private to this class, so only code in this partial class can raise
        /// these events; callers can only subscribe and unsubscribe.
        /// </summary>
        public event DMSQueryDocLogCompletedEventHandler DMSQueryDocLogCompleted {
            add { dmsQueryDocLogCompletedHandler += value; }
            remove { dmsQueryDocLogCompletedHandler -= value; }
        }
        
        public event DMSQueryCatalogCompletedEventHandler DMSQueryCatalogCompleted {
            add { dmsQueryCatalogCompletedHandler += value; }
            remove { dmsQueryCatalogCompletedHandler -= value; }
        }
        
        public event DMSQueryCatalogDocCompletedEventHandler DMSQueryCatalogDocCompleted {
            add { dmsQueryCatalogDocCompletedHandler += value; }
            remove { dmsQueryCatalogDocCompletedHandler -= value; }
        }
        
        /// <summary>
        /// Doc, Doc2 and Doc3 each have their own handler type and field, so a handler subscribed
        /// to one query event never sees completions of the others.
        /// </summary>
        public event DMSQueryDocCompletedEventHandler DMSQueryDocCompleted {
            add { dmsQueryDocCompletedHandler += value; }
            remove { dmsQueryDocCompletedHandler -= value; }
        }
        
        public event DMSQueryDoc2CompletedEventHandler DMSQueryDoc2Completed {
            add { dmsQueryDoc2CompletedHandler += value; }
            remove { dmsQueryDoc2CompletedHandler -= value; }
        }
        
        public event DMSQueryDoc3CompletedEventHandler DMSQueryDoc3Completed {
            add { dmsQueryDoc3CompletedHandler += value; }
            remove { dmsQueryDoc3CompletedHandler -= value; }
        }
        
        public event DMSQueryCloseCompletedEventHandler DMSQueryCloseCompleted {
            add { dmsQueryCloseCompletedHandler += value; }
            remove { dmsQueryCloseCompletedHandler -= value; }
        }
        
        public event DMSCabinetGetHomeInfoCompletedEventHandler DMSCabinetGetHomeInfoCompleted {
            add { dmsCabinetGetHomeInfoCompletedHandler += value; }
            remove { dmsCabinetGetHomeInfoCompletedHandler -= value; }
        }
        
        public event DMSDocApplyCompletedEventHandler DMSDocApplyCompleted {
            add { dmsDocApplyCompletedHandler += value; }
            remove { dmsDocApplyCompletedHandler -= value; }
        }
    }
}
