namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ZenvitiaWebS", Namespace="http://127.0.0.1:5025/ZenvitiaWebS.wsdl")]
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event TaskUpdateCompletedEventHandler TaskUpdateCompleted;
        
        /// <remarks/>
        public event TaskDeleteCompletedEventHandler TaskDeleteCompleted;
        
        /// <remarks/>
        public event TaskCloseCompletedEventHandler TaskCloseCompleted;
        
        /// <remarks/>
        public event TaskSetReadedCompletedEventHandler TaskSetReadedCompleted;
        
        /// <remarks/>
        public event TaskSetDoingCompletedEventHandler TaskSetDoingCompleted;
        
        /// <remarks/>
        public event TaskSetDateCompletedEventHandler TaskSetDateCompleted;
        
        /// <remarks/>
        public event TaskSetUrgentImportanceCompletedEventHandler TaskSetUrgentImportanceCompleted;
        
        /// <remarks/>
        public event TaskSetRemindCompletedEventHandler TaskSetRemindCompleted;
        
        /// <remarks/>
        public event TaskSetTakonCompletedEventHandler TaskSetTakonCompleted;
        
        /// <remarks/>
        public event TaskSetRelPersonCompletedEventHandler TaskSetRelPersonCompleted;
        
        /// <remarks/>
        public event TaskSetAuditorSetCompletedEventHandler TaskSetAuditorSetCompleted;
        
        /// <remarks/>
        public event TaskSetOutFileDefCompletedEventHandler TaskSetOutFileDefCompleted;
        
        /// <remarks/>
        public event TaskSetPhaseCompletedEventHandler TaskSetPhaseCompleted;
        
        /// <remarks/>
        public event TaskDelayApplyCompletedEventHandler TaskDelayApplyCompleted;
        
        /// <remarks/>
        public event TaskDelayRepealCompletedEventHandler TaskDelayRepealCompleted;
        
        /// <remarks/>
        public event TaskDelayGobackCompletedEventHandler TaskDelayGobackCompleted;
        
        /// <remarks/>
        public event TaskSubmitCompletedEventHandler TaskSubmitCompleted;
        
        /// <remarks/>
        public event TaskRevokeSubmitCompletedEventHandler TaskRevokeSubmitCompleted;
        
        /// <remarks/>
        public event TaskGetInfoCompletedEventHandler TaskGetInfoCompleted;
        
        /// <remarks/>
        public event TaskAlterReviewerCompletedEventHandler TaskAlterReviewerCompleted;
        
        /// <remarks/>
        public event TaskForwardCompletedEventHandler TaskForwardCompleted;
        
        /// <remarks/>
        public event TaskSetAsWorkPackCompletedEventHandler TaskSetAsWorkPackCompleted;
        
        /// <remarks/>
        public event TaskDelayAuditCompletedEventHandler TaskDelayAuditCompleted;
        
        /// <remarks/>
        public event TaskDelayGetInfoCompletedEventHandler TaskDelayGetInfoCompleted;
        
        /// <remarks/>
        public event TaskDelayUpdateCompletedEventHandler TaskDelayUpdateCompleted;
        
        /// <remarks/>
        public event TaskSetStateCompletedEventHandler TaskSetStateCompleted;
        
        /// <remarks/>
        public event TaskSetAttrCompletedEventHandler TaskSetAttrCompleted;
        
        /// <remarks/>
        public event TaskSetDateFromGantCompletedEventHandler TaskSetDateFromGantCompleted;
    }
}
