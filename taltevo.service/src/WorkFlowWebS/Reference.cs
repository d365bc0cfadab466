// Types of the generated SOAP proxy that none of its other files holds: COIResponse, the
// *CompletedEventHandler delegates and *CompletedEventArgs its events name.
namespace taltevo.service.WorkFlowWebS {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:WorkFlowWebS")]
    public partial class COIResponse {
        private int nErrCodeField;
        private string pszResultField;
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int nErrCode {
            get { return this.nErrCodeField; }
            set { this.nErrCodeField = value; }
        }
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string pszResult {
            get { return this.pszResultField; }
            set { this.pszResultField = value; }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void HelloCompletedEventHandler(object sender, HelloCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessCreateCompletedEventHandler(object sender, ProcessCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessCreate2CompletedEventHandler(object sender, ProcessCreate2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessDataGetListCompletedEventHandler(object sender, ProcessDataGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessDeleteCompletedEventHandler(object sender, ProcessDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessGetInfoCompletedEventHandler(object sender, ProcessGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessGetListCompletedEventHandler(object sender, ProcessGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessGetStepInfoCompletedEventHandler(object sender, ProcessGetStepInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessReplacePersonCompletedEventHandler(object sender, ProcessReplacePersonCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessSetStatusCompletedEventHandler(object sender, ProcessSetStatusCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void ProcessStopCompletedEventHandler(object sender, ProcessStopCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskDataAddAttachCompletedEventHandler(object sender, TaskDataAddAttachCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskDataDeleteAttachCompletedEventHandler(object sender, TaskDataDeleteAttachCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskDataGetInfoCompletedEventHandler(object sender, TaskDataGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskDataGetListCompletedEventHandler(object sender, TaskDataGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskDataSetStatusCompletedEventHandler(object sender, TaskDataSetStatusCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskGetCheckListCompletedEventHandler(object sender, TaskGetCheckListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskGetCheckTypeListCompletedEventHandler(object sender, TaskGetCheckTypeListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskGetListCompletedEventHandler(object sender, TaskGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskRejectCompletedEventHandler(object sender, TaskRejectCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void TaskSubmitCompletedEventHandler(object sender, TaskSubmitCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkFlowCreateCompletedEventHandler(object sender, WorkFlowCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkFlowDeleteCompletedEventHandler(object sender, WorkFlowDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkFlowGetAceCompletedEventHandler(object sender, WorkFlowGetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkFlowGetInfoCompletedEventHandler(object sender, WorkFlowGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkFlowGetListCompletedEventHandler(object sender, WorkFlowGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkFlowSetAceCompletedEventHandler(object sender, WorkFlowSetAceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkFlowSetStatusCompletedEventHandler(object sender, WorkFlowSetStatusCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void WorkFlowUpdateCompletedEventHandler(object sender, WorkFlowUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class HelloCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal HelloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessCreate2CompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessCreate2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessDataGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessDataGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessGetStepInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessGetStepInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessReplacePersonCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessReplacePersonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessSetStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessSetStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ProcessStopCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal ProcessStopCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskDataAddAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskDataAddAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskDataDeleteAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskDataDeleteAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskDataGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskDataGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskDataGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskDataGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskDataSetStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskDataSetStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskGetCheckListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskGetCheckListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskGetCheckTypeListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskGetCheckTypeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskRejectCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskRejectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class TaskSubmitCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal TaskSubmitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WorkFlowCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkFlowCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WorkFlowDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkFlowDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WorkFlowGetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkFlowGetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WorkFlowGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkFlowGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WorkFlowGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkFlowGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WorkFlowSetAceCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkFlowSetAceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WorkFlowSetStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkFlowSetStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class WorkFlowUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal WorkFlowUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public COIResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((COIResponse)(this.results[0]));
            }
        }
    }
}
