/*
 * Sends one request string to a SOAP service in namespace urn:OrgWebS and returns one response
 * string, for a set of user, subordinate, leader and role operations. Each operation has up to
 * three parts. A blocking method passes its own C# name and the string to the base class Invoke
 * and casts the first result back to string. Async overloads start InvokeAsync with a callback
 * delegate that is created once and kept in a field. A private handler turns the base class
 * completion data into a typed Completed event. The attributes on each blocking method set the XML
 * element names on the wire, and the async calls use them too because InvokeAsync looks the
 * operation up by the same name. Warning 1591, about public members without XML documentation, is
 * switched off here and restored at the end.
 */
#pragma warning disable 1591

namespace ValdaNex.OrgWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void UserSetAdminAccreditAsync(string pszRequest, object userState) {
            // The delegate is built only on the first call and kept in the field, so later calls
            // on this proxy reuse one SendOrPostCallback instead of allocating a new one each
            // time. The field belongs to this instance, so each proxy builds its own.
            if ((this.UserSetAdminAccreditOperationCompleted == null)) {
                this.UserSetAdminAccreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetAdminAccreditOperationCompleted);
            }
            // InvokeAsync returns at once and the SOAP exchange runs in the background. When it
            // ends, the base class calls the stored delegate through the AsyncOperation it created
            // from the synchronization context current at this call, and passes an
            // InvokeCompletedEventArgs. userState comes back untouched inside that argument, so a
            // caller can match overlapping requests to their results.
            this.InvokeAsync("UserSetAdminAccredit", new object[] {
                        pszRequest}, this.UserSetAdminAccreditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished UserSetAdminAccredit request, whether it succeeded, failed
        /// or was cancelled. The cast below relies on the base class passing its
        /// InvokeCompletedEventArgs as arg.
        /// </summary>
        private void OnUserSetAdminAccreditOperationCompleted(object arg) {
            // With no handler attached to UserSetAdminAccreditCompleted, the outcome is dropped
            // here. Nothing throws, and any error and response string are lost.
            if ((this.UserSetAdminAccreditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries a fault or transport exception instead of throwing it on this
                // thread, and Cancelled flags an aborted call. Handlers therefore have to check
                // both before they use Results, where a successful call leaves the response string
                // at index 0.
                this.UserSetAdminAccreditCompleted(this, new UserSetAdminAccreditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetAdminAccredit", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetAdminAccreditResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetAdminAccredit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method by the name given here and reads its SoapDocumentMethod
            // attribute to build a wrapped literal request. For a value abc the body is
            // <User-GetAdminAccredit xmlns="urn:OrgWebS"><pszRequest
            // xmlns="">abc</pszRequest></User-GetAdminAccredit>, sent with an empty SOAPAction. If
            // the C# method is renamed and this string is not, the lookup fails.
            object[] results = this.Invoke("UserGetAdminAccredit", new object[] {
                        pszRequest});
            // results holds the return value followed by any out parameters; this operation has
            // none, so index 0 is the whole answer. A SOAP fault never reaches this line because
            // Invoke throws a SoapException, and HTTP or network failures surface as WebException.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserGetAdminAccreditAsync(string pszRequest) {
            // This overload passes a null userState, so when several calls are started this way,
            // nothing in their completion arguments tells them apart.
            this.UserGetAdminAccreditAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserGetAdminAccreditAsync(string pszRequest, object userState) {
            // Both UserGetAdminAccreditAsync overloads funnel into this check. The field is
            // therefore set on the first asynchronous call, however that call began, and stays set
            // for the life of the proxy.
            if ((this.UserGetAdminAccreditOperationCompleted == null)) {
                this.UserGetAdminAccreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetAdminAccreditOperationCompleted);
            }
            // The name string must match the blocking method, because the base class takes the
            // element names, the namespace and the reply decoding from that method's attributes,
            // even for this asynchronous path.
            this.InvokeAsync("UserGetAdminAccredit", new object[] {
                        pszRequest}, this.UserGetAdminAccreditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the call was started. If UserGetAdminAccreditAsync was
        /// called from a UI thread, a handler may update controls directly without marshalling.
        /// </summary>
        private void OnUserGetAdminAccreditOperationCompleted(object arg) {
            if ((this.UserGetAdminAccreditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The untyped completion data is repacked into the operation's own event args type
                // so subscribers get a typed wrapper, and sender is always this proxy instance.
                this.UserGetAdminAccreditCompleted(this, new UserGetAdminAccreditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Query", RequestNamespace="urn:OrgWebS", ResponseElementName="User-QueryResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserQuery([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // IsNullable=true on pszRequest means a null argument is still sent, as a pszRequest
            // element marked xsi:nil="true", rather than being left out. The server therefore
            // always receives the element.
            object[] results = this.Invoke("UserQuery", new object[] {
                        pszRequest});
            // The calling thread blocks until the reply arrives or the proxy's Timeout runs out.
            // When the server answers with a nil pszResponse, this returns null rather than
            // throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserQueryAsync(string pszRequest) {
            // Same as the two-argument form with no caller state. Handlers then see a null
            // UserState in the event args.
            this.UserQueryAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserQueryAsync(string pszRequest, object userState) {
            // OnUserQueryOperationCompleted is bound to this instance, so the stored delegate
            // always reports through this proxy's UserQueryCompleted event and never through
            // another instance's.
            if ((this.UserQueryOperationCompleted == null)) {
                this.UserQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQueryOperationCompleted);
            }
            // The wire names come from the UserQuery attribute: the request is User-Query and the
            // reply User-QueryResponse, both in urn:OrgWebS. pszRequest and pszResponse carry no
            // namespace because their form is Unqualified.
            this.InvokeAsync("UserQuery", new object[] {
                        pszRequest}, this.UserQueryOperationCompleted, userState);
        }
        
        private void OnUserQueryOperationCompleted(object arg) {
            // Subscribers attached after the reply came back miss it. Attach UserQueryCompleted
            // before calling UserQueryAsync.
            if ((this.UserQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any exception raised by a handler here propagates on the context thread that ran
                // the callback, not on the thread that started the call.
                this.UserQueryCompleted(this, new UserQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Query2", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Query2Response", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserQuery2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wire names such as User-Query2 contain a hyphen and cannot be C# identifiers, which
            // is why the attribute maps them. The string passed here is the C# name, not the wire
            // name.
            object[] results = this.Invoke("UserQuery2", new object[] {
                        pszRequest});
            // A direct cast is used: the serializer decodes pszResponse as a string, or leaves
            // null when the element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserQuery2Async(string pszRequest) {
            // Delegates with a null state so simple callers need not supply one.
            this.UserQuery2Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserQuery2Async(string pszRequest, object userState) {
            // The same check-then-create step as the other operations, kept per operation so each
            // completion goes to its own handler and event.
            if ((this.UserQuery2OperationCompleted == null)) {
                this.UserQuery2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQuery2OperationCompleted);
            }
            // The request array holds exactly one element because the attributed method has one
            // parameter. Its position must match the parameter order, or the serializer writes the
            // wrong value into pszRequest.
            this.InvokeAsync("UserQuery2", new object[] {
                        pszRequest}, this.UserQuery2OperationCompleted, userState);
        }
        
        private void OnUserQuery2OperationCompleted(object arg) {
            if ((this.UserQuery2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserQuery2CompletedEventArgs receives Results unchanged, so the response is
                // still at index 0 of that array when read through the event.
                this.UserQuery2Completed(this, new UserQuery2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Query-GetAllUser", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Query-GetAllUserResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserQueryGetAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to User-Query-GetAllUser on the wire. Like every operation here, the response
            // is returned as an opaque string that this class does not parse.
            object[] results = this.Invoke("UserQueryGetAllUser", new object[] {
                        pszRequest});
            // The result is returned exactly as received; any structure inside the string is left
            // to the caller to interpret.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserQueryGetAllUserAsync(string pszRequest) {
            // A null userState is passed on, so the event args' UserState will be null.
            this.UserQueryGetAllUserAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserQueryGetAllUserAsync(string pszRequest, object userState) {
            // Created lazily so that proxies used only synchronously never allocate this delegate.
            if ((this.UserQueryGetAllUserOperationCompleted == null)) {
                this.UserQueryGetAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQueryGetAllUserOperationCompleted);
            }
            // Starting this call does not wait for any earlier asynchronous call on the proxy;
            // several requests can be in flight and complete in any order.
            this.InvokeAsync("UserQueryGetAllUser", new object[] {
                        pszRequest}, this.UserQueryGetAllUserOperationCompleted, userState);
        }
        
        private void OnUserQueryGetAllUserOperationCompleted(object arg) {
            // The null test reads the event field once; if a handler is removed between the check
            // and the call on another thread, the call still uses the delegate read at the check.
            if ((this.UserQueryGetAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the request was aborted through the base class before it
                // completed; Results is then not meaningful.
                this.UserQueryGetAllUserCompleted(this, new UserQueryGetAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Query-GetFreeUser", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Query-GetFreeUserResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserQueryGetFreeUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-Query-GetFreeUser and expects User-Query-GetFreeUserResponse. If the
            // reply's element names differ from the attribute, deserialization fails and Invoke
            // throws instead of returning.
            object[] results = this.Invoke("UserQueryGetFreeUser", new object[] {
                        pszRequest});
            // Only the first slot of results is read, since the attribute declares a single return
            // element, pszResponse.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserQueryGetFreeUserAsync(string pszRequest) {
            // Uses null state; callers who need to correlate concurrent GetFreeUser requests
            // should use the two-argument overload.
            this.UserQueryGetFreeUserAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserQueryGetFreeUserAsync(string pszRequest, object userState) {
            // Like the other operations, only the first call creates the delegate; afterwards this
            // branch is skipped.
            if ((this.UserQueryGetFreeUserOperationCompleted == null)) {
                this.UserQueryGetFreeUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQueryGetFreeUserOperationCompleted);
            }
            // The completion callback registered here is the only route by which the result
            // reaches UserQueryGetFreeUserCompleted.
            this.InvokeAsync("UserQueryGetFreeUser", new object[] {
                        pszRequest}, this.UserQueryGetFreeUserOperationCompleted, userState);
        }
        
        private void OnUserQueryGetFreeUserOperationCompleted(object arg) {
            if ((this.UserQueryGetFreeUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a fault on the server
                // shows up here as a SoapException in Error.
                this.UserQueryGetFreeUserCompleted(this, new UserQueryGetFreeUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetSubordinateLeaderList", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetSubordinateLeaderListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetSubordinateLeaderList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Request element User-GetSubordinateLeaderList in urn:OrgWebS. Invoke serializes
            // pszRequest even when it is empty; an empty string is sent as an empty element, not
            // as nil.
            object[] results = this.Invoke("UserGetSubordinateLeaderList", new object[] {
                        pszRequest});
            // The single response string is returned; no status is checked here, so any error
            // reported inside the string reaches the caller as a normal return value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserGetSubordinateLeaderListAsync(string pszRequest) {
            // Forwards with null user state.
            this.UserGetSubordinateLeaderListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserGetSubordinateLeaderListAsync(string pszRequest, object userState) {
            // Field-backed delegate reuse keeps repeated UserGetSubordinateLeaderListAsync calls
            // from creating new delegates each time.
            if ((this.UserGetSubordinateLeaderListOperationCompleted == null)) {
                this.UserGetSubordinateLeaderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetSubordinateLeaderListOperationCompleted);
            }
            // Returns before any network I/O completes; exceptions from the exchange arrive later
            // in the event's Error property rather than being thrown from here.
            this.InvokeAsync("UserGetSubordinateLeaderList", new object[] {
                        pszRequest}, this.UserGetSubordinateLeaderListOperationCompleted, userState);
        }
        
        private void OnUserGetSubordinateLeaderListOperationCompleted(object arg) {
            // No handler means the result is discarded.
            if ((this.UserGetSubordinateLeaderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the base class arguments into
                // UserGetSubordinateLeaderListCompletedEventArgs for typed access.
                this.UserGetSubordinateLeaderListCompleted(this, new UserGetSubordinateLeaderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetSubordinate", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetSubordinateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetSubordinate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The User-SetSubordinate request follows the same wrapped literal shape; the whole
            // change is carried in the one pszRequest string.
            object[] results = this.Invoke("UserSetSubordinate", new object[] {
                        pszRequest});
            // The server's reply string is returned as is; the class does not treat any reply as
            // failure unless Invoke throws.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserSetSubordinateAsync(string pszRequest) {
            this.UserSetSubordinateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserSetSubordinateAsync(string pszRequest, object userState) {
            // Per-operation delegate field, created on first use and reused afterwards.
            if ((this.UserSetSubordinateOperationCompleted == null)) {
                this.UserSetSubordinateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetSubordinateOperationCompleted);
            }
            // The user state object is held by the base class until completion and handed back in
            // the callback argument.
            this.InvokeAsync("UserSetSubordinate", new object[] {
                        pszRequest}, this.UserSetSubordinateOperationCompleted, userState);
        }
        
        private void OnUserSetSubordinateOperationCompleted(object arg) {
            if ((this.UserSetSubordinateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers for UserSetSubordinateCompleted receive this proxy as sender and the
                // typed args built here.
                this.UserSetSubordinateCompleted(this, new UserSetSubordinateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetSubordinate", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetSubordinateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetSubordinate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Operation name UserGetSubordinate selects User-GetSubordinate and
            // User-GetSubordinateResponse from the attribute.
            object[] results = this.Invoke("UserGetSubordinate", new object[] {
                        pszRequest});
            // A nil pszResponse becomes null here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserGetSubordinateAsync(string pszRequest) {
            this.UserGetSubordinateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserGetSubordinateAsync(string pszRequest, object userState) {
            // The delegate created here always targets OnUserGetSubordinateOperationCompleted on
            // this instance.
            if ((this.UserGetSubordinateOperationCompleted == null)) {
                this.UserGetSubordinateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetSubordinateOperationCompleted);
            }
            // Completion is delivered through the captured context; in a context with no
            // synchronization, such as a console app, it runs on a thread-pool thread.
            this.InvokeAsync("UserGetSubordinate", new object[] {
                        pszRequest}, this.UserGetSubordinateOperationCompleted, userState);
        }
        
        private void OnUserGetSubordinateOperationCompleted(object arg) {
            if ((this.UserGetSubordinateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGetSubordinateCompleted(this, new UserGetSubordinateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-AddSubordinate", RequestNamespace="urn:OrgWebS", ResponseElementName="User-AddSubordinateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserAddSubordinate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-AddSubordinate; pszRequest is written without a namespace prefix because
            // of the Unqualified form.
            object[] results = this.Invoke("UserAddSubordinate", new object[] {
                        pszRequest});
            // The response string comes back from the same wrapped reply element that the
            // attribute names.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserAddSubordinateAsync(string pszRequest) {
            this.UserAddSubordinateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserAddSubordinateAsync(string pszRequest, object userState) {
            // The first UserAddSubordinateAsync call sets this field; later calls find it non-null
            // and go straight to InvokeAsync.
            if ((this.UserAddSubordinateOperationCompleted == null)) {
                this.UserAddSubordinateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserAddSubordinateOperationCompleted);
            }
            // The operation name must stay identical to the blocking method's name for the base
            // class to find its attribute data.
            this.InvokeAsync("UserAddSubordinate", new object[] {
                        pszRequest}, this.UserAddSubordinateOperationCompleted, userState);
        }
        
        private void OnUserAddSubordinateOperationCompleted(object arg) {
            if ((this.UserAddSubordinateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error being non-null means Results holds no usable response.
                this.UserAddSubordinateCompleted(this, new UserAddSubordinateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-RemoveSubordinate", RequestNamespace="urn:OrgWebS", ResponseElementName="User-RemoveSubordinateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserRemoveSubordinate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // User-RemoveSubordinate follows the same single string in, single string out contract
            // as the add and set operations.
            object[] results = this.Invoke("UserRemoveSubordinate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserRemoveSubordinateAsync(string pszRequest) {
            this.UserRemoveSubordinateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserRemoveSubordinateAsync(string pszRequest, object userState) {
            // Lazily built callback, one per proxy instance.
            if ((this.UserRemoveSubordinateOperationCompleted == null)) {
                this.UserRemoveSubordinateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRemoveSubordinateOperationCompleted);
            }
            // Asynchronous form of the remove call; the result arrives only through
            // UserRemoveSubordinateCompleted.
            this.InvokeAsync("UserRemoveSubordinate", new object[] {
                        pszRequest}, this.UserRemoveSubordinateOperationCompleted, userState);
        }
        
        private void OnUserRemoveSubordinateOperationCompleted(object arg) {
            if ((this.UserRemoveSubordinateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRemoveSubordinateCompleted(this, new UserRemoveSubordinateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetLeader", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetLeaderResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetLeader([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke blocks until User-GetLeaderResponse arrives, then decodes its pszResponse
            // child.
            object[] results = this.Invoke("UserGetLeader", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UserGetLeaderAsync(string pszRequest) {
            this.UserGetLeaderAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserGetLeaderAsync(string pszRequest, object userState) {
            // Same one-time creation of the completion delegate as the other operations.
            if ((this.UserGetLeaderOperationCompleted == null)) {
                this.UserGetLeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetLeaderOperationCompleted);
            }
            this.InvokeAsync("UserGetLeader", new object[] {
                        pszRequest}, this.UserGetLeaderOperationCompleted, userState);
        }
        
        private void OnUserGetLeaderOperationCompleted(object arg) {
            // Raises UserGetLeaderCompleted only when it has subscribers.
            if ((this.UserGetLeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGetLeaderCompleted(this, new UserGetLeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Role operations use the same contract as the user operations: element names like
            // Role-GetList in urn:OrgWebS, with one pszRequest string in and one pszResponse
            // string out.
            object[] results = this.Invoke("RoleGetList", new object[] {
                        pszRequest});
            // Returns the role list response exactly as the server sent it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RoleGetListAsync(string pszRequest) {
            this.RoleGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RoleGetListAsync(string pszRequest, object userState) {
            // Each role operation keeps its own callback field, so completions of different
            // operations never go to the wrong event.
            if ((this.RoleGetListOperationCompleted == null)) {
                this.RoleGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleGetListOperationCompleted);
            }
            // Requests for different operations can overlap; each one completes through its own
            // callback.
            this.InvokeAsync("RoleGetList", new object[] {
                        pszRequest}, this.RoleGetListOperationCompleted, userState);
        }
        
        private void OnRoleGetListOperationCompleted(object arg) {
            if ((this.RoleGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RoleGetListCompleted(this, new RoleGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Role-Create request; a null pszRequest is sent as xsi:nil="true".
            object[] results = this.Invoke("RoleCreate", new object[] {
                        pszRequest});
            // Any SOAP fault from Role-Create is thrown by Invoke before this line.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RoleCreateAsync(string pszRequest) {
            this.RoleCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RoleCreateAsync(string pszRequest, object userState) {
            // Created once, then reused for every RoleCreateAsync call on this proxy.
            if ((this.RoleCreateOperationCompleted == null)) {
                this.RoleCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleCreateOperationCompleted);
            }
            this.InvokeAsync("RoleCreate", new object[] {
                        pszRequest}, this.RoleCreateOperationCompleted, userState);
        }
        
        private void OnRoleCreateOperationCompleted(object arg) {
            if ((this.RoleCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the Role-Create response string to handlers.
                this.RoleCreateCompleted(this, new RoleCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends Role-Update and waits for Role-UpdateResponse.
            object[] results = this.Invoke("RoleUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RoleUpdateAsync(string pszRequest) {
            this.RoleUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RoleUpdateAsync(string pszRequest, object userState) {
            // One-time delegate creation, as with the other operations.
            if ((this.RoleUpdateOperationCompleted == null)) {
                this.RoleUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleUpdateOperationCompleted);
            }
            this.InvokeAsync("RoleUpdate", new object[] {
                        pszRequest}, this.RoleUpdateOperationCompleted, userState);
        }
        
        private void OnRoleUpdateOperationCompleted(object arg) {
            if ((this.RoleUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through so handlers can tell a failed Role-Update from
                // a completed one.
                this.RoleUpdateCompleted(this, new RoleUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Role-GetInfo maps through the attribute like the others; the method name string is
            // what links this call to that attribute.
            object[] results = this.Invoke("RoleGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RoleGetInfoAsync(string pszRequest) {
            this.RoleGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RoleGetInfoAsync(string pszRequest, object userState) {
            // The lazily set field keeps a single delegate per proxy for Role-GetInfo completions.
            if ((this.RoleGetInfoOperationCompleted == null)) {
                this.RoleGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleGetInfoOperationCompleted);
            }
            this.InvokeAsync("RoleGetInfo", new object[] {
                        pszRequest}, this.RoleGetInfoOperationCompleted, userState);
        }
        
        private void OnRoleGetInfoOperationCompleted(object arg) {
            if ((this.RoleGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RoleGetInfoCompleted(this, new RoleGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Role-Delete sends the same single wrapped string; a null request is still sent as a
            // nil element, not left out.
            object[] results = this.Invoke("RoleDelete", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RoleDeleteAsync(string pszRequest) {
            this.RoleDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RoleDeleteAsync(string pszRequest, object userState) {
            // First RoleDeleteAsync call builds the delegate; later ones reuse it.
            if ((this.RoleDeleteOperationCompleted == null)) {
                this.RoleDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleDeleteOperationCompleted);
            }
            this.InvokeAsync("RoleDelete", new object[] {
                        pszRequest}, this.RoleDeleteOperationCompleted, userState);
        }
        
        private void OnRoleDeleteOperationCompleted(object arg) {
            if ((this.RoleDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive this proxy as sender and typed args carrying the Role-Delete
                // outcome.
                this.RoleDeleteCompleted(this, new RoleDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-SetMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-SetMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleSetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Role-SetMember request, wrapped in the element named by the attribute, in
            // urn:OrgWebS.
            object[] results = this.Invoke("RoleSetMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RoleSetMemberAsync(string pszRequest) {
            this.RoleSetMemberAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void RoleSetMemberAsync(string pszRequest, object userState) {
            // Same lazy creation of the completion delegate.
            if ((this.RoleSetMemberOperationCompleted == null)) {
                this.RoleSetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleSetMemberOperationCompleted);
            }
            this.InvokeAsync("RoleSetMember", new object[] {
                        pszRequest}, this.RoleSetMemberOperationCompleted, userState);
        }
        
        private void OnRoleSetMemberOperationCompleted(object arg) {
            if ((this.RoleSetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the Role-SetMember response through to subscribers.
                this.RoleSetMemberCompleted(this, new RoleSetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-GetMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-GetMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleGetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Role-GetMember is sent and read back using the element names from its attribute. If
            // the method is renamed, this lookup string must be renamed with it.
            object[] results = this.Invoke("RoleGetMember", new object[] {
                        pszRequest});
            // A nil response comes back as null through this cast; otherwise the decoded string is
            // returned unchanged.
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
