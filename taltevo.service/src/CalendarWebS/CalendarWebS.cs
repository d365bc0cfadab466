namespace taltevo.service.CalendarWebS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CalendarWebS", Namespace="http://127.0.0.1:5027/CalendarWebS.wsdl")]
    public class CalendarWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback HelloOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarGetListOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarGetOtherListOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarGetSubordinateListOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarGetPublishListOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarQueryPublishOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarCreateOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarSetDefaultOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarShareSetOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarShareGetOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarShareAddOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarShareRemoveOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarAttendGetListOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarAttendAddOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarAttendRemoveOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarAttendCleanOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventGetCountOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventGetListOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventCreateOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventUpdateOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventGetInfoOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventDeleteOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventGetTagListOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventAddTagOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventUpdateTagOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventRemoveTagOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventGetAttachListOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventAddAttachOperationCompleted;

        private System.Threading.SendOrPostCallback CalendarEventRemoveAttachOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public CalendarWebS() {
            this.SoapVersion =  System.Web.Services.Protocols.SoapProtocolVersion.Soap12;
            this.Url = global::taltevo.service.Properties.Settings.Default.taltevo_service_CalendarWebS_CalendarWebS;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event HelloCompletedEventHandler HelloCompleted;

        /// <remarks/>
        public event CalendarGetListCompletedEventHandler CalendarGetListCompleted;

        /// <remarks/>
        public event CalendarGetOtherListCompletedEventHandler CalendarGetOtherListCompleted;

        /// <remarks/>
        public event CalendarGetSubordinateListCompletedEventHandler CalendarGetSubordinateListCompleted;

        /// <remarks/>
        public event CalendarGetPublishListCompletedEventHandler CalendarGetPublishListCompleted;

        /// <remarks/>
        public event CalendarQueryPublishCompletedEventHandler CalendarQueryPublishCompleted;

        /// <remarks/>
        public event CalendarCreateCompletedEventHandler CalendarCreateCompleted;

        /// <remarks/>
        public event CalendarUpdateCompletedEventHandler CalendarUpdateCompleted;

        /// <remarks/>
        public event CalendarGetInfoCompletedEventHandler CalendarGetInfoCompleted;

        /// <remarks/>
        public event CalendarDeleteCompletedEventHandler CalendarDeleteCompleted;

        /// <remarks/>
        public event CalendarSetDefaultCompletedEventHandler CalendarSetDefaultCompleted;

        /// <remarks/>
        public event CalendarShareSetCompletedEventHandler CalendarShareSetCompleted;

        /// <remarks/>
        public event CalendarShareGetCompletedEventHandler CalendarShareGetCompleted;

        /// <remarks/>
        public event CalendarShareAddCompletedEventHandler CalendarShareAddCompleted;

        /// <remarks/>
        public event CalendarShareRemoveCompletedEventHandler CalendarShareRemoveCompleted;

        /// <remarks/>
        public event CalendarAttendGetListCompletedEventHandler CalendarAttendGetListCompleted;

        /// <remarks/>
        public event CalendarAttendAddCompletedEventHandler CalendarAttendAddCompleted;

        /// <remarks/>
        public event CalendarAttendRemoveCompletedEventHandler CalendarAttendRemoveCompleted;

        /// <remarks/>
        public event CalendarAttendCleanCompletedEventHandler CalendarAttendCleanCompleted;

        /// <remarks/>
        public event CalendarEventGetCountCompletedEventHandler CalendarEventGetCountCompleted;

        /// <remarks/>
        public event CalendarEventGetListCompletedEventHandler CalendarEventGetListCompleted;

        /// <remarks/>
        public event CalendarEventCreateCompletedEventHandler CalendarEventCreateCompleted;

        /// <remarks/>
        public event CalendarEventUpdateCompletedEventHandler CalendarEventUpdateCompleted;

        /// <remarks/>
        public event CalendarEventGetInfoCompletedEventHandler CalendarEventGetInfoCompleted;

        /// <remarks/>
        public event CalendarEventDeleteCompletedEventHandler CalendarEventDeleteCompleted;

        /// <remarks/>
        public event CalendarEventGetTagListCompletedEventHandler CalendarEventGetTagListCompleted;

        /// <remarks/>
        public event CalendarEventAddTagCompletedEventHandler CalendarEventAddTagCompleted;

        /// <remarks/>
        public event CalendarEventUpdateTagCompletedEventHandler CalendarEventUpdateTagCompleted;

        /// <remarks/>
        public event CalendarEventRemoveTagCompletedEventHandler CalendarEventRemoveTagCompleted;

        /// <remarks/>
        public event CalendarEventGetAttachListCompletedEventHandler CalendarEventGetAttachListCompleted;

        /// <remarks/>
        public event CalendarEventAddAttachCompletedEventHandler CalendarEventAddAttachCompleted;

        /// <remarks/>
        public event CalendarEventRemoveAttachCompletedEventHandler CalendarEventRemoveAttachCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:CalendarWebS", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hello([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszValue) {
            object[] results = this.Invoke("Hello", new object[] {
                        pszValue});
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void HelloAsync(string pszValue) {
            this.HelloAsync(pszValue, null);
        }

        /// <remarks/>
        public void HelloAsync(string pszValue, object userState) {
            if ((this.HelloOperationCompleted == null)) {
                this.HelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloOperationCompleted);
            }
            this.InvokeAsync("Hello", new object[] {
                        pszValue}, this.HelloOperationCompleted, userState);
        }

        private void OnHelloOperationCompleted(object arg) {
            if ((this.HelloCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloCompleted(this, new HelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-GetList", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-GetListResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarGetListAsync(string pszRequest) {
            this.CalendarGetListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarGetListAsync(string pszRequest, object userState) {
            if ((this.CalendarGetListOperationCompleted == null)) {
                this.CalendarGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarGetListOperationCompleted);
            }
            this.InvokeAsync("CalendarGetList", new object[] {
                        pszRequest}, this.CalendarGetListOperationCompleted, userState);
        }

        private void OnCalendarGetListOperationCompleted(object arg) {
            if ((this.CalendarGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarGetListCompleted(this, new CalendarGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-GetOtherList", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-GetOtherListResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarGetOtherList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarGetOtherList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarGetOtherListAsync(string pszRequest) {
            this.CalendarGetOtherListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarGetOtherListAsync(string pszRequest, object userState) {
            if ((this.CalendarGetOtherListOperationCompleted == null)) {
                this.CalendarGetOtherListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarGetOtherListOperationCompleted);
            }
            this.InvokeAsync("CalendarGetOtherList", new object[] {
                        pszRequest}, this.CalendarGetOtherListOperationCompleted, userState);
        }

        private void OnCalendarGetOtherListOperationCompleted(object arg) {
            if ((this.CalendarGetOtherListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarGetOtherListCompleted(this, new CalendarGetOtherListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-GetSubordinateList", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-GetSubordinateListResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarGetSubordinateList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarGetSubordinateList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarGetSubordinateListAsync(string pszRequest) {
            this.CalendarGetSubordinateListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarGetSubordinateListAsync(string pszRequest, object userState) {
            if ((this.CalendarGetSubordinateListOperationCompleted == null)) {
                this.CalendarGetSubordinateListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarGetSubordinateListOperationCompleted);
            }
            this.InvokeAsync("CalendarGetSubordinateList", new object[] {
                        pszRequest}, this.CalendarGetSubordinateListOperationCompleted, userState);
        }

        private void OnCalendarGetSubordinateListOperationCompleted(object arg) {
            if ((this.CalendarGetSubordinateListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarGetSubordinateListCompleted(this, new CalendarGetSubordinateListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-GetPublishList", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-GetPublishListResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarGetPublishList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarGetPublishList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarGetPublishListAsync(string pszRequest) {
            this.CalendarGetPublishListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarGetPublishListAsync(string pszRequest, object userState) {
            if ((this.CalendarGetPublishListOperationCompleted == null)) {
                this.CalendarGetPublishListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarGetPublishListOperationCompleted);
            }
            this.InvokeAsync("CalendarGetPublishList", new object[] {
                        pszRequest}, this.CalendarGetPublishListOperationCompleted, userState);
        }

        private void OnCalendarGetPublishListOperationCompleted(object arg) {
            if ((this.CalendarGetPublishListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarGetPublishListCompleted(this, new CalendarGetPublishListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Query-Publish", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Query-PublishResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarQueryPublish([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarQueryPublish", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarQueryPublishAsync(string pszRequest) {
            this.CalendarQueryPublishAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarQueryPublishAsync(string pszRequest, object userState) {
            if ((this.CalendarQueryPublishOperationCompleted == null)) {
                this.CalendarQueryPublishOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarQueryPublishOperationCompleted);
            }
            this.InvokeAsync("CalendarQueryPublish", new object[] {
                        pszRequest}, this.CalendarQueryPublishOperationCompleted, userState);
        }

        private void OnCalendarQueryPublishOperationCompleted(object arg) {
            if ((this.CalendarQueryPublishCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarQueryPublishCompleted(this, new CalendarQueryPublishCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Create", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-CreateResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarCreateAsync(string pszRequest) {
            this.CalendarCreateAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarCreateAsync(string pszRequest, object userState) {
            if ((this.CalendarCreateOperationCompleted == null)) {
                this.CalendarCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarCreateOperationCompleted);
            }
            this.InvokeAsync("CalendarCreate", new object[] {
                        pszRequest}, this.CalendarCreateOperationCompleted, userState);
        }

        private void OnCalendarCreateOperationCompleted(object arg) {
            if ((this.CalendarCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarCreateCompleted(this, new CalendarCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Update", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-UpdateResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarUpdateAsync(string pszRequest) {
            this.CalendarUpdateAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarUpdateAsync(string pszRequest, object userState) {
            if ((this.CalendarUpdateOperationCompleted == null)) {
                this.CalendarUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarUpdateOperationCompleted);
            }
            this.InvokeAsync("CalendarUpdate", new object[] {
                        pszRequest}, this.CalendarUpdateOperationCompleted, userState);
        }

        private void OnCalendarUpdateOperationCompleted(object arg) {
            if ((this.CalendarUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarUpdateCompleted(this, new CalendarUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-GetInfo", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-GetInfoResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarGetInfoAsync(string pszRequest) {
            this.CalendarGetInfoAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarGetInfoAsync(string pszRequest, object userState) {
            if ((this.CalendarGetInfoOperationCompleted == null)) {
                this.CalendarGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarGetInfoOperationCompleted);
            }
            this.InvokeAsync("CalendarGetInfo", new object[] {
                        pszRequest}, this.CalendarGetInfoOperationCompleted, userState);
        }

        private void OnCalendarGetInfoOperationCompleted(object arg) {
            if ((this.CalendarGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarGetInfoCompleted(this, new CalendarGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Delete", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-DeleteResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarDeleteAsync(string pszRequest) {
            this.CalendarDeleteAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarDeleteAsync(string pszRequest, object userState) {
            if ((this.CalendarDeleteOperationCompleted == null)) {
                this.CalendarDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarDeleteOperationCompleted);
            }
            this.InvokeAsync("CalendarDelete", new object[] {
                        pszRequest}, this.CalendarDeleteOperationCompleted, userState);
        }

        private void OnCalendarDeleteOperationCompleted(object arg) {
            if ((this.CalendarDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarDeleteCompleted(this, new CalendarDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-SetDefault", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-SetDefaultResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarSetDefault([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarSetDefault", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarSetDefaultAsync(string pszRequest) {
            this.CalendarSetDefaultAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarSetDefaultAsync(string pszRequest, object userState) {
            if ((this.CalendarSetDefaultOperationCompleted == null)) {
                this.CalendarSetDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarSetDefaultOperationCompleted);
            }
            this.InvokeAsync("CalendarSetDefault", new object[] {
                        pszRequest}, this.CalendarSetDefaultOperationCompleted, userState);
        }

        private void OnCalendarSetDefaultOperationCompleted(object arg) {
            if ((this.CalendarSetDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarSetDefaultCompleted(this, new CalendarSetDefaultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Share-Set", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Share-SetResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarShareSet([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarShareSet", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarShareSetAsync(string pszRequest) {
            this.CalendarShareSetAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarShareSetAsync(string pszRequest, object userState) {
            if ((this.CalendarShareSetOperationCompleted == null)) {
                this.CalendarShareSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarShareSetOperationCompleted);
            }
            this.InvokeAsync("CalendarShareSet", new object[] {
                        pszRequest}, this.CalendarShareSetOperationCompleted, userState);
        }

        private void OnCalendarShareSetOperationCompleted(object arg) {
            if ((this.CalendarShareSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarShareSetCompleted(this, new CalendarShareSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Share-Get", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Share-GetResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarShareGet([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarShareGet", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarShareGetAsync(string pszRequest) {
            this.CalendarShareGetAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarShareGetAsync(string pszRequest, object userState) {
            if ((this.CalendarShareGetOperationCompleted == null)) {
                this.CalendarShareGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarShareGetOperationCompleted);
            }
            this.InvokeAsync("CalendarShareGet", new object[] {
                        pszRequest}, this.CalendarShareGetOperationCompleted, userState);
        }

        private void OnCalendarShareGetOperationCompleted(object arg) {
            if ((this.CalendarShareGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarShareGetCompleted(this, new CalendarShareGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Share-Add", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Share-AddResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarShareAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarShareAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarShareAddAsync(string pszRequest) {
            this.CalendarShareAddAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarShareAddAsync(string pszRequest, object userState) {
            if ((this.CalendarShareAddOperationCompleted == null)) {
                this.CalendarShareAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarShareAddOperationCompleted);
            }
            this.InvokeAsync("CalendarShareAdd", new object[] {
                        pszRequest}, this.CalendarShareAddOperationCompleted, userState);
        }

        private void OnCalendarShareAddOperationCompleted(object arg) {
            if ((this.CalendarShareAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarShareAddCompleted(this, new CalendarShareAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Share-Remove", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Share-RemoveResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarShareRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarShareRemove", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarShareRemoveAsync(string pszRequest) {
            this.CalendarShareRemoveAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarShareRemoveAsync(string pszRequest, object userState) {
            if ((this.CalendarShareRemoveOperationCompleted == null)) {
                this.CalendarShareRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarShareRemoveOperationCompleted);
            }
            this.InvokeAsync("CalendarShareRemove", new object[] {
                        pszRequest}, this.CalendarShareRemoveOperationCompleted, userState);
        }

        private void OnCalendarShareRemoveOperationCompleted(object arg) {
            if ((this.CalendarShareRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarShareRemoveCompleted(this, new CalendarShareRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Attend-GetList", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Attend-GetListResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarAttendGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarAttendGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarAttendGetListAsync(string pszRequest) {
            this.CalendarAttendGetListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarAttendGetListAsync(string pszRequest, object userState) {
            if ((this.CalendarAttendGetListOperationCompleted == null)) {
                this.CalendarAttendGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarAttendGetListOperationCompleted);
            }
            this.InvokeAsync("CalendarAttendGetList", new object[] {
                        pszRequest}, this.CalendarAttendGetListOperationCompleted, userState);
        }

        private void OnCalendarAttendGetListOperationCompleted(object arg) {
            if ((this.CalendarAttendGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarAttendGetListCompleted(this, new CalendarAttendGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Attend-Add", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Attend-AddResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarAttendAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarAttendAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarAttendAddAsync(string pszRequest) {
            this.CalendarAttendAddAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarAttendAddAsync(string pszRequest, object userState) {
            if ((this.CalendarAttendAddOperationCompleted == null)) {
                this.CalendarAttendAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarAttendAddOperationCompleted);
            }
            this.InvokeAsync("CalendarAttendAdd", new object[] {
                        pszRequest}, this.CalendarAttendAddOperationCompleted, userState);
        }

        private void OnCalendarAttendAddOperationCompleted(object arg) {
            if ((this.CalendarAttendAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarAttendAddCompleted(this, new CalendarAttendAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Attend-Remove", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Attend-RemoveResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarAttendRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarAttendRemove", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarAttendRemoveAsync(string pszRequest) {
            this.CalendarAttendRemoveAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarAttendRemoveAsync(string pszRequest, object userState) {
            if ((this.CalendarAttendRemoveOperationCompleted == null)) {
                this.CalendarAttendRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarAttendRemoveOperationCompleted);
            }
            this.InvokeAsync("CalendarAttendRemove", new object[] {
                        pszRequest}, this.CalendarAttendRemoveOperationCompleted, userState);
        }

        private void OnCalendarAttendRemoveOperationCompleted(object arg) {
            if ((this.CalendarAttendRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarAttendRemoveCompleted(this, new CalendarAttendRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Attend-Clean", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Attend-CleanResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarAttendClean([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarAttendClean", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarAttendCleanAsync(string pszRequest) {
            this.CalendarAttendCleanAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarAttendCleanAsync(string pszRequest, object userState) {
            if ((this.CalendarAttendCleanOperationCompleted == null)) {
                this.CalendarAttendCleanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarAttendCleanOperationCompleted);
            }
            this.InvokeAsync("CalendarAttendClean", new object[] {
                        pszRequest}, this.CalendarAttendCleanOperationCompleted, userState);
        }

        private void OnCalendarAttendCleanOperationCompleted(object arg) {
            if ((this.CalendarAttendCleanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarAttendCleanCompleted(this, new CalendarAttendCleanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-GetCount", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-GetCountResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventGetCount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventGetCount", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventGetCountAsync(string pszRequest) {
            this.CalendarEventGetCountAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventGetCountAsync(string pszRequest, object userState) {
            if ((this.CalendarEventGetCountOperationCompleted == null)) {
                this.CalendarEventGetCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventGetCountOperationCompleted);
            }
            this.InvokeAsync("CalendarEventGetCount", new object[] {
                        pszRequest}, this.CalendarEventGetCountOperationCompleted, userState);
        }

        private void OnCalendarEventGetCountOperationCompleted(object arg) {
            if ((this.CalendarEventGetCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventGetCountCompleted(this, new CalendarEventGetCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-GetList", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-GetListResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventGetListAsync(string pszRequest) {
            this.CalendarEventGetListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventGetListAsync(string pszRequest, object userState) {
            if ((this.CalendarEventGetListOperationCompleted == null)) {
                this.CalendarEventGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventGetListOperationCompleted);
            }
            this.InvokeAsync("CalendarEventGetList", new object[] {
                        pszRequest}, this.CalendarEventGetListOperationCompleted, userState);
        }

        private void OnCalendarEventGetListOperationCompleted(object arg) {
            if ((this.CalendarEventGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventGetListCompleted(this, new CalendarEventGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-Create", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-CreateResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventCreateAsync(string pszRequest) {
            this.CalendarEventCreateAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventCreateAsync(string pszRequest, object userState) {
            if ((this.CalendarEventCreateOperationCompleted == null)) {
                this.CalendarEventCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventCreateOperationCompleted);
            }
            this.InvokeAsync("CalendarEventCreate", new object[] {
                        pszRequest}, this.CalendarEventCreateOperationCompleted, userState);
        }

        private void OnCalendarEventCreateOperationCompleted(object arg) {
            if ((this.CalendarEventCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventCreateCompleted(this, new CalendarEventCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-Update", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-UpdateResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventUpdateAsync(string pszRequest) {
            this.CalendarEventUpdateAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventUpdateAsync(string pszRequest, object userState) {
            if ((this.CalendarEventUpdateOperationCompleted == null)) {
                this.CalendarEventUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventUpdateOperationCompleted);
            }
            this.InvokeAsync("CalendarEventUpdate", new object[] {
                        pszRequest}, this.CalendarEventUpdateOperationCompleted, userState);
        }

        private void OnCalendarEventUpdateOperationCompleted(object arg) {
            if ((this.CalendarEventUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventUpdateCompleted(this, new CalendarEventUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-GetInfo", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-GetInfoResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventGetInfoAsync(string pszRequest) {
            this.CalendarEventGetInfoAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventGetInfoAsync(string pszRequest, object userState) {
            if ((this.CalendarEventGetInfoOperationCompleted == null)) {
                this.CalendarEventGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventGetInfoOperationCompleted);
            }
            this.InvokeAsync("CalendarEventGetInfo", new object[] {
                        pszRequest}, this.CalendarEventGetInfoOperationCompleted, userState);
        }

        private void OnCalendarEventGetInfoOperationCompleted(object arg) {
            if ((this.CalendarEventGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventGetInfoCompleted(this, new CalendarEventGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-Delete", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-DeleteResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventDeleteAsync(string pszRequest) {
            this.CalendarEventDeleteAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventDeleteAsync(string pszRequest, object userState) {
            if ((this.CalendarEventDeleteOperationCompleted == null)) {
                this.CalendarEventDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventDeleteOperationCompleted);
            }
            this.InvokeAsync("CalendarEventDelete", new object[] {
                        pszRequest}, this.CalendarEventDeleteOperationCompleted, userState);
        }

        private void OnCalendarEventDeleteOperationCompleted(object arg) {
            if ((this.CalendarEventDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventDeleteCompleted(this, new CalendarEventDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-GetTagList", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-GetTagListResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventGetTagList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventGetTagList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventGetTagListAsync(string pszRequest) {
            this.CalendarEventGetTagListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventGetTagListAsync(string pszRequest, object userState) {
            if ((this.CalendarEventGetTagListOperationCompleted == null)) {
                this.CalendarEventGetTagListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventGetTagListOperationCompleted);
            }
            this.InvokeAsync("CalendarEventGetTagList", new object[] {
                        pszRequest}, this.CalendarEventGetTagListOperationCompleted, userState);
        }

        private void OnCalendarEventGetTagListOperationCompleted(object arg) {
            if ((this.CalendarEventGetTagListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventGetTagListCompleted(this, new CalendarEventGetTagListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-AddTag", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-AddTagResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventAddTag([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventAddTag", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventAddTagAsync(string pszRequest) {
            this.CalendarEventAddTagAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventAddTagAsync(string pszRequest, object userState) {
            if ((this.CalendarEventAddTagOperationCompleted == null)) {
                this.CalendarEventAddTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventAddTagOperationCompleted);
            }
            this.InvokeAsync("CalendarEventAddTag", new object[] {
                        pszRequest}, this.CalendarEventAddTagOperationCompleted, userState);
        }

        private void OnCalendarEventAddTagOperationCompleted(object arg) {
            if ((this.CalendarEventAddTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventAddTagCompleted(this, new CalendarEventAddTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-UpdateTag", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-UpdateTagResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventUpdateTag([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventUpdateTag", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventUpdateTagAsync(string pszRequest) {
            this.CalendarEventUpdateTagAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventUpdateTagAsync(string pszRequest, object userState) {
            if ((this.CalendarEventUpdateTagOperationCompleted == null)) {
                this.CalendarEventUpdateTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventUpdateTagOperationCompleted);
            }
            this.InvokeAsync("CalendarEventUpdateTag", new object[] {
                        pszRequest}, this.CalendarEventUpdateTagOperationCompleted, userState);
        }

        private void OnCalendarEventUpdateTagOperationCompleted(object arg) {
            if ((this.CalendarEventUpdateTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventUpdateTagCompleted(this, new CalendarEventUpdateTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-RemoveTag", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-RemoveTagResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventRemoveTag([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventRemoveTag", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventRemoveTagAsync(string pszRequest) {
            this.CalendarEventRemoveTagAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventRemoveTagAsync(string pszRequest, object userState) {
            if ((this.CalendarEventRemoveTagOperationCompleted == null)) {
                this.CalendarEventRemoveTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventRemoveTagOperationCompleted);
            }
            this.InvokeAsync("CalendarEventRemoveTag", new object[] {
                        pszRequest}, this.CalendarEventRemoveTagOperationCompleted, userState);
        }

        private void OnCalendarEventRemoveTagOperationCompleted(object arg) {
            if ((this.CalendarEventRemoveTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventRemoveTagCompleted(this, new CalendarEventRemoveTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-GetAttachList", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-GetAttachListResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventGetAttachList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventGetAttachList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventGetAttachListAsync(string pszRequest) {
            this.CalendarEventGetAttachListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventGetAttachListAsync(string pszRequest, object userState) {
            if ((this.CalendarEventGetAttachListOperationCompleted == null)) {
                this.CalendarEventGetAttachListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventGetAttachListOperationCompleted);
            }
            this.InvokeAsync("CalendarEventGetAttachList", new object[] {
                        pszRequest}, this.CalendarEventGetAttachListOperationCompleted, userState);
        }

        private void OnCalendarEventGetAttachListOperationCompleted(object arg) {
            if ((this.CalendarEventGetAttachListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventGetAttachListCompleted(this, new CalendarEventGetAttachListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-AddAttach", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-AddAttachResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventAddAttach([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventAddAttach", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventAddAttachAsync(string pszRequest) {
            this.CalendarEventAddAttachAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventAddAttachAsync(string pszRequest, object userState) {
            if ((this.CalendarEventAddAttachOperationCompleted == null)) {
                this.CalendarEventAddAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventAddAttachOperationCompleted);
            }
            this.InvokeAsync("CalendarEventAddAttach", new object[] {
                        pszRequest}, this.CalendarEventAddAttachOperationCompleted, userState);
        }

        private void OnCalendarEventAddAttachOperationCompleted(object arg) {
            if ((this.CalendarEventAddAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventAddAttachCompleted(this, new CalendarEventAddAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Calendar-Event-RemoveAttach", RequestNamespace="urn:CalendarWebS", ResponseElementName="Calendar-Event-RemoveAttachResponse", ResponseNamespace="urn:CalendarWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CalendarEventRemoveAttach([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("CalendarEventRemoveAttach", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void CalendarEventRemoveAttachAsync(string pszRequest) {
            this.CalendarEventRemoveAttachAsync(pszRequest, null);
        }

        /// <remarks/>
        public void CalendarEventRemoveAttachAsync(string pszRequest, object userState) {
            if ((this.CalendarEventRemoveAttachOperationCompleted == null)) {
                this.CalendarEventRemoveAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalendarEventRemoveAttachOperationCompleted);
            }
            this.InvokeAsync("CalendarEventRemoveAttach", new object[] {
                        pszRequest}, this.CalendarEventRemoveAttachOperationCompleted, userState);
        }

        private void OnCalendarEventRemoveAttachOperationCompleted(object arg) {
            if ((this.CalendarEventRemoveAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalendarEventRemoveAttachCompleted(this, new CalendarEventRemoveAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
