namespace taltevo.service.OrgWebS
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UserSetWeChatTimeCompletedEventHandler UserSetWeChatTimeCompleted {
            // Each event keeps its handlers in its own delegate field, so a handler for one
            // operation never runs for another; this one reads and writes only UserSetWeChatTimeCompletedEvent.
            add { UserSetWeChatTimeCompletedEvent += value; }
            // Removing a handler that was never added leaves UserSetWeChatTimeCompletedEvent unchanged. Removing the last one
            // sets UserSetWeChatTimeCompletedEvent to null, so whatever raises this event has to check for null first.
            remove { UserSetWeChatTimeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserCheckContactInfoCompletedEventHandler UserCheckContactInfoCompleted {
            // Adding the same handler twice makes it run twice per completion. Each remove takes
            // out only the last matching entry, so every add needs its own remove.
            add { UserCheckContactInfoCompletedEvent += value; }
            remove { UserCheckContactInfoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserSetPhotoCompletedEventHandler UserSetPhotoCompleted {
            // Adding a null handler leaves UserSetPhotoCompletedEvent as it was.
            add { UserSetPhotoCompletedEvent += value; }
            remove { UserSetPhotoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserGetPhotoCompletedEventHandler UserGetPhotoCompleted {
            add { UserGetPhotoCompletedEvent += value; }
            remove { UserGetPhotoCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserGetVerifyExtTypeCompletedEventHandler UserGetVerifyExtTypeCompleted {
            add { UserGetVerifyExtTypeCompletedEvent += value; }
            remove { UserGetVerifyExtTypeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyPasswordCompletedEventHandler UserVerifyPasswordCompleted {
            // Each += or -= builds a new delegate list instead of changing the old one. A list
            // already read by code raising the event keeps the handlers it held at that moment.
            add { UserVerifyPasswordCompletedEvent += value; }
            remove { UserVerifyPasswordCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyCACompletedEventHandler UserVerifyCACompleted {
            add { UserVerifyCACompletedEvent += value; }
            remove { UserVerifyCACompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserVerifySessionCompletedEventHandler UserVerifySessionCompleted {
            add { UserVerifySessionCompletedEvent += value; }
            remove { UserVerifySessionCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyNameCompletedEventHandler UserVerifyNameCompleted {
            add { UserVerifyNameCompletedEvent += value; }
            remove { UserVerifyNameCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyWeChatCompletedEventHandler UserVerifyWeChatCompleted {
            add { UserVerifyWeChatCompletedEvent += value; }
            remove { UserVerifyWeChatCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserAlterPasswordCompletedEventHandler UserAlterPasswordCompleted {
            add { UserAlterPasswordCompletedEvent += value; }
            remove { UserAlterPasswordCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserInitPasswordCompletedEventHandler UserInitPasswordCompleted {
            add { UserInitPasswordCompletedEvent += value; }
            remove { UserInitPasswordCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserGetAccessibleOrgCompletedEventHandler UserGetAccessibleOrgCompleted {
            add { UserGetAccessibleOrgCompletedEvent += value; }
            remove { UserGetAccessibleOrgCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserGetWorkableAppCompletedEventHandler UserGetWorkableAppCompleted {
            add { UserGetWorkableAppCompletedEvent += value; }
            remove { UserGetWorkableAppCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserIsWorkableAppCompletedEventHandler UserIsWorkableAppCompleted {
            add { UserIsWorkableAppCompletedEvent += value; }
            remove { UserIsWorkableAppCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserSetAdminAccreditCompletedEventHandler UserSetAdminAccreditCompleted {
            add { UserSetAdminAccreditCompletedEvent += value; }
            remove { UserSetAdminAccreditCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserGetAdminAccreditCompletedEventHandler UserGetAdminAccreditCompleted {
            add { UserGetAdminAccreditCompletedEvent += value; }
            remove { UserGetAdminAccreditCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserQueryCompletedEventHandler UserQueryCompleted {
            add { UserQueryCompletedEvent += value; }
            remove { UserQueryCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserQuery2CompletedEventHandler UserQuery2Completed {
            add { UserQuery2CompletedEvent += value; }
            remove { UserQuery2CompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserQueryGetAllUserCompletedEventHandler UserQueryGetAllUserCompleted {
            add { UserQueryGetAllUserCompletedEvent += value; }
            remove { UserQueryGetAllUserCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserQueryGetFreeUserCompletedEventHandler UserQueryGetFreeUserCompleted {
            add { UserQueryGetFreeUserCompletedEvent += value; }
            remove { UserQueryGetFreeUserCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserGetSubordinateLeaderListCompletedEventHandler UserGetSubordinateLeaderListCompleted {
            add { UserGetSubordinateLeaderListCompletedEvent += value; }
            remove { UserGetSubordinateLeaderListCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserSetSubordinateCompletedEventHandler UserSetSubordinateCompleted {
            // The subordinate and leader events each use a separate field. A handler attached to
            // UserSetSubordinateCompleted is not called when UserSetLeaderCompleted is raised.
            add { UserSetSubordinateCompletedEvent += value; }
            remove { UserSetSubordinateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserGetSubordinateCompletedEventHandler UserGetSubordinateCompleted {
            add { UserGetSubordinateCompletedEvent += value; }
            remove { UserGetSubordinateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserAddSubordinateCompletedEventHandler UserAddSubordinateCompleted {
            add { UserAddSubordinateCompletedEvent += value; }
            remove { UserAddSubordinateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserRemoveSubordinateCompletedEventHandler UserRemoveSubordinateCompleted {
            add { UserRemoveSubordinateCompletedEvent += value; }
            remove { UserRemoveSubordinateCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserGetLeaderCompletedEventHandler UserGetLeaderCompleted {
            add { UserGetLeaderCompletedEvent += value; }
            remove { UserGetLeaderCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event UserSetLeaderCompletedEventHandler UserSetLeaderCompleted {
            add { UserSetLeaderCompletedEvent += value; }
            remove { UserSetLeaderCompletedEvent -= value; }
        }
    }
}
