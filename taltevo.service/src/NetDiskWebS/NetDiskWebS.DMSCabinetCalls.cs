/*
 * Client-side SOAP calls for the cabinet operations of a remote NetDiskWebS service, each taking
 * one request string and sending it as the only parameter of a document/literal, wrapped message
 * in the urn:NetDiskWebS namespace. Every operation follows one pattern. A blocking method calls
 * Invoke and casts the first result. A pair of Async methods lazily creates a cached
 * SendOrPostCallback and hands the call to InvokeAsync. A private On...OperationCompleted handler
 * turns the framework's InvokeCompletedEventArgs into operation-specific event arguments and
 * raises the matching event. Most operations return the response as a string, while Copy,
 * AddCatalogAce and RemoveCatalogAce return a COIResponse object read from a pResponse element.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void DMSCabinetGetList3Async(string pszRequest) {
            // The one-argument overload forwards a null userState, so the completion event later
            // reports UserState as null and this call cannot be told apart by that value from
            // other calls started the same way.
            this.DMSCabinetGetList3Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetGetList3Async(string pszRequest, object userState) {
            // The delegate is created only on first use and kept in this field, so every later
            // async call of this operation on the same instance reuses one SendOrPostCallback
            // instead of allocating a new one.
            if ((this.DMSCabinetGetList3OperationCompleted == null)) {
                this.DMSCabinetGetList3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetList3OperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. The operation
            // name string must match, character for character, the name of a method in this class
            // that carries the SoapDocumentMethod attribute, because the protocol finds the wire
            // mapping by that name. userState travels with the call, comes back in the completion
            // arguments, and can be passed to CancelAsync to cancel this pending call.
            this.InvokeAsync("DMSCabinetGetList3", new object[] {
                        pszRequest}, this.DMSCabinetGetList3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the callback handed to InvokeAsync once the call has finished, failed or
        /// been cancelled. The framework posts it to the synchronization context captured when the
        /// call began, so a UI caller gets the event on its own thread.
        /// </summary>
        private void OnDMSCabinetGetList3OperationCompleted(object arg) {
            // With no handler attached, the result and any Error are dropped silently and nothing
            // is thrown back to the code that started the call.
            if ((this.DMSCabinetGetList3Completed != null)) {
                // The framework passes an InvokeCompletedEventArgs as the callback state, which is
                // why the cast holds here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // arguments, so a subscriber must check Error and Cancelled before relying on the
                // result.
                this.DMSCabinetGetList3Completed(this, new DMSCabinetGetList3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetExternalList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetExternalListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetExternalList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call. The request body is the element DMS-Cabinet-GetExternalList, with
            // pszRequest as an unqualified child. Because of IsNullable, a null request is sent as
            // an element marked nil rather than being left out. A SOAP fault or transport failure
            // reaches the caller as an exception thrown from Invoke.
            object[] results = this.Invoke("DMSCabinetGetExternalList", new object[] {
                        pszRequest});
            // results holds the return value at index 0, and since the method has no out or ref
            // parameters that is its only entry. A nil pszResponse element in the reply yields
            // null here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetGetExternalListAsync(string pszRequest) {
            // Forwards with a null userState, like the other single-argument Async overloads.
            this.DMSCabinetGetExternalListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetGetExternalListAsync(string pszRequest, object userState) {
            // Cached callback, created once per instance on the first async call of this
            // operation.
            if ((this.DMSCabinetGetExternalListOperationCompleted == null)) {
                this.DMSCabinetGetExternalListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetExternalListOperationCompleted);
            }
            // The name string stays the C# method name, while the hyphenated element name on the
            // wire comes from the attribute on DMSCabinetGetExternalList. Renaming that method
            // without changing this string breaks the call.
            this.InvokeAsync("DMSCabinetGetExternalList", new object[] {
                        pszRequest}, this.DMSCabinetGetExternalListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DMSCabinetGetExternalListCompleted on the captured context after the background
        /// call ends.
        /// </summary>
        private void OnDMSCabinetGetExternalListOperationCompleted(object arg) {
            // Skipped entirely when nobody subscribed, which also discards any error from the
            // call.
            if ((this.DMSCabinetGetExternalListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the raw object array. The string result stays at index
                // 0 of Results.
                this.DMSCabinetGetExternalListCompleted(this, new DMSCabinetGetExternalListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetAdminList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetAdminListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetAdminList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Cabinet-GetAdminList with the request string as its only child and blocks
            // until the reply arrives or an exception is thrown.
            object[] results = this.Invoke("DMSCabinetGetAdminList", new object[] {
                        pszRequest});
            // The reply element pszResponse becomes this string, or null when it is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetGetAdminListAsync(string pszRequest) {
            // A null userState is supplied, so completion cannot be matched to this call by state.
            this.DMSCabinetGetAdminListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetGetAdminListAsync(string pszRequest, object userState) {
            // Lazily fills the shared callback field for this operation.
            if ((this.DMSCabinetGetAdminListOperationCompleted == null)) {
                this.DMSCabinetGetAdminListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetAdminListOperationCompleted);
            }
            // Starts the background call. The outcome is reported only through
            // DMSCabinetGetAdminListCompleted.
            this.InvokeAsync("DMSCabinetGetAdminList", new object[] {
                        pszRequest}, this.DMSCabinetGetAdminListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the background call ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnDMSCabinetGetAdminListOperationCompleted(object arg) {
            // No subscriber means the outcome is lost.
            if ((this.DMSCabinetGetAdminListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so failures surface here
                // rather than as exceptions.
                this.DMSCabinetGetAdminListCompleted(this, new DMSCabinetGetAdminListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetAdminList2", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetAdminList2Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetAdminList2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The method name and the wire element differ only by the hyphens and the 2 suffix.
            // The string passed here must stay the exact C# name DMSCabinetGetAdminList2.
            object[] results = this.Invoke("DMSCabinetGetAdminList2", new object[] {
                        pszRequest});
            // Single result at index 0, cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetGetAdminList2Async(string pszRequest) {
            // Uses a null userState.
            this.DMSCabinetGetAdminList2Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetGetAdminList2Async(string pszRequest, object userState) {
            // The callback is created once and then reused for every async call of this operation.
            if ((this.DMSCabinetGetAdminList2OperationCompleted == null)) {
                this.DMSCabinetGetAdminList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetAdminList2OperationCompleted);
            }
            // Queues the call. userState is echoed back in
            // DMSCabinetGetAdminList2CompletedEventArgs.
            this.InvokeAsync("DMSCabinetGetAdminList2", new object[] {
                        pszRequest}, this.DMSCabinetGetAdminList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework completion into the operation's own event.
        /// </summary>
        private void OnDMSCabinetGetAdminList2OperationCompleted(object arg) {
            if ((this.DMSCabinetGetAdminList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState straight through.
                this.DMSCabinetGetAdminList2Completed(this, new DMSCabinetGetAdminList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The SOAP action in the attribute is empty, so the server can tell operations apart
            // only by the body element name, here DMS-Cabinet-Create.
            object[] results = this.Invoke("DMSCabinetCreate", new object[] {
                        pszRequest});
            // The response string is returned as received, with no parsing or checking.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetCreateAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSCabinetCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetCreateAsync(string pszRequest, object userState) {
            // Cached delegate, created on the first async call only.
            if ((this.DMSCabinetCreateOperationCompleted == null)) {
                this.DMSCabinetCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetCreateOperationCompleted);
            }
            // Background call. The result arrives through the dmsCabinetCreateCompleted event.
            this.InvokeAsync("DMSCabinetCreate", new object[] {
                        pszRequest}, this.DMSCabinetCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises the event held in dmsCabinetCreateCompleted directly, not through an
        /// accessor.
        /// </summary>
        private void OnDMSCabinetCreateOperationCompleted(object arg) {
            // The null check keeps an unsubscribed event from being invoked, and in that case the
            // outcome is dropped.
            if ((this.dmsCabinetCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so that the subscriber decides how to treat a
                // failed create.
                this.dmsCabinetCreateCompleted(this, new DMSCabinetCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking update call, sent as the element DMS-Cabinet-Update.
            object[] results = this.Invoke("DMSCabinetUpdate", new object[] {
                        pszRequest});
            // The string at index 0 is the pszResponse element from the reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetUpdateAsync(string pszRequest) {
            // A null userState is used.
            this.DMSCabinetUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetUpdateAsync(string pszRequest, object userState) {
            // Created once and then shared by all later async calls of this operation.
            if ((this.DMSCabinetUpdateOperationCompleted == null)) {
                this.DMSCabinetUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetUpdateOperationCompleted);
            }
            // Returns immediately, and dmsCabinetUpdateCompleted later reports the outcome.
            this.InvokeAsync("DMSCabinetUpdate", new object[] {
                        pszRequest}, this.DMSCabinetUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured context after the update call ends.
        /// </summary>
        private void OnDMSCabinetUpdateOperationCompleted(object arg) {
            // Without a subscriber, success and failure are both ignored.
            if ((this.dmsCabinetUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the raw Results array plus error, cancellation and
                // state.
                this.dmsCabinetUpdateCompleted(this, new DMSCabinetUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Cabinet-GetInfo, whose reply comes back as a string.
            object[] results = this.Invoke("DMSCabinetGetInfo", new object[] {
                        pszRequest});
            // Null is returned when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetGetInfoAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSCabinetGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetGetInfoAsync(string pszRequest, object userState) {
            // Lazy one-time creation of the completion callback.
            if ((this.DMSCabinetGetInfoOperationCompleted == null)) {
                this.DMSCabinetGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetInfoOperationCompleted);
            }
            // The name must match the DMSCabinetGetInfo method so that the attribute mapping is
            // found.
            this.InvokeAsync("DMSCabinetGetInfo", new object[] {
                        pszRequest}, this.DMSCabinetGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises dmsCabinetGetInfoCompleted with the converted completion data.
        /// </summary>
        private void OnDMSCabinetGetInfoOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.dmsCabinetGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged.
                this.dmsCabinetGetInfoCompleted(this, new DMSCabinetGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-Copy", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-CopyResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCabinetCopy([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Unlike the string operations, the reply element is pResponse, which the XML
            // serializer turns into a COIResponse object instead of plain text.
            object[] results = this.Invoke("DMSCabinetCopy", new object[] {
                        pszRequest});
            // The deserialized COIResponse sits at index 0. A nil reply element gives null rather
            // than an empty object.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetCopyAsync(string pszRequest) {
            // Uses a null userState.
            this.DMSCabinetCopyAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetCopyAsync(string pszRequest, object userState) {
            // Callback created once per instance.
            if ((this.DMSCabinetCopyOperationCompleted == null)) {
                this.DMSCabinetCopyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetCopyOperationCompleted);
            }
            // Background copy. The outcome arrives through dmsCabinetCopyCompleted.
            this.InvokeAsync("DMSCabinetCopy", new object[] {
                        pszRequest}, this.DMSCabinetCopyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of an async copy on the captured context.
        /// </summary>
        private void OnDMSCabinetCopyOperationCompleted(object arg) {
            // The outcome is discarded when no subscriber exists.
            if ((this.dmsCabinetCopyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the COIResponse at index 0, and the typed arguments wrap
                // that array unchanged.
                this.dmsCabinetCopyCompleted(this, new DMSCabinetCopyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-CleanAll", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-CleanAllResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetCleanAll([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call sent as DMS-Cabinet-CleanAll, with the request string as its only
            // parameter.
            object[] results = this.Invoke("DMSCabinetCleanAll", new object[] {
                        pszRequest});
            // The reply string is returned as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetCleanAllAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSCabinetCleanAllAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetCleanAllAsync(string pszRequest, object userState) {
            // Lazily creates the shared completion callback.
            if ((this.DMSCabinetCleanAllOperationCompleted == null)) {
                this.DMSCabinetCleanAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetCleanAllOperationCompleted);
            }
            // Starts the background call, which reports through dmsCabinetCleanAllCompleted.
            this.InvokeAsync("DMSCabinetCleanAll", new object[] {
                        pszRequest}, this.DMSCabinetCleanAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the background call has ended.
        /// </summary>
        private void OnDMSCabinetCleanAllOperationCompleted(object arg) {
            // Without a subscriber, any error is lost.
            if ((this.dmsCabinetCleanAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments mirror the framework completion values.
                this.dmsCabinetCleanAllCompleted(this, new DMSCabinetCleanAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Cabinet-Delete, and faults arrive as exceptions from Invoke.
            object[] results = this.Invoke("DMSCabinetDelete", new object[] {
                        pszRequest});
            // The string at index 0 is the pszResponse element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetDeleteAsync(string pszRequest) {
            // Uses a null userState.
            this.DMSCabinetDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetDeleteAsync(string pszRequest, object userState) {
            // One cached delegate serves all async delete calls.
            if ((this.DMSCabinetDeleteOperationCompleted == null)) {
                this.DMSCabinetDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetDeleteOperationCompleted);
            }
            // Queued call, and dmsCabinetDeleteCompleted reports the result.
            this.InvokeAsync("DMSCabinetDelete", new object[] {
                        pszRequest}, this.DMSCabinetDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework completion for the delete operation.
        /// </summary>
        private void OnDMSCabinetDeleteOperationCompleted(object arg) {
            // Ignored when unsubscribed.
            if ((this.dmsCabinetDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through for the subscriber to inspect.
                this.dmsCabinetDeleteCompleted(this, new DMSCabinetDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Cabinet-GetAce, returning a string.
            object[] results = this.Invoke("DMSCabinetGetAce", new object[] {
                        pszRequest});
            // Null is returned when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetGetAceAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSCabinetGetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetGetAceAsync(string pszRequest, object userState) {
            // Created on first use only.
            if ((this.DMSCabinetGetAceOperationCompleted == null)) {
                this.DMSCabinetGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetAceOperationCompleted);
            }
            // Background call, reported through dmsCabinetGetAceCompleted.
            this.InvokeAsync("DMSCabinetGetAce", new object[] {
                        pszRequest}, this.DMSCabinetGetAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the call ends.
        /// </summary>
        private void OnDMSCabinetGetAceOperationCompleted(object arg) {
            // Skipped with no subscriber.
            if ((this.dmsCabinetGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Values are copied unchanged into the typed arguments.
                this.dmsCabinetGetAceCompleted(this, new DMSCabinetGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-SetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-SetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call sent as DMS-Cabinet-SetAce.
            object[] results = this.Invoke("DMSCabinetSetAce", new object[] {
                        pszRequest});
            // The reply string is returned without being interpreted.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetSetAceAsync(string pszRequest) {
            // Uses a null userState.
            this.DMSCabinetSetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetSetAceAsync(string pszRequest, object userState) {
            // Cached callback for this operation.
            if ((this.DMSCabinetSetAceOperationCompleted == null)) {
                this.DMSCabinetSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetSetAceOperationCompleted);
            }
            // Returns at once, and dmsCabinetSetAceCompleted later reports the outcome.
            this.InvokeAsync("DMSCabinetSetAce", new object[] {
                        pszRequest}, this.DMSCabinetSetAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of an async SetAce call.
        /// </summary>
        private void OnDMSCabinetSetAceOperationCompleted(object arg) {
            // The outcome is dropped when nobody listens.
            if ((this.dmsCabinetSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and state.
                this.dmsCabinetSetAceCompleted(this, new DMSCabinetSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-AddCatalogAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-AddCatalogAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCabinetAddCatalogAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Like Copy, this operation reads a pResponse element and deserializes it into a
            // COIResponse object.
            object[] results = this.Invoke("DMSCabinetAddCatalogAce", new object[] {
                        pszRequest});
            // The COIResponse sits at index 0, or is null for a nil reply.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetAddCatalogAceAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSCabinetAddCatalogAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetAddCatalogAceAsync(string pszRequest, object userState) {
            // One-time creation of the completion callback.
            if ((this.DMSCabinetAddCatalogAceOperationCompleted == null)) {
                this.DMSCabinetAddCatalogAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetAddCatalogAceOperationCompleted);
            }
            // Background call, reported through dmsCabinetAddCatalogAceCompleted.
            this.InvokeAsync("DMSCabinetAddCatalogAce", new object[] {
                        pszRequest}, this.DMSCabinetAddCatalogAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the async AddCatalogAce call ends.
        /// </summary>
        private void OnDMSCabinetAddCatalogAceOperationCompleted(object arg) {
            // Nothing is raised without a subscriber.
            if ((this.dmsCabinetAddCatalogAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The COIResponse stays inside Results when it is handed to the typed arguments.
                this.dmsCabinetAddCatalogAceCompleted(this, new DMSCabinetAddCatalogAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-RemoveCatalogAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-RemoveCatalogAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCabinetRemoveCatalogAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Also returns a COIResponse, read from the pResponse element of the
            // DMS-Cabinet-RemoveCatalogAceResponse reply.
            object[] results = this.Invoke("DMSCabinetRemoveCatalogAce", new object[] {
                        pszRequest});
            // A nil reply element gives null.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetRemoveCatalogAceAsync(string pszRequest) {
            // Uses a null userState.
            this.DMSCabinetRemoveCatalogAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetRemoveCatalogAceAsync(string pszRequest, object userState) {
            // Lazily creates the shared delegate.
            if ((this.DMSCabinetRemoveCatalogAceOperationCompleted == null)) {
                this.DMSCabinetRemoveCatalogAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetRemoveCatalogAceOperationCompleted);
            }
            // Queues the call, whose outcome goes to dmsCabinetRemoveCatalogAceCompleted.
            this.InvokeAsync("DMSCabinetRemoveCatalogAce", new object[] {
                        pszRequest}, this.DMSCabinetRemoveCatalogAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion for RemoveCatalogAce.
        /// </summary>
        private void OnDMSCabinetRemoveCatalogAceOperationCompleted(object arg) {
            // Ignored when unsubscribed.
            if ((this.dmsCabinetRemoveCatalogAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged.
                this.dmsCabinetRemoveCatalogAceCompleted(this, new DMSCabinetRemoveCatalogAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-Enable", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-EnableResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetEnable([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call sent as DMS-Cabinet-Enable.
            object[] results = this.Invoke("DMSCabinetEnable", new object[] {
                        pszRequest});
            // The reply string is returned as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetEnableAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSCabinetEnableAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetEnableAsync(string pszRequest, object userState) {
            // Callback created once per instance.
            if ((this.DMSCabinetEnableOperationCompleted == null)) {
                this.DMSCabinetEnableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetEnableOperationCompleted);
            }
            // Background call, reported through dmsCabinetEnableCompleted.
            this.InvokeAsync("DMSCabinetEnable", new object[] {
                        pszRequest}, this.DMSCabinetEnableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the call ends.
        /// </summary>
        private void OnDMSCabinetEnableOperationCompleted(object arg) {
            // The outcome is lost without a subscriber.
            if ((this.dmsCabinetEnableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments mirror the completion values.
                this.dmsCabinetEnableCompleted(this, new DMSCabinetEnableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetPreArchiveList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetPreArchiveListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetPreArchiveList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Cabinet-GetPreArchiveList, returning a string.
            object[] results = this.Invoke("DMSCabinetGetPreArchiveList", new object[] {
                        pszRequest});
            // Null is returned when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetGetPreArchiveListAsync(string pszRequest) {
            // Uses a null userState.
            this.DMSCabinetGetPreArchiveListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetGetPreArchiveListAsync(string pszRequest, object userState) {
            // Created on first use and then reused.
            if ((this.DMSCabinetGetPreArchiveListOperationCompleted == null)) {
                this.DMSCabinetGetPreArchiveListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetPreArchiveListOperationCompleted);
            }
            // Background call, reported through dmsCabinetGetPreArchiveListCompleted.
            this.InvokeAsync("DMSCabinetGetPreArchiveList", new object[] {
                        pszRequest}, this.DMSCabinetGetPreArchiveListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of the async list call.
        /// </summary>
        private void OnDMSCabinetGetPreArchiveListOperationCompleted(object arg) {
            // Skipped with no subscriber.
            if ((this.dmsCabinetGetPreArchiveListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded.
                this.dmsCabinetGetPreArchiveListCompleted(this, new DMSCabinetGetPreArchiveListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-ProcArchiveDoc", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-ProcArchiveDocResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetProcArchiveDoc([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call sent as DMS-Cabinet-ProcArchiveDoc, and faults surface as exceptions
            // from Invoke.
            object[] results = this.Invoke("DMSCabinetProcArchiveDoc", new object[] {
                        pszRequest});
            // The reply string at index 0 is returned unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetProcArchiveDocAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSCabinetProcArchiveDocAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetProcArchiveDocAsync(string pszRequest, object userState) {
            // The cached callback wraps OnDMSCabinetProcArchiveDocOperationCompleted and is
            // created only once.
            if ((this.DMSCabinetProcArchiveDocOperationCompleted == null)) {
                this.DMSCabinetProcArchiveDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetProcArchiveDocOperationCompleted);
            }
            // Returns at once. The outcome is delivered later through that completion callback,
            // along with userState.
            this.InvokeAsync("DMSCabinetProcArchiveDoc", new object[] {
                        pszRequest}, this.DMSCabinetProcArchiveDocOperationCompleted, userState);
        }
    }
}
