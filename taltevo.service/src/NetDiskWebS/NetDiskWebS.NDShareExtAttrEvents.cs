namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event NDDocDiscussAddCompletedEventHandler NDDocDiscussAddCompleted;
        
        /// <remarks/>
        public event NDDocDiscussDeleteCompletedEventHandler NDDocDiscussDeleteCompleted;
        
        /// <remarks/>
        public event NDShareGetOutListCompletedEventHandler NDShareGetOutListCompleted;
        
        /// <remarks/>
        public event NDShareGetInListCompletedEventHandler NDShareGetInListCompleted;
        
        /// <remarks/>
        public event NDShareGetSharerUserCompletedEventHandler NDShareGetSharerUserCompleted;
        
        /// <remarks/>
        public event NDShareShareCompletedEventHandler NDShareShareCompleted;
        
        /// <remarks/>
        public event NDShareUnsharedCompletedEventHandler NDShareUnsharedCompleted;
        
        /// <remarks/>
        public event DMSExtAttrSetInfoCompletedEventHandler DMSExtAttrSetInfoCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetInfoCompletedEventHandler DMSExtAttrGetInfoCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetFixedInfoCompletedEventHandler DMSExtAttrGetFixedInfoCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetExtInfoCompletedEventHandler DMSExtAttrGetExtInfoCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetShowPageCompletedEventHandler DMSExtAttrGetShowPageCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetQueryGridStyleListCompletedEventHandler DMSExtAttrGetQueryGridStyleListCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetQueryGridStyleInfoCompletedEventHandler DMSExtAttrGetQueryGridStyleInfoCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetDefQueryGridStyleInfoCompletedEventHandler DMSExtAttrGetDefQueryGridStyleInfoCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetHLinkStyleListCompletedEventHandler DMSExtAttrGetHLinkStyleListCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetHLinkStyleInfoCompletedEventHandler DMSExtAttrGetHLinkStyleInfoCompleted;
        
        /// <remarks/>
        public event DMSExtAttrGetDefHLinkStyleInfoCompletedEventHandler DMSExtAttrGetDefHLinkStyleInfoCompleted;
        
        /// <remarks/>
        public event DMSCabinetGetOwnerListCompletedEventHandler DMSCabinetGetOwnerListCompleted;
        
        /// <remarks/>
        public event DMSCabinetGetListCompletedEventHandler DMSCabinetGetListCompleted;
        
        /// <remarks/>
        public event DMSCabinetGetList2CompletedEventHandler DMSCabinetGetList2Completed;
        
        /// <remarks/>
        public event DMSCabinetGetList3CompletedEventHandler DMSCabinetGetList3Completed;
        
        /// <remarks/>
        public event DMSCabinetGetExternalListCompletedEventHandler DMSCabinetGetExternalListCompleted;
        
        /// <remarks/>
        public event DMSCabinetGetAdminListCompletedEventHandler DMSCabinetGetAdminListCompleted;
        
        /// <remarks/>
        public event DMSCabinetGetAdminList2CompletedEventHandler DMSCabinetGetAdminList2Completed;
    }
}
