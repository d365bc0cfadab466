/*
 * Client-side calls to the "urn:ZenvitiaWebS" SOAP service for project lists, creation, info,
 * audits, manager changes, plan editing and project members, each sending one request string and
 * reading back one COIResponse. Each blocking call hands its own C# method name and the request to
 * Invoke, which finds that method's SOAP attributes by reflection, sends the request and returns
 * the decoded results. Each Async variant caches a SendOrPostCallback in a field on first use and
 * passes it to InvokeAsync. When the call ends, the matching On...OperationCompleted handler wraps
 * the outcome in typed event args and raises the Completed event. Every operation uses an empty
 * SoapAction, literal wrapped encoding and the same namespace, so the service tells calls apart
 * only by the hyphenated body element name.
 */
namespace taltevo.service.ZenvitiaWebS {
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the list request without blocking and returns at once. The outcome arrives later
        /// through ProjectGetListCompleted, and userState comes back unchanged in the event args,
        /// so a caller can match replies to requests. Subscribe before calling, because the result
        /// is dropped if nobody is listening when the call ends.
        /// </summary>
        public void ProjectGetListAsync(string pszRequest, object userState) {
            // The delegate is built on first use and kept in the field, so later calls reuse it.
            // Two threads racing here could each build one, but both point at the same handler, so
            // either works.
            if ((this.ProjectGetListOperationCompleted == null)) {
                this.ProjectGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectGetListOperationCompleted);
            }
            // "ProjectGetList" must match a C# method on this class, because InvokeAsync reads the
            // SOAP attributes of the method with that name. The array holds the parameters in
            // declared order, here only pszRequest.
            this.InvokeAsync("ProjectGetList", new object[] {
                        pszRequest}, this.ProjectGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync passes this callback to an AsyncOperation created when the call started. The
        /// callback therefore runs on the caller's SynchronizationContext if there was one, such as
        /// a UI thread, and otherwise on a pool thread.
        /// </summary>
        private void OnProjectGetListOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any Error, so a failed call
            // with no handler goes unnoticed.
            if ((this.ProjectGetListCompleted != null)) {
                // The cast holds because InvokeAsync always posts an InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the object array from the response, and COIResponse sits at index 0.
                // Error is set when the call failed and Cancelled when CancelAsync was given the
                // same userState.
                this.ProjectGetListCompleted(this, new ProjectGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element "Project-GetAnalysisList" differs from the C# name because of the
        /// hyphen, so renaming the C# method does not change the message but renaming the element
        /// does. Wrapped literal style puts pszRequest as a single child inside that element.
        /// IsNullable=true makes a null request go out as an empty element marked xsi:nil instead
        /// of being left out. The reply is read from the unqualified child "pResponse" of
        /// "Project-GetAnalysisListResponse".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-GetAnalysisList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-GetAnalysisListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectGetAnalysisList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke blocks until the reply arrives. A SOAP fault is thrown as a SoapException,
            // and transport failures surface as WebException.
            object[] results = this.Invoke("ProjectGetAnalysisList", new object[] {
                        pszRequest});
            // Index 0 is the only return value, the deserialized pResponse element. If the reply
            // has no such element, the cast yields null instead of throwing.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// This is the same as passing a null userState. It is fine for a single call, but calls
        /// started this way cannot be told apart in the Completed event or cancelled one by one.
        /// </summary>
        public void ProjectGetAnalysisListAsync(string pszRequest) {
            this.ProjectGetAnalysisListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Takes the same path as the blocking call but on a background request. Errors are not
        /// thrown here: they come back in the Error property of
        /// ProjectGetAnalysisListCompletedEventArgs.
        /// </summary>
        public void ProjectGetAnalysisListAsync(string pszRequest, object userState) {
            // The callback is created once per client instance. Every analysis-list call made
            // through this client shares it, and userState is what tells them apart.
            if ((this.ProjectGetAnalysisListOperationCompleted == null)) {
                this.ProjectGetAnalysisListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectGetAnalysisListOperationCompleted);
            }
            // The string passed here must name this class's method exactly. A mismatch, for
            // example "Project-GetAnalysisList" written with the wire name, makes the call fail
            // before anything is sent.
            this.InvokeAsync("ProjectGetAnalysisList", new object[] {
                        pszRequest}, this.ProjectGetAnalysisListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProjectGetAnalysisListCompleted on the context captured when the call started, so
        /// a handler may touch UI state if the call began on the UI thread.
        /// </summary>
        private void OnProjectGetAnalysisListOperationCompleted(object arg) {
            if ((this.ProjectGetAnalysisListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw InvokeCompletedEventArgs fields are copied into the typed args one by
                // one. The order must match that class's constructor: results, error, cancelled,
                // user state.
                this.ProjectGetAnalysisListCompleted(this, new ProjectGetAnalysisListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapAction is empty, so the service must route by the body element
        /// "Project-CreateFromTemplate" in the namespace "urn:ZenvitiaWebS". Changing either name
        /// breaks the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-CreateFromTemplate", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-CreateFromTemplateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectCreateFromTemplate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Only "ProjectCreateFromTemplate" as a string links this call to its attributes. Keep
            // it in step with the method name if either one is renamed.
            object[] results = this.Invoke("ProjectCreateFromTemplate", new object[] {
                        pszRequest});
            // The cast assumes the XmlSerializer built the response as COIResponse. A reply whose
            // pResponse does not match that type fails inside Invoke, not at this cast.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the Completed event's UserState is null for these
        /// calls.
        /// </summary>
        public void ProjectCreateFromTemplateAsync(string pszRequest) {
            this.ProjectCreateFromTemplateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Each call to this overload starts a separate request. Starting two before either ends
        /// produces two ProjectCreateFromTemplateCompleted events, in whatever order the replies
        /// arrive.
        /// </summary>
        public void ProjectCreateFromTemplateAsync(string pszRequest, object userState) {
            // The cached callback ties this operation to
            // OnProjectCreateFromTemplateOperationCompleted and no other handler, which keeps each
            // operation's events separate.
            if ((this.ProjectCreateFromTemplateOperationCompleted == null)) {
                this.ProjectCreateFromTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectCreateFromTemplateOperationCompleted);
            }
            // The request string travels unchanged as the pszRequest child of
            // "Project-CreateFromTemplate". This client does not build or check the string's
            // contents.
            this.InvokeAsync("ProjectCreateFromTemplate", new object[] {
                        pszRequest}, this.ProjectCreateFromTemplateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles both success and failure. On failure the event still fires, with Error set, and
        /// the result should not be used.
        /// </summary>
        private void OnProjectCreateFromTemplateOperationCompleted(object arg) {
            if ((this.ProjectCreateFromTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the same Results array, so the COIResponse is still
                // element 0 when the handler reads it.
                this.ProjectCreateFromTemplateCompleted(this, new ProjectCreateFromTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to the body element "Project-Create", which differs from
        /// "Project-CreateFromTemplate" only by its suffix. Copying attribute text between these
        /// two needs care, because the service routes only on this element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Create", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-CreateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request and blocks the calling thread. On a UI thread, prefer
            // ProjectCreateAsync so the interface keeps responding while the reply is awaited.
            object[] results = this.Invoke("ProjectCreate", new object[] {
                        pszRequest});
            // Returns the server's COIResponse as deserialized. This method checks no status
            // inside it, so callers must inspect the response themselves.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload. Use the two-argument form when several creates may be pending at
        /// once and the caller has to tell them apart.
        /// </summary>
        public void ProjectCreateAsync(string pszRequest) {
            this.ProjectCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Registers the completion route if needed, then queues the call. Control returns before
        /// any network traffic finishes.
        /// </summary>
        public void ProjectCreateAsync(string pszRequest, object userState) {
            if ((this.ProjectCreateOperationCompleted == null)) {
                this.ProjectCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectCreateOperationCompleted);
            }
            // The first argument names the C# method "ProjectCreate", not the wire element
            // "Project-Create".
            this.InvokeAsync("ProjectCreate", new object[] {
                        pszRequest}, this.ProjectCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished ProjectCreateAsync call, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnProjectCreateOperationCompleted(object arg) {
            if ((this.ProjectCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get this client as the sender, so one handler shared by several
                // clients can tell which client finished.
                this.ProjectCreateCompleted(this, new ProjectCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document literal wrapped: the SOAP body holds one "Project-GetInfo" element in
        /// "urn:ZenvitiaWebS", with pszRequest as its unqualified child, meaning the child carries
        /// no namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A null pszRequest is still sent, as a nil element, because the parameter is marked
            // IsNullable. The service decides what a nil request means.
            object[] results = this.Invoke("ProjectGetInfo", new object[] {
                        pszRequest});
            // The returned object belongs to the caller. It comes from a fresh deserialization
            // each time, so changing it does not affect later calls.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as ProjectGetInfoAsync(pszRequest, null).
        /// </summary>
        public void ProjectGetInfoAsync(string pszRequest) {
            this.ProjectGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues a "Project-GetInfo" call. The reply is delivered through ProjectGetInfoCompleted,
        /// carrying the userState given here.
        /// </summary>
        public void ProjectGetInfoAsync(string pszRequest, object userState) {
            // Lazy setup keeps clients that never use this operation from allocating its delegate.
            if ((this.ProjectGetInfoOperationCompleted == null)) {
                this.ProjectGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectGetInfoOperationCompleted);
            }
            // Both the name and the single-element array must match ProjectGetInfo's signature. An
            // array of the wrong length would not line up with the method's parameters.
            this.InvokeAsync("ProjectGetInfo", new object[] {
                        pszRequest}, this.ProjectGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like every handler here, it ignores arg when nothing is subscribed.
        /// </summary>
        private void OnProjectGetInfoOperationCompleted(object arg) {
            if ((this.ProjectGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the same invokeArgs values into ProjectGetInfoCompletedEventArgs without
                // changing them.
                this.ProjectGetInfoCompleted(this, new ProjectGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element is "Project-PlanAudit", and the reply element is that name with
        /// "Response" added. The reply's "pResponse" child is matched without a namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-PlanAudit", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-PlanAuditResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectPlanAudit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking audit call. Any fault returned by the service is thrown here as a
            // SoapException rather than returned inside COIResponse.
            object[] results = this.Invoke("ProjectPlanAudit", new object[] {
                        pszRequest});
            // Yields the single return value, or null if the reply had no pResponse element.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ProjectPlanAuditAsync(string pszRequest) {
            this.ProjectPlanAuditAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking audit call. Results, errors and cancellation all arrive through
        /// ProjectPlanAuditCompleted.
        /// </summary>
        public void ProjectPlanAuditAsync(string pszRequest, object userState) {
            // Reuses the cached delegate after the first call.
            if ((this.ProjectPlanAuditOperationCompleted == null)) {
                this.ProjectPlanAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectPlanAuditOperationCompleted);
            }
            // Goes through the same attribute lookup as the blocking call, so both paths send
            // identical messages.
            this.InvokeAsync("ProjectPlanAudit", new object[] {
                        pszRequest}, this.ProjectPlanAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProjectPlanAuditCompleted, if anyone subscribed, on the captured context.
        /// </summary>
        private void OnProjectPlanAuditOperationCompleted(object arg) {
            if ((this.ProjectPlanAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the typed audit event args.
                this.ProjectPlanAuditCompleted(this, new ProjectPlanAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element is "Project-GetAuditorList" in "urn:ZenvitiaWebS".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-GetAuditorList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-GetAuditorListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectGetAuditorList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Looks up ProjectGetAuditorList by name to build a "Project-GetAuditorList" body
            // holding pszRequest, then waits for the reply.
            object[] results = this.Invoke("ProjectGetAuditorList", new object[] {
                        pszRequest});
            // Returns element 0 of the decoded reply as COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectGetAuditorListAsync(string pszRequest) {
            this.ProjectGetAuditorListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the auditor-list request in the background. Pass a distinct userState per request
        /// when several may be pending.
        /// </summary>
        public void ProjectGetAuditorListAsync(string pszRequest, object userState) {
            // First use builds the completion delegate; later calls reuse it.
            if ((this.ProjectGetAuditorListOperationCompleted == null)) {
                this.ProjectGetAuditorListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectGetAuditorListOperationCompleted);
            }
            // Must name ProjectGetAuditorList exactly, matching the blocking method this call
            // mirrors.
            this.InvokeAsync("ProjectGetAuditorList", new object[] {
                        pszRequest}, this.ProjectGetAuditorListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivery point for auditor-list completions. It does nothing when
        /// ProjectGetAuditorListCompleted has no handlers.
        /// </summary>
        private void OnProjectGetAuditorListOperationCompleted(object arg) {
            if ((this.ProjectGetAuditorListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies results, error, cancellation flag and user state into the typed args.
                this.ProjectGetAuditorListCompleted(this, new ProjectGetAuditorListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends "Project-AlterManager". As with every operation here, the empty SoapAction leaves
        /// the element name as the only routing key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-AlterManager", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-AlterManagerResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectAlterManager([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the manager change is answered, and throws on a SOAP fault or transport
            // error.
            object[] results = this.Invoke("ProjectAlterManager", new object[] {
                        pszRequest});
            // Hands back the deserialized COIResponse. Whether the change took effect has to be
            // read from that object.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectAlterManagerAsync(string pszRequest) {
            this.ProjectAlterManagerAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the manager change. Because it returns before the server answers, the change may
        /// not be applied yet when this method returns.
        /// </summary>
        public void ProjectAlterManagerAsync(string pszRequest, object userState) {
            // The callback field is shared by every ProjectAlterManagerAsync call on this
            // instance.
            if ((this.ProjectAlterManagerOperationCompleted == null)) {
                this.ProjectAlterManagerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectAlterManagerOperationCompleted);
            }
            // The operation name is the C# method name, which has no hyphen even though the
            // element "Project-AlterManager" has one.
            this.InvokeAsync("ProjectAlterManager", new object[] {
                        pszRequest}, this.ProjectAlterManagerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into ProjectAlterManagerCompleted, if anyone listens.
        /// </summary>
        private void OnProjectAlterManagerOperationCompleted(object arg) {
            if ((this.ProjectAlterManagerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the same UserState passed to ProjectAlterManagerAsync.
                this.ProjectAlterManagerCompleted(this, new ProjectAlterManagerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element "Project-Info-Update" has two hyphens, while the C# name
        /// ProjectInfoUpdate has none. Only the element in this attribute reaches the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Info-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Info-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectInfoUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking update. The request string goes out as the wrapped pszRequest child and is
            // not changed by this client.
            object[] results = this.Invoke("ProjectInfoUpdate", new object[] {
                        pszRequest});
            // Returns the service's reply object. A missing pResponse gives null.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectInfoUpdateAsync(string pszRequest) {
            this.ProjectInfoUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the info update and returns at once. The outcome comes through
        /// ProjectInfoUpdateCompleted.
        /// </summary>
        public void ProjectInfoUpdateAsync(string pszRequest, object userState) {
            // Builds and caches the callback on first use.
            if ((this.ProjectInfoUpdateOperationCompleted == null)) {
                this.ProjectInfoUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectInfoUpdateOperationCompleted);
            }
            // Names ProjectInfoUpdate, so the attributes above decide the element and namespace
            // sent.
            this.InvokeAsync("ProjectInfoUpdate", new object[] {
                        pszRequest}, this.ProjectInfoUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for info updates. Without a subscriber the reply and any error are
        /// dropped.
        /// </summary>
        private void OnProjectInfoUpdateOperationCompleted(object arg) {
            if ((this.ProjectInfoUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds ProjectInfoUpdateCompletedEventArgs from the raw completion data.
                this.ProjectInfoUpdateCompleted(this, new ProjectInfoUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends "Project-GetMyPrjList". The short name is kept as it stands, since the service
        /// matches it character for character.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-GetMyPrjList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-GetMyPrjListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectGetMyPrjList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks for the list reply.
            object[] results = this.Invoke("ProjectGetMyPrjList", new object[] {
                        pszRequest});
            // Returns the decoded COIResponse found at index 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectGetMyPrjListAsync(string pszRequest) {
            this.ProjectGetMyPrjListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Background version of ProjectGetMyPrjList, reporting through
        /// ProjectGetMyPrjListCompleted.
        /// </summary>
        public void ProjectGetMyPrjListAsync(string pszRequest, object userState) {
            // Creates the delegate once, then reuses it.
            if ((this.ProjectGetMyPrjListOperationCompleted == null)) {
                this.ProjectGetMyPrjListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectGetMyPrjListOperationCompleted);
            }
            // The operation string has to stay the same as the method name ProjectGetMyPrjList.
            this.InvokeAsync("ProjectGetMyPrjList", new object[] {
                        pszRequest}, this.ProjectGetMyPrjListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when there is a subscriber.
        /// </summary>
        private void OnProjectGetMyPrjListOperationCompleted(object arg) {
            if ((this.ProjectGetMyPrjListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancellation and user state into the typed args.
                this.ProjectGetMyPrjListCompleted(this, new ProjectGetMyPrjListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends "Project-PlanEdit-Begin". Its counterpart "Project-PlanEdit-End" follows, with the
        /// PreAlter, PreAlterParent and PreOffset operations between them. This client does not
        /// enforce any order among these calls; only the service can.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-PlanEdit-Begin", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-PlanEdit-BeginResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectPlanEditBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call that sends the begin request and waits for the reply.
            object[] results = this.Invoke("ProjectPlanEditBegin", new object[] {
                        pszRequest});
            // Returns the service's reply to the begin request.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectPlanEditBeginAsync(string pszRequest) {
            this.ProjectPlanEditBeginAsync(pszRequest, null);
        }
        
        /// <summary>
        /// When begin and end are both started asynchronously, nothing here makes the end request
        /// wait for the begin reply. A caller that needs that order should send end from the
        /// ProjectPlanEditBeginCompleted handler.
        /// </summary>
        public void ProjectPlanEditBeginAsync(string pszRequest, object userState) {
            // Builds the completion delegate on first use.
            if ((this.ProjectPlanEditBeginOperationCompleted == null)) {
                this.ProjectPlanEditBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectPlanEditBeginOperationCompleted);
            }
            // Queues ProjectPlanEditBegin under its C# method name.
            this.InvokeAsync("ProjectPlanEditBegin", new object[] {
                        pszRequest}, this.ProjectPlanEditBeginOperationCompleted, userState);
        }
        
        /// <summary>
        /// The ProjectPlanEditBeginCompleted handler runs here, on the captured context, which is a
        /// safe point to start the next plan-edit step.
        /// </summary>
        private void OnProjectPlanEditBeginOperationCompleted(object arg) {
            if ((this.ProjectPlanEditBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in ProjectPlanEditBeginCompletedEventArgs.
                this.ProjectPlanEditBeginCompleted(this, new ProjectPlanEditBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends "Project-PlanEdit-End" with the same literal wrapped layout as the begin call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-PlanEdit-End", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-PlanEdit-EndResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectPlanEditEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the end request is answered.
            object[] results = this.Invoke("ProjectPlanEditEnd", new object[] {
                        pszRequest});
            // Returns the end request's COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectPlanEditEndAsync(string pszRequest) {
            this.ProjectPlanEditEndAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Background end request. Its completion event is separate from the begin event, so each
        /// needs its own handler.
        /// </summary>
        public void ProjectPlanEditEndAsync(string pszRequest, object userState) {
            // The cached callback is used only by end calls.
            if ((this.ProjectPlanEditEndOperationCompleted == null)) {
                this.ProjectPlanEditEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectPlanEditEndOperationCompleted);
            }
            // Queues ProjectPlanEditEnd by its C# name.
            this.InvokeAsync("ProjectPlanEditEnd", new object[] {
                        pszRequest}, this.ProjectPlanEditEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProjectPlanEditEndCompleted if anyone subscribed.
        /// </summary>
        private void OnProjectPlanEditEndOperationCompleted(object arg) {
            if ((this.ProjectPlanEditEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion data through unchanged.
                this.ProjectPlanEditEndCompleted(this, new ProjectPlanEditEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends "Project-PlanEdit-PreAlter". Any link to the begin and end calls exists only on
        /// the service side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-PlanEdit-PreAlter", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-PlanEdit-PreAlterResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectPlanEditPreAlter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking pre-alter call.
            object[] results = this.Invoke("ProjectPlanEditPreAlter", new object[] {
                        pszRequest});
            // Returns the pre-alter reply.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectPlanEditPreAlterAsync(string pszRequest) {
            this.ProjectPlanEditPreAlterAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues pre-alter. If it runs alongside other plan-edit calls, replies may come back in
        /// any order, so use userState to match them.
        /// </summary>
        public void ProjectPlanEditPreAlterAsync(string pszRequest, object userState) {
            // Creates this operation's delegate once.
            if ((this.ProjectPlanEditPreAlterOperationCompleted == null)) {
                this.ProjectPlanEditPreAlterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectPlanEditPreAlterOperationCompleted);
            }
            // Operation name and parameter array follow the same pattern as the blocking call.
            this.InvokeAsync("ProjectPlanEditPreAlter", new object[] {
                        pszRequest}, this.ProjectPlanEditPreAlterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers pre-alter completions to ProjectPlanEditPreAlterCompleted.
        /// </summary>
        private void OnProjectPlanEditPreAlterOperationCompleted(object arg) {
            if ((this.ProjectPlanEditPreAlterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args for pre-alter.
                this.ProjectPlanEditPreAlterCompleted(this, new ProjectPlanEditPreAlterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The element "Project-PlanEdit-PreAlterParent" shares a prefix with
        /// "Project-PlanEdit-PreAlter", so the service needs the full name to tell them apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-PlanEdit-PreAlterParent", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-PlanEdit-PreAlterParentResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectPlanEditPreAlterParent([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for the parent variant of pre-alter.
            object[] results = this.Invoke("ProjectPlanEditPreAlterParent", new object[] {
                        pszRequest});
            // Returns that call's COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectPlanEditPreAlterParentAsync(string pszRequest) {
            this.ProjectPlanEditPreAlterParentAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the parent pre-alter. It has its own event, separate from
        /// ProjectPlanEditPreAlterCompleted.
        /// </summary>
        public void ProjectPlanEditPreAlterParentAsync(string pszRequest, object userState) {
            // Keeps its own callback field, so completions never mix with the plain pre-alter
            // ones.
            if ((this.ProjectPlanEditPreAlterParentOperationCompleted == null)) {
                this.ProjectPlanEditPreAlterParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectPlanEditPreAlterParentOperationCompleted);
            }
            // Queues ProjectPlanEditPreAlterParent by its C# name.
            this.InvokeAsync("ProjectPlanEditPreAlterParent", new object[] {
                        pszRequest}, this.ProjectPlanEditPreAlterParentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProjectPlanEditPreAlterParentCompleted if anyone subscribed.
        /// </summary>
        private void OnProjectPlanEditPreAlterParentOperationCompleted(object arg) {
            if ((this.ProjectPlanEditPreAlterParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion data into the typed args.
                this.ProjectPlanEditPreAlterParentCompleted(this, new ProjectPlanEditPreAlterParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends "Project-PlanEdit-PreOffset" in the shared namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-PlanEdit-PreOffset", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-PlanEdit-PreOffsetResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectPlanEditPreOffset([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks for the pre-offset reply.
            object[] results = this.Invoke("ProjectPlanEditPreOffset", new object[] {
                        pszRequest});
            // Returns the reply at index 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectPlanEditPreOffsetAsync(string pszRequest) {
            this.ProjectPlanEditPreOffsetAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking pre-offset. Its result comes through ProjectPlanEditPreOffsetCompleted.
        /// </summary>
        public void ProjectPlanEditPreOffsetAsync(string pszRequest, object userState) {
            // Builds the delegate on first use.
            if ((this.ProjectPlanEditPreOffsetOperationCompleted == null)) {
                this.ProjectPlanEditPreOffsetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectPlanEditPreOffsetOperationCompleted);
            }
            // The name must match ProjectPlanEditPreOffset for the attribute lookup to work.
            this.InvokeAsync("ProjectPlanEditPreOffset", new object[] {
                        pszRequest}, this.ProjectPlanEditPreOffsetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for pre-offset completions.
        /// </summary>
        private void OnProjectPlanEditPreOffsetOperationCompleted(object arg) {
            if ((this.ProjectPlanEditPreOffsetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the typed args.
                this.ProjectPlanEditPreOffsetCompleted(this, new ProjectPlanEditPreOffsetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends "Project-Member-GetList". The member operations follow a Project-Member-* naming
        /// pattern on the wire, which the C# names drop by removing the hyphens.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Member-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Member-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectMemberGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking request for the member list.
            object[] results = this.Invoke("ProjectMemberGetList", new object[] {
                        pszRequest});
            // Returns the member list reply as a COIResponse. The list has to be read from that
            // object.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectMemberGetListAsync(string pszRequest) {
            this.ProjectMemberGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Background member-list request.
        /// </summary>
        public void ProjectMemberGetListAsync(string pszRequest, object userState) {
            // Caches the completion delegate.
            if ((this.ProjectMemberGetListOperationCompleted == null)) {
                this.ProjectMemberGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectMemberGetListOperationCompleted);
            }
            // Queues ProjectMemberGetList.
            this.InvokeAsync("ProjectMemberGetList", new object[] {
                        pszRequest}, this.ProjectMemberGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProjectMemberGetListCompleted if anyone subscribed.
        /// </summary>
        private void OnProjectMemberGetListOperationCompleted(object arg) {
            if ((this.ProjectMemberGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the raw completion.
                this.ProjectMemberGetListCompleted(this, new ProjectMemberGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends "Project-Member-Add". Each add is a separate request that carries only what
        /// pszRequest holds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Member-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Member-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectMemberAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the add is answered.
            object[] results = this.Invoke("ProjectMemberAdd", new object[] {
                        pszRequest});
            // Returns the add reply, which is where any refusal from the service shows up.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectMemberAddAsync(string pszRequest) {
            this.ProjectMemberAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the add. Completion and errors come through ProjectMemberAddCompleted.
        /// </summary>
        public void ProjectMemberAddAsync(string pszRequest, object userState) {
            // Builds the delegate once per client instance.
            if ((this.ProjectMemberAddOperationCompleted == null)) {
                this.ProjectMemberAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectMemberAddOperationCompleted);
            }
            // Queues ProjectMemberAdd by its C# name.
            this.InvokeAsync("ProjectMemberAdd", new object[] {
                        pszRequest}, this.ProjectMemberAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers add completions to subscribers only.
        /// </summary>
        private void OnProjectMemberAddOperationCompleted(object arg) {
            if ((this.ProjectMemberAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ProjectMemberAddCompletedEventArgs.
                this.ProjectMemberAddCompleted(this, new ProjectMemberAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends "Project-Member-Remove", with a "Project-Member-RemoveResponse" reply carrying
        /// pResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Member-Remove", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Member-RemoveResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectMemberRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking remove call. It throws on a SOAP fault or transport failure, in the same
            // way as the other blocking calls.
            object[] results = this.Invoke("ProjectMemberRemove", new object[] {
                        pszRequest});
            // Returns the remove reply as a COIResponse.
            return ((COIResponse)(results[0]));
        }
    }
}
