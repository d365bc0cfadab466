/*
 * Declares the completion events of the SOAP client proxy class OrgWebS, one public event per
 * organization, admin and user operation, each typed by its own handler delegate. Because the
 * class inherits SoapHttpClientProtocol, instances carry the SOAP-over-HTTP client plumbing, and
 * this partial declaration adds only these event members for callers to subscribe to.
 */
namespace taltevo.service.OrgWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// These are field-like events: each stays null until a handler is added with +=, so code
        /// raising one must check for null first, and multiple handlers run in subscription order.
        /// </summary>
        public event OrgGetRoleMemberCompletedEventHandler OrgGetRoleMemberCompleted;
        
        public event OrgGetParentRoleMemberCompletedEventHandler OrgGetParentRoleMemberCompleted;
        
        public event OrgAddMemberCompletedEventHandler OrgAddMemberCompleted;
        
        public event OrgRemoveMemberCompletedEventHandler OrgRemoveMemberCompleted;
        
        public event OrgMoveMemberCompletedEventHandler OrgMoveMemberCompleted;
        
        public event OrgSetMemberLeadCompletedEventHandler OrgSetMemberLeadCompleted;
        
        /// <summary>
        /// OrgSetAdmin, OrgAddAdmin and OrgRemoveAdmin have separate events, so a handler attached
        /// to one receives nothing from the others.
        /// </summary>
        public event OrgSetAdminCompletedEventHandler OrgSetAdminCompleted;
        
        public event OrgGetAdminCompletedEventHandler OrgGetAdminCompleted;
        
        public event OrgAddAdminCompletedEventHandler OrgAddAdminCompleted;
        
        public event OrgRemoveAdminCompletedEventHandler OrgRemoveAdminCompleted;
        
        public event OrgSetAdminWizardCompletedEventHandler OrgSetAdminWizardCompleted;
        
        public event UserCreateCompletedEventHandler UserCreateCompleted;
        
        public event UserUpdateCompletedEventHandler UserUpdateCompleted;
        
        public event UserGetInfoCompletedEventHandler UserGetInfoCompleted;
        
        /// <summary>
        /// UserGetInfo, UserGetInfo2 and UserGetInfo3 each have their own event and delegate type,
        /// so a subscriber must attach to the exact one it needs.
        /// </summary>
        public event UserGetInfo2CompletedEventHandler UserGetInfo2Completed;
        
        public event UserGetInfo3CompletedEventHandler UserGetInfo3Completed;
        
        public event UserEnableCompletedEventHandler UserEnableCompleted;
        
        public event UserDeleteCompletedEventHandler UserDeleteCompleted;
        
        public event UserSetPrimaryOrgCompletedEventHandler UserSetPrimaryOrgCompleted;
        
        public event UserSetOrgCompletedEventHandler UserSetOrgCompleted;
        
        public event UserGetOrgCompletedEventHandler UserGetOrgCompleted;
        
        public event UserGetAllOrgCompletedEventHandler UserGetAllOrgCompleted;
        
        public event UserSetRoleCompletedEventHandler UserSetRoleCompleted;
        
        public event UserGetRoleCompletedEventHandler UserGetRoleCompleted;
        
        public event UserGetFileSInfoCompletedEventHandler UserGetFileSInfoCompleted;
        
        public event UserGetMobileInfoCompletedEventHandler UserGetMobileInfoCompleted;
        
        public event UserGetUnitAdminCompletedEventHandler UserGetUnitAdminCompleted;
        
        /// <summary>
        /// Ends the 28 event declarations.
        /// </summary>
        public event UserGetTerminalInfoCompletedEventHandler UserGetTerminalInfoCompleted;
    }
}
