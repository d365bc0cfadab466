/*
 * Wraps operations of the urn:ZenvitiaWebS SOAP service as client calls on a partial
 * SoapHttpClientProtocol class. Each operation takes one request string and returns a COIResponse.
 * Each comes as a blocking method that calls Invoke, a pair of Async overloads that call
 * InvokeAsync, and a private callback that turns the framework's InvokeCompletedEventArgs into the
 * operation's own completed-event arguments. The attributes on each blocking method set the wire
 * shape: hyphenated request and response element names, literal wrapped encoding and an
 * unqualified pResponse return element. The per-operation SendOrPostCallback fields are shared
 * state, built on first async use and reused afterwards.
 */
namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Runs once for each finished ReportDelete asynchronous call, on the synchronization
        /// context that was current when InvokeAsync started it. arg is the
        /// InvokeCompletedEventArgs the protocol built, holding the result array, error, cancel
        /// flag and the caller's userState.
        /// </summary>
        private void OnReportDeleteOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped without notice, including any error. A
            // caller who needs the reply must attach to the event before starting the call.
            if ((this.ReportDeleteCompleted != null)) {
                // The cast is unconditional: the protocol posts InvokeCompletedEventArgs to this
                // callback, and any other argument type would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are passed on unchanged with this proxy as sender, so a handler
                // can match the reply to its request through UserState.
                this.ReportDeleteCompleted(this, new ReportDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Report-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Report-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ReportUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply arrives or the protocol's Timeout elapses. The string must
            // equal this method's name, because Invoke finds the SoapDocumentMethod metadata by
            // it, while the hyphenated Report-Update element is what goes on the wire. pszRequest
            // is serialized as element text, so a value such as <a/> is sent escaped as
            // &lt;a/&gt;, and null is sent as xsi:nil because IsNullable is true.
            object[] results = this.Invoke("ReportUpdate", new object[] {
                        pszRequest});
            // Slot 0 holds the deserialized pResponse element. A SOAP fault or transport failure
            // surfaces as an exception thrown by Invoke before this line is reached.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ReportUpdateAsync(string pszRequest) {
            // Starts the call with a null userState; the overload below does the work.
            this.ReportUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ReportUpdateAsync(string pszRequest, object userState) {
            // The delegate is built lazily on the first async call and kept in the field, so later
            // calls reuse the same instance instead of allocating one each time.
            if ((this.ReportUpdateOperationCompleted == null)) {
                this.ReportUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportUpdateOperationCompleted);
            }
            // Returns at once, and the reply arrives later through the callback. userState is also
            // the key that CancelAsync takes to cancel this particular pending call.
            this.InvokeAsync("ReportUpdate", new object[] {
                        pszRequest}, this.ReportUpdateOperationCompleted, userState);
        }
        
        private void OnReportUpdateOperationCompleted(object arg) {
            // A cancelled call and a failed call also end here; only the Cancelled and Error
            // values passed on below tell them apart from a success.
            if ((this.ReportUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ReportUpdateCompletedEventArgs, following the same dispatch
                // pattern as the ReportDelete callback.
                this.ReportUpdateCompleted(this, new ReportUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-RespDep-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-RespDep-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRespDepGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous call for the Project-RespDep-GetList element. The request is the only
            // array item because wrapped style maps one array slot to each parameter, in
            // declaration order.
            object[] results = this.Invoke("ProjectRespDepGetList", new object[] {
                        pszRequest});
            // The cast relies on the return type declared on this method, which is the type the
            // protocol used to deserialize pResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRespDepGetListAsync(string pszRequest) {
            this.ProjectRespDepGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRespDepGetListAsync(string pszRequest, object userState) {
            // The test and assignment take no lock. Two threads making their first call at the
            // same moment may each build a delegate, and both delegates target the same handler.
            if ((this.ProjectRespDepGetListOperationCompleted == null)) {
                this.ProjectRespDepGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRespDepGetListOperationCompleted);
            }
            this.InvokeAsync("ProjectRespDepGetList", new object[] {
                        pszRequest}, this.ProjectRespDepGetListOperationCompleted, userState);
        }
        
        private void OnProjectRespDepGetListOperationCompleted(object arg) {
            // Reached on the captured context; in a UI application that is usually the thread that
            // called ProjectRespDepGetListAsync.
            if ((this.ProjectRespDepGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For example, ProjectRespDepGetListAsync(req, tag) stores this handler and
                // InvokeAsync sends the request. When the reply arrives, this line raises
                // ProjectRespDepGetListCompleted with sender this and UserState equal to tag.
                this.ProjectRespDepGetListCompleted(this, new ProjectRespDepGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-RespDep-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-RespDep-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRespDepUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to Project-RespDep-Update. The operation name string and the method name must
            // change together on any rename, or Invoke can no longer find this method's SOAP
            // metadata.
            object[] results = this.Invoke("ProjectRespDepUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRespDepUpdateAsync(string pszRequest) {
            // A null userState means the completion handler cannot tell this call apart from other
            // calls that were also started with null.
            this.ProjectRespDepUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRespDepUpdateAsync(string pszRequest, object userState) {
            if ((this.ProjectRespDepUpdateOperationCompleted == null)) {
                this.ProjectRespDepUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRespDepUpdateOperationCompleted);
            }
            // Packs pszRequest into the same one-item array as the blocking form, so both paths
            // produce the same request body.
            this.InvokeAsync("ProjectRespDepUpdate", new object[] {
                        pszRequest}, this.ProjectRespDepUpdateOperationCompleted, userState);
        }
        
        private void OnProjectRespDepUpdateOperationCompleted(object arg) {
            if ((this.ProjectRespDepUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results here is the array that the blocking form indexes at 0, so the typed
                // arguments find the COIResponse in that slot.
                this.ProjectRespDepUpdateCompleted(this, new ProjectRespDepUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-RespDep-Get", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-RespDep-GetResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRespDepGet([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking fetch through the Project-RespDep-Get element. The empty first attribute
            // argument sends an empty SOAPAction header, so the request is identified by its body
            // element name.
            object[] results = this.Invoke("ProjectRespDepGet", new object[] {
                        pszRequest});
            // Like the other blocking calls, returns whatever COIResponse came back; this method
            // does no checks of its own on the response content.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRespDepGetAsync(string pszRequest) {
            this.ProjectRespDepGetAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRespDepGetAsync(string pszRequest, object userState) {
            // Shares nothing with the other operations: each operation keeps its own delegate
            // field, so completions never reach another operation's handler.
            if ((this.ProjectRespDepGetOperationCompleted == null)) {
                this.ProjectRespDepGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRespDepGetOperationCompleted);
            }
            // The first argument names the method whose metadata drives serialization, exactly as
            // in the blocking ProjectRespDepGet.
            this.InvokeAsync("ProjectRespDepGet", new object[] {
                        pszRequest}, this.ProjectRespDepGetOperationCompleted, userState);
        }
        
        private void OnProjectRespDepGetOperationCompleted(object arg) {
            if ((this.ProjectRespDepGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // An exception thrown by a subscriber escapes from this callback onto the posting
                // context rather than back to the code that started the call.
                this.ProjectRespDepGetCompleted(this, new ProjectRespDepGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="RespDep-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="RespDep-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RespDepGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends a RespDep-GetList element whose single child carries pszRequest unqualified,
            // meaning in no namespace even though the wrapper is in urn:ZenvitiaWebS.
            object[] results = this.Invoke("RespDepGetList", new object[] {
                        pszRequest});
            // The response wrapper RespDep-GetListResponse is unwrapped by the protocol, so slot 0
            // holds only the inner pResponse content.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void RespDepGetListAsync(string pszRequest) {
            this.RespDepGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RespDepGetListAsync(string pszRequest, object userState) {
            // Lazy creation keeps proxies that are only used synchronously from allocating any
            // callbacks.
            if ((this.RespDepGetListOperationCompleted == null)) {
                this.RespDepGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRespDepGetListOperationCompleted);
            }
            // The Url and Timeout values in effect on the proxy when this line runs are the ones
            // the asynchronous request uses.
            this.InvokeAsync("RespDepGetList", new object[] {
                        pszRequest}, this.RespDepGetListOperationCompleted, userState);
        }
        
        private void OnRespDepGetListOperationCompleted(object arg) {
            if ((this.RespDepGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completed event fires once per call, so concurrent RespDepGetListAsync calls
                // each raise it separately, in completion order rather than start order.
                this.RespDepGetListCompleted(this, new RespDepGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="RespDep-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="RespDep-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RespDepAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for the RespDep-Add element. The request wording, and therefore what
            // is added, is carried entirely by the pszRequest string.
            object[] results = this.Invoke("RespDepAdd", new object[] {
                        pszRequest});
            // Because Invoke throws on a SOAP fault, any rejection that arrives as a normal reply
            // can only be seen inside the returned COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void RespDepAddAsync(string pszRequest) {
            // Convenience overload; because it passes null, the caller cannot later target this
            // call with CancelAsync by a state of its own.
            this.RespDepAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RespDepAddAsync(string pszRequest, object userState) {
            if ((this.RespDepAddOperationCompleted == null)) {
                this.RespDepAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRespDepAddOperationCompleted);
            }
            // Only the request array differs between operations; the callback field passed here
            // must be this operation's own, or its completions would raise another operation's
            // event.
            this.InvokeAsync("RespDepAdd", new object[] {
                        pszRequest}, this.RespDepAddOperationCompleted, userState);
        }
        
        private void OnRespDepAddOperationCompleted(object arg) {
            if ((this.RespDepAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancellation does not suppress the event: it still fires, with Cancelled set and
                // the caller's userState attached.
                this.RespDepAddCompleted(this, new RespDepAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="RespDep-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="RespDep-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RespDepDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Issues RespDep-Delete synchronously. The calling thread is held for the whole round
            // trip, so UI code would normally use RespDepDeleteAsync instead.
            object[] results = this.Invoke("RespDepDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void RespDepDeleteAsync(string pszRequest) {
            // Delegates with a null state, like every single-argument Async overload here.
            this.RespDepDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RespDepDeleteAsync(string pszRequest, object userState) {
            if ((this.RespDepDeleteOperationCompleted == null)) {
                this.RespDepDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRespDepDeleteOperationCompleted);
            }
            // The request is queued, and any exception from the transfer is reported later through
            // Error on the completed arguments rather than thrown here.
            this.InvokeAsync("RespDepDelete", new object[] {
                        pszRequest}, this.RespDepDeleteOperationCompleted, userState);
        }
        
        private void OnRespDepDeleteOperationCompleted(object arg) {
            // Fires nothing when no handler is attached, so a fire-and-forget delete gives no sign
            // of whether it succeeded.
            if ((this.RespDepDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RespDepDeleteCompleted(this, new RespDepDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="RespDep-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="RespDep-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RespDepUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends RespDep-Update with literal encoding, so no SOAP-encoding type attributes are
            // added to the body.
            object[] results = this.Invoke("RespDepUpdate", new object[] {
                        pszRequest});
            // Null userState is accepted only by the asynchronous forms; this blocking form has no
            // state at all.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void RespDepUpdateAsync(string pszRequest) {
            this.RespDepUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RespDepUpdateAsync(string pszRequest, object userState) {
            // Once set, this field is never cleared here, so the same callback serves every later
            // RespDepUpdateAsync call on this proxy.
            if ((this.RespDepUpdateOperationCompleted == null)) {
                this.RespDepUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRespDepUpdateOperationCompleted);
            }
            this.InvokeAsync("RespDepUpdate", new object[] {
                        pszRequest}, this.RespDepUpdateOperationCompleted, userState);
        }
        
        private void OnRespDepUpdateOperationCompleted(object arg) {
            if ((this.RespDepUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments are built even when Error is set, so a handler must check
                // Error before reading any result.
                this.RespDepUpdateCompleted(this, new RespDepUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="RespDep-Get", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="RespDep-GetResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse RespDepGet([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking RespDep-Get. A null pszRequest still produces a request element, marked
            // nil, rather than leaving the element out.
            object[] results = this.Invoke("RespDepGet", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void RespDepGetAsync(string pszRequest) {
            // Same null-state shortcut as the other operations.
            this.RespDepGetAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RespDepGetAsync(string pszRequest, object userState) {
            if ((this.RespDepGetOperationCompleted == null)) {
                this.RespDepGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRespDepGetOperationCompleted);
            }
            // Captures the current synchronization context through the protocol's async machinery,
            // which decides the thread the callback below runs on.
            this.InvokeAsync("RespDepGet", new object[] {
                        pszRequest}, this.RespDepGetOperationCompleted, userState);
        }
        
        private void OnRespDepGetOperationCompleted(object arg) {
            if ((this.RespDepGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy instance, so one handler attached to several proxies can
                // tell them apart by the sender argument.
                this.RespDepGetCompleted(this, new RespDepGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Config-GetGridStyle", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Config-GetGridStyleResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ConfigGetGridStyle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Config-GetGridStyle travels through the same envelope and endpoint as the data
            // operations; only the element name differs.
            object[] results = this.Invoke("ConfigGetGridStyle", new object[] {
                        pszRequest});
            // The reply type is the shared COIResponse, so the grid-style data has to be read out
            // of that object's content.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ConfigGetGridStyleAsync(string pszRequest) {
            this.ConfigGetGridStyleAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ConfigGetGridStyleAsync(string pszRequest, object userState) {
            // Checked on every call, but the delegate is assigned only while the field is still
            // null.
            if ((this.ConfigGetGridStyleOperationCompleted == null)) {
                this.ConfigGetGridStyleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigGetGridStyleOperationCompleted);
            }
            this.InvokeAsync("ConfigGetGridStyle", new object[] {
                        pszRequest}, this.ConfigGetGridStyleOperationCompleted, userState);
        }
        
        private void OnConfigGetGridStyleOperationCompleted(object arg) {
            if ((this.ConfigGetGridStyleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState keep the order of the
                // completed-arguments constructor parameters; changing the order would swap these
                // values.
                this.ConfigGetGridStyleCompleted(this, new ConfigGetGridStyleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Config-SetGridStyle", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Config-SetGridStyleResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ConfigSetGridStyle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Config-SetGridStyle is sent as a blocking call; the style data travels as escaped
            // text inside pszRequest.
            object[] results = this.Invoke("ConfigSetGridStyle", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ConfigSetGridStyleAsync(string pszRequest) {
            // Forwards with a null state.
            this.ConfigSetGridStyleAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ConfigSetGridStyleAsync(string pszRequest, object userState) {
            if ((this.ConfigSetGridStyleOperationCompleted == null)) {
                this.ConfigSetGridStyleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfigSetGridStyleOperationCompleted);
            }
            // The operation name here and in ConfigSetGridStyle must stay identical, because both
            // paths resolve the same method metadata.
            this.InvokeAsync("ConfigSetGridStyle", new object[] {
                        pszRequest}, this.ConfigSetGridStyleOperationCompleted, userState);
        }
        
        private void OnConfigSetGridStyleOperationCompleted(object arg) {
            if ((this.ConfigSetGridStyleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other callbacks, raises the event once and does not retry or log.
                this.ConfigSetGridStyleCompleted(this, new ConfigSetGridStyleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Arbit-Org-GetList call. The wrapper names in the attribute must match the service's
            // schema exactly, including case and hyphens, or the reply will not deserialize.
            object[] results = this.Invoke("ArbitOrgGetList", new object[] {
                        pszRequest});
            // The cast happens after deserialization, so a mismatch between the pResponse schema
            // and COIResponse shows up as an exception from Invoke, not from this cast.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ArbitOrgGetListAsync(string pszRequest) {
            this.ArbitOrgGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ArbitOrgGetListAsync(string pszRequest, object userState) {
            // Same lazy setup as every other operation; the field belongs to ArbitOrgGetList
            // alone.
            if ((this.ArbitOrgGetListOperationCompleted == null)) {
                this.ArbitOrgGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgGetListOperationCompleted);
            }
            // Several ArbitOrgGetListAsync calls may be pending at once, each separated by its
            // userState.
            this.InvokeAsync("ArbitOrgGetList", new object[] {
                        pszRequest}, this.ArbitOrgGetListOperationCompleted, userState);
        }
        
        private void OnArbitOrgGetListOperationCompleted(object arg) {
            if ((this.ArbitOrgGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For example, two calls started with states A and B raise this event twice, with
                // UserState A and B, in whichever order their replies arrive.
                this.ArbitOrgGetListCompleted(this, new ArbitOrgGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-Create", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-CreateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking Arbit-Org-Create. Because this method only forwards the request, sending
            // the same request twice makes two separate calls to the service.
            object[] results = this.Invoke("ArbitOrgCreate", new object[] {
                        pszRequest});
            // Returns the creation reply as received, without further processing.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ArbitOrgCreateAsync(string pszRequest) {
            // Null-state shortcut to the two-argument overload.
            this.ArbitOrgCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ArbitOrgCreateAsync(string pszRequest, object userState) {
            if ((this.ArbitOrgCreateOperationCompleted == null)) {
                this.ArbitOrgCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgCreateOperationCompleted);
            }
            // Queues Arbit-Org-Create; a failure to connect is reported later through Error on the
            // completed arguments.
            this.InvokeAsync("ArbitOrgCreate", new object[] {
                        pszRequest}, this.ArbitOrgCreateOperationCompleted, userState);
        }
        
        private void OnArbitOrgCreateOperationCompleted(object arg) {
            if ((this.ArbitOrgCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses ArbitOrgCreateCompletedEventArgs, so handlers attached to this event
                // receive the create operation's own argument type.
                this.ArbitOrgCreateCompleted(this, new ArbitOrgCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Arbit-Org-Update, sent synchronously through the same wrapped-literal path.
            object[] results = this.Invoke("ArbitOrgUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ArbitOrgUpdateAsync(string pszRequest) {
            // Null-state forwarding as above.
            this.ArbitOrgUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ArbitOrgUpdateAsync(string pszRequest, object userState) {
            if ((this.ArbitOrgUpdateOperationCompleted == null)) {
                this.ArbitOrgUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgUpdateOperationCompleted);
            }
            // Paired with the callback field on the line above, which holds for every operation
            // here.
            this.InvokeAsync("ArbitOrgUpdate", new object[] {
                        pszRequest}, this.ArbitOrgUpdateOperationCompleted, userState);
        }
        
        private void OnArbitOrgUpdateOperationCompleted(object arg) {
            if ((this.ArbitOrgUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the captured context; long work in a handler holds up that context,
                // such as a UI thread.
                this.ArbitOrgUpdateCompleted(this, new ArbitOrgUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Arbit-Org-Delete as a blocking call; an exception from Invoke passes straight to the
            // caller, since this method does not catch it.
            object[] results = this.Invoke("ArbitOrgDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ArbitOrgDeleteAsync(string pszRequest) {
            // Forwards with a null state.
            this.ArbitOrgDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ArbitOrgDeleteAsync(string pszRequest, object userState) {
            if ((this.ArbitOrgDeleteOperationCompleted == null)) {
                this.ArbitOrgDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgDeleteOperationCompleted);
            }
            // Returns before the request is answered, so a caller cannot assume the delete has
            // happened when this method returns.
            this.InvokeAsync("ArbitOrgDelete", new object[] {
                        pszRequest}, this.ArbitOrgDeleteOperationCompleted, userState);
        }
        
        private void OnArbitOrgDeleteOperationCompleted(object arg) {
            if ((this.ArbitOrgDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled tell a handler whether the delete completed; this callback
                // draws no conclusion itself.
                this.ArbitOrgDeleteCompleted(this, new ArbitOrgDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Arbit-Org-GetInfo reads data through the same single-string request shape as every
            // other operation in this class.
            object[] results = this.Invoke("ArbitOrgGetInfo", new object[] {
                        pszRequest});
            // Slot 0 is the only element read; the wrapped response yields a single return value.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ArbitOrgGetInfoAsync(string pszRequest) {
            this.ArbitOrgGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ArbitOrgGetInfoAsync(string pszRequest, object userState) {
            // Creates the delegate on first use; later calls reuse it.
            if ((this.ArbitOrgGetInfoOperationCompleted == null)) {
                this.ArbitOrgGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgGetInfoOperationCompleted);
            }
            this.InvokeAsync("ArbitOrgGetInfo", new object[] {
                        pszRequest}, this.ArbitOrgGetInfoOperationCompleted, userState);
        }
        
        private void OnArbitOrgGetInfoOperationCompleted(object arg) {
            if ((this.ArbitOrgGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds ArbitOrgGetInfoCompletedEventArgs from the four framework values and
                // raises the event with this proxy as sender.
                this.ArbitOrgGetInfoCompleted(this, new ArbitOrgGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-GetMemberList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-GetMemberListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgGetMemberList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Arbit-Org-GetMemberList, the last operation in this group, follows the identical
            // Invoke pattern with its own name string.
            object[] results = this.Invoke("ArbitOrgGetMemberList", new object[] {
                        pszRequest});
            // Whatever members come back are held inside the COIResponse; this method neither
            // filters nor copies them.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ArbitOrgGetMemberListAsync(string pszRequest) {
            this.ArbitOrgGetMemberListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ArbitOrgGetMemberListAsync(string pszRequest, object userState) {
            // Per-operation delegate, built once and then kept on the proxy.
            if ((this.ArbitOrgGetMemberListOperationCompleted == null)) {
                this.ArbitOrgGetMemberListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgGetMemberListOperationCompleted);
            }
            // Sends the member-list request asynchronously; its completion goes only to the
            // handler below.
            this.InvokeAsync("ArbitOrgGetMemberList", new object[] {
                        pszRequest}, this.ArbitOrgGetMemberListOperationCompleted, userState);
        }
        
        private void OnArbitOrgGetMemberListOperationCompleted(object arg) {
            if ((this.ArbitOrgGetMemberListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Closes the cycle begun by ArbitOrgGetMemberListAsync: the framework's completion
                // data becomes the typed event for subscribers, with the caller's userState
                // carried through.
                this.ArbitOrgGetMemberListCompleted(this, new ArbitOrgGetMemberListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
