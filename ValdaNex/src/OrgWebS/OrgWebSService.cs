/*
 * Calls a remote SOAP service over HTTP, where each operation sends one string request and gets
 * one string reply. Every operation comes in two forms: a synchronous one that blocks on Invoke,
 * and an asynchronous one that starts InvokeAsync and reports back through an event. In each
 * asynchronous pair, the overload without a userState forwards to the overload that takes one.
 * That overload builds a SendOrPostCallback on its first use and keeps it in a per-operation
 * field. SoapHttpClientProtocol later calls that callback, which repackages the
 * InvokeCompletedEventArgs into the operation's own event arguments and raises its Completed event
 * when a handler is attached. The endpoint, timeout and credentials come from the inherited
 * protocol properties such as Url.
 */
namespace ValdaNex.OrgWebS {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal, wrapped binding. The request body is one element named after the
        /// method in namespace urn:OrgWebS, with the parameter as an unqualified child. The empty
        /// first argument sends an empty SOAPAction header. Every operation here carries the same
        /// attribute, so a namespace change must be repeated on each one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hello([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszValue) {
            // Invoke serializes this array, in order, as the method's parameters, posts it to Url
            // and blocks until the reply arrives. A SOAP fault surfaces as a SoapException and a
            // transport failure as a WebException, so no value is returned in those cases.
            object[] results = Invoke("Hello", new object[] {
                        pszValue});
            // The single return value sits at index 0. Here it is read from an element named
            // pszResult, not the pszResponse element every other operation uses. Casting a null
            // entry to string succeeds, so callers can receive null.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void HelloAsync(string pszValue) {
            // Forwards with a null userState, so the completion event reports null in UserState
            // and handlers cannot tell concurrent Hello calls apart.
            this.HelloAsync(pszValue, null);
        }
        
        /// <remarks/>
        public void HelloAsync(string pszValue, object userState) {
            // The delegate is built on the first asynchronous Hello call and kept in this field.
            // Later calls reuse the same callback instead of allocating a new one.
            if ((this.HelloOperationCompleted == null)) {
                this.HelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the callback is
            // posted through the synchronization context current at this call, so a call started
            // on a UI thread completes on that thread. A non-null userState must not equal one
            // still pending on this instance.
            this.InvokeAsync("Hello", new object[] {
                        pszValue}, this.HelloOperationCompleted, userState);
        }
        
        /// <summary>
        /// Serves as the completion callback. arg is the InvokeCompletedEventArgs built by the base
        /// class, carrying the raw result array, any exception, the cancel flag and the caller's
        /// userState.
        /// </summary>
        private void OnHelloOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped without notice, including any
            // error.
            if ((this.HelloCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results is passed through unchanged. Handlers should check Error and Cancelled
                // before trusting any reply.
                this.HelloCompleted(this, new HelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped document/literal binding as Hello. The reply, however, is read from a
        /// pszResponse element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetFileServerInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string travels as the only parameter, with its content untouched.
            // Because the parameter is IsNullable, a null request is sent as an element marked
            // xsi:nil rather than being left out.
            object[] results = Invoke("GetFileServerInfo", new object[] {
                        pszRequest});
            // Only the first entry of the results array is read, since the wrapped response has a
            // single out element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetFileServerInfoAsync(string pszRequest) {
            // Convenience overload. The completion event will carry a null UserState.
            this.GetFileServerInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void GetFileServerInfoAsync(string pszRequest, object userState) {
            // The null check means the callback for GetFileServerInfo is created once per proxy
            // instance and shared by all later calls.
            if ((this.GetFileServerInfoOperationCompleted == null)) {
                this.GetFileServerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileServerInfoOperationCompleted);
            }
            // The method name given here must match the one in the attribute-driven Invoke call
            // above; it selects the SOAP message shape that is serialized.
            this.InvokeAsync("GetFileServerInfo", new object[] {
                        pszRequest}, this.GetFileServerInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called back through the posted callback once the GetFileServerInfo exchange finishes or
        /// fails.
        /// </summary>
        private void OnGetFileServerInfoOperationCompleted(object arg) {
            if ((this.GetFileServerInfoCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The typed event arguments take the four base values in the same order as
                // InvokeCompletedEventArgs exposes them.
                this.GetFileServerInfoCompleted(this, new GetFileServerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetOrgList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread for the full round trip, so a call from a UI thread
            // freezes it until the reply or the inherited Timeout is reached.
            object[] results = Invoke("GetOrgList", new object[] {
                        pszRequest});
            // Returns whatever text the server put in pszResponse. Any parsing of that text is
            // left to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrgListAsync(string pszRequest) {
            // Passes a null userState to the overload below.
            this.GetOrgListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void GetOrgListAsync(string pszRequest, object userState) {
            // The callback is stored so that this proxy hands the same delegate to InvokeAsync on
            // every GetOrgList call.
            if ((this.GetOrgListOperationCompleted == null)) {
                this.GetOrgListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgListOperationCompleted);
            }
            // Starts the exchange in the background. If two calls are pending with different
            // userState objects, each completion reaches the handler with its own userState.
            this.InvokeAsync("GetOrgList", new object[] {
                        pszRequest}, this.GetOrgListOperationCompleted, userState);
        }
        
        private void OnGetOrgListOperationCompleted(object arg) {
            // The event is read at the moment of completion, so a handler attached after the call
            // started is still notified.
            if ((this.GetOrgListCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Repackages the raw arguments as GetOrgListCompletedEventArgs for subscribers of
                // GetOrgListCompleted.
                this.GetOrgListCompleted(this, new GetOrgListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetOrgMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Follows the same request-and-reply pattern as the other operations, with one string
            // in and one string out.
            object[] results = Invoke("GetOrgMember", new object[] {
                        pszRequest});
            // Index 0 holds the deserialized pszResponse value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrgMemberAsync(string pszRequest) {
            // No userState is supplied, so this call cannot be matched to a specific request in
            // the event.
            this.GetOrgMemberAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void GetOrgMemberAsync(string pszRequest, object userState) {
            if ((this.GetOrgMemberOperationCompleted == null)) {
                // Created lazily; until the first asynchronous GetOrgMember call, this field stays
                // null.
                this.GetOrgMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgMemberOperationCompleted);
            }
            // Pending calls are tracked by the base class under their userState until the callback
            // runs.
            this.InvokeAsync("GetOrgMember", new object[] {
                        pszRequest}, this.GetOrgMemberOperationCompleted, userState);
        }
        
        private void OnGetOrgMemberOperationCompleted(object arg) {
            // Without a subscriber, the completion of GetOrgMember is ignored.
            if ((this.GetOrgMemberCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded from the base result without
                // change.
                this.GetOrgMemberCompleted(this, new GetOrgMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetOrgMemberRole([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A synchronous call. Any fault from the server is thrown here to the caller rather
            // than returned as text.
            object[] results = Invoke("GetOrgMemberRole", new object[] {
                        pszRequest});
            // Returns the role reply string, or null if the reply carried no value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetOrgMemberRoleAsync(string pszRequest) {
            // Forwards to the userState overload with null.
            this.GetOrgMemberRoleAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void GetOrgMemberRoleAsync(string pszRequest, object userState) {
            if ((this.GetOrgMemberRoleOperationCompleted == null)) {
                // Building the callback only when the field is null keeps a single delegate per
                // proxy for GetOrgMemberRole.
                this.GetOrgMemberRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrgMemberRoleOperationCompleted);
            }
            // The reply is deserialized using the same wrapped binding as the synchronous
            // GetOrgMemberRole.
            this.InvokeAsync("GetOrgMemberRole", new object[] {
                        pszRequest}, this.GetOrgMemberRoleOperationCompleted, userState);
        }
        
        private void OnGetOrgMemberRoleOperationCompleted(object arg) {
            // The check runs on the thread the callback was posted to, not on the network thread.
            if ((this.GetOrgMemberRoleCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Raises GetOrgMemberRoleCompleted with this proxy as the sender.
                this.GetOrgMemberRoleCompleted(this, new GetOrgMemberRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetUserInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string is sent as the pszRequest element inside a GetUserInfo wrapper
            // element.
            object[] results = Invoke("GetUserInfo", new object[] {
                        pszRequest});
            // A failed cast would only occur if the server returned a non-string value. The
            // binding declares a string, so the result arrives as a string or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserInfoAsync(string pszRequest) {
            // Starts the call with a null userState.
            this.GetUserInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void GetUserInfoAsync(string pszRequest, object userState) {
            if ((this.GetUserInfoOperationCompleted == null)) {
                // Cached after its first creation, so repeated asynchronous GetUserInfo calls
                // share one callback.
                this.GetUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoOperationCompleted);
            }
            // Returns without waiting. The result arrives later through
            // OnGetUserInfoOperationCompleted.
            this.InvokeAsync("GetUserInfo", new object[] {
                        pszRequest}, this.GetUserInfoOperationCompleted, userState);
        }
        
        private void OnGetUserInfoOperationCompleted(object arg) {
            // Completion is silent when GetUserInfoCompleted has no handlers.
            if ((this.GetUserInfoCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The raw results array goes into the typed arguments, where the reply string is
                // its first entry.
                this.GetUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetUserOrg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the GetUserOrg reply is received or an exception is thrown.
            object[] results = Invoke("GetUserOrg", new object[] {
                        pszRequest});
            // Takes the pszResponse value from the single-entry results array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserOrgAsync(string pszRequest) {
            // Forwards with a null userState, like every other single-argument asynchronous
            // overload here.
            this.GetUserOrgAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void GetUserOrgAsync(string pszRequest, object userState) {
            if ((this.GetUserOrgOperationCompleted == null)) {
                // The callback is made once and reused for later GetUserOrg calls on this proxy.
                this.GetUserOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOrgOperationCompleted);
            }
            // Queues the asynchronous exchange. A duplicate non-null userState that is still
            // pending is refused by the base class.
            this.InvokeAsync("GetUserOrg", new object[] {
                        pszRequest}, this.GetUserOrgOperationCompleted, userState);
        }
        
        private void OnGetUserOrgOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached.
            if ((this.GetUserOrgCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in GetUserOrgCompletedEventArgs.
                this.GetUserOrgCompleted(this, new GetUserOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetUserRole([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request under the GetUserRole wrapper element and waits for the reply.
            object[] results = Invoke("GetUserRole", new object[] {
                        pszRequest});
            // Returns the reply text, which may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserRoleAsync(string pszRequest) {
            // The userState in the resulting event will be null.
            this.GetUserRoleAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void GetUserRoleAsync(string pszRequest, object userState) {
            if ((this.GetUserRoleOperationCompleted == null)) {
                // Lazily created, then kept in GetUserRoleOperationCompleted for reuse.
                this.GetUserRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserRoleOperationCompleted);
            }
            // The operation name passed here decides which SOAP method the base class serializes.
            this.InvokeAsync("GetUserRole", new object[] {
                        pszRequest}, this.GetUserRoleOperationCompleted, userState);
        }
        
        private void OnGetUserRoleOperationCompleted(object arg) {
            // Only subscribed handlers learn of the result; otherwise it is discarded.
            if ((this.GetUserRoleCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Forwards the result, any error, the cancel flag and the userState to
                // GetUserRoleCompleted handlers.
                this.GetUserRoleCompleted(this, new GetUserRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetUserFileSInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The operation name is spelled GetUserFileSInfo, with that exact capitalization, and
            // must match the server's element name.
            object[] results = Invoke("GetUserFileSInfo", new object[] {
                        pszRequest});
            // Index 0 carries the server's pszResponse string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserFileSInfoAsync(string pszRequest) {
            // Shortcut overload with a null userState.
            this.GetUserFileSInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void GetUserFileSInfoAsync(string pszRequest, object userState) {
            // Creates the shared completion delegate for GetUserFileSInfo on first use.
            if ((this.GetUserFileSInfoOperationCompleted == null)) {
                this.GetUserFileSInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFileSInfoOperationCompleted);
            }
            // Runs the call in the background and reports back through the stored callback.
            this.InvokeAsync("GetUserFileSInfo", new object[] {
                        pszRequest}, this.GetUserFileSInfoOperationCompleted, userState);
        }
        
        private void OnGetUserFileSInfoOperationCompleted(object arg) {
            // If nobody handles GetUserFileSInfoCompleted, any error from the call goes unseen.
            if ((this.GetUserFileSInfoCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Builds the typed event arguments from the base completion data.
                this.GetUserFileSInfoCompleted(this, new GetUserFileSInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VerifyUserPassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string passes through unchanged, so whatever it contains is serialized
            // into the SOAP body as ordinary XML text.
            object[] results = Invoke("VerifyUserPassword", new object[] {
                        pszRequest});
            // Returns the server's verdict text. Interpreting it is up to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void VerifyUserPasswordAsync(string pszRequest) {
            // Forwards with a null userState.
            this.VerifyUserPasswordAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VerifyUserPasswordAsync(string pszRequest, object userState) {
            if ((this.VerifyUserPasswordOperationCompleted == null)) {
                // The callback for VerifyUserPassword is made once and reused.
                this.VerifyUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyUserPasswordOperationCompleted);
            }
            // Returns immediately; the outcome arrives through VerifyUserPasswordCompleted.
            this.InvokeAsync("VerifyUserPassword", new object[] {
                        pszRequest}, this.VerifyUserPasswordOperationCompleted, userState);
        }
        
        private void OnVerifyUserPasswordOperationCompleted(object arg) {
            // A result with no handler attached is dropped.
            if ((this.VerifyUserPasswordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Passes the base results and status to the typed VerifyUserPassword arguments.
                this.VerifyUserPasswordCompleted(this, new VerifyUserPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ChangeUserPassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the change request and blocks until the server confirms or a fault is thrown.
            object[] results = Invoke("ChangeUserPassword", new object[] {
                        pszRequest});
            // Returns the reply string from pszResponse.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeUserPasswordAsync(string pszRequest) {
            // Uses a null userState for this call.
            this.ChangeUserPasswordAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ChangeUserPasswordAsync(string pszRequest, object userState) {
            if ((this.ChangeUserPasswordOperationCompleted == null)) {
                // Created on the first asynchronous ChangeUserPassword call and then kept for
                // later calls.
                this.ChangeUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeUserPasswordOperationCompleted);
            }
            // Starts the exchange. Because of the async pattern, a failure shows up in the event's
            // Error rather than being thrown here.
            this.InvokeAsync("ChangeUserPassword", new object[] {
                        pszRequest}, this.ChangeUserPasswordOperationCompleted, userState);
        }
        
        private void OnChangeUserPasswordOperationCompleted(object arg) {
            // Completion is ignored if ChangeUserPasswordCompleted has no subscribers.
            if ((this.ChangeUserPasswordCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the repackaged completion data.
                this.ChangeUserPasswordCompleted(this, new ChangeUserPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string QueryUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Posts the query as the only parameter of QueryUser.
            object[] results = Invoke("QueryUser", new object[] {
                        pszRequest});
            // Returns the reply's first and only value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void QueryUserAsync(string pszRequest) {
            // Forwards with a null userState.
            this.QueryUserAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void QueryUserAsync(string pszRequest, object userState) {
            if ((this.QueryUserOperationCompleted == null)) {
                // Lazily builds the QueryUser completion delegate once.
                this.QueryUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryUserOperationCompleted);
            }
            // The reply is delivered later through OnQueryUserOperationCompleted.
            this.InvokeAsync("QueryUser", new object[] {
                        pszRequest}, this.QueryUserOperationCompleted, userState);
        }
        
        private void OnQueryUserOperationCompleted(object arg) {
            // Nothing happens unless a handler is attached.
            if ((this.QueryUserCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Repackages the outcome as QueryUserCompletedEventArgs.
                this.QueryUserCompleted(this, new QueryUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetRoleList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks for the GetRoleList round trip.
            object[] results = Invoke("GetRoleList", new object[] {
                        pszRequest});
            // Returns the role list text exactly as the server sent it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRoleListAsync(string pszRequest) {
            // Forwards with a null userState.
            this.GetRoleListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void GetRoleListAsync(string pszRequest, object userState) {
            if ((this.GetRoleListOperationCompleted == null)) {
                // Built once per proxy for GetRoleList and then reused.
                this.GetRoleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoleListOperationCompleted);
            }
            // Starts the background call with the stored callback and the caller's userState.
            this.InvokeAsync("GetRoleList", new object[] {
                        pszRequest}, this.GetRoleListOperationCompleted, userState);
        }
        
        private void OnGetRoleListOperationCompleted(object arg) {
            // A result with no subscribers is discarded.
            if ((this.GetRoleListCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Raises GetRoleListCompleted with this proxy as the sender.
                this.GetRoleListCompleted(this, new GetRoleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:OrgWebS", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GetRoleMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request under a GetRoleMember wrapper and waits for the pszResponse
            // element.
            object[] results = Invoke("GetRoleMember", new object[] {
                        pszRequest});
            // Index 0 holds the member reply, or null if none came back.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRoleMemberAsync(string pszRequest) {
            // Delegates to the two-argument overload with a null userState, so the completion
            // event cannot tell overlapping calls apart.
            this.GetRoleMemberAsync(pszRequest, null);
        }
    }
}

#pragma warning restore 1591
