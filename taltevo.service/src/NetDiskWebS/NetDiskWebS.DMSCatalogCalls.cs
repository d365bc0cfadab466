/*
 * Wraps catalog and document operations of a remote SOAP service so each can be called either
 * blocking or through events. Every operation sends one request string, wrapped in a literal,
 * document-style element of the urn:NetDiskWebS namespace, and gets back the first part of the
 * response. That part is a string for every operation except the download-info call. The async
 * form stores one SendOrPostCallback per operation in a field, creating it on first use, and hands
 * it to InvokeAsync. When that callback runs, it turns the base-class completion data into an
 * operation-specific event-args object and raises the matching event if anyone has subscribed.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void DMSCatalogDeleteAsync(string pszRequest) {
            // Passing null as the user state leaves the completion event with nothing to tell this
            // delete apart from other delete calls still running. Use the two-argument overload
            // when several may overlap.
            this.DMSCatalogDeleteAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCatalogDeleteAsync(string pszRequest, object userState) {
            // The delegate is created only on the first asynchronous delete and then kept in the
            // field, so later calls reuse the same instance instead of allocating one each time.
            if ((this.DMSCatalogDeleteOperationCompleted == null)) {
                this.DMSCatalogDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogDeleteOperationCompleted);
            }
            // InvokeAsync returns at once, and the base class posts the callback back through the
            // synchronization context that was current at this point. The string must name a
            // method of this proxy that carries the SOAP mapping attributes, because the base
            // class looks up the message layout by that name.
            this.InvokeAsync("DMSCatalogDelete", new object[] {
                        pszRequest}, this.DMSCatalogDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished delete, whether the call succeeded, failed or was cancelled,
        /// on the context captured when the call started.
        /// </summary>
        private void OnDMSCatalogDeleteOperationCompleted(object arg) {
            // If nothing has subscribed, the outcome, including any error, is silently dropped.
            // Handlers must therefore be attached before the asynchronous call is started.
            if ((this.DMSCatalogDeleteCompleted != null)) {
                // The cast holds because the base class always passes an InvokeCompletedEventArgs
                // to the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failures reach the handler through Error instead of being thrown here. A handler
                // should check Error and Cancelled before trusting Results, which carries no
                // response data on those paths.
                this.DMSCatalogDeleteCompleted(this, new DMSCatalogDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-Rename", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-RenameResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread until the reply arrives. A fault returned by the server is
            // thrown as a SoapException and a transport failure as a WebException, rather than
            // being returned. Because the parameter allows nil, a null request is sent as an
            // explicit nil element instead of being left out. The wire element DMS-Catalog-Rename
            // contains hyphens, which cannot appear in a C# identifier, so the attribute above
            // maps this method to it.
            object[] results = this.Invoke("DMSCatalogRename", new object[] {
                        pszRequest});
            // Results holds the deserialized response parts in order, and the single pszResponse
            // element is index 0. A nil or missing element comes back as null, so callers must
            // handle a null string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogRenameAsync(string pszRequest) {
            // Delegates with a null user state, so the completion event cannot be matched to a
            // particular rename if several are outstanding.
            this.DMSCatalogRenameAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogRenameAsync(string pszRequest, object userState) {
            // The callback field is set on the first asynchronous rename and reused afterwards.
            // Each operation keeps its own field, so the delete, rename and move callbacks never
            // replace one another.
            if ((this.DMSCatalogRenameOperationCompleted == null)) {
                this.DMSCatalogRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogRenameOperationCompleted);
            }
            // The argument array must list the values in the same order as the mapped method's
            // parameters. Here it holds only pszRequest, which becomes the single child of the
            // DMS-Catalog-Rename element.
            this.InvokeAsync("DMSCatalogRename", new object[] {
                        pszRequest}, this.DMSCatalogRenameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base-class completion data for a rename and forwards it to subscribers of
        /// the rename event.
        /// </summary>
        private void OnDMSCatalogRenameOperationCompleted(object arg) {
            // With no handler attached, a finished rename, including a failed one, produces no
            // visible effect.
            if ((this.DMSCatalogRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Every part of the base-class result is copied: the raw result array, any error,
                // the cancel flag and the caller's token. This lets the rename-specific args
                // rebuild the single response string from Results.
                this.DMSCatalogRenameCompleted(this, new DMSCatalogRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-Move", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-MoveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request inside a DMS-Catalog-Move element with an empty SOAPAction header
            // and waits for DMS-Catalog-MoveResponse. Both element names come from the attribute,
            // not from the method name.
            object[] results = this.Invoke("DMSCatalogMove", new object[] {
                        pszRequest});
            // Index 0 is the pszResponse element. The cast to string fails only if the
            // deserializer produced some other type, which the string return mapping above rules
            // out.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogMoveAsync(string pszRequest) {
            // A convenience overload for a single outstanding move, since the null token gives the
            // handler no way to tell calls apart.
            this.DMSCatalogMoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogMoveAsync(string pszRequest, object userState) {
            // The null check keeps one delegate for every move call on this proxy instance.
            if ((this.DMSCatalogMoveOperationCompleted == null)) {
                this.DMSCatalogMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogMoveOperationCompleted);
            }
            // The user state passed here comes back unchanged in the completion event's UserState.
            // It is the only link between a response and the call that caused it.
            this.InvokeAsync("DMSCatalogMove", new object[] {
                        pszRequest}, this.DMSCatalogMoveOperationCompleted, userState);
        }
        
        private void OnDMSCatalogMoveOperationCompleted(object arg) {
            // Raising the event only when it has subscribers prevents a NullReferenceException
            // when no one listens for finished moves.
            if ((this.DMSCatalogMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is always this proxy, so one handler shared by
                // several proxies can tell which one finished.
                this.DMSCatalogMoveCompleted(this, new DMSCatalogMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-Exist", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-ExistResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogExist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Catalog-Exist and returns the service's reply as raw text. Its format is
            // whatever the service produces, and this method does not parse or interpret it.
            object[] results = this.Invoke("DMSCatalogExist", new object[] {
                        pszRequest});
            // As with the other string operations, a nil reply becomes null rather than an empty
            // string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogExistAsync(string pszRequest) {
            // A null user state leaves an existence check indistinguishable from other pending
            // existence checks in the event.
            this.DMSCatalogExistAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogExistAsync(string pszRequest, object userState) {
            // Created once per proxy instance and reused, like the callbacks of every other
            // operation here.
            if ((this.DMSCatalogExistOperationCompleted == null)) {
                this.DMSCatalogExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogExistOperationCompleted);
            }
            // Uses the same lookup name as the blocking DMSCatalogExist. Renaming that method
            // without updating both strings would break the name lookup in the base class.
            this.InvokeAsync("DMSCatalogExist", new object[] {
                        pszRequest}, this.DMSCatalogExistOperationCompleted, userState);
        }
        
        private void OnDMSCatalogExistOperationCompleted(object arg) {
            // An unsubscribed event means the reply to an existence check is discarded.
            if ((this.DMSCatalogExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Pass the caller's token through unchanged so that overlapping existence checks
                // can be matched to their replies.
                this.DMSCatalogExistCompleted(this, new DMSCatalogExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-GetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-GetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wraps the request in DMS-Catalog-GetAce and blocks until the reply arrives. The
            // reply comes back as the raw pszResponse string.
            object[] results = this.Invoke("DMSCatalogGetAce", new object[] {
                        pszRequest});
            // The first and only response part is the pszResponse element, which is null when the
            // server sends nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogGetAceAsync(string pszRequest) {
            // A single-call shortcut with no user state.
            this.DMSCatalogGetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogGetAceAsync(string pszRequest, object userState) {
            // Set on the first asynchronous GetAce and then left in place for all later calls.
            if ((this.DMSCatalogGetAceOperationCompleted == null)) {
                this.DMSCatalogGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogGetAceOperationCompleted);
            }
            // Returns before any network traffic finishes. The response, or an error, arrives
            // later through the GetAce callback.
            this.InvokeAsync("DMSCatalogGetAce", new object[] {
                        pszRequest}, this.DMSCatalogGetAceOperationCompleted, userState);
        }
        
        private void OnDMSCatalogGetAceOperationCompleted(object arg) {
            // A GetAce result with no listener is lost, so attach the handler before starting the
            // call.
            if ((this.DMSCatalogGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw result array together with the error, cancel flag and token into
                // the GetAce-specific args.
                this.DMSCatalogGetAceCompleted(this, new DMSCatalogGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-SetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-SetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Catalog-SetAce. A server-side refusal reported as a SOAP fault is thrown
            // from here, not returned as a string.
            object[] results = this.Invoke("DMSCatalogSetAce", new object[] {
                        pszRequest});
            // A reply that is not a fault is returned as the raw pszResponse text, which may be
            // null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogSetAceAsync(string pszRequest) {
            // Omits the user state, so overlapping SetAce calls cannot be told apart in the event.
            this.DMSCatalogSetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogSetAceAsync(string pszRequest, object userState) {
            // Created on first use. Each operation has its own delegate field, so building this
            // one never affects the other operations' callbacks.
            if ((this.DMSCatalogSetAceOperationCompleted == null)) {
                this.DMSCatalogSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogSetAceOperationCompleted);
            }
            // With the two-argument form, the user state supplied here returns in the SetAce
            // completion event, so the handler can match the reply to this particular request.
            this.InvokeAsync("DMSCatalogSetAce", new object[] {
                        pszRequest}, this.DMSCatalogSetAceOperationCompleted, userState);
        }
        
        private void OnDMSCatalogSetAceOperationCompleted(object arg) {
            // No handler means the SetAce outcome, including any fault in Error, goes unobserved.
            if ((this.DMSCatalogSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error rather than an exception carries any SetAce failure to the handler.
                this.DMSCatalogSetAceCompleted(this, new DMSCatalogSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-GetAdmin", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-GetAdminResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogGetAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wraps the request in DMS-Catalog-GetAdmin and waits for
            // DMS-Catalog-GetAdminResponse.
            object[] results = this.Invoke("DMSCatalogGetAdmin", new object[] {
                        pszRequest});
            // Returns the pszResponse text as-is.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogGetAdminAsync(string pszRequest) {
            // Starts a GetAdmin call whose completion carries a null UserState.
            this.DMSCatalogGetAdminAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogGetAdminAsync(string pszRequest, object userState) {
            // Built on the first asynchronous GetAdmin only, so repeated calls add no new
            // delegate.
            if ((this.DMSCatalogGetAdminOperationCompleted == null)) {
                this.DMSCatalogGetAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogGetAdminOperationCompleted);
            }
            // The base class uses the name string, not the element name on the wire, to find the
            // mapping for the DMS-Catalog-GetAdmin message.
            this.InvokeAsync("DMSCatalogGetAdmin", new object[] {
                        pszRequest}, this.DMSCatalogGetAdminOperationCompleted, userState);
        }
        
        private void OnDMSCatalogGetAdminOperationCompleted(object arg) {
            // Completion is only surfaced through the GetAdmin event, so nothing else observes the
            // result when it has no subscribers.
            if ((this.DMSCatalogGetAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Constructs the GetAdmin args from every piece of the base-class completion data.
                this.DMSCatalogGetAdminCompleted(this, new DMSCatalogGetAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-SetAdmin", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-SetAdminResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogSetAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Catalog-SetAdmin with the request string, which may be null because the
            // element allows nil.
            object[] results = this.Invoke("DMSCatalogSetAdmin", new object[] {
                        pszRequest});
            // As in every string-returning call here, the first response part is cast directly to
            // string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogSetAdminAsync(string pszRequest) {
            // Calls the two-argument overload with no user state.
            this.DMSCatalogSetAdminAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogSetAdminAsync(string pszRequest, object userState) {
            // The field holds the SetAdmin callback for this proxy's lifetime once it has been
            // created.
            if ((this.DMSCatalogSetAdminOperationCompleted == null)) {
                this.DMSCatalogSetAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogSetAdminOperationCompleted);
            }
            // Returns immediately. Any fault for this SetAdmin call reaches only the event
            // handler, never this call site.
            this.InvokeAsync("DMSCatalogSetAdmin", new object[] {
                        pszRequest}, this.DMSCatalogSetAdminOperationCompleted, userState);
        }
        
        private void OnDMSCatalogSetAdminOperationCompleted(object arg) {
            // Skips raising the event when SetAdmin has no subscribers.
            if ((this.DMSCatalogSetAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this proxy as the sender and the token the caller supplied.
                this.DMSCatalogSetAdminCompleted(this, new DMSCatalogSetAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-GetID", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-GetIDResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogGetID([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wraps the request in DMS-Catalog-GetID and returns the pszResponse element as text.
            // Any identifier in that reply is not parsed here.
            object[] results = this.Invoke("DMSCatalogGetID", new object[] {
                        pszRequest});
            // A nil reply comes back as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogGetIDAsync(string pszRequest) {
            // A null token means a GetID completion cannot be tied to a specific call.
            this.DMSCatalogGetIDAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogGetIDAsync(string pszRequest, object userState) {
            // The callback is created once and reused, keeping GetID's completion path separate
            // from the other operations.
            if ((this.DMSCatalogGetIDOperationCompleted == null)) {
                this.DMSCatalogGetIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogGetIDOperationCompleted);
            }
            // The lookup name must match this proxy's GetID method for the base class to find its
            // mapping.
            this.InvokeAsync("DMSCatalogGetID", new object[] {
                        pszRequest}, this.DMSCatalogGetIDOperationCompleted, userState);
        }
        
        private void OnDMSCatalogGetIDOperationCompleted(object arg) {
            // GetID results with no listener are discarded.
            if ((this.DMSCatalogGetIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes along the raw results, with the error, cancel flag and token, unchanged.
                this.DMSCatalogGetIDCompleted(this, new DMSCatalogGetIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-GetDocDownloadInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-GetDocDownloadInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCatalogGetDocDownloadInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The only operation here whose reply element is named pResponse, not pszResponse, and
            // whose reply deserializes into a COIResponse object instead of a string. The request
            // is still a single nullable string.
            object[] results = this.Invoke("DMSCatalogGetDocDownloadInfo", new object[] {
                        pszRequest});
            // Index 0 holds the deserialized COIResponse, or null if the server returned the
            // element as nil or left it out.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogGetDocDownloadInfoAsync(string pszRequest) {
            // Starts the download-info call with no user state for matching the reply.
            this.DMSCatalogGetDocDownloadInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogGetDocDownloadInfoAsync(string pszRequest, object userState) {
            // As with the other operations, the delegate is made once and kept in the field.
            if ((this.DMSCatalogGetDocDownloadInfoOperationCompleted == null)) {
                this.DMSCatalogGetDocDownloadInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogGetDocDownloadInfoOperationCompleted);
            }
            // Completion arrives through the download-info callback, which copies the base-class
            // result array into the download-info event args.
            this.InvokeAsync("DMSCatalogGetDocDownloadInfo", new object[] {
                        pszRequest}, this.DMSCatalogGetDocDownloadInfoOperationCompleted, userState);
        }
        
        private void OnDMSCatalogGetDocDownloadInfoOperationCompleted(object arg) {
            // With no subscriber, the COIResponse that came back is never seen by anyone.
            if ((this.DMSCatalogGetDocDownloadInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the result array whose first element is the COIResponse. They
                // should check Error and Cancelled before using it.
                this.DMSCatalogGetDocDownloadInfoCompleted(this, new DMSCatalogGetDocDownloadInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-GetSubCount", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-GetSubCountResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogGetSubCount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Catalog-GetSubCount. The count comes back as text in pszResponse, not as a
            // number, and converting it is left to the caller.
            object[] results = this.Invoke("DMSCatalogGetSubCount", new object[] {
                        pszRequest});
            // The returned string can be null if the server sends nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogGetSubCountAsync(string pszRequest) {
            // A null user state cannot tell overlapping sub-count requests apart.
            this.DMSCatalogGetSubCountAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogGetSubCountAsync(string pszRequest, object userState) {
            // Created on the first asynchronous sub-count call and reused afterwards.
            if ((this.DMSCatalogGetSubCountOperationCompleted == null)) {
                this.DMSCatalogGetSubCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogGetSubCountOperationCompleted);
            }
            // Posts the sub-count request and returns immediately.
            this.InvokeAsync("DMSCatalogGetSubCount", new object[] {
                        pszRequest}, this.DMSCatalogGetSubCountOperationCompleted, userState);
        }
        
        private void OnDMSCatalogGetSubCountOperationCompleted(object arg) {
            // Without a handler, the sub-count result is dropped.
            if ((this.DMSCatalogGetSubCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Every field of the completion data is forwarded, including the caller's token.
                this.DMSCatalogGetSubCountCompleted(this, new DMSCatalogGetSubCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-GetLog", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-GetLogResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogGetLog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wraps the request in DMS-Catalog-GetLog and blocks until the whole reply has been
            // received and deserialized.
            object[] results = this.Invoke("DMSCatalogGetLog", new object[] {
                        pszRequest});
            // Returns the pszResponse text unchanged, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCatalogGetLogAsync(string pszRequest) {
            // Uses no user state, so concurrent log requests look identical in the event.
            this.DMSCatalogGetLogAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCatalogGetLogAsync(string pszRequest, object userState) {
            // The GetLog callback field is filled on first use.
            if ((this.DMSCatalogGetLogOperationCompleted == null)) {
                this.DMSCatalogGetLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogGetLogOperationCompleted);
            }
            // The reply is delivered later through the GetLog callback, on the captured context.
            this.InvokeAsync("DMSCatalogGetLog", new object[] {
                        pszRequest}, this.DMSCatalogGetLogOperationCompleted, userState);
        }
        
        private void OnDMSCatalogGetLogOperationCompleted(object arg) {
            // No subscriber means the log text is discarded.
            if ((this.DMSCatalogGetLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The GetLog args receive the raw results, and the handler must check Error before
                // using them.
                this.DMSCatalogGetLogCompleted(this, new DMSCatalogGetLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // This and the operations below use the DMS-Doc element prefix rather than
            // DMS-Catalog, but the calling pattern is the same. The request is sent as
            // DMS-Doc-GetList and the reply is returned as raw text.
            object[] results = this.Invoke("DMSDocGetList", new object[] {
                        pszRequest});
            // A null return means the server sent the pszResponse element as nil or left it out.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocGetListAsync(string pszRequest) {
            // Starts a list request with no user state.
            this.DMSDocGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocGetListAsync(string pszRequest, object userState) {
            // The list callback is created once per proxy instance.
            if ((this.DMSDocGetListOperationCompleted == null)) {
                this.DMSDocGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocGetListOperationCompleted);
            }
            // The name DMSDocGetList must stay in step with the blocking method's name for the
            // base-class lookup to work.
            this.InvokeAsync("DMSDocGetList", new object[] {
                        pszRequest}, this.DMSDocGetListOperationCompleted, userState);
        }
        
        private void OnDMSDocGetListOperationCompleted(object arg) {
            // A finished list request is ignored when the event has no handlers.
            if ((this.DMSDocGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the list results, error, cancel flag and token to subscribers.
                this.DMSDocGetListCompleted(this, new DMSDocGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Doc-Create. A fault thrown here means the server refused or failed the
            // request, as opposed to a normal response string.
            object[] results = this.Invoke("DMSDocCreate", new object[] {
                        pszRequest});
            // The first response part is the pszResponse text, returned as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocCreateAsync(string pszRequest) {
            // A null token gives the handler no way to match a create completion to its call.
            this.DMSDocCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocCreateAsync(string pszRequest, object userState) {
            // The create callback is made on first use and kept.
            if ((this.DMSDocCreateOperationCompleted == null)) {
                this.DMSDocCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocCreateOperationCompleted);
            }
            // Returns immediately. The outcome of the create, including any fault, reaches only
            // the event handler.
            this.InvokeAsync("DMSDocCreate", new object[] {
                        pszRequest}, this.DMSDocCreateOperationCompleted, userState);
        }
        
        private void OnDMSDocCreateOperationCompleted(object arg) {
            // If nobody listens, a failed or successful create goes unobserved.
            if ((this.DMSDocCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The create args receive every part of the base-class completion data.
                this.DMSDocCreateCompleted(this, new DMSDocCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-BatchCreate", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-BatchCreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocBatchCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Doc-BatchCreate. However many items the request describes, they travel as
            // one string and come back as one pszResponse string.
            object[] results = this.Invoke("DMSDocBatchCreate", new object[] {
                        pszRequest});
            // Returns that single response string, or null for a nil reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocBatchCreateAsync(string pszRequest) {
            // Omits the user state for batch creates.
            this.DMSDocBatchCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocBatchCreateAsync(string pszRequest, object userState) {
            // The batch-create callback is set only once.
            if ((this.DMSDocBatchCreateOperationCompleted == null)) {
                this.DMSDocBatchCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocBatchCreateOperationCompleted);
            }
            // Posts the batch request and returns without waiting for the service.
            this.InvokeAsync("DMSDocBatchCreate", new object[] {
                        pszRequest}, this.DMSDocBatchCreateOperationCompleted, userState);
        }
        
        private void OnDMSDocBatchCreateOperationCompleted(object arg) {
            // A batch result with no listener is lost.
            if ((this.DMSDocBatchCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the batch results and the caller's token to handlers.
                this.DMSDocBatchCreateCompleted(this, new DMSDocBatchCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-UpdateInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-UpdateInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocUpdateInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Doc-UpdateInfo and returns the service's reply as text.
            object[] results = this.Invoke("DMSDocUpdateInfo", new object[] {
                        pszRequest});
            // Index 0 is the only response part.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocUpdateInfoAsync(string pszRequest) {
            // Starts an update with no user state.
            this.DMSDocUpdateInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocUpdateInfoAsync(string pszRequest, object userState) {
            // The update callback is created on first use and reused afterwards.
            if ((this.DMSDocUpdateInfoOperationCompleted == null)) {
                this.DMSDocUpdateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocUpdateInfoOperationCompleted);
            }
            // The reply to the update is delivered through the UpdateInfo callback.
            this.InvokeAsync("DMSDocUpdateInfo", new object[] {
                        pszRequest}, this.DMSDocUpdateInfoOperationCompleted, userState);
        }
        
        private void OnDMSDocUpdateInfoOperationCompleted(object arg) {
            // Updates with no subscriber complete without any notification.
            if ((this.DMSDocUpdateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the update results, error, cancel flag and token.
                this.DMSDocUpdateInfoCompleted(this, new DMSDocUpdateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Rename", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-RenameResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wraps the request in DMS-Doc-Rename, which is distinct from the catalog rename
            // above: a different element name, a different lookup name, and its own callback and
            // event.
            object[] results = this.Invoke("DMSDocRename", new object[] {
                        pszRequest});
            // Returns the pszResponse text, or null when the server sends nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocRenameAsync(string pszRequest) {
            // A null token leaves document renames indistinguishable from each other in the event.
            this.DMSDocRenameAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocRenameAsync(string pszRequest, object userState) {
            // The document-rename callback is separate from the catalog-rename one, so the two
            // never share completion handling.
            if ((this.DMSDocRenameOperationCompleted == null)) {
                this.DMSDocRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocRenameOperationCompleted);
            }
            // Posts the document rename and returns immediately.
            this.InvokeAsync("DMSDocRename", new object[] {
                        pszRequest}, this.DMSDocRenameOperationCompleted, userState);
        }
        
        private void OnDMSDocRenameOperationCompleted(object arg) {
            // When no handler is attached, the document-rename result is discarded.
            if ((this.DMSDocRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive this proxy as the sender along with the raw results, error,
                // cancel flag and token.
                this.DMSDocRenameCompleted(this, new DMSDocRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
