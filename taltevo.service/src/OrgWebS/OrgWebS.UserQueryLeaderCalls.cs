/*
 * Wraps operations of the urn:OrgWebS SOAP service for admin accreditation, user queries,
 * subordinate and leader links, and contact groups, each as a blocking call plus an event-based
 * asynchronous pair. Every operation takes one request string, pszRequest, and returns one
 * response string, pszResponse, so the format of the content lives entirely inside those strings.
 * The blocking method passes its own C# name to the base class Invoke, which reads the attribute
 * on that method to build a wrapped literal SOAP body and returns the response element as
 * results[0]. The Async method sends the same name through InvokeAsync with a cached
 * SendOrPostCallback. The matching On…OperationCompleted method then repackages the base class's
 * InvokeCompletedEventArgs into that operation's own completion event.
 */
namespace taltevo.service.OrgWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Maps the method to the wire: an empty SOAPAction, a request wrapper element
        /// User-GetAdminAccredit and a response wrapper User-GetAdminAccreditResponse, both in
        /// urn:OrgWebS, with literal and wrapped parameters. The hyphenated names cannot be C#
        /// identifiers, so they differ from the method name, and editing them changes what the
        /// server receives. For example, passing "abc" sends a User-GetAdminAccredit element in
        /// urn:OrgWebS holding one pszRequest child, with no namespace because of the Unqualified
        /// form, whose text is abc.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetAdminAccredit", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetAdminAccreditResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetAdminAccredit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds the attribute above by looking up the method named in this string, so
            // the string must stay equal to the C# method name, not the wire name; a rename that
            // leaves it unchanged fails only at run time. The call blocks until the reply arrives,
            // and SOAP faults or transport errors come out of here as exceptions rather than as a
            // result.
            object[] results = this.Invoke("UserGetAdminAccredit", new object[] {
                        pszRequest});
            // results holds the return value first, followed by any out parameters; this operation
            // has none, so index 0 is the deserialized pszResponse element, which is null when the
            // server marks it nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state, so completions from this overload carry no caller token
        /// and overlapping calls made through it cannot be told apart by UserState.
        /// </summary>
        public void UserGetAdminAccreditAsync(string pszRequest) {
            this.UserGetAdminAccreditAsync(pszRequest, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as UserState in the completion event, and it is the key
        /// that the base class CancelAsync takes to cancel this particular call.
        /// </summary>
        public void UserGetAdminAccreditAsync(string pszRequest, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field
            // for every later one, so no new delegate is made per call.
            if ((this.UserGetAdminAccreditOperationCompleted == null)) {
                this.UserGetAdminAccreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetAdminAccreditOperationCompleted);
            }
            // Uses the same method name as the blocking path and so reuses the attribute on
            // UserGetAdminAccredit. It returns at once, and the callback is later posted through
            // the SynchronizationContext that was current at this call, such as the UI thread in a
            // forms application.
            this.InvokeAsync("UserGetAdminAccredit", new object[] {
                        pszRequest}, this.UserGetAdminAccreditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class completion for UserGetAdminAccredit into its typed completion
        /// event; errors and cancellation are not thrown here but passed on inside the event
        /// arguments.
        /// </summary>
        private void OnUserGetAdminAccreditOperationCompleted(object arg) {
            // With no handler attached, the completion, including any Error it carries, is dropped
            // without notice.
            if ((this.userGetAdminAccreditCompleted != null)) {
                // arg is the InvokeCompletedEventArgs that the base class posts to this
                // SendOrPostCallback; its Results is the same kind of object array the blocking
                // call reads index 0 from.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four values in the order Results, Error, Cancelled, UserState into
                // the operation's own args type, with this client as the sender.
                this.userGetAdminAccreditCompleted(this, new UserGetAdminAccreditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding, with User-Query and User-QueryResponse as wrapper
        /// elements. Because the request element is nullable, a null pszRequest is sent as an
        /// element marked xsi:nil instead of being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Query", RequestNamespace="urn:OrgWebS", ResponseElementName="User-QueryResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserQuery([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // "UserQuery" is the lookup key for the attribute above, not the wire name User-Query.
            object[] results = this.Invoke("UserQuery", new object[] {
                        pszRequest});
            // The response string is returned as received; nothing here parses or checks its
            // content.
            return ((string)(results[0]));
        }
        
        public void UserQueryAsync(string pszRequest) {
            this.UserQueryAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Every UserQueryAsync call shares the one cached UserQueryOperationCompleted delegate, so
        /// several queries can be in flight at once, told apart only by userState.
        /// </summary>
        public void UserQueryAsync(string pszRequest, object userState) {
            if ((this.UserQueryOperationCompleted == null)) {
                this.UserQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQueryOperationCompleted);
            }
            this.InvokeAsync("UserQuery", new object[] {
                        pszRequest}, this.UserQueryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the query completion on the context captured when UserQueryAsync was called, not
        /// on the thread that received the reply.
        /// </summary>
        private void OnUserQueryOperationCompleted(object arg) {
            if ((this.userQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userQueryCompleted(this, new UserQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate operation with its own wrappers, User-Query2 and User-Query2Response; it
        /// shares only the request and response string shape with UserQuery.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Query2", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Query2Response", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserQuery2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name must match UserQuery2 exactly; passing "UserQuery" here would silently send
            // the User-Query operation instead.
            object[] results = this.Invoke("UserQuery2", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserQuery2Async(string pszRequest) {
            this.UserQuery2Async(pszRequest, null);
        }
        
        /// <summary>
        /// Each operation has its own callback field, so a completion started here always reaches
        /// OnUserQuery2OperationCompleted and never the UserQuery handler.
        /// </summary>
        public void UserQuery2Async(string pszRequest, object userState) {
            if ((this.UserQuery2OperationCompleted == null)) {
                this.UserQuery2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQuery2OperationCompleted);
            }
            this.InvokeAsync("UserQuery2", new object[] {
                        pszRequest}, this.UserQuery2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds UserQuery2CompletedEventArgs rather than the UserQuery type, so handlers of the
        /// two operations receive different argument classes.
        /// </summary>
        private void OnUserQuery2OperationCompleted(object arg) {
            if ((this.userQuery2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userQuery2Completed(this, new UserQuery2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire names carry two hyphens, User-Query-GetAllUser and
        /// User-Query-GetAllUserResponse, while the C# name drops both; the method string in the
        /// body follows the C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Query-GetAllUser", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Query-GetAllUserResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserQueryGetAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks for the whole reply; any size limit on the response string is set by the
            // service and the transport, not by this method.
            object[] results = this.Invoke("UserQueryGetAllUser", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserQueryGetAllUserAsync(string pszRequest) {
            this.UserQueryGetAllUserAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The userState overload is the one to use when several of these calls overlap and their
        /// results must be matched to their requests.
        /// </summary>
        public void UserQueryGetAllUserAsync(string pszRequest, object userState) {
            if ((this.UserQueryGetAllUserOperationCompleted == null)) {
                this.UserQueryGetAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQueryGetAllUserOperationCompleted);
            }
            this.InvokeAsync("UserQueryGetAllUser", new object[] {
                        pszRequest}, this.UserQueryGetAllUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of User-Query-GetAllUser; a cancelled call arrives here with
        /// Cancelled set and is forwarded like any other.
        /// </summary>
        private void OnUserQueryGetAllUserOperationCompleted(object arg) {
            if ((this.userQueryGetAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userQueryGetAllUserCompleted(this, new UserQueryGetAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-Query-GetFreeUser and its Response element, following the same two-hyphen
        /// pattern as the previous operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Query-GetFreeUser", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Query-GetFreeUserResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserQueryGetFreeUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The single request argument is placed in an object array in parameter order; since
            // pszRequest is the only parameter, the array always has one element.
            object[] results = this.Invoke("UserQueryGetFreeUser", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserQueryGetFreeUserAsync(string pszRequest) {
            this.UserQueryGetFreeUserAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the call and returns before any network work completes; the result is delivered
        /// only through the completion event.
        /// </summary>
        public void UserQueryGetFreeUserAsync(string pszRequest, object userState) {
            if ((this.UserQueryGetFreeUserOperationCompleted == null)) {
                this.UserQueryGetFreeUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserQueryGetFreeUserOperationCompleted);
            }
            this.InvokeAsync("UserQueryGetFreeUser", new object[] {
                        pszRequest}, this.UserQueryGetFreeUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler check and the raise both read the same handler, so detaching it between a
        /// start and a completion means that completion is dropped.
        /// </summary>
        private void OnUserQueryGetFreeUserOperationCompleted(object arg) {
            if ((this.userQueryGetFreeUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userQueryGetFreeUserCompleted(this, new UserQueryGetFreeUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-GetSubordinateLeaderList and User-GetSubordinateLeaderListResponse in
        /// urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetSubordinateLeaderList", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetSubordinateLeaderListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetSubordinateLeaderList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Returns only after the response is parsed; an empty response element yields an empty
            // string, while a nil one yields null.
            object[] results = this.Invoke("UserGetSubordinateLeaderList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserGetSubordinateLeaderListAsync(string pszRequest) {
            this.UserGetSubordinateLeaderListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Caching the delegate in UserGetSubordinateLeaderListOperationCompleted ties this
        /// operation's completions to one method for the life of the client.
        /// </summary>
        public void UserGetSubordinateLeaderListAsync(string pszRequest, object userState) {
            if ((this.UserGetSubordinateLeaderListOperationCompleted == null)) {
                this.UserGetSubordinateLeaderListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetSubordinateLeaderListOperationCompleted);
            }
            this.InvokeAsync("UserGetSubordinateLeaderList", new object[] {
                        pszRequest}, this.UserGetSubordinateLeaderListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the subordinate leader list; the caller's UserState is passed through
        /// unchanged so the handler can match it to the request.
        /// </summary>
        private void OnUserGetSubordinateLeaderListOperationCompleted(object arg) {
            if ((this.userGetSubordinateLeaderListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userGetSubordinateLeaderListCompleted(this, new UserGetSubordinateLeaderListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-SetSubordinate; reads and writes go through this same single string exchange,
        /// with no separate status value beyond pszResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetSubordinate", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetSubordinateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetSubordinate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Any outcome the service reports inside the response string is returned as an
            // ordinary value; only SOAP faults and transport failures throw.
            object[] results = this.Invoke("UserSetSubordinate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserSetSubordinateAsync(string pszRequest) {
            this.UserSetSubordinateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Asynchronous form of UserSetSubordinate; since it returns immediately, callers must not
        /// assume the change has been applied when it returns.
        /// </summary>
        public void UserSetSubordinateAsync(string pszRequest, object userState) {
            if ((this.UserSetSubordinateOperationCompleted == null)) {
                this.UserSetSubordinateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetSubordinateOperationCompleted);
            }
            this.InvokeAsync("UserSetSubordinate", new object[] {
                        pszRequest}, this.UserSetSubordinateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome of User-SetSubordinate, including an Error when the set failed at
        /// the SOAP or transport level.
        /// </summary>
        private void OnUserSetSubordinateOperationCompleted(object arg) {
            if ((this.userSetSubordinateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userSetSubordinateCompleted(this, new UserSetSubordinateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-GetSubordinate and User-GetSubordinateResponse; the namespace urn:OrgWebS is
        /// the same on both sides.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetSubordinate", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetSubordinateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetSubordinate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string key UserGetSubordinate selects this method's attribute, and with it the
            // wire names.
            object[] results = this.Invoke("UserGetSubordinate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserGetSubordinateAsync(string pszRequest) {
            this.UserGetSubordinateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The two-argument overload does the work; the one-argument overload forwards to it with a
        /// null state.
        /// </summary>
        public void UserGetSubordinateAsync(string pszRequest, object userState) {
            if ((this.UserGetSubordinateOperationCompleted == null)) {
                this.UserGetSubordinateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetSubordinateOperationCompleted);
            }
            this.InvokeAsync("UserGetSubordinate", new object[] {
                        pszRequest}, this.UserGetSubordinateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the User-GetSubordinate result with this client as sender, so one handler can
        /// serve several client instances.
        /// </summary>
        private void OnUserGetSubordinateOperationCompleted(object arg) {
            if ((this.userGetSubordinateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userGetSubordinateCompleted(this, new UserGetSubordinateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-AddSubordinate; the literal use means the request is sent as plain XML with
        /// no SOAP encoding type attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-AddSubordinate", RequestNamespace="urn:OrgWebS", ResponseElementName="User-AddSubordinateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserAddSubordinate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string element is sent as the text of pszRequest; XML-special characters are
            // escaped by the serializer, so callers pass raw text.
            object[] results = this.Invoke("UserAddSubordinate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserAddSubordinateAsync(string pszRequest) {
            this.UserAddSubordinateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts User-AddSubordinate without blocking; a second call with the same non-null
        /// userState makes cancelling by that state ambiguous.
        /// </summary>
        public void UserAddSubordinateAsync(string pszRequest, object userState) {
            if ((this.UserAddSubordinateOperationCompleted == null)) {
                this.UserAddSubordinateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserAddSubordinateOperationCompleted);
            }
            this.InvokeAsync("UserAddSubordinate", new object[] {
                        pszRequest}, this.UserAddSubordinateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the add-subordinate completion only when someone listens; otherwise the call's
        /// outcome is lost.
        /// </summary>
        private void OnUserAddSubordinateOperationCompleted(object arg) {
            if ((this.userAddSubordinateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userAddSubordinateCompleted(this, new UserAddSubordinateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-RemoveSubordinate and User-RemoveSubordinateResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-RemoveSubordinate", RequestNamespace="urn:OrgWebS", ResponseElementName="User-RemoveSubordinateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserRemoveSubordinate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Runs on the calling thread; calling this from a UI thread freezes it until the
            // server answers or the base class timeout expires.
            object[] results = this.Invoke("UserRemoveSubordinate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserRemoveSubordinateAsync(string pszRequest) {
            this.UserRemoveSubordinateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking form of UserRemoveSubordinate; the completion comes back through
        /// OnUserRemoveSubordinateOperationCompleted.
        /// </summary>
        public void UserRemoveSubordinateAsync(string pszRequest, object userState) {
            if ((this.UserRemoveSubordinateOperationCompleted == null)) {
                this.UserRemoveSubordinateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRemoveSubordinateOperationCompleted);
            }
            this.InvokeAsync("UserRemoveSubordinate", new object[] {
                        pszRequest}, this.UserRemoveSubordinateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the remove-subordinate outcome into UserRemoveSubordinateCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnUserRemoveSubordinateOperationCompleted(object arg) {
            if ((this.userRemoveSubordinateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userRemoveSubordinateCompleted(this, new UserRemoveSubordinateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-GetLeader and User-GetLeaderResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetLeader", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetLeaderResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetLeader([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same single-argument exchange as the subordinate reads; the leader data comes back
            // solely as the pszResponse string.
            object[] results = this.Invoke("UserGetLeader", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserGetLeaderAsync(string pszRequest) {
            this.UserGetLeaderAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The cached UserGetLeaderOperationCompleted delegate is created here once and never
        /// cleared afterwards.
        /// </summary>
        public void UserGetLeaderAsync(string pszRequest, object userState) {
            if ((this.UserGetLeaderOperationCompleted == null)) {
                this.UserGetLeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetLeaderOperationCompleted);
            }
            this.InvokeAsync("UserGetLeader", new object[] {
                        pszRequest}, this.UserGetLeaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the User-GetLeader result with Error, Cancelled and UserState alongside it.
        /// </summary>
        private void OnUserGetLeaderOperationCompleted(object arg) {
            if ((this.userGetLeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userGetLeaderCompleted(this, new UserGetLeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-SetLeader and User-SetLeaderResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetLeader", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetLeaderResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetLeader([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Returns the service's reply to the set; no local state of the client is changed by
            // the call.
            object[] results = this.Invoke("UserSetLeader", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserSetLeaderAsync(string pszRequest) {
            this.UserSetLeaderAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts User-SetLeader in the background; the cast and event raise happen later in
        /// OnUserSetLeaderOperationCompleted.
        /// </summary>
        public void UserSetLeaderAsync(string pszRequest, object userState) {
            if ((this.UserSetLeaderOperationCompleted == null)) {
                this.UserSetLeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetLeaderOperationCompleted);
            }
            this.InvokeAsync("UserSetLeader", new object[] {
                        pszRequest}, this.UserSetLeaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the set-leader outcome to subscribers; a null handler means it is discarded.
        /// </summary>
        private void OnUserSetLeaderOperationCompleted(object arg) {
            if ((this.userSetLeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.userSetLeaderCompleted(this, new UserSetLeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-AddLeader and User-AddLeaderResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-AddLeader", RequestNamespace="urn:OrgWebS", ResponseElementName="User-AddLeaderResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserAddLeader([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the add-leader request and returns the raw response string.
            object[] results = this.Invoke("UserAddLeader", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserAddLeaderAsync(string pszRequest) {
            this.UserAddLeaderAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The completion for this call is routed to OnUserAddLeaderOperationCompleted through the
        /// cached delegate.
        /// </summary>
        public void UserAddLeaderAsync(string pszRequest, object userState) {
            if ((this.UserAddLeaderOperationCompleted == null)) {
                this.UserAddLeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserAddLeaderOperationCompleted);
            }
            this.InvokeAsync("UserAddLeader", new object[] {
                        pszRequest}, this.UserAddLeaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Checks the public UserAddLeaderCompleted event declared in the other part of this
        /// partial class; inside the class, reading it gives its current delegate, which is null
        /// when nobody has subscribed.
        /// </summary>
        private void OnUserAddLeaderOperationCompleted(object arg) {
            if ((this.UserAddLeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserAddLeaderCompleted(this, new UserAddLeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-RemoveLeader and User-RemoveLeaderResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-RemoveLeader", RequestNamespace="urn:OrgWebS", ResponseElementName="User-RemoveLeaderResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserRemoveLeader([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the remove-leader reply arrives and throws on a SOAP fault.
            object[] results = this.Invoke("UserRemoveLeader", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserRemoveLeaderAsync(string pszRequest) {
            this.UserRemoveLeaderAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts User-RemoveLeader; userState is returned in the completion for matching.
        /// </summary>
        public void UserRemoveLeaderAsync(string pszRequest, object userState) {
            if ((this.UserRemoveLeaderOperationCompleted == null)) {
                this.UserRemoveLeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserRemoveLeaderOperationCompleted);
            }
            this.InvokeAsync("UserRemoveLeader", new object[] {
                        pszRequest}, this.UserRemoveLeaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the public UserRemoveLeaderCompleted event declared alongside the other
        /// completion events.
        /// </summary>
        private void OnUserRemoveLeaderOperationCompleted(object arg) {
            if ((this.UserRemoveLeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserRemoveLeaderCompleted(this, new UserRemoveLeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-ReplaceLeader and User-ReplaceLeaderResponse; any swap of leaders is carried
        /// by the one request string rather than by separate old and new arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-ReplaceLeader", RequestNamespace="urn:OrgWebS", ResponseElementName="User-ReplaceLeaderResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserReplaceLeader([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invokes User-ReplaceLeader with the single request element.
            object[] results = this.Invoke("UserReplaceLeader", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserReplaceLeaderAsync(string pszRequest) {
            this.UserReplaceLeaderAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The callback field is checked each time, but is assigned only on the first call.
        /// </summary>
        public void UserReplaceLeaderAsync(string pszRequest, object userState) {
            if ((this.UserReplaceLeaderOperationCompleted == null)) {
                this.UserReplaceLeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserReplaceLeaderOperationCompleted);
            }
            this.InvokeAsync("UserReplaceLeader", new object[] {
                        pszRequest}, this.UserReplaceLeaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UserReplaceLeaderCompleted, which is declared as a public event in the other part
        /// of this class.
        /// </summary>
        private void OnUserReplaceLeaderOperationCompleted(object arg) {
            if ((this.UserReplaceLeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserReplaceLeaderCompleted(this, new UserReplaceLeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-Contact-GetGroupList and its Response element, which starts the contact-group
        /// operations on the same wrapped literal binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Contact-GetGroupList", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Contact-GetGroupListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserContactGetGroupList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The method string UserContactGetGroupList drops both hyphens of the wire name
            // User-Contact-GetGroupList.
            object[] results = this.Invoke("UserContactGetGroupList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserContactGetGroupListAsync(string pszRequest) {
            this.UserContactGetGroupListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the group-list read; results arrive only through
        /// UserContactGetGroupListCompleted.
        /// </summary>
        public void UserContactGetGroupListAsync(string pszRequest, object userState) {
            if ((this.UserContactGetGroupListOperationCompleted == null)) {
                this.UserContactGetGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserContactGetGroupListOperationCompleted);
            }
            this.InvokeAsync("UserContactGetGroupList", new object[] {
                        pszRequest}, this.UserContactGetGroupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the group-list outcome to the public UserContactGetGroupListCompleted event
        /// when it has subscribers.
        /// </summary>
        private void OnUserContactGetGroupListOperationCompleted(object arg) {
            if ((this.UserContactGetGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserContactGetGroupListCompleted(this, new UserContactGetGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-Contact-CreateGroup and User-Contact-CreateGroupResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Contact-CreateGroup", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Contact-CreateGroupResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserContactCreateGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the create request; whatever the service returns about the new group is found
            // only inside the response string.
            object[] results = this.Invoke("UserContactCreateGroup", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserContactCreateGroupAsync(string pszRequest) {
            this.UserContactCreateGroupAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking create; callers that need the new group's details must wait for the
        /// completion event.
        /// </summary>
        public void UserContactCreateGroupAsync(string pszRequest, object userState) {
            if ((this.UserContactCreateGroupOperationCompleted == null)) {
                this.UserContactCreateGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserContactCreateGroupOperationCompleted);
            }
            this.InvokeAsync("UserContactCreateGroup", new object[] {
                        pszRequest}, this.UserContactCreateGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UserContactCreateGroupCompleted with the create outcome and the caller's state.
        /// </summary>
        private void OnUserContactCreateGroupOperationCompleted(object arg) {
            if ((this.UserContactCreateGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserContactCreateGroupCompleted(this, new UserContactCreateGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds User-Contact-DeleteGroup and User-Contact-DeleteGroupResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Contact-DeleteGroup", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Contact-DeleteGroupResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserContactDeleteGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks while the delete runs and returns the service's response string.
            object[] results = this.Invoke("UserContactDeleteGroup", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so completions for deletes started here carry no
        /// UserState to match against.
        /// </summary>
        public void UserContactDeleteGroupAsync(string pszRequest) {
            this.UserContactDeleteGroupAsync(pszRequest, null);
        }
    }
}
