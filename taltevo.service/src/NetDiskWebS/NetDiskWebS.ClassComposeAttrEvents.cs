/*
 * Exposes the completion events for the asynchronous class-compose, attribute-group, attribute,
 * class-event and grid-style calls, each as an explicit add/remove pair over its own lowercase
 * delegate member. A caller subscribes here before starting the matching Async call. When the SOAP
 * call finishes, that call's private On...OperationCompleted handler reads the same member and, if
 * anything is subscribed, raises it with the result, error, cancelled flag and user state. Nothing
 * keeps the result for later, so a handler attached after completion never sees it.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;


    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every event here follows the same pattern: add and remove both go to one member, a
        /// different one for each event. Keep that pairing one to one, since two events writing to
        /// the same member would mix their subscriptions.
        /// </summary>
        public event ClassComposeGetListCompletedEventHandler ClassComposeGetListCompleted {
            // These accessors take no lock of their own, so callers that subscribe and unsubscribe
            // from several threads at once must coordinate that themselves.
            add { classComposeGetListCompleted += value; }
            // With delegate combination, removing a handler that was never added changes nothing,
            // and a handler added twice runs twice and needs two removes.
            remove { classComposeGetListCompleted -= value; }
        }
        
        /// <summary>
        /// Each event has its own delegate type, tied to that call's own completed-arguments type,
        /// so handlers for one operation do not fit another's event.
        /// </summary>
        public event ClassComposeGetDataListCompletedEventHandler ClassComposeGetDataListCompleted {
            add { classComposeGetDataListCompleted += value; }
            remove { classComposeGetDataListCompleted -= value; }
        }
        
        /// <summary>
        /// Add, Update, GetInfo and Delete for compositions each report separately, so a caller
        /// starting several of them needs a handler on each event.
        /// </summary>
        public event ClassComposeAddCompletedEventHandler ClassComposeAddCompleted {
            add { classComposeAddCompleted += value; }
            remove { classComposeAddCompleted -= value; }
        }
        
        public event ClassComposeUpdateCompletedEventHandler ClassComposeUpdateCompleted {
            add { classComposeUpdateCompleted += value; }
            remove { classComposeUpdateCompleted -= value; }
        }
        
        public event ClassComposeGetInfoCompletedEventHandler ClassComposeGetInfoCompleted {
            add { classComposeGetInfoCompleted += value; }
            remove { classComposeGetInfoCompleted -= value; }
        }
        
        public event ClassComposeDeleteCompletedEventHandler ClassComposeDeleteCompleted {
            add { classComposeDeleteCompleted += value; }
            remove { classComposeDeleteCompleted -= value; }
        }
        
        /// <summary>
        /// The backing member name matches the event name with a lowercase first letter; the
        /// completion handler relies on that exact member, so renaming one side alone leaves
        /// subscribers never called.
        /// </summary>
        public event ClassComposeCreateTabCompletedEventHandler ClassComposeCreateTabCompleted {
            add { classComposeCreateTabCompleted += value; }
            remove { classComposeCreateTabCompleted -= value; }
        }
        
        public event ClassComposeGetAceCompletedEventHandler ClassComposeGetAceCompleted {
            add { classComposeGetAceCompleted += value; }
            remove { classComposeGetAceCompleted -= value; }
        }
        
        /// <summary>
        /// SetAce and GetAce for compositions report through separate events, so code that issues
        /// both must subscribe to both.
        /// </summary>
        public event ClassComposeSetAceCompletedEventHandler ClassComposeSetAceCompleted {
            add { classComposeSetAceCompleted += value; }
            remove { classComposeSetAceCompleted -= value; }
        }
        
        /// <summary>
        /// The attribute-group events follow the same one-member-per-event pairing as the
        /// composition events above.
        /// </summary>
        public event ClassAttrGroupAddCompletedEventHandler ClassAttrGroupAddCompleted {
            add { classAttrGroupAddCompleted += value; }
            remove { classAttrGroupAddCompleted -= value; }
        }
        
        public event ClassAttrGroupUpdateCompletedEventHandler ClassAttrGroupUpdateCompleted {
            add { classAttrGroupUpdateCompleted += value; }
            remove { classAttrGroupUpdateCompleted -= value; }
        }
        
        public event ClassAttrGroupDeleteCompletedEventHandler ClassAttrGroupDeleteCompleted {
            add { classAttrGroupDeleteCompleted += value; }
            remove { classAttrGroupDeleteCompleted -= value; }
        }
        
        public event ClassAttrGroupSetAceCompletedEventHandler ClassAttrGroupSetAceCompleted {
            add { classAttrGroupSetAceCompleted += value; }
            remove { classAttrGroupSetAceCompleted -= value; }
        }
        
        public event ClassAttrGroupGetAceCompletedEventHandler ClassAttrGroupGetAceCompleted {
            add { classAttrGroupGetAceCompleted += value; }
            remove { classAttrGroupGetAceCompleted -= value; }
        }
        
        /// <summary>
        /// Getting and setting the attribute list of a class are separate operations, each with its
        /// own completion event.
        /// </summary>
        public event ClassGetAttrsCompletedEventHandler ClassGetAttrsCompleted {
            add { classGetAttrsCompleted += value; }
            remove { classGetAttrsCompleted -= value; }
        }
        
        public event ClassSetAttrsCompletedEventHandler ClassSetAttrsCompleted {
            add { classSetAttrsCompleted += value; }
            remove { classSetAttrsCompleted -= value; }
        }
        
        public event ClassAddAttrCompletedEventHandler ClassAddAttrCompleted {
            add { classAddAttrCompleted += value; }
            remove { classAddAttrCompleted -= value; }
        }
        
        public event ClassRemoveAttrCompletedEventHandler ClassRemoveAttrCompleted {
            add { classRemoveAttrCompleted += value; }
            remove { classRemoveAttrCompleted -= value; }
        }
        
        public event ClassUpdateAttrCompletedEventHandler ClassUpdateAttrCompleted {
            add { classUpdateAttrCompleted += value; }
            remove { classUpdateAttrCompleted -= value; }
        }
        
        /// <summary>
        /// OnClassSetAttrAceOperationCompleted reads classSetAttrAceCompleted, the member this pair
        /// writes, so a handler added here is what runs when ClassSetAttrAceAsync finishes.
        /// </summary>
        public event ClassSetAttrAceCompletedEventHandler ClassSetAttrAceCompleted {
            add { classSetAttrAceCompleted += value; }
            remove { classSetAttrAceCompleted -= value; }
        }
        
        /// <summary>
        /// Raised from OnClassGetAttrAceOperationCompleted only when at least one handler is
        /// attached to this member at completion time.
        /// </summary>
        public event ClassGetAttrAceCompletedEventHandler ClassGetAttrAceCompleted {
            add { classGetAttrAceCompleted += value; }
            remove { classGetAttrAceCompleted -= value; }
        }
        
        /// <summary>
        /// Handlers receive a ClassGetEventListCompletedEventArgs built from the raw invoke
        /// results, error, cancelled flag and user state.
        /// </summary>
        public event ClassGetEventListCompletedEventHandler ClassGetEventListCompleted {
            add { classGetEventListCompleted += value; }
            remove { classGetEventListCompleted -= value; }
        }
        
        public event ClassAddEventCompletedEventHandler ClassAddEventCompleted {
            add { classAddEventCompleted += value; }
            remove { classAddEventCompleted -= value; }
        }
        
        public event ClassUpdateEventCompletedEventHandler ClassUpdateEventCompleted {
            add { classUpdateEventCompleted += value; }
            remove { classUpdateEventCompleted -= value; }
        }
        
        /// <summary>
        /// Add, Update and Delete for class events each feed their own member, so one handler does
        /// not catch all three unless it is attached to all three.
        /// </summary>
        public event ClassDeleteEventCompletedEventHandler ClassDeleteEventCompleted {
            add { classDeleteEventCompleted += value; }
            remove { classDeleteEventCompleted -= value; }
        }
        
        public event ClassGridStyleGetListCompletedEventHandler ClassGridStyleGetListCompleted {
            add { classGridStyleGetListCompleted += value; }
            remove { classGridStyleGetListCompleted -= value; }
        }
        
        /// <summary>
        /// ClassGridStyleAdd is the last pair here; the Update, Delete, GetInfo and GetDefaultInfo
        /// grid-style handlers and the ND handlers test and raise their public event names directly
        /// instead of a lowercase member written by a pair like these.
        /// </summary>
        public event ClassGridStyleAddCompletedEventHandler ClassGridStyleAddCompleted {
            add { classGridStyleAddCompleted += value; }
            remove { classGridStyleAddCompleted -= value; }
        }
    }
}
