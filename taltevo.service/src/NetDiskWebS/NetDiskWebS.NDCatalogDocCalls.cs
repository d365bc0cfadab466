/*
 * Wraps a set of SOAP operations in the urn:NetDiskWebS namespace as client methods on the partial
 * NetDiskWebS proxy, each taking one request string and returning the server's reply, always a
 * string except for one operation that yields a COIResponse. Every operation has a blocking method
 * that calls the base class Invoke and casts the first result. It also has a pair of Async methods
 * that start InvokeAsync, plus a private callback that turns the finished call into a typed
 * completed event. Callback delegates live in per-operation fields created on first use, and event
 * handlers are read only when a call finishes. Operations share nothing beyond those fields and
 * the base class settings that Invoke uses, such as Url and Timeout.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the NDTagQueryDoc call without blocking. The caller's userState travels with the
        /// call and comes back on the completed event, and it is also the token CancelAsync takes
        /// to cancel this particular call.
        /// </summary>
        public void NDTagQueryDocAsync(string pszRequest, object userState) {
            // The callback delegate is built once, on the first asynchronous call, and kept in the
            // field, so later calls reuse the same SendOrPostCallback instead of allocating a new
            // one each time.
            if ((this.NDTagQueryDocOperationCompleted == null)) {
                this.NDTagQueryDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDTagQueryDocOperationCompleted);
            }
            // The string names the method on this class whose SOAP attributes describe the
            // message, and the one-element array supplies its single pszRequest parameter.
            // InvokeAsync returns at once and later posts the outcome to the callback through the
            // synchronization context captured here, so on a UI thread the callback runs on that
            // thread.
            this.InvokeAsync("NDTagQueryDoc", new object[] {
                        pszRequest}, this.NDTagQueryDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call started by NDTagQueryDocAsync finishes, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnNDTagQueryDocOperationCompleted(object arg) {
            // The event is read at completion time, not when the call started. A handler attached
            // after NDTagQueryDocAsync returns but before the reply arrives therefore still fires.
            // With no handler attached, the result and any error are dropped without notice.
            if ((this.NDTagQueryDocCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs as its state argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a failed
                // call reaches handlers as a non-null Error rather than as a thrown exception.
                this.NDTagQueryDocCompleted(this, new NDTagQueryDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Catalog-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Catalog-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDCatalogGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply arrives. Invoke uses the name NDCatalogGetList to find this
            // method's SOAP attributes, so the string must match the C# method name exactly, while
            // the element on the wire is ND-Catalog-GetList. Renaming the method without changing
            // the string breaks that lookup. A SOAP fault or transport error surfaces as an
            // exception from Invoke, and nothing here catches it.
            object[] results = this.Invoke("NDCatalogGetList", new object[] {
                        pszRequest});
            // Index 0 holds the return value read from the pszResponse element. If the server
            // sends that element as nil, the cast passes the null through as a null string rather
            // than failing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDCatalogGetListAsync(string pszRequest) {
            // Forwards a null userState. This lets several of these calls run at once, but none of
            // them can be targeted by CancelAsync, and handlers then see a null UserState.
            this.NDCatalogGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDCatalogGetListAsync(string pszRequest, object userState) {
            // The same null check as in the other Async methods keeps one SendOrPostCallback for
            // NDCatalogGetList over the life of the proxy.
            if ((this.NDCatalogGetListOperationCompleted == null)) {
                this.NDCatalogGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDCatalogGetListOperationCompleted);
            }
            // The operation name here must match the blocking method's name. The callback field is
            // what routes the completion back to OnNDCatalogGetListOperationCompleted.
            this.InvokeAsync("NDCatalogGetList", new object[] {
                        pszRequest}, this.NDCatalogGetListOperationCompleted, userState);
        }
        
        private void OnNDCatalogGetListOperationCompleted(object arg) {
            // With no subscribers on NDCatalogGetListCompletedEventHandlers, the reply is
            // discarded, including any Error.
            if ((this.NDCatalogGetListCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive this proxy as sender, so one handler can serve several proxy
                // instances and still tell them apart.
                this.NDCatalogGetListCompletedEventHandlers(this, new NDCatalogGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Catalog-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Catalog-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDCatalogCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The parameter is marked IsNullable, so a null pszRequest is sent as an element
            // flagged xsi:nil rather than being left out of the ND-Catalog-Create body; the
            // element is always present.
            object[] results = this.Invoke("NDCatalogCreate", new object[] {
                        pszRequest});
            // The reply string is returned exactly as received, and reading its content is left to
            // the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDCatalogCreateAsync(string pszRequest) {
            // Passing null as userState means the completed event carries no caller context for
            // telling this call apart from other NDCatalogCreate calls.
            this.NDCatalogCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDCatalogCreateAsync(string pszRequest, object userState) {
            // Built on the first NDCatalogCreateAsync call. A proxy that only ever uses the
            // blocking NDCatalogCreate never creates it.
            if ((this.NDCatalogCreateOperationCompleted == null)) {
                this.NDCatalogCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDCatalogCreateOperationCompleted);
            }
            // With a non-null userState, the base class keys the pending call by that object and
            // rejects a second outstanding call that uses the same one. Simultaneous calls
            // therefore each need their own state object.
            this.InvokeAsync("NDCatalogCreate", new object[] {
                        pszRequest}, this.NDCatalogCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the delegate stored in NDCatalogCreateOperationCompleted, never
        /// called directly.
        /// </summary>
        private void OnNDCatalogCreateOperationCompleted(object arg) {
            if ((this.NDCatalogCreateCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object is created inside the posted callback, so handlers read the
                // outcome on the thread whose context started the call.
                this.NDCatalogCreateCompletedEventHandlers(this, new NDCatalogCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Catalog-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Catalog-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDCatalogDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Literal use with the Wrapped parameter style sends one ND-Catalog-Delete element in
            // the urn:NetDiskWebS namespace whose child is an unqualified pszRequest element. It
            // expects ND-Catalog-DeleteResponse back, with an unqualified pszResponse child.
            object[] results = this.Invoke("NDCatalogDelete", new object[] {
                        pszRequest});
            // Only the first result is read, because the operation declares a single return value
            // and no out parameters.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDCatalogDeleteAsync(string pszRequest) {
            // Shorthand for the two-argument overload; the only difference is the null userState.
            this.NDCatalogDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDCatalogDeleteAsync(string pszRequest, object userState) {
            // Checked before every call; assignment happens only when the field is still null.
            if ((this.NDCatalogDeleteOperationCompleted == null)) {
                this.NDCatalogDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDCatalogDeleteOperationCompleted);
            }
            // The request array is built fresh on each call, so later changes to the caller's
            // variables cannot alter a request already started.
            this.InvokeAsync("NDCatalogDelete", new object[] {
                        pszRequest}, this.NDCatalogDeleteOperationCompleted, userState);
        }
        
        private void OnNDCatalogDeleteOperationCompleted(object arg) {
            // Any number of handlers may be attached. All of them run in subscription order, on
            // the same posted callback.
            if ((this.NDCatalogDeleteCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when CancelAsync was called with this call's userState before
                // the reply was processed.
                this.NDCatalogDeleteCompletedEventHandlers(this, new NDCatalogDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Catalog-Rename", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Catalog-RenameResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDCatalogRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The empty action given to the attribute sends every operation here with the same
            // empty SOAPAction header. Only the ND-Catalog-Rename body element tells this request
            // apart from the others.
            object[] results = this.Invoke("NDCatalogRename", new object[] {
                        pszRequest});
            // Like every string operation here, the reply is returned without inspection, so an
            // error reported inside the string is not raised as an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDCatalogRenameAsync(string pszRequest) {
            // Forwards to the overload below with no user state.
            this.NDCatalogRenameAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDCatalogRenameAsync(string pszRequest, object userState) {
            // Lazily wires OnNDCatalogRenameOperationCompleted as the completion target for every
            // NDCatalogRenameAsync call.
            if ((this.NDCatalogRenameOperationCompleted == null)) {
                this.NDCatalogRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDCatalogRenameOperationCompleted);
            }
            // Returns before any network work completes; the outcome arrives only through
            // NDCatalogRenameCompletedEventHandlers.
            this.InvokeAsync("NDCatalogRename", new object[] {
                        pszRequest}, this.NDCatalogRenameOperationCompleted, userState);
        }
        
        private void OnNDCatalogRenameOperationCompleted(object arg) {
            // The handler list is checked rather than invoked blindly, because invoking a null
            // event would throw.
            if ((this.NDCatalogRenameCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDCatalogRenameCompletedEventHandlers(this, new NDCatalogRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Catalog-Move", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Catalog-MoveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDCatalogMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke posts to the base class Url and is bounded by its Timeout, so both apply to
            // this call. A timeout surfaces as an exception thrown from this line.
            object[] results = this.Invoke("NDCatalogMove", new object[] {
                        pszRequest});
            // The cast to string is the only processing done on the reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDCatalogMoveAsync(string pszRequest) {
            // Delegates to the two-argument form with a null userState.
            this.NDCatalogMoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDCatalogMoveAsync(string pszRequest, object userState) {
            // Per-operation field: each operation keeps its own callback, so completions never
            // cross between operations.
            if ((this.NDCatalogMoveOperationCompleted == null)) {
                this.NDCatalogMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDCatalogMoveOperationCompleted);
            }
            // Starts the ND-Catalog-Move exchange in the background and returns immediately.
            this.InvokeAsync("NDCatalogMove", new object[] {
                        pszRequest}, this.NDCatalogMoveOperationCompleted, userState);
        }
        
        private void OnNDCatalogMoveOperationCompleted(object arg) {
            // Handlers attached at the moment the reply is processed are the ones that run.
            if ((this.NDCatalogMoveCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDCatalogMoveCompletedEventHandlers(this, new NDCatalogMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Catalog-Exist", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Catalog-ExistResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDCatalogExist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // ND-Catalog-Exist answers with a string like the other string operations here; this
            // method does no conversion to a boolean.
            object[] results = this.Invoke("NDCatalogExist", new object[] {
                        pszRequest});
            // A nil or missing pszResponse yields null here, so callers must handle a null result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDCatalogExistAsync(string pszRequest) {
            // Calls the overload below with userState set to null.
            this.NDCatalogExistAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDCatalogExistAsync(string pszRequest, object userState) {
            // Creates the completion delegate once and reuses it for every later
            // NDCatalogExistAsync call.
            if ((this.NDCatalogExistOperationCompleted == null)) {
                this.NDCatalogExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDCatalogExistOperationCompleted);
            }
            // The method name must match NDCatalogExist so that InvokeAsync uses the same SOAP
            // attributes as the blocking call.
            this.InvokeAsync("NDCatalogExist", new object[] {
                        pszRequest}, this.NDCatalogExistOperationCompleted, userState);
        }
        
        private void OnNDCatalogExistOperationCompleted(object arg) {
            // Completion of NDCatalogExistAsync ends here; with no subscribers, nothing observes
            // the reply.
            if ((this.NDCatalogExistCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDCatalogExistCompletedEventHandlers(this, new NDCatalogExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Catalog-GetFileCount", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Catalog-GetFileCountResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDCatalogGetFileCount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The reply comes back as a string; any count carried in it has to be parsed by the
            // caller.
            object[] results = this.Invoke("NDCatalogGetFileCount", new object[] {
                        pszRequest});
            // Returns the raw pszResponse text from index 0 of the results.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDCatalogGetFileCountAsync(string pszRequest) {
            // Forwards with a null userState, so this call cannot be cancelled by state.
            this.NDCatalogGetFileCountAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDCatalogGetFileCountAsync(string pszRequest, object userState) {
            // Ensures OnNDCatalogGetFileCountOperationCompleted is wrapped in a delegate before
            // the first asynchronous call.
            if ((this.NDCatalogGetFileCountOperationCompleted == null)) {
                this.NDCatalogGetFileCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDCatalogGetFileCountOperationCompleted);
            }
            // The request string is the only argument and is sent as the pszRequest element.
            this.InvokeAsync("NDCatalogGetFileCount", new object[] {
                        pszRequest}, this.NDCatalogGetFileCountOperationCompleted, userState);
        }
        
        private void OnNDCatalogGetFileCountOperationCompleted(object arg) {
            if ((this.NDCatalogGetFileCountCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is handed over whole; the completed args decide how to read
                // index 0.
                this.NDCatalogGetFileCountCompletedEventHandlers(this, new NDCatalogGetFileCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Catalog-GetDocDownloadInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Catalog-GetDocDownloadInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse NDCatalogGetDocDownloadInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Unlike the other operations, the reply is read from a pResponse element and
            // deserialized into a COIResponse object. The XML the server returns must therefore
            // fit the COIResponse type, or the call fails inside Invoke.
            object[] results = this.Invoke("NDCatalogGetDocDownloadInfo", new object[] {
                        pszRequest});
            // The cast targets COIResponse rather than string, so this method returns a structured
            // object instead of raw text.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void NDCatalogGetDocDownloadInfoAsync(string pszRequest) {
            // Uses a null userState, as the other single-argument Async overloads do.
            this.NDCatalogGetDocDownloadInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDCatalogGetDocDownloadInfoAsync(string pszRequest, object userState) {
            // Kept separate from the string operations' callbacks, because this completion wraps a
            // COIResponse result.
            if ((this.NDCatalogGetDocDownloadInfoOperationCompleted == null)) {
                this.NDCatalogGetDocDownloadInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDCatalogGetDocDownloadInfoOperationCompleted);
            }
            // Runs the same serialization as the blocking call, so a deserialization failure comes
            // back as the completed event's Error.
            this.InvokeAsync("NDCatalogGetDocDownloadInfo", new object[] {
                        pszRequest}, this.NDCatalogGetDocDownloadInfoOperationCompleted, userState);
        }
        
        private void OnNDCatalogGetDocDownloadInfoOperationCompleted(object arg) {
            if ((this.NDCatalogGetDocDownloadInfoCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the deserialized COIResponse through the completed args built from
                // Results.
                this.NDCatalogGetDocDownloadInfoCompletedEventHandlers(this, new NDCatalogGetDocDownloadInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ND-Doc-GetList with the request string as its only content and blocks for the
            // matching response element.
            object[] results = this.Invoke("NDDocGetList", new object[] {
                        pszRequest});
            // Returns the pszResponse text, or null when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocGetListAsync(string pszRequest) {
            // Forwards to the overload that takes a userState, passing null.
            this.NDDocGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocGetListAsync(string pszRequest, object userState) {
            // The delegate is created here rather than in a constructor, so a proxy that never
            // makes this async call never allocates it.
            if ((this.NDDocGetListOperationCompleted == null)) {
                this.NDDocGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocGetListOperationCompleted);
            }
            // Completion is posted back through the captured context; on a thread without one, the
            // callback runs on a pool thread.
            this.InvokeAsync("NDDocGetList", new object[] {
                        pszRequest}, this.NDDocGetListOperationCompleted, userState);
        }
        
        private void OnNDDocGetListOperationCompleted(object arg) {
            // An exception thrown by a handler propagates out of this callback on the posting
            // thread.
            if ((this.NDDocGetListCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDDocGetListCompletedEventHandlers(this, new NDDocGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread for the whole round trip. On a UI thread, NDDocCreateAsync
            // keeps that thread free.
            object[] results = this.Invoke("NDDocCreate", new object[] {
                        pszRequest});
            // Hands the reply back as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocCreateAsync(string pszRequest) {
            // Calls the overload below with no state object.
            this.NDDocCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocCreateAsync(string pszRequest, object userState) {
            // Null on first use only; afterwards the existing delegate is reused.
            if ((this.NDDocCreateOperationCompleted == null)) {
                this.NDDocCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocCreateOperationCompleted);
            }
            // The pending call is registered under userState, so CancelAsync with the same object
            // can stop it.
            this.InvokeAsync("NDDocCreate", new object[] {
                        pszRequest}, this.NDDocCreateOperationCompleted, userState);
        }
        
        private void OnNDDocCreateOperationCompleted(object arg) {
            // Read once per completion, at the time the reply is processed.
            if ((this.NDDocCreateCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDDocCreateCompletedEventHandlers(this, new NDDocCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-BatchCreate", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-BatchCreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocBatchCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The whole batch travels as the single pszRequest string in one round trip; this
            // method neither splits nor counts entries.
            object[] results = this.Invoke("NDDocBatchCreate", new object[] {
                        pszRequest});
            // One reply string covers the whole batch.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocBatchCreateAsync(string pszRequest) {
            // Delegates with a null userState, so simultaneous batch calls are allowed but cannot
            // be cancelled individually.
            this.NDDocBatchCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocBatchCreateAsync(string pszRequest, object userState) {
            // Lazily creates the completion delegate for batch calls.
            if ((this.NDDocBatchCreateOperationCompleted == null)) {
                this.NDDocBatchCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocBatchCreateOperationCompleted);
            }
            // One asynchronous request carries the entire batch string.
            this.InvokeAsync("NDDocBatchCreate", new object[] {
                        pszRequest}, this.NDDocBatchCreateOperationCompleted, userState);
        }
        
        private void OnNDDocBatchCreateOperationCompleted(object arg) {
            if ((this.NDDocBatchCreateCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, when set, describes the failure of the whole exchange, not of individual
                // entries.
                this.NDDocBatchCreateCompletedEventHandlers(this, new NDDocBatchCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-UpdateInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-UpdateInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocUpdateInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ND-Doc-UpdateInfo and blocks; faults are thrown, not returned.
            object[] results = this.Invoke("NDDocUpdateInfo", new object[] {
                        pszRequest});
            // The reply is returned without checking whether it reports success.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocUpdateInfoAsync(string pszRequest) {
            // Passes null as userState.
            this.NDDocUpdateInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocUpdateInfoAsync(string pszRequest, object userState) {
            // Prepares the callback that turns the finished call into
            // NDDocUpdateInfoCompletedEventArgs.
            if ((this.NDDocUpdateInfoOperationCompleted == null)) {
                this.NDDocUpdateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocUpdateInfoOperationCompleted);
            }
            // The request is queued and this method returns before the server answers.
            this.InvokeAsync("NDDocUpdateInfo", new object[] {
                        pszRequest}, this.NDDocUpdateInfoOperationCompleted, userState);
        }
        
        private void OnNDDocUpdateInfoOperationCompleted(object arg) {
            if ((this.NDDocUpdateInfoCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw outcome; the caller's handler decides what the reply means.
                this.NDDocUpdateInfoCompletedEventHandlers(this, new NDDocUpdateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-Rename", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-RenameResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ND-Doc-Rename; the C# name NDDocRename and the string passed to Invoke must
            // stay in step.
            object[] results = this.Invoke("NDDocRename", new object[] {
                        pszRequest});
            // The first and only result is the pszResponse string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocRenameAsync(string pszRequest) {
            // Forwards with a null userState.
            this.NDDocRenameAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocRenameAsync(string pszRequest, object userState) {
            // Assigned only while the field is null.
            if ((this.NDDocRenameOperationCompleted == null)) {
                this.NDDocRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocRenameOperationCompleted);
            }
            // Uses the same SOAP attributes as the blocking NDDocRename, looked up by this name.
            this.InvokeAsync("NDDocRename", new object[] {
                        pszRequest}, this.NDDocRenameOperationCompleted, userState);
        }
        
        private void OnNDDocRenameOperationCompleted(object arg) {
            if ((this.NDDocRenameCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy, and UserState is whatever was passed to NDDocRenameAsync.
                this.NDDocRenameCompletedEventHandlers(this, new NDDocRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until ND-Doc-DeleteResponse arrives or Invoke throws.
            object[] results = this.Invoke("NDDocDelete", new object[] {
                        pszRequest});
            // The result is passed back unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocDeleteAsync(string pszRequest) {
            // Calls the state-taking overload with null.
            this.NDDocDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocDeleteAsync(string pszRequest, object userState) {
            // Keeps a single delegate for all NDDocDeleteAsync calls on this proxy.
            if ((this.NDDocDeleteOperationCompleted == null)) {
                this.NDDocDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocDeleteOperationCompleted);
            }
            // Returns at once; the completed event reports the outcome.
            this.InvokeAsync("NDDocDelete", new object[] {
                        pszRequest}, this.NDDocDeleteOperationCompleted, userState);
        }
        
        private void OnNDDocDeleteOperationCompleted(object arg) {
            // The reply is discarded when no handler is attached.
            if ((this.NDDocDeleteCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDDocDeleteCompletedEventHandlers(this, new NDDocDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ND-Doc-GetInfo and returns whatever string the server puts in pszResponse.
            object[] results = this.Invoke("NDDocGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocGetInfoAsync(string pszRequest) {
            // Null userState, as in the other single-argument overloads.
            this.NDDocGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocGetInfoAsync(string pszRequest, object userState) {
            // Created on first use and reused afterwards.
            if ((this.NDDocGetInfoOperationCompleted == null)) {
                this.NDDocGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocGetInfoOperationCompleted);
            }
            // Starts the request; the reply returns through OnNDDocGetInfoOperationCompleted.
            this.InvokeAsync("NDDocGetInfo", new object[] {
                        pszRequest}, this.NDDocGetInfoOperationCompleted, userState);
        }
        
        private void OnNDDocGetInfoOperationCompleted(object arg) {
            if ((this.NDDocGetInfoCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four completion values straight into the typed args.
                this.NDDocGetInfoCompletedEventHandlers(this, new NDDocGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-Move", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-MoveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ND-Doc-Move and blocks until the reply or an exception.
            object[] results = this.Invoke("NDDocMove", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocMoveAsync(string pszRequest) {
            // Forwards to the two-argument overload.
            this.NDDocMoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocMoveAsync(string pszRequest, object userState) {
            // Lazily creates the completion delegate for NDDocMoveAsync.
            if ((this.NDDocMoveOperationCompleted == null)) {
                this.NDDocMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocMoveOperationCompleted);
            }
            // The userState given here comes back unchanged in the completed event.
            this.InvokeAsync("NDDocMove", new object[] {
                        pszRequest}, this.NDDocMoveOperationCompleted, userState);
        }
        
        private void OnNDDocMoveOperationCompleted(object arg) {
            if ((this.NDDocMoveCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only handlers attached at completion time receive the outcome.
                this.NDDocMoveCompletedEventHandlers(this, new NDDocMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-Exist", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-ExistResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocExist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ND-Doc-Exist; the reply stays a string, with no conversion applied.
            object[] results = this.Invoke("NDDocExist", new object[] {
                        pszRequest});
            // A nil reply element comes back as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocExistAsync(string pszRequest) {
            // Null userState, so the call is not cancellable by state.
            this.NDDocExistAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocExistAsync(string pszRequest, object userState) {
            // Ensures the delegate exists before InvokeAsync needs it.
            if ((this.NDDocExistOperationCompleted == null)) {
                this.NDDocExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocExistOperationCompleted);
            }
            // Queues the request and returns immediately.
            this.InvokeAsync("NDDocExist", new object[] {
                        pszRequest}, this.NDDocExistOperationCompleted, userState);
        }
        
        private void OnNDDocExistOperationCompleted(object arg) {
            if ((this.NDDocExistCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the final outcome of NDDocExistAsync to every attached handler in
                // subscription order.
                this.NDDocExistCompletedEventHandlers(this, new NDDocExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
