#pragma warning disable 1591

namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion callback that InvokeAsync posts back for the ProjectTempGetList operation. It
        /// receives the base completion data as an object because SendOrPostCallback has a single
        /// object parameter.
        /// </summary>
        private void OnProjectTempGetListOperationCompleted(object arg) {
            // With no subscriber the result, any exception in Error and the cancellation flag are
            // all dropped without notice, so callers must attach the handler before starting the
            // call.
            if ((this.ProjectTempGetListCompleted != null)) {
                // The cast is valid because InvokeAsync always posts an InvokeCompletedEventArgs
                // to this callback. Results holds the deserialized outputs, with the COIResponse
                // at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, Error, Cancelled and UserState unchanged, so a
                // handler can match a reply to its request through UserState.
                this.ProjectTempGetListCompleted(this, new ProjectTempGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element ProjectTemp-GetUsableList has a hyphen, which a C# identifier cannot
        /// hold, so the attribute maps it to this method. Wrapped style puts the pszRequest element
        /// inside that wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectTemp-GetUsableList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectTemp-GetUsableListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTempGetUsableList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the C# method name exactly. A rename that leaves the string alone breaks the
            // lookup at run time. IsNullable=true makes a null pszRequest go out as an xsi:nil
            // element rather than being left out.
            object[] results = this.Invoke("ProjectTempGetUsableList", new object[] {
                        pszRequest});
            // Index 0 of the returned array is the return value read from the pResponse element. A
            // SOAP fault makes Invoke throw before this line, so no COIResponse is returned in
            // that case.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload. It passes a null userState, which leaves the completion handler
        /// unable to tell concurrent calls apart.
        /// </summary>
        public void ProjectTempGetUsableListAsync(string pszRequest) {
            this.ProjectTempGetUsableListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns at once. The reply arrives later through ProjectTempGetUsableListCompleted,
        /// raised from OnProjectTempGetUsableListOperationCompleted.
        /// </summary>
        public void ProjectTempGetUsableListAsync(string pszRequest, object userState) {
            // The delegate is built only on the first async call. Later calls reuse the same
            // instance from the field.
            if ((this.ProjectTempGetUsableListOperationCompleted == null)) {
                this.ProjectTempGetUsableListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTempGetUsableListOperationCompleted);
            }
            // The operation name here must match the blocking method's name, because InvokeAsync
            // resolves the same SOAP metadata by it. The callback runs through the synchronization
            // context captured when the call starts.
            this.InvokeAsync("ProjectTempGetUsableList", new object[] {
                        pszRequest}, this.ProjectTempGetUsableListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion args into ProjectTempGetUsableListCompletedEventArgs so
        /// handlers see the typed result for this operation.
        /// </summary>
        private void OnProjectTempGetUsableListOperationCompleted(object arg) {
            // Raising is skipped when no handler is attached, so a failed call with no subscriber
            // goes unreported.
            if ((this.ProjectTempGetUsableListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied as they are, so a handler should check both
                // before reading the result.
                this.ProjectTempGetUsableListCompleted(this, new ProjectTempGetUsableListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests and responses go through the urn:ZenvitiaWebS namespace with unqualified child
        /// elements. The parameter and pResponse elements carry no namespace prefix, and the
        /// service expects exactly that.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectTemp-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectTemp-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTempGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same request/response pattern as the other operations, mapped to the wire elements
            // ProjectTemp-GetInfo and ProjectTemp-GetInfoResponse. The "ProjectTempGetInfo" string
            // has to stay in step with the method name.
            object[] results = this.Invoke("ProjectTempGetInfo", new object[] {
                        pszRequest});
            // A response without a usable pResponse element gives whatever the serializer produced
            // at index 0, and the cast assumes it is a COIResponse or null.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the two-argument overload.
        /// </summary>
        public void ProjectTempGetInfoAsync(string pszRequest) {
            this.ProjectTempGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts ProjectTemp-GetInfo without blocking. The result comes back only through the
        /// ProjectTempGetInfoCompleted event.
        /// </summary>
        public void ProjectTempGetInfoAsync(string pszRequest, object userState) {
            if ((this.ProjectTempGetInfoOperationCompleted == null)) {
                this.ProjectTempGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTempGetInfoOperationCompleted);
            }
            // The callback field set just above is passed as the completion target, which ties
            // this call to OnProjectTempGetInfoOperationCompleted.
            this.InvokeAsync("ProjectTempGetInfo", new object[] {
                        pszRequest}, this.ProjectTempGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the ProjectTemp-GetInfo exchange finishes, fails or is
        /// cancelled.
        /// </summary>
        private void OnProjectTempGetInfoOperationCompleted(object arg) {
            if ((this.ProjectTempGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go to the typed args unchanged, with no
                // checking here.
                this.ProjectTempGetInfoCompleted(this, new ProjectTempGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps ProjectTempSetState to the hyphenated ProjectTemp-SetState element. The request
        /// body, for example, is a ProjectTemp-SetState element in urn:ZenvitiaWebS holding a child
        /// pszRequest element in no namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectTemp-SetState", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectTemp-SetStateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTempSetState([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name lookup rule of the other operations applies: Invoke finds the attribute
            // above through this method name.
            object[] results = this.Invoke("ProjectTempSetState", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so concurrent set-state calls cannot be told apart in the
        /// handler.
        /// </summary>
        public void ProjectTempSetStateAsync(string pszRequest) {
            this.ProjectTempSetStateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Any result or error of the state change reaches the caller only through
        /// ProjectTempSetStateCompleted.
        /// </summary>
        public void ProjectTempSetStateAsync(string pszRequest, object userState) {
            if ((this.ProjectTempSetStateOperationCompleted == null)) {
                this.ProjectTempSetStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTempSetStateOperationCompleted);
            }
            // Uses the lazily created delegate, so every async set-state call shares one callback
            // instance.
            this.InvokeAsync("ProjectTempSetState", new object[] {
                        pszRequest}, this.ProjectTempSetStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of ProjectTemp-SetState to subscribers of
        /// ProjectTempSetStateCompleted.
        /// </summary>
        private void OnProjectTempSetStateOperationCompleted(object arg) {
            if ((this.ProjectTempSetStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTempSetStateCompleted(this, new ProjectTempSetStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The C# name ProjectTempSetAce corresponds to the wire element ProjectTemp-SetAce, and
        /// the reply is read from ProjectTemp-SetAceResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectTemp-SetAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectTemp-SetAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTempSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request string as the only parameter. Its content format is decided by the
            // service, not by this proxy.
            object[] results = this.Invoke("ProjectTempSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTempSetAceAsync(string pszRequest) {
            this.ProjectTempSetAceAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate, then starts the call under the given
        /// userState.
        /// </summary>
        public void ProjectTempSetAceAsync(string pszRequest, object userState) {
            if ((this.ProjectTempSetAceOperationCompleted == null)) {
                this.ProjectTempSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTempSetAceOperationCompleted);
            }
            this.InvokeAsync("ProjectTempSetAce", new object[] {
                        pszRequest}, this.ProjectTempSetAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProjectTempSetAceCompleted only when at least one handler is attached.
        /// </summary>
        private void OnProjectTempSetAceOperationCompleted(object arg) {
            if ((this.ProjectTempSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTempSetAceCompleted(this, new ProjectTempSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to ProjectTemp-GetAce. Like the other operations, the pResponse element carries no
        /// namespace prefix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectTemp-GetAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectTemp-GetAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTempGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The method-name string and the attribute on this method must agree, or Invoke cannot
            // find the mapping.
            object[] results = this.Invoke("ProjectTempGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTempGetAceAsync(string pszRequest) {
            this.ProjectTempGetAceAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async counterpart of ProjectTempGetAce. Its result comes back through
        /// ProjectTempGetAceCompleted.
        /// </summary>
        public void ProjectTempGetAceAsync(string pszRequest, object userState) {
            if ((this.ProjectTempGetAceOperationCompleted == null)) {
                this.ProjectTempGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTempGetAceOperationCompleted);
            }
            this.InvokeAsync("ProjectTempGetAce", new object[] {
                        pszRequest}, this.ProjectTempGetAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the posted InvokeCompletedEventArgs and raises the typed get-ACE completion
        /// event.
        /// </summary>
        private void OnProjectTempGetAceOperationCompleted(object arg) {
            if ((this.ProjectTempGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTempGetAceCompleted(this, new ProjectTempGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Tag-manager operations use a two-hyphen wire name. ProjectTagMgrGetGroupList maps to
        /// Project-TagMgr-GetGroupList, and its reply to Project-TagMgr-GetGroupListResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-TagMgr-GetGroupList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-TagMgr-GetGroupListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTagMgrGetGroupList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string has no hyphens because it names the C# method, not the wire element.
            // Invoke takes the element name from the attribute.
            object[] results = this.Invoke("ProjectTagMgrGetGroupList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTagMgrGetGroupListAsync(string pszRequest) {
            this.ProjectTagMgrGetGroupListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the group-list request without blocking. The reply is delivered through
        /// ProjectTagMgrGetGroupListCompleted.
        /// </summary>
        public void ProjectTagMgrGetGroupListAsync(string pszRequest, object userState) {
            if ((this.ProjectTagMgrGetGroupListOperationCompleted == null)) {
                this.ProjectTagMgrGetGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTagMgrGetGroupListOperationCompleted);
            }
            this.InvokeAsync("ProjectTagMgrGetGroupList", new object[] {
                        pszRequest}, this.ProjectTagMgrGetGroupListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for the group-list call. It does nothing when no handler is subscribed.
        /// </summary>
        private void OnProjectTagMgrGetGroupListOperationCompleted(object arg) {
            if ((this.ProjectTagMgrGetGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTagMgrGetGroupListCompleted(this, new ProjectTagMgrGetGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps ProjectTagMgrRenameGroup to Project-TagMgr-RenameGroup. Rename details travel
        /// inside the single pszRequest string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-TagMgr-RenameGroup", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-TagMgr-RenameGroupResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTagMgrRenameGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A SOAP fault from the service comes out of this call as an exception rather than as
            // a COIResponse.
            object[] results = this.Invoke("ProjectTagMgrRenameGroup", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTagMgrRenameGroupAsync(string pszRequest) {
            this.ProjectTagMgrRenameGroupAsync(pszRequest, null);
        }
        
        /// <summary>
        /// A failed rename started here shows up only in the Error property of the completion event
        /// args.
        /// </summary>
        public void ProjectTagMgrRenameGroupAsync(string pszRequest, object userState) {
            if ((this.ProjectTagMgrRenameGroupOperationCompleted == null)) {
                this.ProjectTagMgrRenameGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTagMgrRenameGroupOperationCompleted);
            }
            this.InvokeAsync("ProjectTagMgrRenameGroup", new object[] {
                        pszRequest}, this.ProjectTagMgrRenameGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProjectTagMgrRenameGroupCompleted with the copied result, error, cancel flag and
        /// userState.
        /// </summary>
        private void OnProjectTagMgrRenameGroupOperationCompleted(object arg) {
            if ((this.ProjectTagMgrRenameGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTagMgrRenameGroupCompleted(this, new ProjectTagMgrRenameGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Project-TagMgr-DeleteGroup with the same wrapped, literal, unqualified-element
        /// layout as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-TagMgr-DeleteGroup", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-TagMgr-DeleteGroupResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTagMgrDeleteGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the delete reply arrives or Invoke throws.
            object[] results = this.Invoke("ProjectTagMgrDeleteGroup", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTagMgrDeleteGroupAsync(string pszRequest) {
            this.ProjectTagMgrDeleteGroupAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The callback field is checked for null first, so the delegate is created once and reused
        /// for each later delete.
        /// </summary>
        public void ProjectTagMgrDeleteGroupAsync(string pszRequest, object userState) {
            if ((this.ProjectTagMgrDeleteGroupOperationCompleted == null)) {
                this.ProjectTagMgrDeleteGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTagMgrDeleteGroupOperationCompleted);
            }
            this.InvokeAsync("ProjectTagMgrDeleteGroup", new object[] {
                        pszRequest}, this.ProjectTagMgrDeleteGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the delete-group call to ProjectTagMgrDeleteGroupCompleted
        /// subscribers.
        /// </summary>
        private void OnProjectTagMgrDeleteGroupOperationCompleted(object arg) {
            if ((this.ProjectTagMgrDeleteGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTagMgrDeleteGroupCompleted(this, new ProjectTagMgrDeleteGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Project-TagMgr-GetList. It is distinct from GetGroupList even though both C#
        /// names end in GetList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-TagMgr-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-TagMgr-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTagMgrGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string "ProjectTagMgrGetList" must not be confused with
            // "ProjectTagMgrGetGroupList". A wrong name picks up the other operation's metadata or
            // fails the lookup.
            object[] results = this.Invoke("ProjectTagMgrGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTagMgrGetListAsync(string pszRequest) {
            this.ProjectTagMgrGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the tag-list call. Its completion goes to
        /// OnProjectTagMgrGetListOperationCompleted.
        /// </summary>
        public void ProjectTagMgrGetListAsync(string pszRequest, object userState) {
            if ((this.ProjectTagMgrGetListOperationCompleted == null)) {
                this.ProjectTagMgrGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTagMgrGetListOperationCompleted);
            }
            this.InvokeAsync("ProjectTagMgrGetList", new object[] {
                        pszRequest}, this.ProjectTagMgrGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ProjectTagMgrGetListCompletedEventArgs and raises it only when the event has
        /// subscribers.
        /// </summary>
        private void OnProjectTagMgrGetListOperationCompleted(object arg) {
            if ((this.ProjectTagMgrGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTagMgrGetListCompleted(this, new ProjectTagMgrGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps ProjectTagMgrAdd to Project-TagMgr-Add, whose reply element is
        /// Project-TagMgr-AddResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-TagMgr-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-TagMgr-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTagMgrAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Like every operation here, the request is one string, and the parameter array always
            // holds exactly one element.
            object[] results = this.Invoke("ProjectTagMgrAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTagMgrAddAsync(string pszRequest) {
            this.ProjectTagMgrAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Lazily caches the completion delegate and starts the add call under the caller's
        /// userState.
        /// </summary>
        public void ProjectTagMgrAddAsync(string pszRequest, object userState) {
            if ((this.ProjectTagMgrAddOperationCompleted == null)) {
                this.ProjectTagMgrAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTagMgrAddOperationCompleted);
            }
            this.InvokeAsync("ProjectTagMgrAdd", new object[] {
                        pszRequest}, this.ProjectTagMgrAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the add result, and any Error or Cancelled state, to ProjectTagMgrAddCompleted.
        /// </summary>
        private void OnProjectTagMgrAddOperationCompleted(object arg) {
            if ((this.ProjectTagMgrAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTagMgrAddCompleted(this, new ProjectTagMgrAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Project-TagMgr-Remove, the counterpart of the add operation above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-TagMgr-Remove", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-TagMgr-RemoveResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTagMgrRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke resolves metadata by the string "ProjectTagMgrRemove", which has to match
            // this method's name.
            object[] results = this.Invoke("ProjectTagMgrRemove", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTagMgrRemoveAsync(string pszRequest) {
            this.ProjectTagMgrRemoveAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async remove. Its outcome is reported only through ProjectTagMgrRemoveCompleted.
        /// </summary>
        public void ProjectTagMgrRemoveAsync(string pszRequest, object userState) {
            if ((this.ProjectTagMgrRemoveOperationCompleted == null)) {
                this.ProjectTagMgrRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTagMgrRemoveOperationCompleted);
            }
            this.InvokeAsync("ProjectTagMgrRemove", new object[] {
                        pszRequest}, this.ProjectTagMgrRemoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when no handler is attached, so a failed async remove with no subscriber
        /// goes unnoticed.
        /// </summary>
        private void OnProjectTagMgrRemoveOperationCompleted(object arg) {
            if ((this.ProjectTagMgrRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTagMgrRemoveCompleted(this, new ProjectTagMgrRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps ProjectTagMgrSetGroup to Project-TagMgr-SetGroup, in the same urn:ZenvitiaWebS
        /// namespace as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-TagMgr-SetGroup", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-TagMgr-SetGroupResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTagMgrSetGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call. The first output element becomes the returned COIResponse.
            object[] results = this.Invoke("ProjectTagMgrSetGroup", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectTagMgrSetGroupAsync(string pszRequest) {
            this.ProjectTagMgrSetGroupAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the set-group call on the shared, lazily built
        /// ProjectTagMgrSetGroupOperationCompleted delegate.
        /// </summary>
        public void ProjectTagMgrSetGroupAsync(string pszRequest, object userState) {
            if ((this.ProjectTagMgrSetGroupOperationCompleted == null)) {
                this.ProjectTagMgrSetGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTagMgrSetGroupOperationCompleted);
            }
            this.InvokeAsync("ProjectTagMgrSetGroup", new object[] {
                        pszRequest}, this.ProjectTagMgrSetGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data for set-group in its typed event args before raising the
        /// event.
        /// </summary>
        private void OnProjectTagMgrSetGroupOperationCompleted(object arg) {
            if ((this.ProjectTagMgrSetGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTagMgrSetGroupCompleted(this, new ProjectTagMgrSetGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ECO operations follow the same pattern: ProjectECOGetList maps to Project-ECO-GetList
        /// and Project-ECO-GetListResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ECO-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ECO-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectECOGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The uppercase ECO in the string must match the method name exactly.
            object[] results = this.Invoke("ProjectECOGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectECOGetListAsync(string pszRequest) {
            this.ProjectECOGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async ECO list request. Results arrive through ProjectECOGetListCompleted.
        /// </summary>
        public void ProjectECOGetListAsync(string pszRequest, object userState) {
            if ((this.ProjectECOGetListOperationCompleted == null)) {
                this.ProjectECOGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectECOGetListOperationCompleted);
            }
            this.InvokeAsync("ProjectECOGetList", new object[] {
                        pszRequest}, this.ProjectECOGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProjectECOGetListCompleted with the values copied from the base completion args.
        /// </summary>
        private void OnProjectECOGetListOperationCompleted(object arg) {
            if ((this.ProjectECOGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectECOGetListCompleted(this, new ProjectECOGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps ProjectECOSave to Project-ECO-Save. Everything to be saved is carried in
        /// pszRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ECO-Save", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ECO-SaveResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectECOSave([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // If the service faults, Invoke throws here and nothing is returned.
            object[] results = this.Invoke("ProjectECOSave", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectECOSaveAsync(string pszRequest) {
            this.ProjectECOSaveAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking save. The caller learns of success or failure only from
        /// ProjectECOSaveCompleted.
        /// </summary>
        public void ProjectECOSaveAsync(string pszRequest, object userState) {
            if ((this.ProjectECOSaveOperationCompleted == null)) {
                this.ProjectECOSaveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectECOSaveOperationCompleted);
            }
            this.InvokeAsync("ProjectECOSave", new object[] {
                        pszRequest}, this.ProjectECOSaveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the save completion. With no handler, any error from the save is dropped.
        /// </summary>
        private void OnProjectECOSaveOperationCompleted(object arg) {
            if ((this.ProjectECOSaveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectECOSaveCompleted(this, new ProjectECOSaveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Project-SetState, a project-level operation distinct from ProjectTemp-SetState
        /// above, with a different wire element and method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-SetState", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-SetStateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectSetState([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string "ProjectSetState" selects this operation rather than
            // "ProjectTempSetState". Mixing the two sends the request to the wrong element.
            object[] results = this.Invoke("ProjectSetState", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectSetStateAsync(string pszRequest) {
            this.ProjectSetStateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the project state change and reports through ProjectSetStateCompleted.
        /// </summary>
        public void ProjectSetStateAsync(string pszRequest, object userState) {
            if ((this.ProjectSetStateOperationCompleted == null)) {
                this.ProjectSetStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectSetStateOperationCompleted);
            }
            this.InvokeAsync("ProjectSetState", new object[] {
                        pszRequest}, this.ProjectSetStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion args into ProjectSetStateCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnProjectSetStateOperationCompleted(object arg) {
            if ((this.ProjectSetStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectSetStateCompleted(this, new ProjectSetStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps ProjectExtDataUpdate to Project-ExtDataUpdate, with the reply read from
        /// Project-ExtDataUpdateResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ExtDataUpdate", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ExtDataUpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectExtDataUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the single request string and waits for the pResponse element.
            object[] results = this.Invoke("ProjectExtDataUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ProjectExtDataUpdateAsync(string pszRequest) {
            this.ProjectExtDataUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Lazily caches the delegate and starts the update. Completion arrives on the context
        /// captured at this call.
        /// </summary>
        public void ProjectExtDataUpdateAsync(string pszRequest, object userState) {
            if ((this.ProjectExtDataUpdateOperationCompleted == null)) {
                this.ProjectExtDataUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectExtDataUpdateOperationCompleted);
            }
            this.InvokeAsync("ProjectExtDataUpdate", new object[] {
                        pszRequest}, this.ProjectExtDataUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProjectExtDataUpdateCompleted only for attached handlers, and passes userState
        /// through so replies can be matched.
        /// </summary>
        private void OnProjectExtDataUpdateOperationCompleted(object arg) {
            if ((this.ProjectExtDataUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectExtDataUpdateCompleted(this, new ProjectExtDataUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps ProjectGetList to Project-GetList, the project-level list distinct from ProjectTemp
        /// and tag-manager lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke resolves the operation through the string "ProjectGetList", which must stay
            // identical to this method's name.
            object[] results = this.Invoke("ProjectGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the two-argument ProjectGetListAsync overload.
        /// </summary>
        public void ProjectGetListAsync(string pszRequest) {
            this.ProjectGetListAsync(pszRequest, null);
        }
    }
}

#pragma warning restore 1591
