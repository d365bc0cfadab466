/*
 * Calls operations of the urn:OrgWebS SOAP service for contact groups, terminal restrictions,
 * mobile registration and roles, through the SoapHttpClientProtocol proxy this partial class
 * extends. Every operation takes one string, pszRequest, and gives back one string, pszResponse,
 * and the proxy passes both along without parsing them. A synchronous call goes straight through
 * Invoke and blocks until the reply is read. An Async call creates the operation's
 * SendOrPostCallback field the first time, hands it to InvokeAsync, and the matching
 * On...OperationCompleted method later wraps the InvokeCompletedEventArgs in an operation-specific
 * args object and raises that operation's Completed event. Invoke and InvokeAsync find the SOAP
 * attributes by the method-name string, so each string must stay identical to the name of the
 * synchronous C# method that carries them.
 */
namespace taltevo.service.OrgWebS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts a UserContactDeleteGroup call and returns at once; the result arrives later
        /// through UserContactDeleteGroupCompleted. A non-null userState is echoed back in the
        /// event args and is the key CancelAsync uses to find this call, so each pending call
        /// should get its own object.
        /// </summary>
        public void UserContactDeleteGroupAsync(string pszRequest, object userState) {
            // The callback delegate is built on the first Async call only and is then reused for
            // every later call of this operation, so concurrent calls share one delegate and are
            // told apart only by userState.
            if ((this.UserContactDeleteGroupOperationCompleted == null)) {
                this.UserContactDeleteGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserContactDeleteGroupOperationCompleted);
            }
            // InvokeAsync looks up the synchronous method named by this string and builds the
            // message from its SOAP attributes, so the string must match that method's name
            // exactly. The completion is posted through the synchronization context captured here,
            // so a call started on a UI thread completes on that thread.
            this.InvokeAsync("UserContactDeleteGroup", new object[] {
                        pszRequest}, this.UserContactDeleteGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished call, and arg is always the InvokeCompletedEventArgs that
        /// InvokeAsync produces, which is why the cast below does not need a type check.
        /// </summary>
        private void OnUserContactDeleteGroupOperationCompleted(object arg) {
            // When no handler is attached the outcome is dropped, including any Error or
            // cancellation, so a failed call goes unreported unless someone subscribes before it
            // finishes.
            if ((this.UserContactDeleteGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged; when Error is
                // set or Cancelled is true, Results does not hold a response.
                this.UserContactDeleteGroupCompleted(this, new UserContactDeleteGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element User-Contact-RenameGroup differs from the C# name because a hyphen
        /// cannot appear in an identifier, and this attribute ties the two together. Wrapped style
        /// places pszRequest as a child of that element, and Unqualified form gives the child no
        /// namespace, so a request "abc" travels as a pszRequest element holding abc inside a
        /// User-Contact-RenameGroup element in urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Contact-RenameGroup", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Contact-RenameGroupResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserContactRenameGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke blocks the calling thread until the reply is read or the proxy's Timeout runs
            // out, posts to the proxy's Url, and throws SoapException when the service returns a
            // fault, so no string is returned in that case. The array must list arguments in the
            // order of the method signature.
            object[] results = this.Invoke("UserContactRenameGroup", new object[] {
                        pszRequest});
            // results[0] is the value of the pszResponse element named by the return attribute: a
            // reply of "ok" gives the array ["ok"] and the cast returns "ok". A nil pszResponse
            // gives null rather than an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState: the call still completes normally, but CancelAsync cannot
        /// single it out.
        /// </summary>
        public void UserContactRenameGroupAsync(string pszRequest) {
            this.UserContactRenameGroupAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Several RenameGroup calls can be in flight at once; they all report through the one
        /// UserContactRenameGroupCompleted event, so the handler has to use UserState to match each
        /// result to its request.
        /// </summary>
        public void UserContactRenameGroupAsync(string pszRequest, object userState) {
            if ((this.UserContactRenameGroupOperationCompleted == null)) {
                this.UserContactRenameGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserContactRenameGroupOperationCompleted);
            }
            this.InvokeAsync("UserContactRenameGroup", new object[] {
                        pszRequest}, this.UserContactRenameGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic InvokeCompletedEventArgs into
        /// UserContactRenameGroupCompletedEventArgs, so handlers receive a type tied to this one
        /// operation.
        /// </summary>
        private void OnUserContactRenameGroupOperationCompleted(object arg) {
            if ((this.UserContactRenameGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is passed as sender, so one handler can serve several proxy
                // instances and still tell them apart.
                this.UserContactRenameGroupCompleted(this, new UserContactRenameGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IsNullable=true on pszRequest means a null argument is still sent, as an element marked
        /// xsi:nil, instead of being left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Contact-GetGroupMember", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Contact-GetGroupMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserContactGetGroupMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Markup inside pszRequest is serialized as escaped text, so a request of <a/> reaches
            // the service as the characters &lt;a/&gt; inside the element rather than as a child
            // element; any structure in the string is for the service to parse.
            object[] results = this.Invoke("UserContactGetGroupMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same as calling the two-argument overload with null as userState.
        /// </summary>
        public void UserContactGetGroupMemberAsync(string pszRequest) {
            this.UserContactGetGroupMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// This operation has its own callback field and its own event, so its completions never
        /// reach the handlers of any other operation on the same proxy.
        /// </summary>
        public void UserContactGetGroupMemberAsync(string pszRequest, object userState) {
            if ((this.UserContactGetGroupMemberOperationCompleted == null)) {
                this.UserContactGetGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserContactGetGroupMemberOperationCompleted);
            }
            this.InvokeAsync("UserContactGetGroupMember", new object[] {
                        pszRequest}, this.UserContactGetGroupMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context, or on a thread-pool thread when none was
        /// captured, so where a handler runs depends on the thread that called the Async method.
        /// </summary>
        private void OnUserContactGetGroupMemberOperationCompleted(object arg) {
            if ((this.UserContactGetGroupMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserContactGetGroupMemberCompleted(this, new UserContactGetGroupMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Example: UserContactAddGroupMember("req") sends User-Contact-AddGroupMember with
        /// pszRequest "req"; if the reply is User-Contact-AddGroupMemberResponse with pszResponse
        /// "done", Invoke yields ["done"] and the method returns "done".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Contact-AddGroupMember", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Contact-AddGroupMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserContactAddGroupMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A network or HTTP failure comes out of Invoke as a WebException rather than a
            // SoapException, so callers that treat service faults differently from transport
            // errors must catch both.
            object[] results = this.Invoke("UserContactAddGroupMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserContactAddGroupMemberAsync(string pszRequest) {
            this.UserContactAddGroupMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Synchronous and asynchronous calls can be mixed on one proxy; both send the same
        /// message, because InvokeAsync reads the attributes of UserContactAddGroupMember.
        /// </summary>
        public void UserContactAddGroupMemberAsync(string pszRequest, object userState) {
            if ((this.UserContactAddGroupMemberOperationCompleted == null)) {
                this.UserContactAddGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserContactAddGroupMemberOperationCompleted);
            }
            this.InvokeAsync("UserContactAddGroupMember", new object[] {
                        pszRequest}, this.UserContactAddGroupMemberOperationCompleted, userState);
        }
        
        private void OnUserContactAddGroupMemberOperationCompleted(object arg) {
            // Cancelled is true here when CancelAsync was called with this call's userState before
            // the call finished.
            if ((this.UserContactAddGroupMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserContactAddGroupMemberCompleted(this, new UserContactAddGroupMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request and response wrapper elements are both in urn:OrgWebS; changing either
        /// namespace here changes which element the service receives or which reply element the
        /// proxy reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Contact-RemoveGroupMember", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Contact-RemoveGroupMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserContactRemoveGroupMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The first argument is the C# method name, not the wire name
            // User-Contact-RemoveGroupMember; with the wire name, Invoke would not find a method
            // to read attributes from.
            object[] results = this.Invoke("UserContactRemoveGroupMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserContactRemoveGroupMemberAsync(string pszRequest) {
            this.UserContactRemoveGroupMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns before the exchange finishes; errors from it are not thrown here but arrive as
        /// Error on UserContactRemoveGroupMemberCompleted.
        /// </summary>
        public void UserContactRemoveGroupMemberAsync(string pszRequest, object userState) {
            if ((this.UserContactRemoveGroupMemberOperationCompleted == null)) {
                this.UserContactRemoveGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserContactRemoveGroupMemberOperationCompleted);
            }
            this.InvokeAsync("UserContactRemoveGroupMember", new object[] {
                        pszRequest}, this.UserContactRemoveGroupMemberOperationCompleted, userState);
        }
        
        private void OnUserContactRemoveGroupMemberOperationCompleted(object arg) {
            // The event is checked for null before the args object is built, so with no handler
            // nothing is allocated for the completed call.
            if ((this.UserContactRemoveGroupMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserContactRemoveGroupMemberCompleted(this, new UserContactRemoveGroupMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Any identifiers the move needs travel inside the single pszRequest string; the proxy
        /// adds no other fields to the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Contact-MoveGroupMember", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Contact-MoveGroupMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserContactMoveGroupMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // With no out parameters in the signature, the results array holds exactly one
            // element, the response string.
            object[] results = this.Invoke("UserContactMoveGroupMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserContactMoveGroupMemberAsync(string pszRequest) {
            this.UserContactMoveGroupMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The Async methods return void and offer no awaitable; completion is known only through
        /// UserContactMoveGroupMemberCompleted.
        /// </summary>
        public void UserContactMoveGroupMemberAsync(string pszRequest, object userState) {
            if ((this.UserContactMoveGroupMemberOperationCompleted == null)) {
                this.UserContactMoveGroupMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserContactMoveGroupMemberOperationCompleted);
            }
            this.InvokeAsync("UserContactMoveGroupMember", new object[] {
                        pszRequest}, this.UserContactMoveGroupMemberOperationCompleted, userState);
        }
        
        private void OnUserContactMoveGroupMemberOperationCompleted(object arg) {
            if ((this.UserContactMoveGroupMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserContactMoveGroupMemberCompleted(this, new UserContactMoveGroupMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The proxy treats this read exactly like the Set and Delete calls that follow: same
        /// wrapper shape, same blocking Invoke and no caching of the returned string, so every call
        /// goes to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-TerminalRestrict-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="User-TerminalRestrict-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserTerminalRestrictGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Because Invoke blocks, calling this from a UI thread freezes that thread until the
            // reply arrives or the Timeout expires; the Async overloads avoid that.
            object[] results = this.Invoke("UserTerminalRestrictGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserTerminalRestrictGetListAsync(string pszRequest) {
            this.UserTerminalRestrictGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The userState object is held by the proxy until the call completes and is then handed
        /// back unchanged in the event args.
        /// </summary>
        public void UserTerminalRestrictGetListAsync(string pszRequest, object userState) {
            if ((this.UserTerminalRestrictGetListOperationCompleted == null)) {
                this.UserTerminalRestrictGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserTerminalRestrictGetListOperationCompleted);
            }
            this.InvokeAsync("UserTerminalRestrictGetList", new object[] {
                        pszRequest}, this.UserTerminalRestrictGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler sees only strings and status; interpreting the terminal-restriction list
        /// inside the response is left to the subscriber.
        /// </summary>
        private void OnUserTerminalRestrictGetListOperationCompleted(object arg) {
            if ((this.UserTerminalRestrictGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserTerminalRestrictGetListCompleted(this, new UserTerminalRestrictGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response of Set comes back as a string like every read here; whether it signals
        /// success is carried inside pszResponse, as the proxy raises no exception for it unless
        /// the service sends a SOAP fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-TerminalRestrict-Set", RequestNamespace="urn:OrgWebS", ResponseElementName="User-TerminalRestrict-SetResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserTerminalRestrictSet([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A null pszRequest is still sent, marked nil, because of IsNullable=true on the
            // parameter.
            object[] results = this.Invoke("UserTerminalRestrictSet", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserTerminalRestrictSetAsync(string pszRequest) {
            this.UserTerminalRestrictSetAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The field test and the assignment below are not locked, so the delegate stays the same
        /// only as long as the first Async call is made from one thread at a time.
        /// </summary>
        public void UserTerminalRestrictSetAsync(string pszRequest, object userState) {
            if ((this.UserTerminalRestrictSetOperationCompleted == null)) {
                this.UserTerminalRestrictSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserTerminalRestrictSetOperationCompleted);
            }
            this.InvokeAsync("UserTerminalRestrictSet", new object[] {
                        pszRequest}, this.UserTerminalRestrictSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completed events for Set follow the order in which calls finish on the wire, which need
        /// not be the order in which they were started.
        /// </summary>
        private void OnUserTerminalRestrictSetOperationCompleted(object arg) {
            if ((this.UserTerminalRestrictSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserTerminalRestrictSetCompleted(this, new UserTerminalRestrictSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Example: a reply whose pszResponse is empty yields an empty string from the cast, while
        /// a nil pszResponse yields null, so callers that branch on "no data" must handle both.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-TerminalRestrict-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="User-TerminalRestrict-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserTerminalRestrictGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserTerminalRestrictGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserTerminalRestrictGetInfoAsync(string pszRequest) {
            this.UserTerminalRestrictGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starting UserTerminalRestrictGetInfo here sends the same message the synchronous method
        /// would, since both share its attributes through the name passed to InvokeAsync.
        /// </summary>
        public void UserTerminalRestrictGetInfoAsync(string pszRequest, object userState) {
            if ((this.UserTerminalRestrictGetInfoOperationCompleted == null)) {
                this.UserTerminalRestrictGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserTerminalRestrictGetInfoOperationCompleted);
            }
            this.InvokeAsync("UserTerminalRestrictGetInfo", new object[] {
                        pszRequest}, this.UserTerminalRestrictGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers should check Error before reading a result from the args, because a failed call
        /// still raises this event.
        /// </summary>
        private void OnUserTerminalRestrictGetInfoOperationCompleted(object arg) {
            if ((this.UserTerminalRestrictGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserTerminalRestrictGetInfoCompleted(this, new UserTerminalRestrictGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The delete request, like the others, is a single string inside the
        /// User-TerminalRestrict-Delete wrapper, and the response wrapper carries the single
        /// pszResponse value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-TerminalRestrict-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="User-TerminalRestrict-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserTerminalRestrictDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserTerminalRestrictDelete", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserTerminalRestrictDeleteAsync(string pszRequest) {
            this.UserTerminalRestrictDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Each pending delete should use a distinct non-null userState if it is to be cancelled or
        /// matched individually.
        /// </summary>
        public void UserTerminalRestrictDeleteAsync(string pszRequest, object userState) {
            if ((this.UserTerminalRestrictDeleteOperationCompleted == null)) {
                this.UserTerminalRestrictDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserTerminalRestrictDeleteOperationCompleted);
            }
            this.InvokeAsync("UserTerminalRestrictDelete", new object[] {
                        pszRequest}, this.UserTerminalRestrictDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// After this method returns, the proxy no longer holds the userState for this call, so the
        /// same object can be passed to a new call.
        /// </summary>
        private void OnUserTerminalRestrictDeleteOperationCompleted(object arg) {
            if ((this.UserTerminalRestrictDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserTerminalRestrictDeleteCompleted(this, new UserTerminalRestrictDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registration is sent the same way as every other operation; the proxy keeps no session
        /// state between calls, so any token the service returns must be carried by the caller into
        /// later request strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Mobile-Register", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Mobile-RegisterResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserMobileRegister([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Any exception from the exchange propagates from here unchanged; this method adds no
            // handling of its own.
            object[] results = this.Invoke("UserMobileRegister", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserMobileRegisterAsync(string pszRequest) {
            this.UserMobileRegisterAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The callback is bound to this proxy instance, so completions are raised on the instance
        /// that started the call.
        /// </summary>
        public void UserMobileRegisterAsync(string pszRequest, object userState) {
            if ((this.UserMobileRegisterOperationCompleted == null)) {
                this.UserMobileRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserMobileRegisterOperationCompleted);
            }
            this.InvokeAsync("UserMobileRegister", new object[] {
                        pszRequest}, this.UserMobileRegisterOperationCompleted, userState);
        }
        
        private void OnUserMobileRegisterOperationCompleted(object arg) {
            if ((this.UserMobileRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserMobileRegisterCompleted(this, new UserMobileRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Logout uses its own wire element, User-Mobile-Logout, and sends nothing besides
        /// pszRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Mobile-Logout", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Mobile-LogoutResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserMobileLogout([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserMobileLogout", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserMobileLogoutAsync(string pszRequest) {
            this.UserMobileLogoutAsync(pszRequest, null);
        }
        
        public void UserMobileLogoutAsync(string pszRequest, object userState) {
            // A null field means no Async call of this operation has yet been made on this proxy;
            // once set, it is never reset.
            if ((this.UserMobileLogoutOperationCompleted == null)) {
                this.UserMobileLogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserMobileLogoutOperationCompleted);
            }
            this.InvokeAsync("UserMobileLogout", new object[] {
                        pszRequest}, this.UserMobileLogoutOperationCompleted, userState);
        }
        
        private void OnUserMobileLogoutOperationCompleted(object arg) {
            if ((this.UserMobileLogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserMobileLogoutCompleted(this, new UserMobileLogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A read of mobile information; the string is returned as the service sent it, with no
        /// trimming or decoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Mobile-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="User-Mobile-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserMobileGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("UserMobileGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void UserMobileGetInfoAsync(string pszRequest) {
            this.UserMobileGetInfoAsync(pszRequest, null);
        }
        
        public void UserMobileGetInfoAsync(string pszRequest, object userState) {
            if ((this.UserMobileGetInfoOperationCompleted == null)) {
                this.UserMobileGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserMobileGetInfoOperationCompleted);
            }
            this.InvokeAsync("UserMobileGetInfo", new object[] {
                        pszRequest}, this.UserMobileGetInfoOperationCompleted, userState);
        }
        
        private void OnUserMobileGetInfoOperationCompleted(object arg) {
            // If this event is null, the result of the GetInfo call is lost, even when the call
            // succeeded.
            if ((this.UserMobileGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserMobileGetInfoCompleted(this, new UserMobileGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Role operations start here and follow the same element-naming scheme, with the
        /// hyphenated wire name Role-GetList mapped onto RoleGetList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("RoleGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void RoleGetListAsync(string pszRequest) {
            this.RoleGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Many role list requests can run at once on one proxy; each distinct userState marks one
        /// of them.
        /// </summary>
        public void RoleGetListAsync(string pszRequest, object userState) {
            if ((this.RoleGetListOperationCompleted == null)) {
                this.RoleGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleGetListOperationCompleted);
            }
            this.InvokeAsync("RoleGetList", new object[] {
                        pszRequest}, this.RoleGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The args object is built on whatever thread the captured context uses, just before the
        /// event is raised.
        /// </summary>
        private void OnRoleGetListOperationCompleted(object arg) {
            if ((this.RoleGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RoleGetListCompleted(this, new RoleGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Example: RoleCreate("x") sends a Role-Create element in urn:OrgWebS with pszRequest "x";
        /// a Role-CreateResponse holding pszResponse "y" gives results ["y"] and the method returns
        /// "y".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("RoleCreate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void RoleCreateAsync(string pszRequest) {
            this.RoleCreateAsync(pszRequest, null);
        }
        
        public void RoleCreateAsync(string pszRequest, object userState) {
            // On the first RoleCreateAsync call this field is created and then reused for every
            // later RoleCreateAsync call on the proxy.
            if ((this.RoleCreateOperationCompleted == null)) {
                this.RoleCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleCreateOperationCompleted);
            }
            this.InvokeAsync("RoleCreate", new object[] {
                        pszRequest}, this.RoleCreateOperationCompleted, userState);
        }
        
        private void OnRoleCreateOperationCompleted(object arg) {
            if ((this.RoleCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RoleCreateCompleted(this, new RoleCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update sends the whole request as one string; the proxy merges nothing and keeps no copy
        /// of earlier requests.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("RoleUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void RoleUpdateAsync(string pszRequest) {
            this.RoleUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// No exception from the exchange is thrown from this method; it appears only as Error on
        /// RoleUpdateCompleted.
        /// </summary>
        public void RoleUpdateAsync(string pszRequest, object userState) {
            if ((this.RoleUpdateOperationCompleted == null)) {
                this.RoleUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleUpdateOperationCompleted);
            }
            this.InvokeAsync("RoleUpdate", new object[] {
                        pszRequest}, this.RoleUpdateOperationCompleted, userState);
        }
        
        private void OnRoleUpdateOperationCompleted(object arg) {
            if ((this.RoleUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RoleUpdateCompleted(this, new RoleUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RoleGetInfo and RoleGetInfo2 are separate operations with distinct wire elements; which
        /// one the caller picks only decides which element the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("RoleGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void RoleGetInfoAsync(string pszRequest) {
            this.RoleGetInfoAsync(pszRequest, null);
        }
        
        public void RoleGetInfoAsync(string pszRequest, object userState) {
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
        
        /// <summary>
        /// Role-GetInfo2 has its own request and response wrappers, Role-GetInfo2 and
        /// Role-GetInfo2Response, and its own callback field and event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-GetInfo2", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-GetInfo2Response", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleGetInfo2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string must stay "RoleGetInfo2", the name of this method, for Invoke to find
            // these attributes.
            object[] results = this.Invoke("RoleGetInfo2", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Equivalent to RoleGetInfo2Async with a null userState.
        /// </summary>
        public void RoleGetInfo2Async(string pszRequest) {
            this.RoleGetInfo2Async(pszRequest, null);
        }
        
        public void RoleGetInfo2Async(string pszRequest, object userState) {
            // Created once and bound to OnRoleGetInfo2OperationCompleted, which receives every
            // RoleGetInfo2 completion on this proxy.
            if ((this.RoleGetInfo2OperationCompleted == null)) {
                this.RoleGetInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleGetInfo2OperationCompleted);
            }
            // The callback runs through the synchronization context captured at this call, and
            // userState comes back unchanged in the completion args.
            this.InvokeAsync("RoleGetInfo2", new object[] {
                        pszRequest}, this.RoleGetInfo2OperationCompleted, userState);
        }
    }
}
