/*
 * Calls remote SOAP operations on roles and views in the urn:OrgWebS namespace, each taking one
 * string request and returning one string response. Every operation has three pieces: a blocking
 * method that passes the request to Invoke and returns the first result, a pair of Async methods
 * that hand it to InvokeAsync with a completion callback kept in a per-operation field, and a
 * private handler that raises a typed event. The callback fields and the events are state shared
 * across this partial class. The name string passed to Invoke and InvokeAsync must equal the
 * attributed method's name, because the base class finds the SOAP metadata by that name.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace taltevo.service.OrgWebS {
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Runs when an InvokeAsync call that used the RoleGetInfo2 callback finishes. The base
        /// class posts it through the synchronization context captured when the call began, so with
        /// a UI context it runs on that thread. arg is the InvokeCompletedEventArgs built by the
        /// base class, which is why the cast holds.
        /// </summary>
        private void OnRoleGetInfo2OperationCompleted(object arg) {
            // With no handler attached to RoleGetInfo2Completed, the outcome of the call is
            // dropped here, including any Error it carries.
            if ((this.RoleGetInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, and reading the
                // response out of Results is left to RoleGetInfo2CompletedEventArgs.
                this.RoleGetInfo2Completed(this, new RoleGetInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The empty first argument is the SOAPAction value, so these requests carry an empty
        /// SOAPAction header. On the wire the call is a Role-Delete element in urn:OrgWebS wrapping
        /// one unqualified pszRequest child. The reply is Role-DeleteResponse wrapping an
        /// unqualified pszResponse. The hyphenated element names differ from the C# name and must
        /// match the service exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply arrives or the call fails. A SOAP fault returned by the
            // service surfaces as a SoapException and a transport failure as a WebException, both
            // thrown to the caller. "RoleDelete" is the key for looking up this method's
            // attributes, so it must track the method name.
            object[] results = this.Invoke("RoleDelete", new object[] {
                        pszRequest});
            // results holds the return value at index 0. A nil pszResponse element yields null,
            // which the cast lets through to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so this call cannot be singled out later through CancelAsync.
        /// Several such calls may be pending at once.
        /// </summary>
        public void RoleDeleteAsync(string pszRequest) {
            this.RoleDeleteAsync(pszRequest, null);
        }
        
        public void RoleDeleteAsync(string pszRequest, object userState) {
            // The callback delegate is created on the first async call only and then kept in the
            // field, so later calls reuse the same instance.
            if ((this.RoleDeleteOperationCompleted == null)) {
                this.RoleDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleDeleteOperationCompleted);
            }
            // Returns at once, while the request goes out in the background and
            // OnRoleDeleteOperationCompleted runs when it ends. A non-null userState must differ
            // from that of every other call still pending on this instance, since the base class
            // keys outstanding calls by it.
            this.InvokeAsync("RoleDelete", new object[] {
                        pszRequest}, this.RoleDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion data into RoleDeleteCompletedEventArgs for
        /// subscribers. When there are none, an error from the call goes unseen.
        /// </summary>
        private void OnRoleDeleteOperationCompleted(object arg) {
            if ((this.RoleDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RoleDeleteCompleted(this, new RoleDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Role-SetMember element and expects Role-SetMemberResponse, both in urn:OrgWebS,
        /// with the same empty SOAPAction and unqualified pszRequest and pszResponse children as
        /// the other operations here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-SetMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-SetMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleSetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The one-element array carries pszRequest as the only argument. Its position must
            // match this method's single parameter, because Invoke serializes arguments in
            // parameter order.
            object[] results = this.Invoke("RoleSetMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void RoleSetMemberAsync(string pszRequest) {
            // Delegates to the two-argument overload, so both entry points share one callback
            // field and one completion path.
            this.RoleSetMemberAsync(pszRequest, null);
        }
        
        public void RoleSetMemberAsync(string pszRequest, object userState) {
            if ((this.RoleSetMemberOperationCompleted == null)) {
                this.RoleSetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleSetMemberOperationCompleted);
            }
            // Handlers for RoleSetMemberCompleted must be attached before this call ends, because
            // OnRoleSetMemberOperationCompleted checks for them only at completion time.
            this.InvokeAsync("RoleSetMember", new object[] {
                        pszRequest}, this.RoleSetMemberOperationCompleted, userState);
        }
        
        private void OnRoleSetMemberOperationCompleted(object arg) {
            if ((this.RoleSetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState comes back exactly as the caller passed it, which is how a caller
                // running several RoleSetMember calls at once tells their replies apart.
                this.RoleSetMemberCompleted(this, new RoleSetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names are Role-GetMember for the request and Role-GetMemberResponse for the reply,
        /// both in urn:OrgWebS and in wrapped document-literal form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-GetMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-GetMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleGetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("RoleGetMember", new object[] {
                        pszRequest});
            // No parsing happens here. The text of pszResponse goes back to the caller without
            // further processing.
            return ((string)(results[0]));
        }
        
        public void RoleGetMemberAsync(string pszRequest) {
            this.RoleGetMemberAsync(pszRequest, null);
        }
        
        public void RoleGetMemberAsync(string pszRequest, object userState) {
            if ((this.RoleGetMemberOperationCompleted == null)) {
                this.RoleGetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleGetMemberOperationCompleted);
            }
            // Completion is posted through the synchronization context current on the calling
            // thread, so starting the call from a UI thread brings
            // OnRoleGetMemberOperationCompleted back onto that thread.
            this.InvokeAsync("RoleGetMember", new object[] {
                        pszRequest}, this.RoleGetMemberOperationCompleted, userState);
        }
        
        private void OnRoleGetMemberOperationCompleted(object arg) {
            if ((this.RoleGetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled reports a call that was stopped through CancelAsync with the userState
                // it was started with.
                this.RoleGetMemberCompleted(this, new RoleGetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Role-AddMember and Role-AddMemberResponse on the wire. The reply's single child
        /// is read as pszResponse with no namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-AddMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-AddMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleAddMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke uses the instance's Url, Timeout and credentials as they stand at the moment
            // of the call, so those must be set beforehand.
            object[] results = this.Invoke("RoleAddMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void RoleAddMemberAsync(string pszRequest) {
            this.RoleAddMemberAsync(pszRequest, null);
        }
        
        public void RoleAddMemberAsync(string pszRequest, object userState) {
            if ((this.RoleAddMemberOperationCompleted == null)) {
                this.RoleAddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleAddMemberOperationCompleted);
            }
            // One callback instance serves every pending RoleAddMember call. The base class hands
            // each invocation the completion data of the call that finished.
            this.InvokeAsync("RoleAddMember", new object[] {
                        pszRequest}, this.RoleAddMemberOperationCompleted, userState);
        }
        
        private void OnRoleAddMemberOperationCompleted(object arg) {
            if ((this.RoleAddMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive RoleAddMemberCompletedEventArgs built from the base-class
                // results of this one call.
                this.RoleAddMemberCompleted(this, new RoleAddMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Role-RemoveMember and Role-RemoveMemberResponse. The parameter and return
        /// elements are unqualified, so they carry no urn:OrgWebS prefix inside the wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Role-RemoveMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Role-RemoveMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleRemoveMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // An empty string goes out as an empty pszRequest element, which is distinct from the
            // nil element sent for null.
            object[] results = this.Invoke("RoleRemoveMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void RoleRemoveMemberAsync(string pszRequest) {
            this.RoleRemoveMemberAsync(pszRequest, null);
        }
        
        public void RoleRemoveMemberAsync(string pszRequest, object userState) {
            // The lazy check leaves any delegate already stored in
            // RoleRemoveMemberOperationCompleted in place.
            if ((this.RoleRemoveMemberOperationCompleted == null)) {
                this.RoleRemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleRemoveMemberOperationCompleted);
            }
            this.InvokeAsync("RoleRemoveMember", new object[] {
                        pszRequest}, this.RoleRemoveMemberOperationCompleted, userState);
        }
        
        private void OnRoleRemoveMemberOperationCompleted(object arg) {
            if ((this.RoleRemoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds the exception from a failed call, such as a SoapException for a
                // fault from the service. It is handed on to subscribers here, not thrown.
                this.RoleRemoveMemberCompleted(this, new RoleRemoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// View-GetList and View-GetListResponse are the wire names. View operations share the
        /// namespace and the empty SOAPAction of the Role operations, so the request body element
        /// is the only thing on the wire that names the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="View-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The call goes to the same endpoint Url as every other operation in this class.
            object[] results = this.Invoke("ViewGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewGetListAsync(string pszRequest) {
            this.ViewGetListAsync(pszRequest, null);
        }
        
        public void ViewGetListAsync(string pszRequest, object userState) {
            // Checking the field before assigning keeps a single delegate for ViewGetList for the
            // life of this instance.
            if ((this.ViewGetListOperationCompleted == null)) {
                this.ViewGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetListOperationCompleted);
            }
            this.InvokeAsync("ViewGetList", new object[] {
                        pszRequest}, this.ViewGetListOperationCompleted, userState);
        }
        
        private void OnViewGetListOperationCompleted(object arg) {
            if ((this.ViewGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers attached to ViewGetListCompleted see the completion of every
                // ViewGetList call on this instance, including calls started by other code.
                this.ViewGetListCompleted(this, new ViewGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request element View-GetSubList, reply element View-GetSubListResponse, each wrapping
        /// one unqualified string child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-GetSubList", RequestNamespace="urn:OrgWebS", ResponseElementName="View-GetSubListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetSubList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // If the reply's wrapper is not View-GetSubListResponse in urn:OrgWebS, reading the
            // response fails and Invoke throws instead of returning.
            object[] results = this.Invoke("ViewGetSubList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewGetSubListAsync(string pszRequest) {
            this.ViewGetSubListAsync(pszRequest, null);
        }
        
        public void ViewGetSubListAsync(string pszRequest, object userState) {
            if ((this.ViewGetSubListOperationCompleted == null)) {
                this.ViewGetSubListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetSubListOperationCompleted);
            }
            // The string "ViewGetSubList" selects this method's SOAP attributes for the background
            // call, the same lookup the blocking ViewGetSubList performs.
            this.InvokeAsync("ViewGetSubList", new object[] {
                        pszRequest}, this.ViewGetSubListOperationCompleted, userState);
        }
        
        private void OnViewGetSubListOperationCompleted(object arg) {
            if ((this.ViewGetSubListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Fires on the captured context once per finished ViewGetSubList call, whether it
                // succeeded, failed or was cancelled.
                this.ViewGetSubListCompleted(this, new ViewGetSubListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends View-SetOrg and expects View-SetOrgResponse, with pszRequest and pszResponse as
        /// the sole unqualified children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-SetOrg", RequestNamespace="urn:OrgWebS", ResponseElementName="View-SetOrgResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewSetOrg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The blocking call ties up the calling thread until the service answers or Timeout
            // elapses.
            object[] results = this.Invoke("ViewSetOrg", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewSetOrgAsync(string pszRequest) {
            this.ViewSetOrgAsync(pszRequest, null);
        }
        
        public void ViewSetOrgAsync(string pszRequest, object userState) {
            if ((this.ViewSetOrgOperationCompleted == null)) {
                this.ViewSetOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewSetOrgOperationCompleted);
            }
            // A userState reused while an earlier call with the same state is still pending is
            // rejected by the base class rather than queued.
            this.InvokeAsync("ViewSetOrg", new object[] {
                        pszRequest}, this.ViewSetOrgOperationCompleted, userState);
        }
        
        private void OnViewSetOrgOperationCompleted(object arg) {
            if ((this.ViewSetOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy instance, so one handler can serve
                // several proxies.
                this.ViewSetOrgCompleted(this, new ViewSetOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names View-GetSubStru and View-GetSubStruResponse are used exactly as written,
        /// including their case.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-GetSubStru", RequestNamespace="urn:OrgWebS", ResponseElementName="View-GetSubStruResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetSubStru([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The response string comes from the first and only output element. The method has no
            // out or ref parameters that would add entries to results.
            object[] results = this.Invoke("ViewGetSubStru", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewGetSubStruAsync(string pszRequest) {
            this.ViewGetSubStruAsync(pszRequest, null);
        }
        
        /// <summary>
        /// userState is opaque to this class. It is stored by the base class and returned in the
        /// completion data unchanged.
        /// </summary>
        public void ViewGetSubStruAsync(string pszRequest, object userState) {
            if ((this.ViewGetSubStruOperationCompleted == null)) {
                this.ViewGetSubStruOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetSubStruOperationCompleted);
            }
            this.InvokeAsync("ViewGetSubStru", new object[] {
                        pszRequest}, this.ViewGetSubStruOperationCompleted, userState);
        }
        
        private void OnViewGetSubStruOperationCompleted(object arg) {
            if ((this.ViewGetSubStruCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ViewGetSubStruCompletedEventArgs receives the Results array itself, so the
                // handler gets the same pszResponse the blocking call would return.
                this.ViewGetSubStruCompleted(this, new ViewGetSubStruCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to View-Create and View-CreateResponse in urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="View-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A failure on the service side does not return a string. It reaches the caller as a
            // thrown exception.
            object[] results = this.Invoke("ViewCreate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewCreateAsync(string pszRequest) {
            this.ViewCreateAsync(pszRequest, null);
        }
        
        public void ViewCreateAsync(string pszRequest, object userState) {
            // Creating the delegate here, not in a constructor, means an instance that never calls
            // ViewCreateAsync never allocates it.
            if ((this.ViewCreateOperationCompleted == null)) {
                this.ViewCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewCreateOperationCompleted);
            }
            this.InvokeAsync("ViewCreate", new object[] {
                        pszRequest}, this.ViewCreateOperationCompleted, userState);
        }
        
        private void OnViewCreateOperationCompleted(object arg) {
            if ((this.ViewCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Nothing happens after the event is raised, so the handler's own exceptions
                // propagate back through the posting context.
                this.ViewCreateCompleted(this, new ViewCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to View-Update and View-UpdateResponse. Like the others, it passes one string in
        /// and one string out, with any structure inside that string left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="View-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A null pszRequest is still sent, as a nil element, so the service decides how to
            // treat it.
            object[] results = this.Invoke("ViewUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewUpdateAsync(string pszRequest) {
            this.ViewUpdateAsync(pszRequest, null);
        }
        
        public void ViewUpdateAsync(string pszRequest, object userState) {
            if ((this.ViewUpdateOperationCompleted == null)) {
                this.ViewUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewUpdateOperationCompleted);
            }
            // The blocking ViewUpdate and this call may run side by side on one instance, since
            // each InvokeAsync starts its own request.
            this.InvokeAsync("ViewUpdate", new object[] {
                        pszRequest}, this.ViewUpdateOperationCompleted, userState);
        }
        
        private void OnViewUpdateOperationCompleted(object arg) {
            if ((this.ViewUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When Error is set, the result inside ViewUpdateCompletedEventArgs is not a reply
                // from the service.
                this.ViewUpdateCompleted(this, new ViewUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request element View-GetInfo and response element View-GetInfoResponse, both in
        /// urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="View-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            object[] results = this.Invoke("ViewGetInfo", new object[] {
                        pszRequest});
            // The caller receives null when the service answers with a nil pszResponse, so callers
            // that dereference the result must check for it.
            return ((string)(results[0]));
        }
        
        public void ViewGetInfoAsync(string pszRequest) {
            this.ViewGetInfoAsync(pszRequest, null);
        }
        
        public void ViewGetInfoAsync(string pszRequest, object userState) {
            if ((this.ViewGetInfoOperationCompleted == null)) {
                this.ViewGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetInfoOperationCompleted);
            }
            // Passing the stored delegate instead of a fresh lambda keeps ViewGetInfo completions
            // routed to the one handler method.
            this.InvokeAsync("ViewGetInfo", new object[] {
                        pszRequest}, this.ViewGetInfoOperationCompleted, userState);
        }
        
        private void OnViewGetInfoOperationCompleted(object arg) {
            if ((this.ViewGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This is the single place where ViewGetInfo results reach the rest of the program
                // through the async path.
                this.ViewGetInfoCompleted(this, new ViewGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends View-Delete and expects View-DeleteResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="View-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The reply string is returned whatever it contains. Whether the delete happened has
            // to be read from that text or from a thrown fault.
            object[] results = this.Invoke("ViewDelete", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewDeleteAsync(string pszRequest) {
            this.ViewDeleteAsync(pszRequest, null);
        }
        
        public void ViewDeleteAsync(string pszRequest, object userState) {
            // The field is also what CancelAsync relies on indirectly, because the base class
            // completes a cancelled call through the callback it was given.
            if ((this.ViewDeleteOperationCompleted == null)) {
                this.ViewDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewDeleteOperationCompleted);
            }
            this.InvokeAsync("ViewDelete", new object[] {
                        pszRequest}, this.ViewDeleteOperationCompleted, userState);
        }
        
        private void OnViewDeleteOperationCompleted(object arg) {
            if ((this.ViewDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled ViewDelete call still raises ViewDeleteCompleted, with Cancelled
                // set.
                this.ViewDeleteCompleted(this, new ViewDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to View-Move and View-MoveResponse. The parameter is marked nullable, and the
        /// return element is unqualified.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-Move", RequestNamespace="urn:OrgWebS", ResponseElementName="View-MoveResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The call is synchronous on the wire as well. The method does not return until the
            // HTTP response is read.
            object[] results = this.Invoke("ViewMove", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewMoveAsync(string pszRequest) {
            this.ViewMoveAsync(pszRequest, null);
        }
        
        public void ViewMoveAsync(string pszRequest, object userState) {
            if ((this.ViewMoveOperationCompleted == null)) {
                this.ViewMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewMoveOperationCompleted);
            }
            // The name and argument array given here must line up with ViewMove's signature, or
            // the background serialization fails.
            this.InvokeAsync("ViewMove", new object[] {
                        pszRequest}, this.ViewMoveOperationCompleted, userState);
        }
        
        private void OnViewMoveOperationCompleted(object arg) {
            if ((this.ViewMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ViewMoveCompletedEventArgs is built even when Results is empty because of an
                // error, so the reply must be read from it only after checking Error.
                this.ViewMoveCompleted(this, new ViewMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request element View-SetSubOrder, reply element View-SetSubOrderResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-SetSubOrder", RequestNamespace="urn:OrgWebS", ResponseElementName="View-SetSubOrderResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewSetSubOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Each call sends a new request. Nothing is cached between calls, so repeating a
            // request repeats its effect on the service.
            object[] results = this.Invoke("ViewSetSubOrder", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewSetSubOrderAsync(string pszRequest) {
            this.ViewSetSubOrderAsync(pszRequest, null);
        }
        
        public void ViewSetSubOrderAsync(string pszRequest, object userState) {
            if ((this.ViewSetSubOrderOperationCompleted == null)) {
                this.ViewSetSubOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewSetSubOrderOperationCompleted);
            }
            // The background request uses the instance settings current at this point, so changing
            // Url afterwards does not redirect it.
            this.InvokeAsync("ViewSetSubOrder", new object[] {
                        pszRequest}, this.ViewSetSubOrderOperationCompleted, userState);
        }
        
        private void OnViewSetSubOrderOperationCompleted(object arg) {
            if ((this.ViewSetSubOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with every handler in this class, subscribers attached after the call has
                // completed never see its result.
                this.ViewSetSubOrderCompleted(this, new ViewSetSubOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to View-SetMember and View-SetMemberResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-SetMember", RequestNamespace="urn:OrgWebS", ResponseElementName="View-SetMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewSetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The element name comes from the attribute above, not from the C# name ViewSetMember,
            // which is used only to locate that attribute.
            object[] results = this.Invoke("ViewSetMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewSetMemberAsync(string pszRequest) {
            this.ViewSetMemberAsync(pszRequest, null);
        }
        
        public void ViewSetMemberAsync(string pszRequest, object userState) {
            if ((this.ViewSetMemberOperationCompleted == null)) {
                this.ViewSetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewSetMemberOperationCompleted);
            }
            // OnViewSetMemberOperationCompleted runs once for this call, after the response is
            // read or the request fails.
            this.InvokeAsync("ViewSetMember", new object[] {
                        pszRequest}, this.ViewSetMemberOperationCompleted, userState);
        }
        
        private void OnViewSetMemberOperationCompleted(object arg) {
            if ((this.ViewSetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args pass on the caller's userState so handlers can match replies to
                // requests.
                this.ViewSetMemberCompleted(this, new ViewSetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends View-GetMember and expects View-GetMemberResponse, keeping the same single-string
        /// request and reply shape as Role-GetMember.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-GetMember", RequestNamespace="urn:OrgWebS", ResponseElementName="View-GetMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Two threads calling the blocking method on one instance each send their own request
            // and receive their own results array.
            object[] results = this.Invoke("ViewGetMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewGetMemberAsync(string pszRequest) {
            this.ViewGetMemberAsync(pszRequest, null);
        }
        
        public void ViewGetMemberAsync(string pszRequest, object userState) {
            if ((this.ViewGetMemberOperationCompleted == null)) {
                this.ViewGetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetMemberOperationCompleted);
            }
            // Completion for this call is delivered through the shared ViewGetMemberCompleted
            // event, not through a return value.
            this.InvokeAsync("ViewGetMember", new object[] {
                        pszRequest}, this.ViewGetMemberOperationCompleted, userState);
        }
        
        private void OnViewGetMemberOperationCompleted(object arg) {
            if ((this.ViewGetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no subscribers, the result of the background call is lost, because nothing
                // else keeps it.
                this.ViewGetMemberCompleted(this, new ViewGetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to View-AddMember and View-AddMemberResponse, the last operation in this set, with
        /// the same empty SOAPAction as the rest.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-AddMember", RequestNamespace="urn:OrgWebS", ResponseElementName="View-AddMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewAddMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Exceptions from the service or the transport are not caught here and reach the
            // caller of ViewAddMember directly.
            object[] results = this.Invoke("ViewAddMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewAddMemberAsync(string pszRequest) {
            this.ViewAddMemberAsync(pszRequest, null);
        }
        
        public void ViewAddMemberAsync(string pszRequest, object userState) {
            if ((this.ViewAddMemberOperationCompleted == null)) {
                this.ViewAddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewAddMemberOperationCompleted);
            }
            // The request starts in the background and this method returns without waiting for it.
            this.InvokeAsync("ViewAddMember", new object[] {
                        pszRequest}, this.ViewAddMemberOperationCompleted, userState);
        }
        
        private void OnViewAddMemberOperationCompleted(object arg) {
            if ((this.ViewAddMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event carries the outcome of one ViewAddMember call to every attached
                // handler in the order they subscribed.
                this.ViewAddMemberCompleted(this, new ViewAddMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
