/*
 * Declares public events on the partial OrgWebS SOAP client class, one event for each remote
 * operation name, each using its own handler delegate type. Each event has explicit add and remove
 * accessors that only combine or detach the given delegate against a backing delegate field.
 * Subscribing or unsubscribing therefore changes nothing except the stored handler list for that
 * one event.
 */
namespace ValdaNex.OrgWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetUserFileSInfoCompletedEventHandler GetUserFileSInfoCompleted {
            // Combining appends to the field's invocation list. Subscribing the same handler twice
            // makes it run twice each time the field is invoked. Subscribing null leaves the field
            // unchanged.
            add { w += value; }
            // Removal drops the last matching occurrence of the handler. Removing a handler that
            // was never added, or null, leaves the field as it was. Removing the only handler sets
            // the field back to null.
            remove { w -= value; }
        }
        
        /// <remarks/>
        public event VerifyUserPasswordCompletedEventHandler VerifyUserPasswordCompleted {
            // Each event stores its handlers in its own field. A handler attached here is
            // unaffected by unsubscribing from any other event.
            add { x += value; }
            remove { x -= value; }
        }
        
        /// <remarks/>
        public event ChangeUserPasswordCompletedEventHandler ChangeUserPasswordCompleted {
            add { y += value; }
            remove { y -= value; }
        }
        
        /// <remarks/>
        public event QueryUserCompletedEventHandler QueryUserCompleted {
            add { z += value; }
            remove { z -= value; }
        }
        
        /// <remarks/>
        public event GetRoleListCompletedEventHandler GetRoleListCompleted {
            add { aa += value; }
            remove { aa -= value; }
        }
        
        /// <remarks/>
        public event GetRoleMemberCompletedEventHandler GetRoleMemberCompleted {
            add { ab += value; }
            remove { ab -= value; }
        }
        
        /// <remarks/>
        public event BaseSetInfoCompletedEventHandler BaseSetInfoCompleted {
            add { ac += value; }
            remove { ac -= value; }
        }
        
        /// <remarks/>
        public event BaseGetInfoCompletedEventHandler BaseGetInfoCompleted {
            add { ad += value; }
            remove { ad -= value; }
        }
        
        /// <remarks/>
        public event BaseSetLogoCompletedEventHandler BaseSetLogoCompleted {
            add { ae += value; }
            remove { ae -= value; }
        }
        
        /// <remarks/>
        public event BaseGetLogoCompletedEventHandler BaseGetLogoCompleted {
            add { af += value; }
            remove { af -= value; }
        }
        
        /// <remarks/>
        public event BaseSetSysAdminCompletedEventHandler BaseSetSysAdminCompleted {
            add { ag += value; }
            remove { ag -= value; }
        }
        
        /// <remarks/>
        public event BaseGetSysAdminCompletedEventHandler BaseGetSysAdminCompleted {
            add { ah += value; }
            remove { ah -= value; }
        }
        
        /// <remarks/>
        public event BaseAddSysAdminCompletedEventHandler BaseAddSysAdminCompleted {
            add { ai += value; }
            remove { ai -= value; }
        }
        
        /// <remarks/>
        public event BaseRemoveSysAdminCompletedEventHandler BaseRemoveSysAdminCompleted {
            add { aj += value; }
            remove { aj -= value; }
        }
        
        /// <remarks/>
        public event WeChatGetCorpInfoCompletedEventHandler WeChatGetCorpInfoCompleted {
            add { ak += value; }
            remove { ak -= value; }
        }
        
        /// <remarks/>
        public event FileSGetListCompletedEventHandler FileSGetListCompleted {
            // The file-operation events use the same accessor pattern. Because each event has a
            // distinct delegate type, a handler written for one operation cannot be attached to
            // another without matching that operation's signature.
            add { al += value; }
            remove { al -= value; }
        }
        
        /// <remarks/>
        public event FileSGetInfoCompletedEventHandler FileSGetInfoCompleted {
            add { am += value; }
            remove { am -= value; }
        }
        
        /// <remarks/>
        public event FileSAddCompletedEventHandler FileSAddCompleted {
            add { an += value; }
            remove { an -= value; }
        }
        
        /// <remarks/>
        public event FileSUpdateCompletedEventHandler FileSUpdateCompleted {
            add { ao += value; }
            remove { ao -= value; }
        }
        
        /// <remarks/>
        public event FileSDeleteCompletedEventHandler FileSDeleteCompleted {
            add { ap += value; }
            remove { ap -= value; }
        }
        
        /// <remarks/>
        public event FileSSetDefaultCompletedEventHandler FileSSetDefaultCompleted {
            add { aq += value; }
            remove { aq -= value; }
        }
        
        /// <remarks/>
        public event BaseGetLicenceInfoCompletedEventHandler BaseGetLicenceInfoCompleted {
            // The licence and parameter events below repeat the same add and remove pair. Each
            // event keeps its own list even where the operation names are closely related.
            add { at += value; }
            remove { at -= value; }
        }
        
        /// <remarks/>
        public event BaseExistLicenceAppCompletedEventHandler BaseExistLicenceAppCompleted {
            add { au += value; }
            remove { au -= value; }
        }
        
        /// <remarks/>
        public event BaseSetParamCompletedEventHandler BaseSetParamCompleted {
            add { av += value; }
            remove { av -= value; }
        }
        
        /// <remarks/>
        public event BaseGetParamCompletedEventHandler BaseGetParamCompleted {
            add { aw += value; }
            remove { aw -= value; }
        }
        
        /// <remarks/>
        public event BaseDeleteParamCompletedEventHandler BaseDeleteParamCompleted {
            add { ax += value; }
            remove { ax -= value; }
        }
        
        /// <remarks/>
        public event BaseGetParamListCompletedEventHandler BaseGetParamListCompleted {
            add { ay += value; }
            remove { ay -= value; }
        }
        
        /// <remarks/>
        public event BaseSubscribeUserInfoCompletedEventHandler BaseSubscribeUserInfoCompleted {
            // This field is null until someone subscribes, and null again after the last handler
            // is removed. Any code that invokes it should copy it to a local and check that local
            // for null first.
            add { az += value; }
            remove { az -= value; }
        }
    }
}
