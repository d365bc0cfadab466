/*
 * Exposes the "User-" operations of the urn:OrgWebS SOAP service as methods of the OrgWebS client,
 * each taking one request string and returning one response string. Every operation comes in three
 * cooperating forms: a blocking method, a pair of Async overloads, and a private completion
 * handler. The blocking method hands its name and argument to the base class's Invoke and casts
 * the first result. The Async overloads start the same call through InvokeAsync, and the handler
 * turns the base class's InvokeCompletedEventArgs into the operation's own Completed event. For
 * each operation the async path shares two members with the rest of the class: a
 * SendOrPostCallback field created on first use, and an event that callers subscribe to before
 * starting a call. The name strings passed to Invoke and InvokeAsync must keep matching the C#
 * method names, because the base class finds each operation's SOAP mapping by looking up the
 * method with that name.
 */
namespace ValdaNex.OrgWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Maps UserGetUnitAdmin onto the hyphenated document-literal elements User-GetUnitAdmin
        /// and User-GetUnitAdminResponse, which can't be C# identifiers. The Wrapped style writes
        /// pszRequest as an unqualified child of the request element and reads pszResponse back
        /// from the response element. IsNullable=true sends a null request as an element marked nil
        /// rather than leaving it out. Invoke blocks until the HTTP reply arrives and throws on a
        /// SOAP fault or transport failure, so no value is returned in those cases.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetUnitAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetUnitAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetUnitAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name string must equal this method's own name. Invoke finds the attributes above
            // by looking the method up by that name, so renaming the method without changing the
            // string breaks the call at run time. The object array holds the arguments in
            // declaration order, here only the request string.
            object[] results = this.Invoke("UserGetUnitAdmin", new object[] {
                        pszRequest});
            // Index 0 is the single declared return value, pszResponse. If the response element
            // carries no pszResponse child, the cast yields null, so callers must allow for a null
            // result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state, so the UserState seen in
        /// UserGetUnitAdminCompleted is null and cannot tell concurrent calls apart.
        /// </summary>
        public void UserGetUnitAdminAsync(string pszRequest) {
            this.UserGetUnitAdminAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns at once, and the reply arrives later through UserGetUnitAdminCompleted.
        /// Subscribe to that event before calling, because a completion that finds no handler is
        /// dropped. userState travels unchanged to the event args' UserState, so a caller can match
        /// each completion to the call that started it.
        /// </summary>
        public void UserGetUnitAdminAsync(string pszRequest, object userState) {
            // Builds the callback delegate once and caches it in the field, so later calls reuse
            // the same instance instead of allocating a new one each time.
            if ((this.UserGetUnitAdminOperationCompleted == null)) {
                this.UserGetUnitAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetUnitAdminOperationCompleted);
            }
            // Sends the same request as the blocking form. InvokeAsync captures the
            // synchronization context current at this point and later runs the cached callback
            // through it. When called from a UI thread, the completion handler therefore runs back
            // on that thread.
            this.InvokeAsync("UserGetUnitAdmin", new object[] {
                        pszRequest}, this.UserGetUnitAdminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per async call when it ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnUserGetUnitAdminOperationCompleted(object arg) {
            // With no subscriber nothing further happens: neither the result nor any error is
            // surfaced.
            if ((this.UserGetUnitAdminCompleted != null)) {
                // The cast holds because InvokeAsync was given this handler's callback and always
                // reports through InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation-specific args,
                // with this client as sender. Handlers should read Error and Cancelled before
                // relying on the result, since a failed or cancelled call carries no usable reply.
                this.UserGetUnitAdminCompleted(this, new UserGetUnitAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal mapping as UserGetUnitAdmin, with the elements
        /// User-GetTerminalInfo and User-GetTerminalInfoResponse. Request and reply pass through as
        /// plain strings, so any structure inside them is agreed between caller and service and is
        /// not checked here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetTerminalInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetTerminalInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetTerminalInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // "UserGetTerminalInfo" must stay in step with the method name, because Invoke uses it
            // to find this method's SOAP attributes.
            object[] results = this.Invoke("UserGetTerminalInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserGetTerminalInfoAsync(string pszRequest) {
            // Passes a null user state to the two-argument overload.
            this.UserGetTerminalInfoAsync(pszRequest, null);
        }
        
        public void UserGetTerminalInfoAsync(string pszRequest, object userState) {
            // Creates the shared UserGetTerminalInfoOperationCompleted delegate on the first async
            // call only.
            if ((this.UserGetTerminalInfoOperationCompleted == null)) {
                this.UserGetTerminalInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetTerminalInfoOperationCompleted);
            }
            this.InvokeAsync("UserGetTerminalInfo", new object[] {
                        pszRequest}, this.UserGetTerminalInfoOperationCompleted, userState);
        }
        
        private void OnUserGetTerminalInfoOperationCompleted(object arg) {
            // Raises UserGetTerminalInfoCompleted only when at least one handler is attached.
            if ((this.UserGetTerminalInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGetTerminalInfoCompleted(this, new UserGetTerminalInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the request inside User-SetWeChatTime and reads pszResponse from
        /// User-SetWeChatTimeResponse. Like every blocking call here, it holds the calling thread
        /// for the full round trip, including any network timeout set on the base class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetWeChatTime", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetWeChatTimeResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetWeChatTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserSetWeChatTime", new object[] {
                        pszRequest});
            // The single-element results array follows from the one declared return value and the
            // absence of out or ref parameters.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state to the two-argument overload.
        /// </summary>
        public void UserSetWeChatTimeAsync(string pszRequest) {
            this.UserSetWeChatTimeAsync(pszRequest, null);
        }
        
        public void UserSetWeChatTimeAsync(string pszRequest, object userState) {
            if ((this.UserSetWeChatTimeOperationCompleted == null)) {
                this.UserSetWeChatTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetWeChatTimeOperationCompleted);
            }
            // The cached delegate routes every UserSetWeChatTime completion into
            // OnUserSetWeChatTimeOperationCompleted.
            this.InvokeAsync("UserSetWeChatTime", new object[] {
                        pszRequest}, this.UserSetWeChatTimeOperationCompleted, userState);
        }
        
        private void OnUserSetWeChatTimeOperationCompleted(object arg) {
            if ((this.UserSetWeChatTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results in UserSetWeChatTimeCompletedEventArgs and passes this
                // client as the sender.
                this.UserSetWeChatTimeCompleted(this, new UserSetWeChatTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-CheckContactInfo. The service's answer comes back only as the pszResponse
        /// string, so the outcome of any check has to be read from that string's content.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-CheckContactInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="User-CheckContactInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserCheckContactInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The argument array must list parameters in the same order as the method signature,
            // because Invoke serialises them by position.
            object[] results = this.Invoke("UserCheckContactInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserCheckContactInfoAsync(string pszRequest) {
            this.UserCheckContactInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Pass a distinct userState for each outstanding call so that concurrent
        /// UserCheckContactInfo completions can be told apart.
        /// </summary>
        public void UserCheckContactInfoAsync(string pszRequest, object userState) {
            if ((this.UserCheckContactInfoOperationCompleted == null)) {
                this.UserCheckContactInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserCheckContactInfoOperationCompleted);
            }
            this.InvokeAsync("UserCheckContactInfo", new object[] {
                        pszRequest}, this.UserCheckContactInfoOperationCompleted, userState);
        }
        
        private void OnUserCheckContactInfoOperationCompleted(object arg) {
            // Skips building the event args entirely when nobody is listening.
            if ((this.UserCheckContactInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserCheckContactInfoCompleted(this, new UserCheckContactInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-SetPhoto. Because pszRequest is the only parameter, whatever data the
        /// operation needs travels inside that string, and its length adds directly to the SOAP
        /// message body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetPhoto", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetPhotoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetPhoto([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserSetPhoto", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserSetPhotoAsync(string pszRequest) {
            // Passes a null user state to the two-argument overload.
            this.UserSetPhotoAsync(pszRequest, null);
        }
        
        public void UserSetPhotoAsync(string pszRequest, object userState) {
            // Follows the same first-use caching as the other operations, so each operation keeps
            // its own delegate field.
            if ((this.UserSetPhotoOperationCompleted == null)) {
                this.UserSetPhotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetPhotoOperationCompleted);
            }
            this.InvokeAsync("UserSetPhoto", new object[] {
                        pszRequest}, this.UserSetPhotoOperationCompleted, userState);
        }
        
        private void OnUserSetPhotoOperationCompleted(object arg) {
            // A completion with no subscriber is discarded, errors included.
            if ((this.UserSetPhotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserSetPhotoCompleted(this, new UserSetPhotoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-GetPhoto. The reply's payload is whatever the service puts in pszResponse,
        /// returned as one string with no further decoding here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetPhoto", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetPhotoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetPhoto([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserGetPhoto", new object[] {
                        pszRequest});
            // The string cast throws InvalidCastException only if the service's schema changes the
            // return type, since the serializer builds results from the declared string return.
            return ((string)(results[0]));
        }
        
        public void UserGetPhotoAsync(string pszRequest) {
            this.UserGetPhotoAsync(pszRequest, null);
        }
        
        public void UserGetPhotoAsync(string pszRequest, object userState) {
            // Creates UserGetPhotoOperationCompleted lazily and reuses it for all later async
            // calls.
            if ((this.UserGetPhotoOperationCompleted == null)) {
                this.UserGetPhotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetPhotoOperationCompleted);
            }
            this.InvokeAsync("UserGetPhoto", new object[] {
                        pszRequest}, this.UserGetPhotoOperationCompleted, userState);
        }
        
        private void OnUserGetPhotoOperationCompleted(object arg) {
            if ((this.UserGetPhotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState unchanged into
                // UserGetPhotoCompletedEventArgs.
                this.UserGetPhotoCompleted(this, new UserGetPhotoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-GetVerifyExtType, with request and response wrapped in the urn:OrgWebS
        /// namespace. The child elements stay unqualified because of Form=Unqualified.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetVerifyExtType", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetVerifyExtTypeResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetVerifyExtType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Keep this literal identical to the method name, or Invoke will fail to find the
            // operation.
            object[] results = this.Invoke("UserGetVerifyExtType", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserGetVerifyExtTypeAsync(string pszRequest) {
            this.UserGetVerifyExtTypeAsync(pszRequest, null);
        }
        
        public void UserGetVerifyExtTypeAsync(string pszRequest, object userState) {
            // Lazy creation of the completion delegate, as for the other operations.
            if ((this.UserGetVerifyExtTypeOperationCompleted == null)) {
                this.UserGetVerifyExtTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetVerifyExtTypeOperationCompleted);
            }
            this.InvokeAsync("UserGetVerifyExtType", new object[] {
                        pszRequest}, this.UserGetVerifyExtTypeOperationCompleted, userState);
        }
        
        private void OnUserGetVerifyExtTypeOperationCompleted(object arg) {
            // Raises UserGetVerifyExtTypeCompleted on the context captured when the call started.
            if ((this.UserGetVerifyExtTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGetVerifyExtTypeCompleted(this, new UserGetVerifyExtTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-VerifyPassword. pszRequest is handed to Invoke unchanged, and the base
        /// class only XML-escapes it into the message body. The verdict, if any, is conveyed inside
        /// the returned string rather than as a bool or an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifyPassword", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifyPasswordResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifyPassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A service-side rejection that arrives as a SOAP fault surfaces here as an exception
            // thrown by Invoke, not as a returned string.
            object[] results = this.Invoke("UserVerifyPassword", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserVerifyPasswordAsync(string pszRequest) {
            this.UserVerifyPasswordAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts a UserVerifyPassword call in the background. Its outcome, including any fault,
        /// reaches callers only through UserVerifyPasswordCompleted.
        /// </summary>
        public void UserVerifyPasswordAsync(string pszRequest, object userState) {
            if ((this.UserVerifyPasswordOperationCompleted == null)) {
                this.UserVerifyPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyPasswordOperationCompleted);
            }
            this.InvokeAsync("UserVerifyPassword", new object[] {
                        pszRequest}, this.UserVerifyPasswordOperationCompleted, userState);
        }
        
        private void OnUserVerifyPasswordOperationCompleted(object arg) {
            // Without a subscriber the outcome of the check is simply dropped.
            if ((this.UserVerifyPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserVerifyPasswordCompleted(this, new UserVerifyPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-VerifyCA with the same wrapped document-literal layout. The request and
        /// response are plain strings, so whatever data the check needs travels inside pszRequest
        /// as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifyCA", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifyCAResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifyCA([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserVerifyCA", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserVerifyCAAsync(string pszRequest) {
            // Forwards with a null user state to the two-argument overload.
            this.UserVerifyCAAsync(pszRequest, null);
        }
        
        public void UserVerifyCAAsync(string pszRequest, object userState) {
            if ((this.UserVerifyCAOperationCompleted == null)) {
                this.UserVerifyCAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyCAOperationCompleted);
            }
            // Uses the cached UserVerifyCAOperationCompleted delegate, so completions arrive in
            // OnUserVerifyCAOperationCompleted.
            this.InvokeAsync("UserVerifyCA", new object[] {
                        pszRequest}, this.UserVerifyCAOperationCompleted, userState);
        }
        
        private void OnUserVerifyCAOperationCompleted(object arg) {
            if ((this.UserVerifyCACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error in the args holds any exception the async call raised, in place of a
                // thrown exception.
                this.UserVerifyCACompleted(this, new UserVerifyCACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-VerifySession. Like the other blocking calls, each invocation is an
        /// independent HTTP request, and this method keeps no session state of its own between
        /// calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifySession", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifySessionResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifySession([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserVerifySession", new object[] {
                        pszRequest});
            // Returns null if the response omits pszResponse, so callers must not assume a
            // non-null string.
            return ((string)(results[0]));
        }
        
        public void UserVerifySessionAsync(string pszRequest) {
            this.UserVerifySessionAsync(pszRequest, null);
        }
        
        public void UserVerifySessionAsync(string pszRequest, object userState) {
            // The delegate is created on first use and shared by all later UserVerifySession async
            // calls on this client.
            if ((this.UserVerifySessionOperationCompleted == null)) {
                this.UserVerifySessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifySessionOperationCompleted);
            }
            this.InvokeAsync("UserVerifySession", new object[] {
                        pszRequest}, this.UserVerifySessionOperationCompleted, userState);
        }
        
        private void OnUserVerifySessionOperationCompleted(object arg) {
            // Raises UserVerifySessionCompleted only when handlers exist.
            if ((this.UserVerifySessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserVerifySessionCompleted(this, new UserVerifySessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-VerifyName. A null pszRequest is still sent, as a nil element, because of
        /// IsNullable=true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifyName", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifyNameResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifyName([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserVerifyName", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state to the two-argument overload.
        /// </summary>
        public void UserVerifyNameAsync(string pszRequest) {
            this.UserVerifyNameAsync(pszRequest, null);
        }
        
        public void UserVerifyNameAsync(string pszRequest, object userState) {
            if ((this.UserVerifyNameOperationCompleted == null)) {
                this.UserVerifyNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyNameOperationCompleted);
            }
            // Sends the request asynchronously and reports back through the cached completion
            // delegate.
            this.InvokeAsync("UserVerifyName", new object[] {
                        pszRequest}, this.UserVerifyNameOperationCompleted, userState);
        }
        
        private void OnUserVerifyNameOperationCompleted(object arg) {
            if ((this.UserVerifyNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds UserVerifyNameCompletedEventArgs from the base class's results and passes
                // this client as the sender.
                this.UserVerifyNameCompleted(this, new UserVerifyNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-VerifyWeChat. The request and reply are opaque strings whose format is not
        /// checked on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifyWeChat", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifyWeChatResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifyWeChat([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The operation name must match this method name exactly, case included.
            object[] results = this.Invoke("UserVerifyWeChat", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserVerifyWeChatAsync(string pszRequest) {
            this.UserVerifyWeChatAsync(pszRequest, null);
        }
        
        public void UserVerifyWeChatAsync(string pszRequest, object userState) {
            // First async use creates UserVerifyWeChatOperationCompleted, and later calls reuse
            // it.
            if ((this.UserVerifyWeChatOperationCompleted == null)) {
                this.UserVerifyWeChatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyWeChatOperationCompleted);
            }
            this.InvokeAsync("UserVerifyWeChat", new object[] {
                        pszRequest}, this.UserVerifyWeChatOperationCompleted, userState);
        }
        
        private void OnUserVerifyWeChatOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached to UserVerifyWeChatCompleted.
            if ((this.UserVerifyWeChatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserVerifyWeChatCompleted(this, new UserVerifyWeChatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-AlterPassword. Whether the change took effect is known only from the
        /// returned string or from an exception thrown by Invoke on a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-AlterPassword", RequestNamespace="urn:OrgWebS", ResponseElementName="User-AlterPasswordResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserAlterPassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserAlterPassword", new object[] {
                        pszRequest});
            // Casts the single returned value, pszResponse, to string.
            return ((string)(results[0]));
        }
        
        public void UserAlterPasswordAsync(string pszRequest) {
            this.UserAlterPasswordAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Any change the service makes happens independently of this client, and userState only
        /// labels the completion.
        /// </summary>
        public void UserAlterPasswordAsync(string pszRequest, object userState) {
            if ((this.UserAlterPasswordOperationCompleted == null)) {
                this.UserAlterPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserAlterPasswordOperationCompleted);
            }
            this.InvokeAsync("UserAlterPassword", new object[] {
                        pszRequest}, this.UserAlterPasswordOperationCompleted, userState);
        }
        
        private void OnUserAlterPasswordOperationCompleted(object arg) {
            // Raises UserAlterPasswordCompleted with this client as sender.
            if ((this.UserAlterPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserAlterPasswordCompleted(this, new UserAlterPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-InitPassword with the same wrapped literal layout. The request string is
        /// sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-InitPassword", RequestNamespace="urn:OrgWebS", ResponseElementName="User-InitPasswordResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserInitPassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserInitPassword", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserInitPasswordAsync(string pszRequest) {
            // Forwards with a null user state to the two-argument overload.
            this.UserInitPasswordAsync(pszRequest, null);
        }
        
        public void UserInitPasswordAsync(string pszRequest, object userState) {
            if ((this.UserInitPasswordOperationCompleted == null)) {
                this.UserInitPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserInitPasswordOperationCompleted);
            }
            // The cached delegate makes OnUserInitPasswordOperationCompleted the single entry
            // point for every completion of this operation.
            this.InvokeAsync("UserInitPassword", new object[] {
                        pszRequest}, this.UserInitPasswordOperationCompleted, userState);
        }
        
        private void OnUserInitPasswordOperationCompleted(object arg) {
            // Completions without subscribers are discarded.
            if ((this.UserInitPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserInitPasswordCompleted(this, new UserInitPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-GetAccessibleOrg. The reply arrives as one string, and any list it contains
        /// must be parsed by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetAccessibleOrg", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetAccessibleOrgResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetAccessibleOrg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke serialises the argument array by position, so its order must follow the
            // method's parameter list.
            object[] results = this.Invoke("UserGetAccessibleOrg", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserGetAccessibleOrgAsync(string pszRequest) {
            this.UserGetAccessibleOrgAsync(pszRequest, null);
        }
        
        public void UserGetAccessibleOrgAsync(string pszRequest, object userState) {
            // Lazily creates the UserGetAccessibleOrg completion delegate.
            if ((this.UserGetAccessibleOrgOperationCompleted == null)) {
                this.UserGetAccessibleOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetAccessibleOrgOperationCompleted);
            }
            this.InvokeAsync("UserGetAccessibleOrg", new object[] {
                        pszRequest}, this.UserGetAccessibleOrgOperationCompleted, userState);
        }
        
        private void OnUserGetAccessibleOrgOperationCompleted(object arg) {
            // Raises UserGetAccessibleOrgCompleted only when subscribed, carrying any error in the
            // args.
            if ((this.UserGetAccessibleOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGetAccessibleOrgCompleted(this, new UserGetAccessibleOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-GetWorkableApp. The result is a single string and is not split or checked
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetWorkableApp", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetWorkableAppResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetWorkableApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserGetWorkableApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserGetWorkableAppAsync(string pszRequest) {
            // Passes a null user state to the two-argument overload.
            this.UserGetWorkableAppAsync(pszRequest, null);
        }
        
        public void UserGetWorkableAppAsync(string pszRequest, object userState) {
            if ((this.UserGetWorkableAppOperationCompleted == null)) {
                this.UserGetWorkableAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetWorkableAppOperationCompleted);
            }
            // Starts the call and routes its completion through
            // UserGetWorkableAppOperationCompleted.
            this.InvokeAsync("UserGetWorkableApp", new object[] {
                        pszRequest}, this.UserGetWorkableAppOperationCompleted, userState);
        }
        
        private void OnUserGetWorkableAppOperationCompleted(object arg) {
            if ((this.UserGetWorkableAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the base results into UserGetWorkableAppCompletedEventArgs.
                this.UserGetWorkableAppCompleted(this, new UserGetWorkableAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-IsWorkableApp. Despite the Is prefix, the result is a string rather than a
        /// bool, and the caller must interpret its content.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-IsWorkableApp", RequestNamespace="urn:OrgWebS", ResponseElementName="User-IsWorkableAppResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserIsWorkableApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserIsWorkableApp", new object[] {
                        pszRequest});
            // The cast yields the raw pszResponse text, including null when the element is absent.
            return ((string)(results[0]));
        }
        
        public void UserIsWorkableAppAsync(string pszRequest) {
            this.UserIsWorkableAppAsync(pszRequest, null);
        }
        
        public void UserIsWorkableAppAsync(string pszRequest, object userState) {
            // Creates the UserIsWorkableApp delegate on first use.
            if ((this.UserIsWorkableAppOperationCompleted == null)) {
                this.UserIsWorkableAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserIsWorkableAppOperationCompleted);
            }
            this.InvokeAsync("UserIsWorkableApp", new object[] {
                        pszRequest}, this.UserIsWorkableAppOperationCompleted, userState);
        }
        
        private void OnUserIsWorkableAppOperationCompleted(object arg) {
            // Raises UserIsWorkableAppCompleted only when handlers are attached.
            if ((this.UserIsWorkableAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserIsWorkableAppCompleted(this, new UserIsWorkableAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to User-SetAdminAccredit with the same wrapped literal layout. Any change the
        /// service makes is reported back only through the returned string or a SOAP fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetAdminAccredit", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetAdminAccreditResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetAdminAccredit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The literal must equal the method name for Invoke's lookup to succeed.
            object[] results = this.Invoke("UserSetAdminAccredit", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserSetAdminAccreditAsync(string pszRequest) {
            // Forwards with a null user state to the two-argument UserSetAdminAccreditAsync
            // overload.
            this.UserSetAdminAccreditAsync(pszRequest, null);
        }
    }
}
