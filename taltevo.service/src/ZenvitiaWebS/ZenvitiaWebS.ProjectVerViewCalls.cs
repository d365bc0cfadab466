#pragma warning disable 1591

namespace taltevo.service.ZenvitiaWebS {
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The binding is document/literal wrapped: the request body is one element named
        /// Project-GetUserEventList, holding a single child for pszRequest, and the empty first
        /// argument sends an empty SOAPAction header. The reply is read from
        /// Project-GetUserEventListResponse, whose unqualified pResponse child is deserialized into
        /// COIResponse. The wire names keep hyphens that the C# name drops, so the two must be
        /// edited separately. IsNullable=true means a null request is sent as an element marked
        /// xsi:nil rather than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-GetUserEventList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-GetUserEventListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectGetUserEventList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method's SOAP metadata by the name string, not by the wire element
            // name, so the literal must stay equal to the C# method name. It blocks until the
            // reply arrives and throws on a SOAP fault or transport failure, so a faulted call
            // never yields a COIResponse.
            object[] results = this.Invoke("ProjectGetUserEventList", new object[] {
                        pszRequest});
            // The wrapped response declares exactly one return value, pResponse, so index 0 holds
            // the whole result.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so completions of overlapping calls to this operation carry
        /// nothing that tells them apart.
        /// </summary>
        public void ProjectGetUserEventListAsync(string pszRequest) {
            this.ProjectGetUserEventListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns at once, and the outcome arrives only through ProjectGetUserEventListCompleted,
        /// so handlers must be attached before the call. userState comes back untouched in the
        /// event arguments, and a distinct value also lets CancelAsync target just this call.
        /// </summary>
        public void ProjectGetUserEventListAsync(string pszRequest, object userState) {
            // The callback delegate is built on first use and cached in the field, so later calls
            // reuse the same instance.
            if ((this.ProjectGetUserEventListOperationCompleted == null)) {
                this.ProjectGetUserEventListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectGetUserEventListOperationCompleted);
            }
            // This uses the same method-name lookup as the blocking call. InvokeAsync posts the
            // cached callback through the synchronization context captured when the call starts,
            // whether the exchange succeeds, fails or is cancelled.
            this.InvokeAsync("ProjectGetUserEventList", new object[] {
                        pszRequest}, this.ProjectGetUserEventListOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the SendOrPostCallback for this operation, and arg is the completion record that
        /// InvokeAsync produced.
        /// </summary>
        private void OnProjectGetUserEventListOperationCompleted(object arg) {
            // With no subscriber, the completion, including any error it carries, is discarded
            // without notice.
            if ((this.ProjectGetUserEventListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. On an error or a
                // cancel there is no reply to read, so handlers should check Error and Cancelled
                // first.
                this.ProjectGetUserEventListCompleted(this, new ProjectGetUserEventListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire names here are Project-Ver-GetList and Project-Ver-GetListResponse, while
        /// Invoke below uses the hyphen-free method name; changing only one side breaks the
        /// mapping.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Ver-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Ver-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectVerGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // This blocks the calling thread for the whole round trip, bounded by the protocol's
            // Timeout property; expiry or a fault surfaces as an exception.
            object[] results = this.Invoke("ProjectVerGetList", new object[] {
                        pszRequest});
            // The result is a single wrapped return value, so results has one element.
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectVerGetListAsync(string pszRequest) {
            // The null state is fine for a lone call but gives handlers nothing to match against
            // when several list requests overlap.
            this.ProjectVerGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns before the reply exists; ProjectVerGetListCompleted handlers later run on the
        /// context captured here, for example the UI thread that made the call.
        /// </summary>
        public void ProjectVerGetListAsync(string pszRequest, object userState) {
            // The callback is created only on the first async call and reused by every later one.
            if ((this.ProjectVerGetListOperationCompleted == null)) {
                this.ProjectVerGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectVerGetListOperationCompleted);
            }
            this.InvokeAsync("ProjectVerGetList", new object[] {
                        pszRequest}, this.ProjectVerGetListOperationCompleted, userState);
        }
        
        private void OnProjectVerGetListOperationCompleted(object arg) {
            if ((this.ProjectVerGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each subscriber receives this proxy as the sender, so one handler can serve
                // several proxy instances.
                this.ProjectVerGetListCompleted(this, new ProjectVerGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the Project-Ver-Create pair. Like every operation here, it takes one string and
        /// returns one COIResponse, so all structure of the call lives inside those two values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Ver-Create", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Ver-CreateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectVerCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke serializes the array positionally against this method's parameter list, so
            // the array must list exactly pszRequest, in order.
            object[] results = this.Invoke("ProjectVerCreate", new object[] {
                        pszRequest});
            // This cast holds because the return attribute maps pResponse to COIResponse; changing
            // the declared return type means changing this cast with it.
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectVerCreateAsync(string pszRequest) {
            this.ProjectVerCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// A cancelled create still raises ProjectVerCreateCompleted, with Cancelled set, so
        /// handlers cannot assume that every event means the server answered.
        /// </summary>
        public void ProjectVerCreateAsync(string pszRequest, object userState) {
            if ((this.ProjectVerCreateOperationCompleted == null)) {
                this.ProjectVerCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectVerCreateOperationCompleted);
            }
            this.InvokeAsync("ProjectVerCreate", new object[] {
                        pszRequest}, this.ProjectVerCreateOperationCompleted, userState);
        }
        
        private void OnProjectVerCreateOperationCompleted(object arg) {
            // An unsubscribed completion is ignored, so a failed async create can pass unnoticed
            // unless a handler is attached.
            if ((this.ProjectVerCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectVerCreateCompleted(this, new ProjectVerCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Project-Ver-Update and its Response element share the service namespace, but the
        /// parameter and pResponse children are unqualified and carry no namespace of their own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Ver-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Ver-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectVerUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Any server-side rejection returned as a SOAP fault is thrown from here instead of
            // being returned.
            object[] results = this.Invoke("ProjectVerUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectVerUpdateAsync(string pszRequest) {
            // This delegates to the state-taking overload with null.
            this.ProjectVerUpdateAsync(pszRequest, null);
        }
        
        public void ProjectVerUpdateAsync(string pszRequest, object userState) {
            // The delegate is cached per operation, and update completions never share the
            // callback of another operation.
            if ((this.ProjectVerUpdateOperationCompleted == null)) {
                this.ProjectVerUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectVerUpdateOperationCompleted);
            }
            // The operation name string must match ProjectVerUpdate exactly, just as in the
            // blocking call above it.
            this.InvokeAsync("ProjectVerUpdate", new object[] {
                        pszRequest}, this.ProjectVerUpdateOperationCompleted, userState);
        }
        
        private void OnProjectVerUpdateOperationCompleted(object arg) {
            if ((this.ProjectVerUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler converts the untyped completion record into
                // ProjectVerUpdateCompletedEventArgs before anyone sees it.
                this.ProjectVerUpdateCompleted(this, new ProjectVerUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Project-Ver-GetInfo uses the same wrapped literal layout, reading its answer from the
        /// pResponse child of Project-Ver-GetInfoResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Ver-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Ver-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectVerGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // This is a synchronous lookup; the thread waits until the reply is deserialized or an
            // exception ends the call.
            object[] results = this.Invoke("ProjectVerGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectVerGetInfoAsync(string pszRequest) {
            this.ProjectVerGetInfoAsync(pszRequest, null);
        }
        
        public void ProjectVerGetInfoAsync(string pszRequest, object userState) {
            // Built once, then shared by every later ProjectVerGetInfoAsync call on this proxy
            // instance.
            if ((this.ProjectVerGetInfoOperationCompleted == null)) {
                this.ProjectVerGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectVerGetInfoOperationCompleted);
            }
            // When the exchange finishes, the cached callback runs with the completion record, and
            // ProjectVerGetInfoCompleted is raised from it.
            this.InvokeAsync("ProjectVerGetInfo", new object[] {
                        pszRequest}, this.ProjectVerGetInfoOperationCompleted, userState);
        }
        
        private void OnProjectVerGetInfoOperationCompleted(object arg) {
            // Without a ProjectVerGetInfoCompleted subscriber, the fetched info is never seen.
            if ((this.ProjectVerGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectVerGetInfoCompleted(this, new ProjectVerGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Project-Ver-Delete request wraps the string in a Project-Ver-Delete element. As with
        /// every operation here, a null string still produces the element, marked nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Ver-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Ver-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectVerDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A failed delete throws here, so callers relying on the returned COIResponse only see
            // it for calls the server answered.
            object[] results = this.Invoke("ProjectVerDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectVerDeleteAsync(string pszRequest) {
            // The null userState means a pending delete cannot be singled out by CancelAsync
            // through its state.
            this.ProjectVerDeleteAsync(pszRequest, null);
        }
        
        public void ProjectVerDeleteAsync(string pszRequest, object userState) {
            // The same lazy, cached callback pattern applies per operation.
            if ((this.ProjectVerDeleteOperationCompleted == null)) {
                this.ProjectVerDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectVerDeleteOperationCompleted);
            }
            this.InvokeAsync("ProjectVerDelete", new object[] {
                        pszRequest}, this.ProjectVerDeleteOperationCompleted, userState);
        }
        
        private void OnProjectVerDeleteOperationCompleted(object arg) {
            if ((this.ProjectVerDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded as received, so handlers can match
                // the completion to the delete that started it.
                this.ProjectVerDeleteCompleted(this, new ProjectVerDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Project-Ver-SetStatus maps to ProjectVerSetStatus below; the string passed to Invoke
        /// names the C# method, not this element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Ver-SetStatus", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Ver-SetStatusResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectVerSetStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // This sends one request and returns only after the reply is read.
            object[] results = this.Invoke("ProjectVerSetStatus", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectVerSetStatusAsync(string pszRequest) {
            this.ProjectVerSetStatusAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Results from overlapping status changes may complete in any order; userState is the only
        /// way these methods offer to pair each event with its request.
        /// </summary>
        public void ProjectVerSetStatusAsync(string pszRequest, object userState) {
            // The first async status call creates the callback, and later ones reuse it.
            if ((this.ProjectVerSetStatusOperationCompleted == null)) {
                this.ProjectVerSetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectVerSetStatusOperationCompleted);
            }
            this.InvokeAsync("ProjectVerSetStatus", new object[] {
                        pszRequest}, this.ProjectVerSetStatusOperationCompleted, userState);
        }
        
        private void OnProjectVerSetStatusOperationCompleted(object arg) {
            // No handler means no notice, including of failures.
            if ((this.ProjectVerSetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectVerSetStatusCompleted(this, new ProjectVerSetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Project-Ver-SetDueDate follows the same one-string-in, one-COIResponse-out shape;
        /// everything else rides inside pszRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Ver-SetDueDate", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Ver-SetDueDateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectVerSetDueDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The array order follows the parameter list, and this method has only the one request
            // string.
            object[] results = this.Invoke("ProjectVerSetDueDate", new object[] {
                        pszRequest});
            // Index 0 is the pResponse element deserialized as COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectVerSetDueDateAsync(string pszRequest) {
            this.ProjectVerSetDueDateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns immediately; watch ProjectVerSetDueDateCompleted for the answer, an error or a
        /// cancellation.
        /// </summary>
        public void ProjectVerSetDueDateAsync(string pszRequest, object userState) {
            if ((this.ProjectVerSetDueDateOperationCompleted == null)) {
                this.ProjectVerSetDueDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectVerSetDueDateOperationCompleted);
            }
            this.InvokeAsync("ProjectVerSetDueDate", new object[] {
                        pszRequest}, this.ProjectVerSetDueDateOperationCompleted, userState);
        }
        
        private void OnProjectVerSetDueDateOperationCompleted(object arg) {
            if ((this.ProjectVerSetDueDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the same four values the protocol reported, unchanged.
                this.ProjectVerSetDueDateCompleted(this, new ProjectVerSetDueDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The ProjectView operations use single-hyphen wire names such as ProjectView-GetList,
        /// unlike the double-hyphen Project-Ver names above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectView-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectView-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectViewGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name lookup uses ProjectViewGetList, which must match the method declared here.
            object[] results = this.Invoke("ProjectViewGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectViewGetListAsync(string pszRequest) {
            // Forwards with null state.
            this.ProjectViewGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The ProjectViewGetListCompleted handlers run on the context captured when this call
        /// starts.
        /// </summary>
        public void ProjectViewGetListAsync(string pszRequest, object userState) {
            if ((this.ProjectViewGetListOperationCompleted == null)) {
                this.ProjectViewGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectViewGetListOperationCompleted);
            }
            this.InvokeAsync("ProjectViewGetList", new object[] {
                        pszRequest}, this.ProjectViewGetListOperationCompleted, userState);
        }
        
        private void OnProjectViewGetListOperationCompleted(object arg) {
            if ((this.ProjectViewGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy is passed as the sender and the converted completion as the arguments.
                this.ProjectViewGetListCompleted(this, new ProjectViewGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProjectView-Add and ProjectView-AddResponse frame the exchange, and pResponse is the
        /// only returned element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectView-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectView-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectViewAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // This blocks until the add is acknowledged or throws on a fault or timeout.
            object[] results = this.Invoke("ProjectViewAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectViewAddAsync(string pszRequest) {
            this.ProjectViewAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Each call may carry its own userState so that its completion can be matched or cancelled
        /// on its own.
        /// </summary>
        public void ProjectViewAddAsync(string pszRequest, object userState) {
            // The callback is created once per proxy instance and reused.
            if ((this.ProjectViewAddOperationCompleted == null)) {
                this.ProjectViewAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectViewAddOperationCompleted);
            }
            this.InvokeAsync("ProjectViewAdd", new object[] {
                        pszRequest}, this.ProjectViewAddOperationCompleted, userState);
        }
        
        private void OnProjectViewAddOperationCompleted(object arg) {
            // An add that fails asynchronously surfaces only through this event, through its Error
            // property.
            if ((this.ProjectViewAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectViewAddCompleted(this, new ProjectViewAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The ProjectView-Update element wraps the request string, and its Response counterpart
        /// carries pResponse back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectView-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectView-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectViewUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // This is a synchronous call governed by the same Timeout and exception behaviour as
            // the other blocking methods.
            object[] results = this.Invoke("ProjectViewUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectViewUpdateAsync(string pszRequest) {
            this.ProjectViewUpdateAsync(pszRequest, null);
        }
        
        public void ProjectViewUpdateAsync(string pszRequest, object userState) {
            // The cached delegate avoids building a new callback for every update.
            if ((this.ProjectViewUpdateOperationCompleted == null)) {
                this.ProjectViewUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectViewUpdateOperationCompleted);
            }
            // The operation name must track the method name if the method is ever renamed.
            this.InvokeAsync("ProjectViewUpdate", new object[] {
                        pszRequest}, this.ProjectViewUpdateOperationCompleted, userState);
        }
        
        private void OnProjectViewUpdateOperationCompleted(object arg) {
            if ((this.ProjectViewUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This raises ProjectViewUpdateCompleted with the typed arguments built from the
                // raw completion.
                this.ProjectViewUpdateCompleted(this, new ProjectViewUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProjectView-Delete uses the same wrapped document layout and the same empty SOAPAction
        /// as every operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectView-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectView-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectViewDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A delete the server refuses with a fault is thrown here instead of being returned.
            object[] results = this.Invoke("ProjectViewDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectViewDeleteAsync(string pszRequest) {
            this.ProjectViewDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion, cancellation or failure of the delete is reported only through
        /// ProjectViewDeleteCompleted.
        /// </summary>
        public void ProjectViewDeleteAsync(string pszRequest, object userState) {
            if ((this.ProjectViewDeleteOperationCompleted == null)) {
                this.ProjectViewDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectViewDeleteOperationCompleted);
            }
            this.InvokeAsync("ProjectViewDelete", new object[] {
                        pszRequest}, this.ProjectViewDeleteOperationCompleted, userState);
        }
        
        private void OnProjectViewDeleteOperationCompleted(object arg) {
            // If nobody subscribed, the completion is dropped.
            if ((this.ProjectViewDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectViewDeleteCompleted(this, new ProjectViewDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProjectView-GetGridStyle returns its data inside the same pResponse element as every
        /// other operation here; nothing in this binding varies between operations but the names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectView-GetGridStyle", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectView-GetGridStyleResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectViewGetGridStyle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // This is a blocking fetch, and its single result sits at index 0.
            object[] results = this.Invoke("ProjectViewGetGridStyle", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectViewGetGridStyleAsync(string pszRequest) {
            this.ProjectViewGetGridStyleAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The grid style arrives later through ProjectViewGetGridStyleCompleted, posted to the
        /// calling context.
        /// </summary>
        public void ProjectViewGetGridStyleAsync(string pszRequest, object userState) {
            if ((this.ProjectViewGetGridStyleOperationCompleted == null)) {
                this.ProjectViewGetGridStyleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectViewGetGridStyleOperationCompleted);
            }
            this.InvokeAsync("ProjectViewGetGridStyle", new object[] {
                        pszRequest}, this.ProjectViewGetGridStyleOperationCompleted, userState);
        }
        
        private void OnProjectViewGetGridStyleOperationCompleted(object arg) {
            if ((this.ProjectViewGetGridStyleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should read the result only when Error is null and Cancelled is false.
                this.ProjectViewGetGridStyleCompleted(this, new ProjectViewGetGridStyleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProjectView-SetGridStyle sends the style inside pszRequest and receives a COIResponse
        /// like every other call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectView-SetGridStyle", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectView-SetGridStyleResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectViewSetGridStyle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Because the array is matched positionally, it must contain exactly the one request
            // string.
            object[] results = this.Invoke("ProjectViewSetGridStyle", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectViewSetGridStyleAsync(string pszRequest) {
            this.ProjectViewSetGridStyleAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns at once; pass a distinct userState if several style updates may be outstanding
        /// together.
        /// </summary>
        public void ProjectViewSetGridStyleAsync(string pszRequest, object userState) {
            if ((this.ProjectViewSetGridStyleOperationCompleted == null)) {
                this.ProjectViewSetGridStyleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectViewSetGridStyleOperationCompleted);
            }
            this.InvokeAsync("ProjectViewSetGridStyle", new object[] {
                        pszRequest}, this.ProjectViewSetGridStyleOperationCompleted, userState);
        }
        
        private void OnProjectViewSetGridStyleOperationCompleted(object arg) {
            if ((this.ProjectViewSetGridStyleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are forwarded as ProjectViewSetGridStyleCompletedEventArgs, with this
                // proxy as the sender.
                this.ProjectViewSetGridStyleCompleted(this, new ProjectViewSetGridStyleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProjectType-GetList uses the single-hyphen style of the ProjectView operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectType-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectType-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTypeGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // This waits for the full reply before returning the deserialized COIResponse.
            object[] results = this.Invoke("ProjectTypeGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTypeGetListAsync(string pszRequest) {
            this.ProjectTypeGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The list arrives only through ProjectTypeGetListCompleted, so a handler must be attached
        /// before calling.
        /// </summary>
        public void ProjectTypeGetListAsync(string pszRequest, object userState) {
            if ((this.ProjectTypeGetListOperationCompleted == null)) {
                this.ProjectTypeGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTypeGetListOperationCompleted);
            }
            this.InvokeAsync("ProjectTypeGetList", new object[] {
                        pszRequest}, this.ProjectTypeGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion record for this operation.
        /// </summary>
        private void OnProjectTypeGetListOperationCompleted(object arg) {
            if ((this.ProjectTypeGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTypeGetListCompleted(this, new ProjectTypeGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The ProjectType-Add request and response elements carry the hyphen, and the method and
        /// Invoke name do not.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectType-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectType-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTypeAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A fault on add is raised as an exception, and nothing is returned.
            object[] results = this.Invoke("ProjectTypeAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTypeAddAsync(string pszRequest) {
            this.ProjectTypeAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The callback is reused across calls after its first creation, and userState travels
        /// through to the event.
        /// </summary>
        public void ProjectTypeAddAsync(string pszRequest, object userState) {
            if ((this.ProjectTypeAddOperationCompleted == null)) {
                this.ProjectTypeAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTypeAddOperationCompleted);
            }
            this.InvokeAsync("ProjectTypeAdd", new object[] {
                        pszRequest}, this.ProjectTypeAddOperationCompleted, userState);
        }
        
        private void OnProjectTypeAddOperationCompleted(object arg) {
            if ((this.ProjectTypeAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive Results, Error, Cancelled and UserState exactly as the protocol
                // reported them.
                this.ProjectTypeAddCompleted(this, new ProjectTypeAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProjectType-Update is the last operation in this part of the class and follows the same
        /// wrapped literal mapping.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectType-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectType-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTypeUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name string must equal ProjectTypeUpdate for Invoke to find this method's SOAP
            // metadata.
            object[] results = this.Invoke("ProjectTypeUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTypeUpdateAsync(string pszRequest) {
            this.ProjectTypeUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns before the update completes, and the result is reported through
        /// ProjectTypeUpdateCompleted.
        /// </summary>
        public void ProjectTypeUpdateAsync(string pszRequest, object userState) {
            if ((this.ProjectTypeUpdateOperationCompleted == null)) {
                this.ProjectTypeUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTypeUpdateOperationCompleted);
            }
            this.InvokeAsync("ProjectTypeUpdate", new object[] {
                        pszRequest}, this.ProjectTypeUpdateOperationCompleted, userState);
        }
        
        private void OnProjectTypeUpdateOperationCompleted(object arg) {
            // With no handler attached, the update's outcome, including any error, goes
            // unreported.
            if ((this.ProjectTypeUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTypeUpdateCompleted(this, new ProjectTypeUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
