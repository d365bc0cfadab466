// Types of the generated SOAP proxy that none of its other files holds: COIResponse, the
// *CompletedEventHandler delegates and *CompletedEventArgs its events name.
namespace taltevo.service.CalendarWebS {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [System.Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:CalendarWebS")]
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
    public delegate void CalendarAttendAddCompletedEventHandler(object sender, CalendarAttendAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarAttendCleanCompletedEventHandler(object sender, CalendarAttendCleanCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarAttendGetListCompletedEventHandler(object sender, CalendarAttendGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarAttendRemoveCompletedEventHandler(object sender, CalendarAttendRemoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarCreateCompletedEventHandler(object sender, CalendarCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarDeleteCompletedEventHandler(object sender, CalendarDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventAddAttachCompletedEventHandler(object sender, CalendarEventAddAttachCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventAddTagCompletedEventHandler(object sender, CalendarEventAddTagCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventCreateCompletedEventHandler(object sender, CalendarEventCreateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventDeleteCompletedEventHandler(object sender, CalendarEventDeleteCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventGetAttachListCompletedEventHandler(object sender, CalendarEventGetAttachListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventGetCountCompletedEventHandler(object sender, CalendarEventGetCountCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventGetInfoCompletedEventHandler(object sender, CalendarEventGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventGetListCompletedEventHandler(object sender, CalendarEventGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventGetTagListCompletedEventHandler(object sender, CalendarEventGetTagListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventRemoveAttachCompletedEventHandler(object sender, CalendarEventRemoveAttachCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventRemoveTagCompletedEventHandler(object sender, CalendarEventRemoveTagCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventUpdateCompletedEventHandler(object sender, CalendarEventUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarEventUpdateTagCompletedEventHandler(object sender, CalendarEventUpdateTagCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarGetInfoCompletedEventHandler(object sender, CalendarGetInfoCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarGetListCompletedEventHandler(object sender, CalendarGetListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarGetOtherListCompletedEventHandler(object sender, CalendarGetOtherListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarGetPublishListCompletedEventHandler(object sender, CalendarGetPublishListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarGetSubordinateListCompletedEventHandler(object sender, CalendarGetSubordinateListCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarQueryPublishCompletedEventHandler(object sender, CalendarQueryPublishCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarSetDefaultCompletedEventHandler(object sender, CalendarSetDefaultCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarShareAddCompletedEventHandler(object sender, CalendarShareAddCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarShareGetCompletedEventHandler(object sender, CalendarShareGetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarShareRemoveCompletedEventHandler(object sender, CalendarShareRemoveCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarShareSetCompletedEventHandler(object sender, CalendarShareSetCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void CalendarUpdateCompletedEventHandler(object sender, CalendarUpdateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void HelloCompletedEventHandler(object sender, HelloCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class CalendarAttendAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarAttendAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarAttendCleanCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarAttendCleanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarAttendGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarAttendGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarAttendRemoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarAttendRemoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventAddAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventAddAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventAddTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventAddTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventCreateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventCreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventDeleteCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventDeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventGetAttachListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetAttachListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventGetCountCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventGetTagListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventGetTagListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventRemoveAttachCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventRemoveAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventRemoveTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventRemoveTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarEventUpdateTagCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarEventUpdateTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarGetInfoCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarGetInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarGetListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarGetListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarGetOtherListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarGetOtherListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarGetPublishListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarGetPublishListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarGetSubordinateListCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarGetSubordinateListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarQueryPublishCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarQueryPublishCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarSetDefaultCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarSetDefaultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarShareAddCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarShareAddCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarShareGetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarShareGetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarShareRemoveCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarShareRemoveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarShareSetCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarShareSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
    public partial class CalendarUpdateCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal CalendarUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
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
}
