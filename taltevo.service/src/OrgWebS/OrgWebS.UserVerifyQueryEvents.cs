namespace taltevo.service.OrgWebS
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UserSetWeChatTimeCompletedEventHandler UserSetWeChatTimeCompleted {
            // Each event keeps its handlers in its own delegate field, so a handler for one
            // operation never runs for another; this one reads and writes only amk.
            add { amk += value; }
            // Removing a handler that was never added leaves amk unchanged. Removing the last one
            // sets amk to null, so whatever raises this event has to check for null first.
            remove { amk -= value; }
        }
        
        /// <remarks/>
        public event UserCheckContactInfoCompletedEventHandler UserCheckContactInfoCompleted {
            // Adding the same handler twice makes it run twice per completion. Each remove takes
            // out only the last matching entry, so every add needs its own remove.
            add { aml += value; }
            remove { aml -= value; }
        }
        
        /// <remarks/>
        public event UserSetPhotoCompletedEventHandler UserSetPhotoCompleted {
            // Adding a null handler leaves amm as it was.
            add { amm += value; }
            remove { amm -= value; }
        }
        
        /// <remarks/>
        public event UserGetPhotoCompletedEventHandler UserGetPhotoCompleted {
            add { amn += value; }
            remove { amn -= value; }
        }
        
        /// <remarks/>
        public event UserGetVerifyExtTypeCompletedEventHandler UserGetVerifyExtTypeCompleted {
            add { amo += value; }
            remove { amo -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyPasswordCompletedEventHandler UserVerifyPasswordCompleted {
            // Each += or -= builds a new delegate list instead of changing the old one. A list
            // already read by code raising the event keeps the handlers it held at that moment.
            add { amp += value; }
            remove { amp -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyCACompletedEventHandler UserVerifyCACompleted {
            add { amq += value; }
            remove { amq -= value; }
        }
        
        /// <remarks/>
        public event UserVerifySessionCompletedEventHandler UserVerifySessionCompleted {
            add { amr += value; }
            remove { amr -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyNameCompletedEventHandler UserVerifyNameCompleted {
            add { ams += value; }
            remove { ams -= value; }
        }
        
        /// <remarks/>
        public event UserVerifyWeChatCompletedEventHandler UserVerifyWeChatCompleted {
            add { amt += value; }
            remove { amt -= value; }
        }
        
        /// <remarks/>
        public event UserAlterPasswordCompletedEventHandler UserAlterPasswordCompleted {
            add { amu += value; }
            remove { amu -= value; }
        }
        
        /// <remarks/>
        public event UserInitPasswordCompletedEventHandler UserInitPasswordCompleted {
            add { amv += value; }
            remove { amv -= value; }
        }
        
        /// <remarks/>
        public event UserGetAccessibleOrgCompletedEventHandler UserGetAccessibleOrgCompleted {
            add { amw += value; }
            remove { amw -= value; }
        }
        
        /// <remarks/>
        public event UserGetWorkableAppCompletedEventHandler UserGetWorkableAppCompleted {
            add { amx += value; }
            remove { amx -= value; }
        }
        
        /// <remarks/>
        public event UserIsWorkableAppCompletedEventHandler UserIsWorkableAppCompleted {
            add { amy += value; }
            remove { amy -= value; }
        }
        
        /// <remarks/>
        public event UserSetAdminAccreditCompletedEventHandler UserSetAdminAccreditCompleted {
            add { amz += value; }
            remove { amz -= value; }
        }
        
        /// <remarks/>
        public event UserGetAdminAccreditCompletedEventHandler UserGetAdminAccreditCompleted {
            add { ana += value; }
            remove { ana -= value; }
        }
        
        /// <remarks/>
        public event UserQueryCompletedEventHandler UserQueryCompleted {
            add { anb += value; }
            remove { anb -= value; }
        }
        
        /// <remarks/>
        public event UserQuery2CompletedEventHandler UserQuery2Completed {
            add { anc += value; }
            remove { anc -= value; }
        }
        
        /// <remarks/>
        public event UserQueryGetAllUserCompletedEventHandler UserQueryGetAllUserCompleted {
            add { ane += value; }
            remove { ane -= value; }
        }
        
        /// <remarks/>
        public event UserQueryGetFreeUserCompletedEventHandler UserQueryGetFreeUserCompleted {
            add { anf += value; }
            remove { anf -= value; }
        }
        
        /// <remarks/>
        public event UserGetSubordinateLeaderListCompletedEventHandler UserGetSubordinateLeaderListCompleted {
            add { ang += value; }
            remove { ang -= value; }
        }
        
        /// <remarks/>
        public event UserSetSubordinateCompletedEventHandler UserSetSubordinateCompleted {
            // The subordinate and leader events each use a separate field. A handler attached to
            // UserSetSubordinateCompleted is not called when UserSetLeaderCompleted is raised.
            add { anh += value; }
            remove { anh -= value; }
        }
        
        /// <remarks/>
        public event UserGetSubordinateCompletedEventHandler UserGetSubordinateCompleted {
            add { ani += value; }
            remove { ani -= value; }
        }
        
        /// <remarks/>
        public event UserAddSubordinateCompletedEventHandler UserAddSubordinateCompleted {
            add { anj += value; }
            remove { anj -= value; }
        }
        
        /// <remarks/>
        public event UserRemoveSubordinateCompletedEventHandler UserRemoveSubordinateCompleted {
            add { ank += value; }
            remove { ank -= value; }
        }
        
        /// <remarks/>
        public event UserGetLeaderCompletedEventHandler UserGetLeaderCompleted {
            add { anl += value; }
            remove { anl -= value; }
        }
        
        /// <remarks/>
        public event UserSetLeaderCompletedEventHandler UserSetLeaderCompleted {
            add { anm += value; }
            remove { anm -= value; }
        }
    }
}
