/*
 * Client-side SOAP calls for a set of project, member, role, phase and task operations on the
 * urn:ZenvitiaWebS service. Every operation takes one request string and yields a COIResponse.
 * Each blocking method passes its own name and the string to Invoke, which builds a wrapped
 * document-literal message from the method's attributes and returns the decoded pResponse as
 * results[0]. Each async pair funnels into a two-argument overload that creates a per-operation
 * SendOrPostCallback on first use and keeps it in a field, then passes it to InvokeAsync. When the
 * call finishes, that callback turns the InvokeCompletedEventArgs into the operation's own event
 * args and raises the matching Completed event, but only if a handler is attached.
 */
namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ProjectMemberRemoveAsync(string pszRequest) {
            // Forwards with a null userState, so the completed event reports a null UserState.
            // Callers that keep several ProjectMemberRemove calls in flight should use the
            // two-argument overload with a distinct token, so each reply can be matched to its
            // request.
            this.ProjectMemberRemoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectMemberRemoveAsync(string pszRequest, object userState) {
            // The callback is built the first time this operation runs on this client instance and
            // is then reused. Later ProjectMemberRemoveAsync calls share the same delegate instead
            // of allocating a new one.
            if ((this.ProjectMemberRemoveOperationCompleted == null)) {
                // The delegate is bound to this instance's handler, so the completion is raised as
                // an event on the same client object that started the call.
                this.ProjectMemberRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectMemberRemoveOperationCompleted);
            }
            // The literal name must match the name of a proxy method that carries this operation's
            // SOAP attributes, because InvokeAsync looks up the message layout by that name at run
            // time. The object array holds the parameters in declaration order. Here that is only
            // the request string.
            this.InvokeAsync("ProjectMemberRemove", new object[] {
                        pszRequest}, this.ProjectMemberRemoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the exchange ends, whether it succeeded, failed or was
        /// cancelled. The argument arrives typed as object because SendOrPostCallback takes object.
        /// It is always an InvokeCompletedEventArgs built by the protocol base class.
        /// </summary>
        private void OnProjectMemberRemoveOperationCompleted(object arg) {
            // With no subscriber, nothing is raised, and the response, any Error and the UserState
            // are all discarded.
            if ((this.ProjectMemberRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw Results array, Error, Cancelled flag and caller's UserState into
                // the operation-specific args, with this client as sender. On success, Results[0]
                // holds the deserialized COIResponse, in the same slot the synchronous methods
                // read.
                this.ProjectMemberRemoveCompleted(this, new ProjectMemberRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Member-SetType", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Member-SetTypeResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectMemberSetType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread until the reply arrives. Invoke reads this method's
            // attributes to frame the body. The request is wrapped in a Project-Member-SetType
            // element in urn:ZenvitiaWebS, pszRequest is an unqualified child element, and a null
            // string is sent as a nil element because IsNullable is true. A SOAP fault is raised
            // as an exception here rather than returned.
            object[] results = this.Invoke("ProjectMemberSetType", new object[] {
                        pszRequest});
            // Invoke returns one array entry per returned value. With only a return value, index 0
            // is the pResponse element decoded as COIResponse. A null entry passes through the
            // cast as null.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectMemberSetTypeAsync(string pszRequest) {
            // Convenience overload. The reply for ProjectMemberSetType is reported with a null
            // UserState.
            this.ProjectMemberSetTypeAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectMemberSetTypeAsync(string pszRequest, object userState) {
            // Each operation has its own callback field. A ProjectMemberSetType completion is
            // therefore only ever routed to OnProjectMemberSetTypeOperationCompleted, even when
            // calls to other operations finish at the same moment.
            if ((this.ProjectMemberSetTypeOperationCompleted == null)) {
                this.ProjectMemberSetTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectMemberSetTypeOperationCompleted);
            }
            // Returns at once. The same Project-Member-SetType message is sent as in the blocking
            // method, because InvokeAsync resolves the layout from the method named
            // ProjectMemberSetType.
            this.InvokeAsync("ProjectMemberSetType", new object[] {
                        pszRequest}, this.ProjectMemberSetTypeOperationCompleted, userState);
        }
        
        private void OnProjectMemberSetTypeOperationCompleted(object arg) {
            // Handlers attached after the call starts still receive the reply, because the event
            // is read only when the completion runs.
            if ((this.ProjectMemberSetTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is non-null when the call failed. In that case Results carries no usable
                // COIResponse, and handlers should inspect Error first.
                this.ProjectMemberSetTypeCompleted(this, new ProjectMemberSetTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Supervision-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Supervision-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectSupervisionAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string passed to Invoke is the C# method name, not the wire element name
            // Project-Supervision-Add. Renaming this method without updating the string breaks the
            // lookup at run time, not at compile time.
            object[] results = this.Invoke("ProjectSupervisionAdd", new object[] {
                        pszRequest});
            // The cast assumes the serializer produced a COIResponse, which the return type of
            // this method dictates when Invoke reads its signature.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectSupervisionAddAsync(string pszRequest) {
            // Passes a null token, so concurrent ProjectSupervisionAdd replies cannot be told
            // apart by UserState.
            this.ProjectSupervisionAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectSupervisionAddAsync(string pszRequest, object userState) {
            // Lazy creation means the delegate exists only after the first async
            // ProjectSupervisionAdd call on this instance.
            if ((this.ProjectSupervisionAddOperationCompleted == null)) {
                this.ProjectSupervisionAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectSupervisionAddOperationCompleted);
            }
            // The userState is carried through untouched and handed back in the completed event.
            // It is also the value by which the base class tracks this pending call.
            this.InvokeAsync("ProjectSupervisionAdd", new object[] {
                        pszRequest}, this.ProjectSupervisionAddOperationCompleted, userState);
        }
        
        private void OnProjectSupervisionAddOperationCompleted(object arg) {
            // Completion is posted through the synchronization context captured when the call
            // began. In a UI application, this handler therefore runs on the thread that called
            // ProjectSupervisionAddAsync.
            if ((this.ProjectSupervisionAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the pending call was cancelled before it finished. The
                // other fields are still copied so handlers can tell which request it was.
                this.ProjectSupervisionAddCompleted(this, new ProjectSupervisionAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Supervision-Remove", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Supervision-RemoveResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectSupervisionRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends a Project-Supervision-Remove element and expects
            // Project-Supervision-RemoveResponse back, both qualified by urn:ZenvitiaWebS. Element
            // and attribute names must match the service exactly, or the reply will not
            // deserialize into COIResponse.
            object[] results = this.Invoke("ProjectSupervisionRemove", new object[] {
                        pszRequest});
            // Index 0 is the only entry, because the operation declares no out or ref parameters.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectSupervisionRemoveAsync(string pszRequest) {
            // Same as the other single-argument async methods. There is no way here to attach
            // per-call state.
            this.ProjectSupervisionRemoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectSupervisionRemoveAsync(string pszRequest, object userState) {
            // Not synchronized. The check and the assignment run on whichever thread starts the
            // call.
            if ((this.ProjectSupervisionRemoveOperationCompleted == null)) {
                this.ProjectSupervisionRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectSupervisionRemoveOperationCompleted);
            }
            // The request string is the whole payload, so what the operation does is decided by
            // which method is called, not by anything added to the message here.
            this.InvokeAsync("ProjectSupervisionRemove", new object[] {
                        pszRequest}, this.ProjectSupervisionRemoveOperationCompleted, userState);
        }
        
        private void OnProjectSupervisionRemoveOperationCompleted(object arg) {
            // The event field is read once per completion. Removing a handler while a call is
            // pending stops it from seeing that reply.
            if ((this.ProjectSupervisionRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the shared Results array directly, so every handler for this
                // event sees the same COIResponse instance.
                this.ProjectSupervisionRemoveCompleted(this, new ProjectSupervisionRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Role-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Role-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRoleGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same single-string contract as the other calls. The reply is a COIResponse whatever
            // the request asks for, so its contents must be interpreted by the caller, not by this
            // proxy.
            object[] results = this.Invoke("ProjectRoleGetList", new object[] {
                        pszRequest});
            // Reads only the first slot. Any further values in the reply would be ignored by this
            // method.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRoleGetListAsync(string pszRequest) {
            // Results arrive through ProjectRoleGetListCompleted, never as a return value.
            this.ProjectRoleGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRoleGetListAsync(string pszRequest, object userState) {
            // Reuses the cached callback, so subscribing to ProjectRoleGetListCompleted is the
            // only step needed to receive replies.
            if ((this.ProjectRoleGetListOperationCompleted == null)) {
                this.ProjectRoleGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRoleGetListOperationCompleted);
            }
            // Enqueues the call and returns. Any transport or SOAP failure is reported later
            // through the Error field, not thrown here.
            this.InvokeAsync("ProjectRoleGetList", new object[] {
                        pszRequest}, this.ProjectRoleGetListOperationCompleted, userState);
        }
        
        private void OnProjectRoleGetListOperationCompleted(object arg) {
            // The guard avoids building event args when nobody listens for
            // ProjectRoleGetListCompleted.
            if ((this.ProjectRoleGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance. A handler can reuse it for a follow-up call
                // without keeping a separate reference.
                this.ProjectRoleGetListCompleted(this, new ProjectRoleGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Role-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Role-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRoleAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wire element Project-Role-Add and method name ProjectRoleAdd differ only by hyphens.
            // The attribute supplies the wire name, and the string passed to Invoke supplies the
            // method name.
            object[] results = this.Invoke("ProjectRoleAdd", new object[] {
                        pszRequest});
            // A server fault never reaches this line, because Invoke throws before returning.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRoleAddAsync(string pszRequest) {
            // Null userState. The completed event for ProjectRoleAdd carries no caller token.
            this.ProjectRoleAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRoleAddAsync(string pszRequest, object userState) {
            // The field is assigned at most once per instance under normal single-threaded use.
            if ((this.ProjectRoleAddOperationCompleted == null)) {
                this.ProjectRoleAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRoleAddOperationCompleted);
            }
            // Parameters travel in an object array whose length and order must match the
            // ProjectRoleAdd signature. Here that is exactly one string.
            this.InvokeAsync("ProjectRoleAdd", new object[] {
                        pszRequest}, this.ProjectRoleAddOperationCompleted, userState);
        }
        
        private void OnProjectRoleAddOperationCompleted(object arg) {
            // If no handler is attached, the outcome of ProjectRoleAdd, including any failure,
            // goes unreported.
            if ((this.ProjectRoleAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into ProjectRoleAddCompletedEventArgs so
                // handlers get an operation-specific type.
                this.ProjectRoleAddCompleted(this, new ProjectRoleAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Role-Remove", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Role-RemoveResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRoleRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Framed as Project-Role-Remove with a wrapped, literal body. pszRequest is sent as a
            // nil element when it is null.
            object[] results = this.Invoke("ProjectRoleRemove", new object[] {
                        pszRequest});
            // Reads the first slot as COIResponse. A null slot yields a null return.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRoleRemoveAsync(string pszRequest) {
            // For several simultaneous ProjectRoleRemove calls, use the overload that takes a
            // userState.
            this.ProjectRoleRemoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRoleRemoveAsync(string pszRequest, object userState) {
            // The cached delegate points at OnProjectRoleRemoveOperationCompleted for the lifetime
            // of this client.
            if ((this.ProjectRoleRemoveOperationCompleted == null)) {
                this.ProjectRoleRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRoleRemoveOperationCompleted);
            }
            // The lookup key is the method name ProjectRoleRemove. It must name a method on this
            // class that carries the SOAP attributes.
            this.InvokeAsync("ProjectRoleRemove", new object[] {
                        pszRequest}, this.ProjectRoleRemoveOperationCompleted, userState);
        }
        
        private void OnProjectRoleRemoveOperationCompleted(object arg) {
            // Checks for subscribers at completion time, not when the call was started.
            if ((this.ProjectRoleRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState returns exactly the object passed to ProjectRoleRemoveAsync, or null
                // from the short overload.
                this.ProjectRoleRemoveCompleted(this, new ProjectRoleRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Role-Rename", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Role-RenameResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRoleRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call framed as Project-Role-Rename. The caller waits until the response is
            // decoded or an exception is thrown.
            object[] results = this.Invoke("ProjectRoleRename", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRoleRenameAsync(string pszRequest) {
            // Short form of ProjectRoleRenameAsync with no state object.
            this.ProjectRoleRenameAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRoleRenameAsync(string pszRequest, object userState) {
            // Created on first use, then shared by every later ProjectRoleRenameAsync call on this
            // instance.
            if ((this.ProjectRoleRenameOperationCompleted == null)) {
                this.ProjectRoleRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRoleRenameOperationCompleted);
            }
            // Returns before any network reply. The result is delivered only through
            // ProjectRoleRenameCompleted.
            this.InvokeAsync("ProjectRoleRename", new object[] {
                        pszRequest}, this.ProjectRoleRenameOperationCompleted, userState);
        }
        
        private void OnProjectRoleRenameOperationCompleted(object arg) {
            if ((this.ProjectRoleRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged into the typed
                // args.
                this.ProjectRoleRenameCompleted(this, new ProjectRoleRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Role-GetMemberList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Role-GetMemberListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRoleGetMemberList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Response element Project-Role-GetMemberListResponse must contain a pResponse child.
            // Its content is deserialized as COIResponse.
            object[] results = this.Invoke("ProjectRoleGetMemberList", new object[] {
                        pszRequest});
            // Single returned value, so results has one slot.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRoleGetMemberListAsync(string pszRequest) {
            this.ProjectRoleGetMemberListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRoleGetMemberListAsync(string pszRequest, object userState) {
            // Per-operation caching keeps replies for this call separate from those of similar
            // role calls.
            if ((this.ProjectRoleGetMemberListOperationCompleted == null)) {
                this.ProjectRoleGetMemberListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRoleGetMemberListOperationCompleted);
            }
            // The request string and callback are handed to InvokeAsync together with the caller's
            // token, which comes back in the completed event.
            this.InvokeAsync("ProjectRoleGetMemberList", new object[] {
                        pszRequest}, this.ProjectRoleGetMemberListOperationCompleted, userState);
        }
        
        private void OnProjectRoleGetMemberListOperationCompleted(object arg) {
            if ((this.ProjectRoleGetMemberListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this client as sender. Handlers should check Error and
                // Cancelled before reading the result.
                this.ProjectRoleGetMemberListCompleted(this, new ProjectRoleGetMemberListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Role-AddMember", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Role-AddMemberResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRoleAddMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Request element Project-Role-AddMember, qualified by urn:ZenvitiaWebS. pszRequest
            // itself stays unqualified because of Form Unqualified.
            object[] results = this.Invoke("ProjectRoleAddMember", new object[] {
                        pszRequest});
            // The cast throws InvalidCastException only if the decoded value is some type other
            // than COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRoleAddMemberAsync(string pszRequest) {
            this.ProjectRoleAddMemberAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRoleAddMemberAsync(string pszRequest, object userState) {
            // Lazy assignment. Nothing is allocated until an async ProjectRoleAddMember call is
            // made.
            if ((this.ProjectRoleAddMemberOperationCompleted == null)) {
                this.ProjectRoleAddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRoleAddMemberOperationCompleted);
            }
            // The method-name string selects the message layout. The callback and userState steer
            // the reply back to this client's event.
            this.InvokeAsync("ProjectRoleAddMember", new object[] {
                        pszRequest}, this.ProjectRoleAddMemberOperationCompleted, userState);
        }
        
        private void OnProjectRoleAddMemberOperationCompleted(object arg) {
            if ((this.ProjectRoleAddMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive a ProjectRoleAddMemberCompletedEventArgs built from the raw
                // completion data.
                this.ProjectRoleAddMemberCompleted(this, new ProjectRoleAddMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Role-RemoveMember", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Role-RemoveMemberResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRoleRemoveMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same framing rules as the other role calls, with Project-Role-RemoveMember as the
            // wrapper element name.
            object[] results = this.Invoke("ProjectRoleRemoveMember", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRoleRemoveMemberAsync(string pszRequest) {
            this.ProjectRoleRemoveMemberAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRoleRemoveMemberAsync(string pszRequest, object userState) {
            if ((this.ProjectRoleRemoveMemberOperationCompleted == null)) {
                this.ProjectRoleRemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRoleRemoveMemberOperationCompleted);
            }
            // Non-blocking. Failures arrive later in the Error property of the completed args.
            this.InvokeAsync("ProjectRoleRemoveMember", new object[] {
                        pszRequest}, this.ProjectRoleRemoveMemberOperationCompleted, userState);
        }
        
        private void OnProjectRoleRemoveMemberOperationCompleted(object arg) {
            if ((this.ProjectRoleRemoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed over as is. Index 0 carries the COIResponse when the
                // call succeeded.
                this.ProjectRoleRemoveMemberCompleted(this, new ProjectRoleRemoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Role-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Role-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRoleUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends Project-Role-Update and waits for Project-Role-UpdateResponse. Any mismatch in
            // names or namespace surfaces as a deserialization or SOAP exception from Invoke.
            object[] results = this.Invoke("ProjectRoleUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRoleUpdateAsync(string pszRequest) {
            this.ProjectRoleUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRoleUpdateAsync(string pszRequest, object userState) {
            if ((this.ProjectRoleUpdateOperationCompleted == null)) {
                this.ProjectRoleUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRoleUpdateOperationCompleted);
            }
            // The name ProjectRoleUpdate ties this call to the attributes on the blocking method
            // of the same name.
            this.InvokeAsync("ProjectRoleUpdate", new object[] {
                        pszRequest}, this.ProjectRoleUpdateOperationCompleted, userState);
        }
        
        private void OnProjectRoleUpdateOperationCompleted(object arg) {
            if ((this.ProjectRoleUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only if ProjectRoleUpdateCompleted has at least one handler.
                this.ProjectRoleUpdateCompleted(this, new ProjectRoleUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-PhaseDeliveryList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-PhaseDeliveryListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectPhaseDeliveryList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Request element Project-PhaseDeliveryList. As with every call here, the only input
            // is the request string.
            object[] results = this.Invoke("ProjectPhaseDeliveryList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectPhaseDeliveryListAsync(string pszRequest) {
            this.ProjectPhaseDeliveryListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectPhaseDeliveryListAsync(string pszRequest, object userState) {
            if ((this.ProjectPhaseDeliveryListOperationCompleted == null)) {
                this.ProjectPhaseDeliveryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectPhaseDeliveryListOperationCompleted);
            }
            // Returns immediately. The reply is routed through
            // OnProjectPhaseDeliveryListOperationCompleted.
            this.InvokeAsync("ProjectPhaseDeliveryList", new object[] {
                        pszRequest}, this.ProjectPhaseDeliveryListOperationCompleted, userState);
        }
        
        private void OnProjectPhaseDeliveryListOperationCompleted(object arg) {
            if ((this.ProjectPhaseDeliveryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectPhaseDeliveryListCompleted(this, new ProjectPhaseDeliveryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-RefreshPhaseAnalysis", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-RefreshPhaseAnalysisResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectRefreshPhaseAnalysis([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call framed as Project-RefreshPhaseAnalysis, returning the decoded
            // pResponse.
            object[] results = this.Invoke("ProjectRefreshPhaseAnalysis", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectRefreshPhaseAnalysisAsync(string pszRequest) {
            this.ProjectRefreshPhaseAnalysisAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectRefreshPhaseAnalysisAsync(string pszRequest, object userState) {
            if ((this.ProjectRefreshPhaseAnalysisOperationCompleted == null)) {
                this.ProjectRefreshPhaseAnalysisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectRefreshPhaseAnalysisOperationCompleted);
            }
            // The caller's userState rides along and comes back in
            // ProjectRefreshPhaseAnalysisCompletedEventArgs.
            this.InvokeAsync("ProjectRefreshPhaseAnalysis", new object[] {
                        pszRequest}, this.ProjectRefreshPhaseAnalysisOperationCompleted, userState);
        }
        
        private void OnProjectRefreshPhaseAnalysisOperationCompleted(object arg) {
            if ((this.ProjectRefreshPhaseAnalysisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectRefreshPhaseAnalysisCompleted(this, new ProjectRefreshPhaseAnalysisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-MemberTaskSituation", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-MemberTaskSituationResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectMemberTaskSituation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Request element Project-MemberTaskSituation. The response is expected as
            // Project-MemberTaskSituationResponse with a pResponse child.
            object[] results = this.Invoke("ProjectMemberTaskSituation", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectMemberTaskSituationAsync(string pszRequest) {
            this.ProjectMemberTaskSituationAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectMemberTaskSituationAsync(string pszRequest, object userState) {
            if ((this.ProjectMemberTaskSituationOperationCompleted == null)) {
                this.ProjectMemberTaskSituationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectMemberTaskSituationOperationCompleted);
            }
            // Enqueues ProjectMemberTaskSituation. The base class performs the exchange and later
            // calls the cached callback.
            this.InvokeAsync("ProjectMemberTaskSituation", new object[] {
                        pszRequest}, this.ProjectMemberTaskSituationOperationCompleted, userState);
        }
        
        private void OnProjectMemberTaskSituationOperationCompleted(object arg) {
            if ((this.ProjectMemberTaskSituationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectMemberTaskSituationCompleted(this, new ProjectMemberTaskSituationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-GetTaskEventTotal", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-GetTaskEventTotalResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectGetTaskEventTotal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends Project-GetTaskEventTotal. The total, if any, is carried inside the returned
            // COIResponse and is not decoded here.
            object[] results = this.Invoke("ProjectGetTaskEventTotal", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectGetTaskEventTotalAsync(string pszRequest) {
            this.ProjectGetTaskEventTotalAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectGetTaskEventTotalAsync(string pszRequest, object userState) {
            if ((this.ProjectGetTaskEventTotalOperationCompleted == null)) {
                this.ProjectGetTaskEventTotalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectGetTaskEventTotalOperationCompleted);
            }
            // Same dispatch as the other async calls, keyed by the method name
            // ProjectGetTaskEventTotal.
            this.InvokeAsync("ProjectGetTaskEventTotal", new object[] {
                        pszRequest}, this.ProjectGetTaskEventTotalOperationCompleted, userState);
        }
        
        private void OnProjectGetTaskEventTotalOperationCompleted(object arg) {
            if ((this.ProjectGetTaskEventTotalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectGetTaskEventTotalCompleted(this, new ProjectGetTaskEventTotalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ExportGant", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ExportGantResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectExportGant([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The wire element is Project-ExportGant, spelled exactly as the service defines it,
            // and the method name keeps that spelling. Both must stay in step for Invoke to find
            // the layout.
            object[] results = this.Invoke("ProjectExportGant", new object[] {
                        pszRequest});
            // The exported content, whatever its form, comes back only inside the COIResponse.
            // This method does not unpack it.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectExportGantAsync(string pszRequest) {
            this.ProjectExportGantAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectExportGantAsync(string pszRequest, object userState) {
            if ((this.ProjectExportGantOperationCompleted == null)) {
                this.ProjectExportGantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectExportGantOperationCompleted);
            }
            // Returns at once. The COIResponse arrives in Results[0] of
            // ProjectExportGantCompletedEventArgs.
            this.InvokeAsync("ProjectExportGant", new object[] {
                        pszRequest}, this.ProjectExportGantOperationCompleted, userState);
        }
        
        private void OnProjectExportGantOperationCompleted(object arg) {
            if ((this.ProjectExportGantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The last of the completion handlers. Like the others, it passes the raw
                // completion data through unchanged with this client as sender.
                this.ProjectExportGantCompleted(this, new ProjectExportGantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
