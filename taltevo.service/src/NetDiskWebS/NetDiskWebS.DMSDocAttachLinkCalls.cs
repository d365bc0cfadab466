/*
 * Exposes the attachment, tag, evaluation, link, discussion and attention-list operations of the
 * urn:NetDiskWebS SOAP service as client calls, each taking one request string and returning one
 * response string. Every operation comes in three forms: a blocking method that calls Invoke and
 * returns the pszResponse element, two Async overloads that start the same call through
 * InvokeAsync, and a private completion method that turns the library's InvokeCompletedEventArgs
 * into the operation's own event args and raises the matching handler. The Async path relies on
 * one SendOrPostCallback field per operation, created on first use and reused afterwards. The
 * request and response text is passed through as is and never parsed here.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-GetAttachInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-GetAttachInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocGetAttachInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method by the name given, reads its SOAP attributes, wraps
            // pszRequest in a DMS-Doc-GetAttachInfo element in the urn:NetDiskWebS namespace and
            // blocks until the reply arrives. The name string must stay equal to the C# method
            // name or the lookup fails. Because the parameter is marked IsNullable, a null request
            // is sent as a nil element rather than left out, and a SOAP fault from the server
            // surfaces here as a SoapException.
            object[] results = this.Invoke("DMSDocGetAttachInfo", new object[] {
                        pszRequest});
            // The response is wrapped, so the results array holds only the deserialized
            // pszResponse element at index 0; a nil element comes back as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocGetAttachInfoAsync(string pszRequest) {
            // A null user state means the completion handler cannot tell this call apart from
            // other GetAttachInfo calls running at the same time.
            this.DMSDocGetAttachInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocGetAttachInfoAsync(string pszRequest, object userState) {
            // The callback delegate is built on the first asynchronous call and then reused by
            // every later one, so repeated calls do not allocate a new delegate each time.
            if ((this.DMSDocGetAttachInfoOperationCompleted == null)) {
                this.DMSDocGetAttachInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocGetAttachInfoOperationCompleted);
            }
            // InvokeAsync returns at once; the request runs in the background, and the callback is
            // posted back through the synchronization context captured when the call started, such
            // as a UI thread, with userState carried along to the handler.
            this.InvokeAsync("DMSDocGetAttachInfo", new object[] {
                        pszRequest}, this.DMSDocGetAttachInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs from the posted callback when an asynchronous GetAttachInfo call ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnDMSDocGetAttachInfoOperationCompleted(object arg) {
            // With no handler attached, the outcome is discarded, including any error, and nothing
            // else reports it.
            if ((this.dmsDocGetAttachInfoCompleted != null)) {
                // The library hands this callback an InvokeCompletedEventArgs, so the cast only
                // recovers the type of the untyped argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed straight across, so the
                // handler must check Error and Cancelled before it relies on the results.
                this.dmsDocGetAttachInfoCompleted(this, new DMSDocGetAttachInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-AddAttach", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-AddAttachResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocAddAttach([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The element name on the wire keeps its hyphens while the C# name drops them:
            // DMS-Doc-AddAttach is sent, but Invoke is given DMSDocAddAttach.
            object[] results = this.Invoke("DMSDocAddAttach", new object[] {
                        pszRequest});
            // Index 0 is the only entry, because the response wrapper carries the single
            // pszResponse element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocAddAttachAsync(string pszRequest) {
            this.DMSDocAddAttachAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocAddAttachAsync(string pszRequest, object userState) {
            // Each operation keeps its own callback field, so an AddAttach completion never runs
            // another operation's handler.
            if ((this.DMSDocAddAttachOperationCompleted == null)) {
                this.DMSDocAddAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocAddAttachOperationCompleted);
            }
            // The argument array must list values in the order of the synchronous method's
            // parameters, because the metadata of that method drives serialization on both the
            // blocking and the asynchronous path.
            this.InvokeAsync("DMSDocAddAttach", new object[] {
                        pszRequest}, this.DMSDocAddAttachOperationCompleted, userState);
        }
        
        private void OnDMSDocAddAttachOperationCompleted(object arg) {
            // Subscribers are looked up only at completion time, so a handler attached after the
            // call started still receives this result.
            if ((this.dmsDocAddAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to the handler is this client instance, which lets one handler
                // serve several clients.
                this.dmsDocAddAttachCompleted(this, new DMSDocAddAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-RemoveAttach", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-RemoveAttachResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocRemoveAttach([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread for the whole round trip; the client's Timeout property
            // bounds the wait, and an expired wait surfaces as a WebException rather than a null
            // result.
            object[] results = this.Invoke("DMSDocRemoveAttach", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocRemoveAttachAsync(string pszRequest) {
            // Forwards to the two-argument overload so that both entry points share one code path
            // and one callback field.
            this.DMSDocRemoveAttachAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocRemoveAttachAsync(string pszRequest, object userState) {
            if ((this.DMSDocRemoveAttachOperationCompleted == null)) {
                this.DMSDocRemoveAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocRemoveAttachOperationCompleted);
            }
            // The operation name string selects which method's SOAP metadata is used, so it must
            // read exactly DMSDocRemoveAttach for the DMS-Doc-RemoveAttach element to be sent.
            this.InvokeAsync("DMSDocRemoveAttach", new object[] {
                        pszRequest}, this.DMSDocRemoveAttachOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the untyped completion argument for RemoveAttach listeners and raises their
        /// handler.
        /// </summary>
        private void OnDMSDocRemoveAttachOperationCompleted(object arg) {
            if ((this.dmsDocRemoveAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object the caller passed to the Async overload, or null when
                // the one-argument form was used.
                this.dmsDocRemoveAttachCompleted(this, new DMSDocRemoveAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-SetTags", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-SetTagsResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocSetTags([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Any structure inside pszRequest is for the caller to encode; the serializer only
            // escapes the string as the text of the request element, and the server's reply comes
            // back the same way as plain text.
            object[] results = this.Invoke("DMSDocSetTags", new object[] {
                        pszRequest});
            // The cast holds for any non-null reply, since the string return type declared on the
            // method makes the serializer produce a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocSetTagsAsync(string pszRequest) {
            this.DMSDocSetTagsAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocSetTagsAsync(string pszRequest, object userState) {
            // Created at most once per client instance; later SetTags calls find the field already
            // set and skip straight to InvokeAsync.
            if ((this.DMSDocSetTagsOperationCompleted == null)) {
                this.DMSDocSetTagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocSetTagsOperationCompleted);
            }
            // Several SetTags calls may be in flight at once; each completion is delivered
            // separately and is told apart only by its userState.
            this.InvokeAsync("DMSDocSetTags", new object[] {
                        pszRequest}, this.DMSDocSetTagsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the SetTags completion handler with typed event args built from the library's
        /// result.
        /// </summary>
        private void OnDMSDocSetTagsOperationCompleted(object arg) {
            if ((this.dmsDocSetTagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new args object wraps the results array as received, so the response string
                // sits at its first element just as in the blocking call.
                this.dmsDocSetTagsCompleted(this, new DMSDocSetTagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-GetTags", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-GetTagsResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocGetTags([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DMS-Doc-GetTags; the reply is expected in a DMS-Doc-GetTagsResponse element,
            // and the result is read from its unqualified pszResponse child.
            object[] results = this.Invoke("DMSDocGetTags", new object[] {
                        pszRequest});
            // Returns the reply text unchanged; interpreting it is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocGetTagsAsync(string pszRequest) {
            // Equivalent to passing null as userState to the two-argument overload.
            this.DMSDocGetTagsAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocGetTagsAsync(string pszRequest, object userState) {
            if ((this.DMSDocGetTagsOperationCompleted == null)) {
                this.DMSDocGetTagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocGetTagsOperationCompleted);
            }
            // The call starts immediately and this method returns before any reply arrives, so the
            // result reaches the caller only through the completion handler.
            this.InvokeAsync("DMSDocGetTags", new object[] {
                        pszRequest}, this.DMSDocGetTagsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the context captured when the GetTags call began, so a handler here may touch
        /// objects bound to that thread.
        /// </summary>
        private void OnDMSDocGetTagsOperationCompleted(object arg) {
            if ((this.dmsDocGetTagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call still reaches the handler, with Error set instead of the method
                // throwing.
                this.dmsDocGetTagsCompleted(this, new DMSDocGetTagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-AddTag", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-AddTagResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocAddTag([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous counterpart of DMSDocAddTagAsync; both send the same DMS-Doc-AddTag
            // element built from the same metadata.
            object[] results = this.Invoke("DMSDocAddTag", new object[] {
                        pszRequest});
            // Results are positional: the return value comes first, and with no out or ref
            // parameters it is the only entry.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocAddTagAsync(string pszRequest) {
            this.DMSDocAddTagAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocAddTagAsync(string pszRequest, object userState) {
            // A null field means no asynchronous AddTag has run yet on this instance.
            if ((this.DMSDocAddTagOperationCompleted == null)) {
                this.DMSDocAddTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocAddTagOperationCompleted);
            }
            // userState is stored with the pending call and handed back untouched in the
            // completion args.
            this.InvokeAsync("DMSDocAddTag", new object[] {
                        pszRequest}, this.DMSDocAddTagOperationCompleted, userState);
        }
        
        private void OnDMSDocAddTagOperationCompleted(object arg) {
            // Without a subscriber the completion is a no-op, so fire-and-forget AddTag calls
            // leave no trace of failure.
            if ((this.dmsDocAddTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the same error and cancellation flags as the library's
                // args, only under the AddTag event type.
                this.dmsDocAddTagCompleted(this, new DMSDocAddTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-RemoveTag", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-RemoveTagResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocRemoveTag([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Doc-RemoveTag and waits; a transport failure or SOAP fault is thrown from
            // here rather than returned as text.
            object[] results = this.Invoke("DMSDocRemoveTag", new object[] {
                        pszRequest});
            // A reply without a pszResponse value yields null, so callers should handle a null
            // string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocRemoveTagAsync(string pszRequest) {
            this.DMSDocRemoveTagAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocRemoveTagAsync(string pszRequest, object userState) {
            // Lazy creation keeps the callback field null until the first RemoveTag call made
            // through the Async overloads.
            if ((this.DMSDocRemoveTagOperationCompleted == null)) {
                this.DMSDocRemoveTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocRemoveTagOperationCompleted);
            }
            // The operation name must match the synchronous method's name, since InvokeAsync uses
            // it to find the DMS-Doc-RemoveTag metadata.
            this.InvokeAsync("DMSDocRemoveTag", new object[] {
                        pszRequest}, this.DMSDocRemoveTagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for RemoveTag, bound to this instance through the callback delegate.
        /// </summary>
        private void OnDMSDocRemoveTagOperationCompleted(object arg) {
            if ((this.dmsDocRemoveTagCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled call arrives with Cancelled set, and its results should not be read.
                this.dmsDocRemoveTagCompleted(this, new DMSDocRemoveTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-AddEvaluation", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-AddEvaluationResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocAddEvaluation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The DMS-Doc-AddEvaluation request carries only the one string, so every detail of
            // the operation travels inside pszRequest.
            object[] results = this.Invoke("DMSDocAddEvaluation", new object[] {
                        pszRequest});
            // Same extraction as every other call here: the single wrapped response value at index
            // 0.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocAddEvaluationAsync(string pszRequest) {
            this.DMSDocAddEvaluationAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocAddEvaluationAsync(string pszRequest, object userState) {
            // The delegate binds to this instance's own completion method, so each client object
            // raises events only to its own subscribers.
            if ((this.DMSDocAddEvaluationOperationCompleted == null)) {
                this.DMSDocAddEvaluationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocAddEvaluationOperationCompleted);
            }
            // Starting the call does not wait for the network; errors are reported later through
            // the completion args rather than thrown here.
            this.InvokeAsync("DMSDocAddEvaluation", new object[] {
                        pszRequest}, this.DMSDocAddEvaluationOperationCompleted, userState);
        }
        
        private void OnDMSDocAddEvaluationOperationCompleted(object arg) {
            if ((this.dmsDocAddEvaluationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the AddEvaluation handler with this client as sender and the library's
                // four result values.
                this.dmsDocAddEvaluationCompleted(this, new DMSDocAddEvaluationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-DelEvaluation", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-DelEvaluationResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocDelEvaluation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks for DMS-Doc-DelEvaluation; the response element is
            // DMS-Doc-DelEvaluationResponse.
            object[] results = this.Invoke("DMSDocDelEvaluation", new object[] {
                        pszRequest});
            // The result is the pszResponse text; any success or failure code inside it is not
            // examined here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocDelEvaluationAsync(string pszRequest) {
            this.DMSDocDelEvaluationAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocDelEvaluationAsync(string pszRequest, object userState) {
            // Checked on every call, but assigned only the first time.
            if ((this.DMSDocDelEvaluationOperationCompleted == null)) {
                this.DMSDocDelEvaluationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocDelEvaluationOperationCompleted);
            }
            // As with the other operations, the single request string is the only argument
            // serialized into the SOAP body.
            this.InvokeAsync("DMSDocDelEvaluation", new object[] {
                        pszRequest}, this.DMSDocDelEvaluationOperationCompleted, userState);
        }
        
        private void OnDMSDocDelEvaluationOperationCompleted(object arg) {
            // Reads the subscriber field at completion time, so handlers added or removed while
            // the call was running take effect.
            if ((this.dmsDocDelEvaluationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed as the raw object array; the typed args decide how to expose
                // the string at index 0.
                this.dmsDocDelEvaluationCompleted(this, new DMSDocDelEvaluationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-GetEvaluation", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-GetEvaluationResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocGetEvaluation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // DMS-Doc-GetEvaluation, like the others, is wrapped in literal document style, so the
            // request element name itself identifies the operation to the server.
            object[] results = this.Invoke("DMSDocGetEvaluation", new object[] {
                        pszRequest});
            // Null here means the server sent a nil or absent pszResponse, not that the call
            // failed, since failures throw.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocGetEvaluationAsync(string pszRequest) {
            this.DMSDocGetEvaluationAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocGetEvaluationAsync(string pszRequest, object userState) {
            // Shared by every asynchronous GetEvaluation call on this instance, so replacing it
            // would change where all later completions go.
            if ((this.DMSDocGetEvaluationOperationCompleted == null)) {
                this.DMSDocGetEvaluationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocGetEvaluationOperationCompleted);
            }
            // The call is queued with the library together with userState, which keeps it
            // distinguishable from other pending calls.
            this.InvokeAsync("DMSDocGetEvaluation", new object[] {
                        pszRequest}, this.DMSDocGetEvaluationOperationCompleted, userState);
        }
        
        private void OnDMSDocGetEvaluationOperationCompleted(object arg) {
            // Completion for GetEvaluation is silent when nothing has subscribed.
            if ((this.dmsDocGetEvaluationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds any exception the background request raised, which the blocking
                // method would have thrown instead.
                this.dmsDocGetEvaluationCompleted(this, new DMSDocGetEvaluationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-GetLink", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-GetLinkResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocGetLink([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking form of DMS-Doc-GetLink; the return value is the raw response string from
            // the service.
            object[] results = this.Invoke("DMSDocGetLink", new object[] {
                        pszRequest});
            // The reply is taken without checks; an unexpected shape would fail in the serializer
            // before this line.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocGetLinkAsync(string pszRequest) {
            this.DMSDocGetLinkAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocGetLinkAsync(string pszRequest, object userState) {
            // Ensures the completion callback exists before InvokeAsync needs it.
            if ((this.DMSDocGetLinkOperationCompleted == null)) {
                this.DMSDocGetLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocGetLinkOperationCompleted);
            }
            // The callback passed here is what later runs OnDMSDocGetLinkOperationCompleted on the
            // captured context.
            this.InvokeAsync("DMSDocGetLink", new object[] {
                        pszRequest}, this.DMSDocGetLinkOperationCompleted, userState);
        }
        
        private void OnDMSDocGetLinkOperationCompleted(object arg) {
            if ((this.dmsDocGetLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The GetLink typed args carry the same values as the library's, so handlers see
                // one consistent result.
                this.dmsDocGetLinkCompleted(this, new DMSDocGetLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-AddLink", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-AddLinkResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocAddLink([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Doc-AddLink; the Invoke name, the method name and the attribute together
            // bind the C# call to that element.
            object[] results = this.Invoke("DMSDocAddLink", new object[] {
                        pszRequest});
            // Single return value unpacked from position 0 of the results.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocAddLinkAsync(string pszRequest) {
            this.DMSDocAddLinkAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocAddLinkAsync(string pszRequest, object userState) {
            // Lazy creation avoids a delegate for operations the application never calls
            // asynchronously.
            if ((this.DMSDocAddLinkOperationCompleted == null)) {
                this.DMSDocAddLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocAddLinkOperationCompleted);
            }
            // Returns to the caller as soon as the request has been queued.
            this.InvokeAsync("DMSDocAddLink", new object[] {
                        pszRequest}, this.DMSDocAddLinkOperationCompleted, userState);
        }
        
        private void OnDMSDocAddLinkOperationCompleted(object arg) {
            // Only raised when a handler is present; otherwise the AddLink result is lost.
            if ((this.dmsDocAddLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Built fresh for each completion, so each handler call gets its own args object.
                this.dmsDocAddLinkCompleted(this, new DMSDocAddLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-RemoveLink", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-RemoveLinkResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocRemoveLink([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // DMS-Doc-RemoveLink is sent as a wrapped literal request, the same way as every other
            // operation here.
            object[] results = this.Invoke("DMSDocRemoveLink", new object[] {
                        pszRequest});
            // As elsewhere, the string at index 0 is the entire result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocRemoveLinkAsync(string pszRequest) {
            this.DMSDocRemoveLinkAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocRemoveLinkAsync(string pszRequest, object userState) {
            // Same once-only setup of the callback as the other operations, kept in a field
            // specific to RemoveLink.
            if ((this.DMSDocRemoveLinkOperationCompleted == null)) {
                this.DMSDocRemoveLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocRemoveLinkOperationCompleted);
            }
            // Request content and userState are handed to the library, which keeps them until the
            // completion is posted.
            this.InvokeAsync("DMSDocRemoveLink", new object[] {
                        pszRequest}, this.DMSDocRemoveLinkOperationCompleted, userState);
        }
        
        private void OnDMSDocRemoveLinkOperationCompleted(object arg) {
            // Without subscribers, RemoveLink errors are not reported anywhere.
            if ((this.dmsDocRemoveLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes this client as sender so one handler can serve several client instances.
                this.dmsDocRemoveLinkCompleted(this, new DMSDocRemoveLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Discuss-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-Discuss-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocDiscussGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The wire name has three hyphens: DMS-Doc-Discuss-GetList maps to the C# name
            // DMSDocDiscussGetList, which is also the string Invoke looks up.
            object[] results = this.Invoke("DMSDocDiscussGetList", new object[] {
                        pszRequest});
            // Returns the listing exactly as the server sent it in pszResponse.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocDiscussGetListAsync(string pszRequest) {
            // One-argument form; no user state reaches the handler.
            this.DMSDocDiscussGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocDiscussGetListAsync(string pszRequest, object userState) {
            // First asynchronous DiscussGetList call on this instance creates the delegate; later
            // calls reuse it.
            if ((this.DMSDocDiscussGetListOperationCompleted == null)) {
                this.DMSDocDiscussGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocDiscussGetListOperationCompleted);
            }
            // The name here must match DMSDocDiscussGetList exactly, or the lookup of the
            // DMS-Doc-Discuss-GetList metadata fails.
            this.InvokeAsync("DMSDocDiscussGetList", new object[] {
                        pszRequest}, this.DMSDocDiscussGetListOperationCompleted, userState);
        }
        
        private void OnDMSDocDiscussGetListOperationCompleted(object arg) {
            if ((this.dmsDocDiscussGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled must be checked before the listing in Results is used.
                this.dmsDocDiscussGetListCompleted(this, new DMSDocDiscussGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Discuss-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-Discuss-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocDiscussAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Doc-Discuss-Add and blocks until the server answers or the timeout
            // expires.
            object[] results = this.Invoke("DMSDocDiscussAdd", new object[] {
                        pszRequest});
            // Returns the reply string, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocDiscussAddAsync(string pszRequest) {
            this.DMSDocDiscussAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocDiscussAddAsync(string pszRequest, object userState) {
            // Keeps one DiscussAdd callback for the lifetime of this client instance.
            if ((this.DMSDocDiscussAddOperationCompleted == null)) {
                this.DMSDocDiscussAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocDiscussAddOperationCompleted);
            }
            // Each call is independent; several DiscussAdd requests can be pending at once, told
            // apart by userState.
            this.InvokeAsync("DMSDocDiscussAdd", new object[] {
                        pszRequest}, this.DMSDocDiscussAddOperationCompleted, userState);
        }
        
        private void OnDMSDocDiscussAddOperationCompleted(object arg) {
            if ((this.dmsDocDiscussAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the DiscussAdd handler with the library's values under the operation's
                // own args type.
                this.dmsDocDiscussAddCompleted(this, new DMSDocDiscussAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Discuss-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-Discuss-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocDiscussDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-Discuss-Delete; the response is read from
            // DMS-Doc-Discuss-DeleteResponse.
            object[] results = this.Invoke("DMSDocDiscussDelete", new object[] {
                        pszRequest});
            // Unpacks the single wrapped return value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocDiscussDeleteAsync(string pszRequest) {
            this.DMSDocDiscussDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocDiscussDeleteAsync(string pszRequest, object userState) {
            // Creates the DiscussDelete callback only when it is first needed.
            if ((this.DMSDocDiscussDeleteOperationCompleted == null)) {
                this.DMSDocDiscussDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocDiscussDeleteOperationCompleted);
            }
            // Background call; the outcome arrives through the completion method on the captured
            // context.
            this.InvokeAsync("DMSDocDiscussDelete", new object[] {
                        pszRequest}, this.DMSDocDiscussDeleteOperationCompleted, userState);
        }
        
        private void OnDMSDocDiscussDeleteOperationCompleted(object arg) {
            // If nothing is subscribed, the DiscussDelete result is dropped.
            if ((this.dmsDocDiscussDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives exactly the Results, Error, Cancelled and UserState that
                // the library reported.
                this.dmsDocDiscussDeleteCompleted(this, new DMSDocDiscussDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Attention-GetUserList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Attention-GetUserListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSAttentionGetUserList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DMS-Attention-GetUserList, the only operation here outside the DMS-Doc
            // group; the hyphens are removed the same way to form DMSAttentionGetUserList.
            object[] results = this.Invoke("DMSAttentionGetUserList", new object[] {
                        pszRequest});
            // The user list comes back as one string in pszResponse and is returned unparsed.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSAttentionGetUserListAsync(string pszRequest) {
            // Forwards with a null user state.
            this.DMSAttentionGetUserListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSAttentionGetUserListAsync(string pszRequest, object userState) {
            // The callback targets OnDMSAttentionGetUserListOperationCompleted and is set up once,
            // like every other operation's.
            if ((this.DMSAttentionGetUserListOperationCompleted == null)) {
                this.DMSAttentionGetUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSAttentionGetUserListOperationCompleted);
            }
            // Starts the background request and returns at once, so the list is delivered only
            // through that completion callback.
            this.InvokeAsync("DMSAttentionGetUserList", new object[] {
                        pszRequest}, this.DMSAttentionGetUserListOperationCompleted, userState);
        }
    }
}
