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
            add { ahj += value; }
            remove { ahj -= value; }
        }
        
        /// <summary>
        /// The backing field names follow no pattern tied to the event, so when adding or moving an
        /// event, check that its accessors point at its own field and not a neighbour's.
        /// </summary>
        public event DMSAttentionGetListCompletedEventHandler DMSAttentionGetListCompleted {
            add { ahk += value; }
            remove { ahk -= value; }
        }
        
        public event DMSAttentionAddCompletedEventHandler DMSAttentionAddCompleted {
            add { ahl += value; }
            remove { ahl -= value; }
        }
        
        /// <summary>
        /// Removing a handler that was never added leaves the delegate field unchanged, and
        /// removing the last handler sets it to null, so code that raises the event has to check
        /// for null.
        /// </summary>
        public event DMSAttentionDeleteCompletedEventHandler DMSAttentionDeleteCompleted {
            add { ahm += value; }
            remove { ahm -= value; }
        }
        
        public event DMSFavoriteGetListCompletedEventHandler DMSFavoriteGetListCompleted {
            add { ahn += value; }
            remove { ahn -= value; }
        }
        
        public event DMSFavoriteCreateCompletedEventHandler DMSFavoriteCreateCompleted {
            add { aho += value; }
            remove { aho -= value; }
        }
        
        public event DMSFavoriteDeleteCompletedEventHandler DMSFavoriteDeleteCompleted {
            add { ahp += value; }
            remove { ahp -= value; }
        }
        
        public event DMSFavoriteRenameCompletedEventHandler DMSFavoriteRenameCompleted {
            add { ahq += value; }
            remove { ahq -= value; }
        }
        
        public event DMSFavoriteMoveCompletedEventHandler DMSFavoriteMoveCompleted {
            add { ahr += value; }
            remove { ahr -= value; }
        }
        
        public event DMSFavoriteGetDocListCompletedEventHandler DMSFavoriteGetDocListCompleted {
            add { ahs += value; }
            remove { ahs -= value; }
        }
        
        public event DMSFavoriteAddDocCompletedEventHandler DMSFavoriteAddDocCompleted {
            add { aht += value; }
            remove { aht -= value; }
        }
        
        public event DMSFavoriteRemoveDocCompletedEventHandler DMSFavoriteRemoveDocCompleted {
            add { ahu += value; }
            remove { ahu -= value; }
        }
        
        public event DMSFavoriteMoveDocCompletedEventHandler DMSFavoriteMoveDocCompleted {
            add { ahv += value; }
            remove { ahv -= value; }
        }
        
        public event DMSDocGetLifeCycleLogCompletedEventHandler DMSDocGetLifeCycleLogCompleted {
            add { ahw += value; }
            remove { ahw -= value; }
        }
        
        public event DMSDocGetTypeLogCompletedEventHandler DMSDocGetTypeLogCompleted {
            add { ahx += value; }
            remove { ahx -= value; }
        }
        
        public event DMSQueryUserTypeLogCompletedEventHandler DMSQueryUserTypeLogCompleted {
            add { ahy += value; }
            remove { ahy -= value; }
        }
        
        public event DMSQueryUserOperateReportCompletedEventHandler DMSQueryUserOperateReportCompleted {
            add { ahz += value; }
            remove { ahz -= value; }
        }
        
        /// <summary>
        /// The event fields are private to this class, so only code in this partial class can raise
        /// these events; callers can only subscribe and unsubscribe.
        /// </summary>
        public event DMSQueryDocLogCompletedEventHandler DMSQueryDocLogCompleted {
            add { aia += value; }
            remove { aia -= value; }
        }
        
        public event DMSQueryCatalogCompletedEventHandler DMSQueryCatalogCompleted {
            add { aib += value; }
            remove { aib -= value; }
        }
        
        public event DMSQueryCatalogDocCompletedEventHandler DMSQueryCatalogDocCompleted {
            add { aic += value; }
            remove { aic -= value; }
        }
        
        /// <summary>
        /// Doc, Doc2 and Doc3 each have their own handler type and field, so a handler subscribed
        /// to one query event never sees completions of the others.
        /// </summary>
        public event DMSQueryDocCompletedEventHandler DMSQueryDocCompleted {
            add { aie += value; }
            remove { aie -= value; }
        }
        
        public event DMSQueryDoc2CompletedEventHandler DMSQueryDoc2Completed {
            add { aif += value; }
            remove { aif -= value; }
        }
        
        public event DMSQueryDoc3CompletedEventHandler DMSQueryDoc3Completed {
            add { aig += value; }
            remove { aig -= value; }
        }
        
        public event DMSQueryCloseCompletedEventHandler DMSQueryCloseCompleted {
            add { aih += value; }
            remove { aih -= value; }
        }
        
        public event DMSCabinetGetHomeInfoCompletedEventHandler DMSCabinetGetHomeInfoCompleted {
            add { aii += value; }
            remove { aii -= value; }
        }
        
        public event DMSDocApplyCompletedEventHandler DMSDocApplyCompleted {
            add { aij += value; }
            remove { aij -= value; }
        }
    }
}
