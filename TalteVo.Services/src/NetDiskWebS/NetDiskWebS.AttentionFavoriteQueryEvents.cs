/*
 * Exposes completion events on this SOAP client proxy. Each event is a thin wrapper over a
 * delegate field whose name is the event name with its leading DMS lowered to dms. The add and
 * remove accessors only attach handlers to that field or detach them, and raise nothing
 * themselves, so whatever invokes the field decides when subscribers run and on which thread. The
 * events cover attention lists, favorites and the documents in them, document and user logs,
 * catalog and document queries, cabinet home info, and document apply.
 */
namespace TalteVo.Services.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Subscribing the same handler twice puts it in the invocation list twice, so it runs
        /// twice per raise, and removing it once takes out only the last copy added. Passing null
        /// to add or remove leaves the field unchanged.
        /// </summary>
        public event DMSAttentionGetUserListCompletedEventHandler DMSAttentionGetUserListCompleted {
            add { dmsAttentionGetUserListCompleted += value; }
            remove { dmsAttentionGetUserListCompleted -= value; }
        }
        
        /// <summary>
        /// Each backing field is named after its event; when adding or moving an
        /// event, check that its accessors point at its own field and not a neighbour's.
        /// </summary>
        public event DMSAttentionGetListCompletedEventHandler DMSAttentionGetListCompleted {
            add { dmsAttentionGetListCompleted += value; }
            remove { dmsAttentionGetListCompleted -= value; }
        }
        
        /// <summary>
        /// Adding and then removing a handler sets the field back to null when that handler was its
        /// only subscriber. Code that raises this event has to check the field for null before
        /// invoking it.
        /// </summary>
        public event DMSAttentionAddCompletedEventHandler DMSAttentionAddCompleted {
            add { dmsAttentionAddCompleted += value; }
            remove { dmsAttentionAddCompleted -= value; }
        }
        
        public event DMSAttentionDeleteCompletedEventHandler DMSAttentionDeleteCompleted {
            add { dmsAttentionDeleteCompleted += value; }
            remove { dmsAttentionDeleteCompleted -= value; }
        }
        
        /// <summary>
        /// The favorite events, from here through DMSFavoriteMoveDocCompleted, follow the same
        /// accessor pattern. Each one has its own delegate type, so a handler must match the
        /// signature of that specific type.
        /// </summary>
        public event DMSFavoriteGetListCompletedEventHandler DMSFavoriteGetListCompleted {
            add { dmsFavoriteGetListCompleted += value; }
            remove { dmsFavoriteGetListCompleted -= value; }
        }
        
        public event DMSFavoriteCreateCompletedEventHandler DMSFavoriteCreateCompleted {
            add { dmsFavoriteCreateCompleted += value; }
            remove { dmsFavoriteCreateCompleted -= value; }
        }
        
        public event DMSFavoriteDeleteCompletedEventHandler DMSFavoriteDeleteCompleted {
            add { dmsFavoriteDeleteCompleted += value; }
            remove { dmsFavoriteDeleteCompleted -= value; }
        }
        
        public event DMSFavoriteRenameCompletedEventHandler DMSFavoriteRenameCompleted {
            add { dmsFavoriteRenameCompleted += value; }
            remove { dmsFavoriteRenameCompleted -= value; }
        }
        
        public event DMSFavoriteMoveCompletedEventHandler DMSFavoriteMoveCompleted {
            add { dmsFavoriteMoveCompleted += value; }
            remove { dmsFavoriteMoveCompleted -= value; }
        }
        
        public event DMSFavoriteGetDocListCompletedEventHandler DMSFavoriteGetDocListCompleted {
            add { dmsFavoriteGetDocListCompleted += value; }
            remove { dmsFavoriteGetDocListCompleted -= value; }
        }
        
        public event DMSFavoriteAddDocCompletedEventHandler DMSFavoriteAddDocCompleted {
            add { dmsFavoriteAddDocCompleted += value; }
            remove { dmsFavoriteAddDocCompleted -= value; }
        }
        
        public event DMSFavoriteRemoveDocCompletedEventHandler DMSFavoriteRemoveDocCompleted {
            add { dmsFavoriteRemoveDocCompleted += value; }
            remove { dmsFavoriteRemoveDocCompleted -= value; }
        }
        
        public event DMSFavoriteMoveDocCompletedEventHandler DMSFavoriteMoveDocCompleted {
            add { dmsFavoriteMoveDocCompleted += value; }
            remove { dmsFavoriteMoveDocCompleted -= value; }
        }
        
        /// <summary>
        /// Removal matches handlers by target and method. A lambda written out again at removal
        /// time is a separate delegate instance and detaches nothing, so keep the instance that was
        /// used to subscribe.
        /// </summary>
        public event DMSDocGetLifeCycleLogCompletedEventHandler DMSDocGetLifeCycleLogCompleted {
            add { dmsDocGetLifeCycleLogCompleted += value; }
            remove { dmsDocGetLifeCycleLogCompleted -= value; }
        }
        
        public event DMSDocGetTypeLogCompletedEventHandler DMSDocGetTypeLogCompleted {
            add { dmsDocGetTypeLogCompleted += value; }
            remove { dmsDocGetTypeLogCompleted -= value; }
        }
        
        public event DMSQueryUserTypeLogCompletedEventHandler DMSQueryUserTypeLogCompleted {
            add { dmsQueryUserTypeLogCompleted += value; }
            remove { dmsQueryUserTypeLogCompleted -= value; }
        }
        
        public event DMSQueryUserOperateReportCompletedEventHandler DMSQueryUserOperateReportCompleted {
            add { dmsQueryUserOperateReportCompleted += value; }
            remove { dmsQueryUserOperateReportCompleted -= value; }
        }
        
        public event DMSQueryDocLogCompletedEventHandler DMSQueryDocLogCompleted {
            add { dmsQueryDocLogCompleted += value; }
            remove { dmsQueryDocLogCompleted -= value; }
        }
        
        /// <summary>
        /// Every query event has its own handler type and its own field, even where names differ
        /// only by a digit, as with Doc, Doc2 and Doc3. A handler built for one of these types
        /// cannot be attached to another.
        /// </summary>
        public event DMSQueryCatalogCompletedEventHandler DMSQueryCatalogCompleted {
            add { dmsQueryCatalogCompleted += value; }
            remove { dmsQueryCatalogCompleted -= value; }
        }
        
        public event DMSQueryCatalogDocCompletedEventHandler DMSQueryCatalogDocCompleted {
            add { dmsQueryCatalogDocCompleted += value; }
            remove { dmsQueryCatalogDocCompleted -= value; }
        }
        
        public event DMSQueryDocCompletedEventHandler DMSQueryDocCompleted {
            add { dmsQueryDocCompleted += value; }
            remove { dmsQueryDocCompleted -= value; }
        }
        
        public event DMSQueryDoc2CompletedEventHandler DMSQueryDoc2Completed {
            add { dmsQueryDoc2Completed += value; }
            remove { dmsQueryDoc2Completed -= value; }
        }
        
        public event DMSQueryDoc3CompletedEventHandler DMSQueryDoc3Completed {
            add { dmsQueryDoc3Completed += value; }
            remove { dmsQueryDoc3Completed -= value; }
        }
        
        /// <summary>
        /// Unsubscribing a handler that was never added does nothing, because -= on a delegate that
        /// lacks it leaves the list as it was.
        /// </summary>
        public event DMSQueryCloseCompletedEventHandler DMSQueryCloseCompleted {
            add { dmsQueryCloseCompleted += value; }
            remove { dmsQueryCloseCompleted -= value; }
        }
        
        public event DMSCabinetGetHomeInfoCompletedEventHandler DMSCabinetGetHomeInfoCompleted {
            add { dmsCabinetGetHomeInfoCompleted += value; }
            remove { dmsCabinetGetHomeInfoCompleted -= value; }
        }
        
        /// <summary>
        /// When the field is invoked as a multicast delegate, handlers run in the order they
        /// subscribed. An exception thrown by one handler stops the handlers after it from running.
        /// </summary>
        public event DMSDocApplyCompletedEventHandler DMSDocApplyCompleted {
            add { dmsDocApplyCompleted += value; }
            remove { dmsDocApplyCompleted -= value; }
        }
    }
}
