/*
 * Proxies a set of SOAP operations on the urn:OrgWebS service, each of which takes one request
 * string and returns one response string. For each operation, a blocking method passes its own C#
 * name and the request to Invoke. The base class finds that method by reflection, reads its SOAP
 * attributes to build a wrapped document/literal message, and returns the deserialized pszResponse
 * as results[0]. The async overloads send the same call through InvokeAsync with a per-operation
 * callback delegate that is created on first use and then cached in a field. When a call ends,
 * that callback unpacks InvokeCompletedEventArgs and raises the operation's completed event if a
 * handler is attached.
 */
namespace taltevo.service.OrgWebS {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts UserGetUnitAdmin without blocking. The userState reaches the completed event args
        /// unchanged, so a caller can match a completion to its request, and the same object
        /// identifies the call to CancelAsync.
        /// </summary>
        public void UserGetUnitAdminAsync(string pszRequest, object userState) {
            // The callback delegate is built once per proxy instance and then reused for every
            // later UserGetUnitAdmin call on that instance.
            if ((this.UserGetUnitAdminOperationCompleted == null)) {
                this.UserGetUnitAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetUnitAdminOperationCompleted);
            }
            // This string must equal the name of a method on this class that carries the SOAP
            // attributes, because the base class looks the operation up by that name. The
            // hyphenated wire name does not work here.
            this.InvokeAsync("UserGetUnitAdmin", new object[] {
                        pszRequest}, this.UserGetUnitAdminOperationCompleted, userState);
        }

        /// <summary>
        /// Runs after InvokeAsync finishes, whether the call succeeded, failed or was cancelled. It
        /// is posted to the synchronization context captured when the call began, which is the UI
        /// thread in a Windows Forms app.
        /// </summary>
        private void OnUserGetUnitAdminOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call, including any error, is dropped and
            // nothing else reports it.
            if ((this.UserGetUnitAdminCompleted != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs, so the argument
                // is cast directly to that type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the response array, with the pszResponse string at index 0. Error
                // and Cancelled report a failed or cancelled call, and UserState returns the
                // object given at the start.
                this.UserGetUnitAdminCompleted(this, new UserGetUnitAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// With the Wrapped style, the request goes out as a User-GetTerminalInfo element in
        /// urn:OrgWebS with a pszRequest child, and the reply is read from the pszResponse child of
        /// User-GetTerminalInfoResponse. These attributes are the only link between the wire names
        /// and the C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetTerminalInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetTerminalInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetTerminalInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread until the reply arrives. A SOAP fault from the server is
            // thrown here as SoapException, and a transport failure as WebException, so no string
            // is returned in those cases.
            object[] results = this.Invoke("UserGetTerminalInfo", new object[] {
                        pszRequest});
            // Only one value comes back, so index 0 is the response. A nil or missing pszResponse
            // yields null, which the cast passes through unchanged.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so completions from calls started this way cannot be told apart
        /// by their state.
        /// </summary>
        public void UserGetTerminalInfoAsync(string pszRequest) {
            this.UserGetTerminalInfoAsync(pszRequest, null);
        }

        /// <summary>
        /// Returns as soon as the request is queued. The reply arrives only through
        /// OnUserGetTerminalInfoOperationCompleted and the UserGetTerminalInfoCompleted event.
        /// </summary>
        public void UserGetTerminalInfoAsync(string pszRequest, object userState) {
            // The null check makes the delegate field lazily initialized, and after the first call
            // the same delegate instance is passed to every InvokeAsync.
            if ((this.UserGetTerminalInfoOperationCompleted == null)) {
                this.UserGetTerminalInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetTerminalInfoOperationCompleted);
            }
            this.InvokeAsync("UserGetTerminalInfo", new object[] {
                        pszRequest}, this.UserGetTerminalInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion into typed UserGetTerminalInfoCompletedEventArgs before
        /// raising the event, so handlers get the response without indexing an object array.
        /// </summary>
        private void OnUserGetTerminalInfoOperationCompleted(object arg) {
            if ((this.UserGetTerminalInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGetTerminalInfoCompleted(this, new UserGetTerminalInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-SetWeChatTime on the wire. Because IsNullable=true is set on pszRequest, a
        /// null request is sent as an element marked xsi:nil rather than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetWeChatTime", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetWeChatTimeResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetWeChatTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Executes synchronously on the caller's thread, using the Url, credentials and
            // timeout configured on this proxy instance.
            object[] results = this.Invoke("UserSetWeChatTime", new object[] {
                        pszRequest});
            // For example, a reply whose pszResponse is "ok" gives results of length one, and "ok"
            // is returned.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the two-argument overload, so both overloads share the same cached callback.
        /// </summary>
        public void UserSetWeChatTimeAsync(string pszRequest) {
            this.UserSetWeChatTimeAsync(pszRequest, null);
        }

        /// <summary>
        /// Any object may serve as userState. It is not sent to the server and only comes back in
        /// the completion args.
        /// </summary>
        public void UserSetWeChatTimeAsync(string pszRequest, object userState) {
            if ((this.UserSetWeChatTimeOperationCompleted == null)) {
                this.UserSetWeChatTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetWeChatTimeOperationCompleted);
            }
            this.InvokeAsync("UserSetWeChatTime", new object[] {
                        pszRequest}, this.UserSetWeChatTimeOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the delegate held in the userSetWeChatTimeCompleted member, so only handlers
        /// attached there receive the outcome of UserSetWeChatTime calls.
        /// </summary>
        private void OnUserSetWeChatTimeOperationCompleted(object arg) {
            if ((this.userSetWeChatTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built from the fields of the generic completion, and no check
                // of Error or Cancelled happens first.
                this.userSetWeChatTimeCompleted(this, new UserSetWeChatTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Because Form=Unqualified, the pszRequest and pszResponse child elements carry no
        /// namespace, while the User-CheckContactInfo wrapper and its response wrapper are in
        /// urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-CheckContactInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="User-CheckContactInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserCheckContactInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Whatever structure the request needs must already be encoded in the single
            // pszRequest string. The proxy only XML-escapes it as element text.
            object[] results = this.Invoke("UserCheckContactInfo", new object[] {
                        pszRequest});
            // The response string is returned exactly as deserialized, and any format inside it is
            // parsed by the caller.
            return ((string)(results[0]));
        }

        public void UserCheckContactInfoAsync(string pszRequest) {
            this.UserCheckContactInfoAsync(pszRequest, null);
        }

        /// <summary>
        /// Overlapping async calls are allowed. Each is told apart only by its userState, so a
        /// distinct state object per call keeps the completions separable.
        /// </summary>
        public void UserCheckContactInfoAsync(string pszRequest, object userState) {
            if ((this.UserCheckContactInfoOperationCompleted == null)) {
                this.UserCheckContactInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserCheckContactInfoOperationCompleted);
            }
            this.InvokeAsync("UserCheckContactInfo", new object[] {
                        pszRequest}, this.UserCheckContactInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the event from the userCheckContactInfoCompleted member, and nothing is raised
        /// when no handler is attached.
        /// </summary>
        private void OnUserCheckContactInfoOperationCompleted(object arg) {
            if ((this.userCheckContactInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userCheckContactInfoCompleted(this, new UserCheckContactInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends User-SetPhoto with one pszRequest element, so any image data must already be
        /// packed into that string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetPhoto", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetPhotoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetPhoto([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Large requests are serialized into memory and sent in one blocking HTTP POST, and
            // the proxy's Timeout applies to the whole exchange.
            object[] results = this.Invoke("UserSetPhoto", new object[] {
                        pszRequest});
            // The returned string is whatever the server puts in pszResponse, and null if that
            // element is nil.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts UserSetPhoto with no state object attached.
        /// </summary>
        public void UserSetPhotoAsync(string pszRequest) {
            this.UserSetPhotoAsync(pszRequest, null);
        }

        /// <summary>
        /// The cached UserSetPhotoOperationCompleted delegate routes the result back through
        /// OnUserSetPhotoOperationCompleted.
        /// </summary>
        public void UserSetPhotoAsync(string pszRequest, object userState) {
            if ((this.UserSetPhotoOperationCompleted == null)) {
                this.UserSetPhotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetPhotoOperationCompleted);
            }
            this.InvokeAsync("UserSetPhoto", new object[] {
                        pszRequest}, this.UserSetPhotoOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once per finished UserSetPhoto call and forwards to userSetPhotoCompleted when it
        /// is set.
        /// </summary>
        private void OnUserSetPhotoOperationCompleted(object arg) {
            if ((this.userSetPhotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userSetPhotoCompleted(this, new UserSetPhotoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-GetPhoto and User-GetPhotoResponse. Any photo payload comes back inside the
        /// pszResponse string, not as a binary attachment.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetPhoto", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetPhotoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetPhoto([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Throws instead of returning when the server answers with a fault or the connection
            // fails.
            object[] results = this.Invoke("UserGetPhoto", new object[] {
                        pszRequest});
            // The cast to string does not convert anything, because the serializer has already
            // produced a string or null for pszResponse.
            return ((string)(results[0]));
        }

        public void UserGetPhotoAsync(string pszRequest) {
            this.UserGetPhotoAsync(pszRequest, null);
        }

        /// <summary>
        /// The completion for this call is delivered later, so the caller must subscribe to the
        /// event before starting it or the result is lost.
        /// </summary>
        public void UserGetPhotoAsync(string pszRequest, object userState) {
            if ((this.UserGetPhotoOperationCompleted == null)) {
                this.UserGetPhotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetPhotoOperationCompleted);
            }
            this.InvokeAsync("UserGetPhoto", new object[] {
                        pszRequest}, this.UserGetPhotoOperationCompleted, userState);
        }

        /// <summary>
        /// The handler receives this proxy as sender, so one handler can serve several proxy
        /// instances.
        /// </summary>
        private void OnUserGetPhotoOperationCompleted(object arg) {
            if ((this.userGetPhotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userGetPhotoCompleted(this, new UserGetPhotoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-GetVerifyExtType, and both the request and the answer are single strings
        /// with no typed structure in the proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetVerifyExtType", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetVerifyExtTypeResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetVerifyExtType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The first argument selects the UserGetVerifyExtType method on this class, whose
            // attributes supply the element names used on the wire.
            object[] results = this.Invoke("UserGetVerifyExtType", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserGetVerifyExtTypeAsync(string pszRequest) {
            this.UserGetVerifyExtTypeAsync(pszRequest, null);
        }

        /// <summary>
        /// Uses the same lazy-delegate and InvokeAsync pattern as every other operation in this
        /// class, and only the operation name and the callback differ.
        /// </summary>
        public void UserGetVerifyExtTypeAsync(string pszRequest, object userState) {
            if ((this.UserGetVerifyExtTypeOperationCompleted == null)) {
                this.UserGetVerifyExtTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetVerifyExtTypeOperationCompleted);
            }
            this.InvokeAsync("UserGetVerifyExtType", new object[] {
                        pszRequest}, this.UserGetVerifyExtTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Casts the argument and raises userGetVerifyExtTypeCompleted, so handlers see Results,
        /// Error, Cancelled and UserState together.
        /// </summary>
        private void OnUserGetVerifyExtTypeOperationCompleted(object arg) {
            if ((this.userGetVerifyExtTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userGetVerifyExtTypeCompleted(this, new UserGetVerifyExtTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends User-VerifyPassword. The proxy itself adds nothing to the request text, so any
        /// credential in it goes out as XML element content over the configured Url.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifyPassword", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifyPasswordResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifyPassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // For example, UserVerifyPassword("x") sends a User-VerifyPassword element in
            // urn:OrgWebS whose unqualified pszRequest child holds x, then waits for
            // User-VerifyPasswordResponse.
            object[] results = this.Invoke("UserVerifyPassword", new object[] {
                        pszRequest});
            // The answer is plain text, and its success or failure meaning has to be read by the
            // caller.
            return ((string)(results[0]));
        }

        public void UserVerifyPasswordAsync(string pszRequest) {
            this.UserVerifyPasswordAsync(pszRequest, null);
        }

        /// <summary>
        /// A null userState is allowed and simply comes back as null in the completion.
        /// </summary>
        public void UserVerifyPasswordAsync(string pszRequest, object userState) {
            if ((this.UserVerifyPasswordOperationCompleted == null)) {
                this.UserVerifyPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyPasswordOperationCompleted);
            }
            this.InvokeAsync("UserVerifyPassword", new object[] {
                        pszRequest}, this.UserVerifyPasswordOperationCompleted, userState);
        }

        /// <summary>
        /// Called after the UserVerifyPassword request completes. It raises the
        /// userVerifyPasswordCompleted member if set.
        /// </summary>
        private void OnUserVerifyPasswordOperationCompleted(object arg) {
            if ((this.userVerifyPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userVerifyPasswordCompleted(this, new UserVerifyPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-VerifyCA and User-VerifyCAResponse, with nullable unqualified pszRequest
        /// and pszResponse elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifyCA", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifyCAResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifyCA([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A SOAP fault from the server surfaces as SoapException, and its detail is not turned
            // into a response string.
            object[] results = this.Invoke("UserVerifyCA", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserVerifyCAAsync(string pszRequest) {
            this.UserVerifyCAAsync(pszRequest, null);
        }

        /// <summary>
        /// Queues UserVerifyCA on the base class's async machinery, and control returns before the
        /// server is contacted.
        /// </summary>
        public void UserVerifyCAAsync(string pszRequest, object userState) {
            if ((this.UserVerifyCAOperationCompleted == null)) {
                this.UserVerifyCAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyCAOperationCompleted);
            }
            this.InvokeAsync("UserVerifyCA", new object[] {
                        pszRequest}, this.UserVerifyCAOperationCompleted, userState);
        }

        /// <summary>
        /// Builds UserVerifyCACompletedEventArgs from the generic completion and raises
        /// userVerifyCACompleted.
        /// </summary>
        private void OnUserVerifyCAOperationCompleted(object arg) {
            if ((this.userVerifyCACompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userVerifyCACompleted(this, new UserVerifyCACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends User-VerifySession. Each call is an independent HTTP request, and any session data
        /// travels only inside pszRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifySession", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifySessionResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifySession([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Reuses this proxy's connection settings, so changing Url or Timeout affects later
            // calls, not ones already in flight.
            object[] results = this.Invoke("UserVerifySession", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserVerifySessionAsync(string pszRequest) {
            this.UserVerifySessionAsync(pszRequest, null);
        }

        /// <summary>
        /// The state object passed here also identifies this call to CancelAsync, so it should be
        /// unique among pending calls.
        /// </summary>
        public void UserVerifySessionAsync(string pszRequest, object userState) {
            if ((this.UserVerifySessionOperationCompleted == null)) {
                this.UserVerifySessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifySessionOperationCompleted);
            }
            this.InvokeAsync("UserVerifySession", new object[] {
                        pszRequest}, this.UserVerifySessionOperationCompleted, userState);
        }

        /// <summary>
        /// A cancelled call still arrives here, with Cancelled set, and it is forwarded like any
        /// other completion.
        /// </summary>
        private void OnUserVerifySessionOperationCompleted(object arg) {
            if ((this.userVerifySessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userVerifySessionCompleted(this, new UserVerifySessionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-VerifyName. The XmlElement attribute on the return value names the expected
        /// response child pszResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifyName", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifyNameResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifyName([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The operation name string and the method name must match exactly. Invoke does not
            // use the wire name User-VerifyName.
            object[] results = this.Invoke("UserVerifyName", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserVerifyNameAsync(string pszRequest) {
            this.UserVerifyNameAsync(pszRequest, null);
        }

        /// <summary>
        /// Lazily creates the UserVerifyNameOperationCompleted callback and starts the call with
        /// the given state.
        /// </summary>
        public void UserVerifyNameAsync(string pszRequest, object userState) {
            if ((this.UserVerifyNameOperationCompleted == null)) {
                this.UserVerifyNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyNameOperationCompleted);
            }
            this.InvokeAsync("UserVerifyName", new object[] {
                        pszRequest}, this.UserVerifyNameOperationCompleted, userState);
        }

        /// <summary>
        /// Raises userVerifyNameCompleted only when handlers exist, and the cast happens inside
        /// that check.
        /// </summary>
        private void OnUserVerifyNameOperationCompleted(object arg) {
            if ((this.userVerifyNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userVerifyNameCompleted(this, new UserVerifyNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-VerifyWeChat and User-VerifyWeChatResponse in urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-VerifyWeChat", RequestNamespace="urn:OrgWebS", ResponseElementName="User-VerifyWeChatResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserVerifyWeChat([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // For example, a reply carrying pszResponse "0" returns the string "0", and no numeric
            // conversion is done.
            object[] results = this.Invoke("UserVerifyWeChat", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserVerifyWeChatAsync(string pszRequest) {
            this.UserVerifyWeChatAsync(pszRequest, null);
        }

        /// <summary>
        /// Async counterpart of UserVerifyWeChat. Its result reaches handlers of
        /// userVerifyWeChatCompleted through OnUserVerifyWeChatOperationCompleted.
        /// </summary>
        public void UserVerifyWeChatAsync(string pszRequest, object userState) {
            if ((this.UserVerifyWeChatOperationCompleted == null)) {
                this.UserVerifyWeChatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserVerifyWeChatOperationCompleted);
            }
            this.InvokeAsync("UserVerifyWeChat", new object[] {
                        pszRequest}, this.UserVerifyWeChatOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState unchanged into
        /// UserVerifyWeChatCompletedEventArgs.
        /// </summary>
        private void OnUserVerifyWeChatOperationCompleted(object arg) {
            if ((this.userVerifyWeChatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userVerifyWeChatCompleted(this, new UserVerifyWeChatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends User-AlterPassword. Old and new values, if both are needed, must be combined into
        /// the one pszRequest string before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-AlterPassword", RequestNamespace="urn:OrgWebS", ResponseElementName="User-AlterPasswordResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserAlterPassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // This is a blocking call, and in a UI app calling it on the UI thread freezes the
            // interface until the reply or timeout.
            object[] results = this.Invoke("UserAlterPassword", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserAlterPasswordAsync(string pszRequest) {
            this.UserAlterPasswordAsync(pszRequest, null);
        }

        /// <summary>
        /// The async form returns immediately and avoids blocking the UI thread, with the result
        /// raised later on the captured context.
        /// </summary>
        public void UserAlterPasswordAsync(string pszRequest, object userState) {
            if ((this.UserAlterPasswordOperationCompleted == null)) {
                this.UserAlterPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserAlterPasswordOperationCompleted);
            }
            this.InvokeAsync("UserAlterPassword", new object[] {
                        pszRequest}, this.UserAlterPasswordOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for UserAlterPassword, which raises userAlterPasswordCompleted when
        /// subscribed.
        /// </summary>
        private void OnUserAlterPasswordOperationCompleted(object arg) {
            if ((this.userAlterPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userAlterPasswordCompleted(this, new UserAlterPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-InitPassword and User-InitPasswordResponse, with the same single-string
        /// request and response shape as the rest of this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-InitPassword", RequestNamespace="urn:OrgWebS", ResponseElementName="User-InitPasswordResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserInitPassword([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Serializes pszRequest under the UserInitPassword method's attributes, posts it, and
            // waits for the response.
            object[] results = this.Invoke("UserInitPassword", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserInitPasswordAsync(string pszRequest) {
            this.UserInitPasswordAsync(pszRequest, null);
        }

        /// <summary>
        /// Reuses the UserInitPasswordOperationCompleted delegate across calls once it has been
        /// created.
        /// </summary>
        public void UserInitPasswordAsync(string pszRequest, object userState) {
            if ((this.UserInitPasswordOperationCompleted == null)) {
                this.UserInitPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserInitPasswordOperationCompleted);
            }
            this.InvokeAsync("UserInitPassword", new object[] {
                        pszRequest}, this.UserInitPasswordOperationCompleted, userState);
        }

        /// <summary>
        /// Raises userInitPasswordCompleted with typed args built from InvokeCompletedEventArgs.
        /// </summary>
        private void OnUserInitPasswordOperationCompleted(object arg) {
            if ((this.userInitPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userInitPasswordCompleted(this, new UserInitPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-GetAccessibleOrg. Any list of organizations in the reply arrives encoded in
        /// the pszResponse string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetAccessibleOrg", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetAccessibleOrgResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetAccessibleOrg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // One request element goes out and one response element comes back, and results[0]
            // holds that response.
            object[] results = this.Invoke("UserGetAccessibleOrg", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserGetAccessibleOrgAsync(string pszRequest) {
            this.UserGetAccessibleOrgAsync(pszRequest, null);
        }

        /// <summary>
        /// The completion of UserGetAccessibleOrg is delivered through
        /// OnUserGetAccessibleOrgOperationCompleted to userGetAccessibleOrgCompleted.
        /// </summary>
        public void UserGetAccessibleOrgAsync(string pszRequest, object userState) {
            if ((this.UserGetAccessibleOrgOperationCompleted == null)) {
                this.UserGetAccessibleOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetAccessibleOrgOperationCompleted);
            }
            this.InvokeAsync("UserGetAccessibleOrg", new object[] {
                        pszRequest}, this.UserGetAccessibleOrgOperationCompleted, userState);
        }

        /// <summary>
        /// Without a subscriber to userGetAccessibleOrgCompleted, the reply and any error are
        /// discarded.
        /// </summary>
        private void OnUserGetAccessibleOrgOperationCompleted(object arg) {
            if ((this.userGetAccessibleOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userGetAccessibleOrgCompleted(this, new UserGetAccessibleOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-GetWorkableApp and User-GetWorkableAppResponse with unqualified child
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetWorkableApp", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetWorkableAppResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetWorkableApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name UserGetWorkableApp selects this method's attributes for building the
            // message.
            object[] results = this.Invoke("UserGetWorkableApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserGetWorkableAppAsync(string pszRequest) {
            this.UserGetWorkableAppAsync(pszRequest, null);
        }

        /// <summary>
        /// Starts UserGetWorkableApp asynchronously, creating its completion delegate on the first
        /// call.
        /// </summary>
        public void UserGetWorkableAppAsync(string pszRequest, object userState) {
            if ((this.UserGetWorkableAppOperationCompleted == null)) {
                this.UserGetWorkableAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetWorkableAppOperationCompleted);
            }
            this.InvokeAsync("UserGetWorkableApp", new object[] {
                        pszRequest}, this.UserGetWorkableAppOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the generic completion in UserGetWorkableAppCompletedEventArgs and raises it on
        /// userGetWorkableAppCompleted.
        /// </summary>
        private void OnUserGetWorkableAppOperationCompleted(object arg) {
            if ((this.userGetWorkableAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userGetWorkableAppCompleted(this, new UserGetWorkableAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-IsWorkableApp. Despite the yes/no form of the question, the answer comes
        /// back as a string, and any boolean meaning is parsed by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-IsWorkableApp", RequestNamespace="urn:OrgWebS", ResponseElementName="User-IsWorkableAppResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserIsWorkableApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A fault or transport error is thrown here, so a returned value always comes from a
            // completed SOAP reply.
            object[] results = this.Invoke("UserIsWorkableApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void UserIsWorkableAppAsync(string pszRequest) {
            this.UserIsWorkableAppAsync(pszRequest, null);
        }

        /// <summary>
        /// The same userState must not be reused while an earlier call with it is still pending,
        /// because it identifies that call to CancelAsync.
        /// </summary>
        public void UserIsWorkableAppAsync(string pszRequest, object userState) {
            if ((this.UserIsWorkableAppOperationCompleted == null)) {
                this.UserIsWorkableAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserIsWorkableAppOperationCompleted);
            }
            this.InvokeAsync("UserIsWorkableApp", new object[] {
                        pszRequest}, this.UserIsWorkableAppOperationCompleted, userState);
        }

        /// <summary>
        /// Raises userIsWorkableAppCompleted for each finished UserIsWorkableApp call when
        /// subscribed.
        /// </summary>
        private void OnUserIsWorkableAppOperationCompleted(object arg) {
            if ((this.userIsWorkableAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userIsWorkableAppCompleted(this, new UserIsWorkableAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps to User-SetAdminAccredit and User-SetAdminAccreditResponse in urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetAdminAccredit", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetAdminAccreditResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetAdminAccredit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request under the UserSetAdminAccredit method's SOAP settings and waits
            // for the single response value.
            object[] results = this.Invoke("UserSetAdminAccredit", new object[] {
                        pszRequest});
            // Returns the server's pszResponse text, or null when that element is nil.
            return ((string)(results[0]));
        }

        public void UserSetAdminAccreditAsync(string pszRequest) {
            this.UserSetAdminAccreditAsync(pszRequest, null);
        }

        /// <summary>
        /// Lazily creates the UserSetAdminAccreditOperationCompleted callback, then queues the call
        /// with the given state.
        /// </summary>
        public void UserSetAdminAccreditAsync(string pszRequest, object userState) {
            if ((this.UserSetAdminAccreditOperationCompleted == null)) {
                this.UserSetAdminAccreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetAdminAccreditOperationCompleted);
            }
            this.InvokeAsync("UserSetAdminAccredit", new object[] {
                        pszRequest}, this.UserSetAdminAccreditOperationCompleted, userState);
        }

        /// <summary>
        /// Last completion handler in this class. Like the others, it casts the argument and raises
        /// userSetAdminAccreditCompleted only when it is set.
        /// </summary>
        private void OnUserSetAdminAccreditOperationCompleted(object arg) {
            if ((this.userSetAdminAccreditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userSetAdminAccreditCompleted(this, new UserSetAdminAccreditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
