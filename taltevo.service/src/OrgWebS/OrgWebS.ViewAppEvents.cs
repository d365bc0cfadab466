/*
 * Declares, on a partial SOAP client class, one completion event per role, view and app operation,
 * each typed by its own handler delegate, so callers can subscribe to the outcome of each call
 * separately.
 */
namespace taltevo.service.OrgWebS {
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is the only role event here; the rest form a View group and an App group.
        /// </summary>
        public event RoleRemoveMemberCompletedEventHandler RoleRemoveMemberCompleted;
        
        /// <summary>
        /// Each event stays null until a handler is attached, so any code that raises it must check
        /// for null first.
        /// </summary>
        public event ViewGetListCompletedEventHandler ViewGetListCompleted;
        
        public event ViewGetSubListCompletedEventHandler ViewGetSubListCompleted;
        
        public event ViewSetOrgCompletedEventHandler ViewSetOrgCompleted;
        
        public event ViewGetSubStruCompletedEventHandler ViewGetSubStruCompleted;
        
        public event ViewCreateCompletedEventHandler ViewCreateCompleted;
        
        public event ViewUpdateCompletedEventHandler ViewUpdateCompleted;
        
        public event ViewGetInfoCompletedEventHandler ViewGetInfoCompleted;
        
        public event ViewDeleteCompletedEventHandler ViewDeleteCompleted;
        
        public event ViewMoveCompletedEventHandler ViewMoveCompleted;
        
        public event ViewSetSubOrderCompletedEventHandler ViewSetSubOrderCompleted;
        
        public event ViewSetMemberCompletedEventHandler ViewSetMemberCompleted;
        
        public event ViewGetMemberCompletedEventHandler ViewGetMemberCompleted;
        
        public event ViewAddMemberCompletedEventHandler ViewAddMemberCompleted;
        
        public event ViewRemoveMemberCompletedEventHandler ViewRemoveMemberCompleted;
        
        public event ViewMoveMemberCompletedEventHandler ViewMoveMemberCompleted;
        
        /// <summary>
        /// The access-info events pair Set and Get with AddAccessEm and RemoveAccessEm, following
        /// the same layout as the member events above.
        /// </summary>
        public event ViewSetAccessInfoCompletedEventHandler ViewSetAccessInfoCompleted;
        
        public event ViewGetAccessInfoCompletedEventHandler ViewGetAccessInfoCompleted;
        
        public event ViewAddAccessEmCompletedEventHandler ViewAddAccessEmCompleted;
        
        public event ViewRemoveAccessEmCompletedEventHandler ViewRemoveAccessEmCompleted;
        
        /// <summary>
        /// The App events follow the View layout: list, create, update, info and delete, then a
        /// UseInfo Set/Get pair with AddUseEm and RemoveUseEm.
        /// </summary>
        public event AppGetListCompletedEventHandler AppGetListCompleted;
        
        public event AppCreateCompletedEventHandler AppCreateCompleted;
        
        public event AppUpdateCompletedEventHandler AppUpdateCompleted;
        
        public event AppGetInfoCompletedEventHandler AppGetInfoCompleted;
        
        public event AppDeleteCompletedEventHandler AppDeleteCompleted;
        
        public event AppSetUseInfoCompletedEventHandler AppSetUseInfoCompleted;
        
        public event AppGetUseInfoCompletedEventHandler AppGetUseInfoCompleted;
        
        public event AppAddUseEmCompletedEventHandler AppAddUseEmCompleted;
        
        /// <summary>
        /// When several handlers subscribe to one event, they run in the order they were added, and
        /// an exception in one stops the rest.
        /// </summary>
        public event AppRemoveUseEmCompletedEventHandler AppRemoveUseEmCompleted;
    }
}
