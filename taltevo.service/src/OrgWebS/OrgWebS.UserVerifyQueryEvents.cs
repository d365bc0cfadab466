/*
 * Exposes one public event for each user operation of a SOAP client proxy built on
 * SoapHttpClientProtocol. The operations include password, session, CA, name and WeChat checks,
 * photo and contact updates, user queries, and leader and subordinate assignments. Each event has
 * explicit add and remove accessors that do nothing except combine a handler into, or take it out
 * of, the delegate field paired with that event. Subscribing and unsubscribing change only those
 * fields and send nothing to the service.
 */
namespace taltevo.service.OrgWebS
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UserSetWeChatTimeCompletedEventHandler UserSetWeChatTimeCompleted {
            // Each event keeps its handlers in its own delegate field, so a handler for one
            // operation never runs for another; this one reads and writes only userSetWeChatTimeCompleted.
            add { userSetWeChatTimeCompleted += value; }
            // Removing a handler that was never added leaves userSetWeChatTimeCompleted unchanged. Removing the last one
            // sets userSetWeChatTimeCompleted to null, so whatever raises this event has to check for null first.
            remove { userSetWeChatTimeCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserCheckContactInfoCompletedEventHandler UserCheckContactInfoCompleted {
            // Adding the same handler twice puts it in the invocation list twice, so it runs twice
            // whenever the event fires. For example, adding h1, then h2, then h1 gives the list
            // h1, h2, h1, called in that order.
            add { userCheckContactInfoCompleted += value; }
            // Removing a handler that appears more than once takes out only its last occurrence,
            // so removing h1 from h1, h2, h1 leaves h1, h2.
            remove { userCheckContactInfoCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserSetPhotoCompletedEventHandler UserSetPhotoCompleted {
            // Adding a null handler leaves userSetPhotoCompleted as it was.
            add { userSetPhotoCompleted += value; }
            remove { userSetPhotoCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserGetPhotoCompletedEventHandler UserGetPhotoCompleted {
            // Combining creates a new delegate and does not change the old one. A copy of
            // userGetPhotoCompleted taken before this add still holds only the earlier handlers.
            add { userGetPhotoCompleted += value; }
            remove { userGetPhotoCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserGetVerifyExtTypeCompletedEventHandler UserGetVerifyExtTypeCompleted {
            add { userGetVerifyExtTypeCompleted += value; }
            remove { userGetVerifyExtTypeCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyPasswordCompletedEventHandler UserVerifyPasswordCompleted {
            add { userVerifyPasswordCompleted += value; }
            remove { userVerifyPasswordCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyCACompletedEventHandler UserVerifyCACompleted {
            // A handler that is an instance method keeps a reference to its target object inside
            // userVerifyCACompleted for as long as it stays subscribed.
            add { userVerifyCACompleted += value; }
            remove { userVerifyCACompleted -= value; }
        }
        
        /// <remarks/>
        public event UserVerifySessionCompletedEventHandler UserVerifySessionCompleted {
            add { userVerifySessionCompleted += value; }
            remove { userVerifySessionCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyNameCompletedEventHandler UserVerifyNameCompleted {
            add { userVerifyNameCompleted += value; }
            remove { userVerifyNameCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyWeChatCompletedEventHandler UserVerifyWeChatCompleted {
            add { userVerifyWeChatCompleted += value; }
            remove { userVerifyWeChatCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserAlterPasswordCompletedEventHandler UserAlterPasswordCompleted {
            add { userAlterPasswordCompleted += value; }
            remove { userAlterPasswordCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserInitPasswordCompletedEventHandler UserInitPasswordCompleted {
            add { userInitPasswordCompleted += value; }
            remove { userInitPasswordCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserGetAccessibleOrgCompletedEventHandler UserGetAccessibleOrgCompleted {
            // Only a UserGetAccessibleOrgCompletedEventHandler can be added here. A variable of
            // another delegate type will not compile against this event, even if its signature
            // matches.
            add { userGetAccessibleOrgCompleted += value; }
            remove { userGetAccessibleOrgCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserGetWorkableAppCompletedEventHandler UserGetWorkableAppCompleted {
            add { userGetWorkableAppCompleted += value; }
            remove { userGetWorkableAppCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserIsWorkableAppCompletedEventHandler UserIsWorkableAppCompleted {
            add { userIsWorkableAppCompleted += value; }
            remove { userIsWorkableAppCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserSetAdminAccreditCompletedEventHandler UserSetAdminAccreditCompleted {
            add { userSetAdminAccreditCompleted += value; }
            remove { userSetAdminAccreditCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserGetAdminAccreditCompletedEventHandler UserGetAdminAccreditCompleted {
            add { userGetAdminAccreditCompleted += value; }
            remove { userGetAdminAccreditCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserQueryCompletedEventHandler UserQueryCompleted {
            // UserQueryCompleted and UserQuery2Completed write to separate fields,
            // userQueryCompleted and userQuery2Completed. A subscriber to one is never in the
            // other's list.
            add { userQueryCompleted += value; }
            remove { userQueryCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserQuery2CompletedEventHandler UserQuery2Completed {
            add { userQuery2Completed += value; }
            remove { userQuery2Completed -= value; }
        }
        
        /// <remarks/>
        public event UserQueryGetAllUserCompletedEventHandler UserQueryGetAllUserCompleted {
            add { userQueryGetAllUserCompleted += value; }
            remove { userQueryGetAllUserCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserQueryGetFreeUserCompletedEventHandler UserQueryGetFreeUserCompleted {
            add { userQueryGetFreeUserCompleted += value; }
            remove { userQueryGetFreeUserCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserGetSubordinateLeaderListCompletedEventHandler UserGetSubordinateLeaderListCompleted {
            add { userGetSubordinateLeaderListCompleted += value; }
            remove { userGetSubordinateLeaderListCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserSetSubordinateCompletedEventHandler UserSetSubordinateCompleted {
            add { userSetSubordinateCompleted += value; }
            remove { userSetSubordinateCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserGetSubordinateCompletedEventHandler UserGetSubordinateCompleted {
            add { userGetSubordinateCompleted += value; }
            remove { userGetSubordinateCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserAddSubordinateCompletedEventHandler UserAddSubordinateCompleted {
            add { userAddSubordinateCompleted += value; }
            remove { userAddSubordinateCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserRemoveSubordinateCompletedEventHandler UserRemoveSubordinateCompleted {
            // Removal matches by delegate equality, so pass the same delegate that was added. A
            // separately written lambda with the same body is a different delegate, and the
            // original handler stays attached.
            add { userRemoveSubordinateCompleted += value; }
            remove { userRemoveSubordinateCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserGetLeaderCompletedEventHandler UserGetLeaderCompleted {
            add { userGetLeaderCompleted += value; }
            remove { userGetLeaderCompleted -= value; }
        }
        
        /// <remarks/>
        public event UserSetLeaderCompletedEventHandler UserSetLeaderCompleted {
            add { userSetLeaderCompleted += value; }
            // A subscriber that wants only one notification can detach itself inside its handler.
            // Because -= builds a new list, the invocation already in progress still runs to its
            // end.
            remove { userSetLeaderCompleted -= value; }
        }
    }
}
