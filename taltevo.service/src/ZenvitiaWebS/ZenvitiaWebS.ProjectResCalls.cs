#pragma warning disable 1591

namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an asynchronous group-list call finishes; the protocol base passes its result
        /// here as a plain object, so the method must cast it before it can read the outcome.
        /// </summary>
        private void OnProjectResGetGroupListOperationCompleted(object arg) {
            // With no subscriber the finished call's result, error or cancellation is simply
            // dropped, and nothing is thrown here.
            if ((this.ProjectResGetGroupListCompleted != null)) {
                // The cast holds because InvokeAsync always hands its completion callback an
                // InvokeCompletedEventArgs; any other argument type would make this line throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four fields are copied unchanged into the typed args, so a handler must
                // check Error and Cancelled before trusting Results, which can be empty when the
                // call failed.
                this.ProjectResGetGroupListCompleted(this, new ProjectResGetGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a rename-group request: the wire element is Project-Res-RenameGroup in namespace
        /// urn:ZenvitiaWebS, the reply is Project-Res-RenameGroupResponse, and its unqualified
        /// pResponse child becomes the returned COIResponse. SOAP faults and transport failures
        /// surface as exceptions from Invoke rather than as a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Res-RenameGroup", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Res-RenameGroupResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResRenameGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this operation's SOAP metadata by the C# method name, not the
            // hyphenated element name, so this string must match the method's own name exactly or
            // the call fails before anything is sent.
            object[] results = this.Invoke("ProjectResRenameGroup", new object[] {
                        pszRequest});
            // The wrapped response has a single return part, so index 0 holds the deserialized
            // pResponse; the cast assumes the serializer produced a COIResponse for it.
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Delegates with a null user state, which leaves the caller unable to tell overlapping
        /// rename calls apart in the Completed handler.
        /// </summary>
        public void ProjectResRenameGroupAsync(string pszRequest) {
            this.ProjectResRenameGroupAsync(pszRequest, null);
        }

        /// <summary>
        /// Returns at once; the result arrives later through ProjectResRenameGroupCompleted, and
        /// userState is passed back untouched in the event args so concurrent calls can be matched
        /// to their replies.
        /// </summary>
        public void ProjectResRenameGroupAsync(string pszRequest, object userState) {
            // The delegate is built once and kept in the field, so every later rename call reuses
            // the same callback instead of allocating a new one.
            if ((this.ProjectResRenameGroupOperationCompleted == null)) {
                this.ProjectResRenameGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResRenameGroupOperationCompleted);
            }
            // The operation name here must equal the blocking method's name for the same metadata
            // lookup; the cached callback is what eventually runs
            // OnProjectResRenameGroupOperationCompleted.
            this.InvokeAsync("ProjectResRenameGroup", new object[] {
                        pszRequest}, this.ProjectResRenameGroupOperationCompleted, userState);
        }

        /// <summary>
        /// Turns the generic completion data of a rename call into
        /// ProjectResRenameGroupCompletedEventArgs and raises the event, doing nothing if no
        /// handler is attached.
        /// </summary>
        private void OnProjectResRenameGroupOperationCompleted(object arg) {
            // The null check guards against invoking an event with no subscribers, which would
            // otherwise throw NullReferenceException.
            if ((this.ProjectResRenameGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResRenameGroupCompleted(this, new ProjectResRenameGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a resource group by sending Project-Res-DeleteGroup and reading pResponse from
        /// Project-Res-DeleteGroupResponse; like the other calls it blocks the calling thread until
        /// the reply or an exception arrives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Res-DeleteGroup", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Res-DeleteGroupResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResDeleteGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name passed to Invoke is ProjectResDeleteGroup, matching the method above;
            // renaming one without the other breaks the metadata lookup.
            object[] results = this.Invoke("ProjectResDeleteGroup", new object[] {
                        pszRequest});
            // Only the first result is read because the response wrapper carries exactly one part.
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Convenience overload that supplies a null user state for a single outstanding delete.
        /// </summary>
        public void ProjectResDeleteGroupAsync(string pszRequest) {
            this.ProjectResDeleteGroupAsync(pszRequest, null);
        }

        /// <summary>
        /// Starts a non-blocking delete; completion is reported on ProjectResDeleteGroupCompleted
        /// with the given userState echoed back.
        /// </summary>
        public void ProjectResDeleteGroupAsync(string pszRequest, object userState) {
            // Lazy creation keeps a single delegate per client instance for this operation.
            if ((this.ProjectResDeleteGroupOperationCompleted == null)) {
                this.ProjectResDeleteGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResDeleteGroupOperationCompleted);
            }
            // The argument array mirrors the blocking call's single pszRequest parameter, so the
            // same request string format applies to both forms.
            this.InvokeAsync("ProjectResDeleteGroup", new object[] {
                        pszRequest}, this.ProjectResDeleteGroupOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for delete calls; it repackages Results, Error, Cancelled and UserState
        /// without inspecting them.
        /// </summary>
        private void OnProjectResDeleteGroupOperationCompleted(object arg) {
            if ((this.ProjectResDeleteGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResDeleteGroupCompleted(this, new ProjectResDeleteGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the resource list by sending Project-Res-GetList; the list itself, if any, is
        /// carried inside the returned COIResponse rather than as a separate return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Res-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Res-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke serializes the array in parameter order against the wrapped request element,
            // so the one-element array matches the single pszRequest parameter.
            object[] results = this.Invoke("ProjectResGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Passes null as user state, so handlers of ProjectResGetListCompleted receive a null
        /// UserState for calls made this way.
        /// </summary>
        public void ProjectResGetListAsync(string pszRequest) {
            this.ProjectResGetListAsync(pszRequest, null);
        }

        /// <summary>
        /// Same lazy-callback pattern as the other operations; the field is checked and set without
        /// locking, and at worst two callers build equivalent delegates.
        /// </summary>
        public void ProjectResGetListAsync(string pszRequest, object userState) {
            if ((this.ProjectResGetListOperationCompleted == null)) {
                this.ProjectResGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResGetListOperationCompleted);
            }
            this.InvokeAsync("ProjectResGetList", new object[] {
                        pszRequest}, this.ProjectResGetListOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ProjectResGetListCompleted with typed args built from the finished call's
        /// outcome.
        /// </summary>
        private void OnProjectResGetListOperationCompleted(object arg) {
            if ((this.ProjectResGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResGetListCompleted(this, new ProjectResGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a resource through Project-Res-Add; the outcome, success or a service-reported
        /// failure, is whatever the COIResponse carries, while faults raise exceptions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Res-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Res-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Method name string ProjectResAdd must track the C# name for Invoke to locate the
            // operation attributes.
            object[] results = this.Invoke("ProjectResAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Fire-and-forget style overload with no user state.
        /// </summary>
        public void ProjectResAddAsync(string pszRequest) {
            this.ProjectResAddAsync(pszRequest, null);
        }

        /// <summary>
        /// Begins an asynchronous add; the call returns before the request is sent and reports
        /// through ProjectResAddCompleted.
        /// </summary>
        public void ProjectResAddAsync(string pszRequest, object userState) {
            if ((this.ProjectResAddOperationCompleted == null)) {
                this.ProjectResAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResAddOperationCompleted);
            }
            this.InvokeAsync("ProjectResAdd", new object[] {
                        pszRequest}, this.ProjectResAddOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for add calls; skipped entirely when nothing subscribes to
        /// ProjectResAddCompleted.
        /// </summary>
        private void OnProjectResAddOperationCompleted(object arg) {
            if ((this.ProjectResAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResAddCompleted(this, new ProjectResAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a resource via Project-Res-Remove and returns the pResponse element of
        /// Project-Res-RemoveResponse as a COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Res-Remove", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Res-RemoveResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string is sent as-is; any structure it must follow is defined by the
            // service, not checked here.
            object[] results = this.Invoke("ProjectResRemove", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Overload that forwards with userState set to null.
        /// </summary>
        public void ProjectResRemoveAsync(string pszRequest) {
            this.ProjectResRemoveAsync(pszRequest, null);
        }

        /// <summary>
        /// Asynchronous remove; userState identifies the call in ProjectResRemoveCompleted when
        /// several removes are in flight.
        /// </summary>
        public void ProjectResRemoveAsync(string pszRequest, object userState) {
            if ((this.ProjectResRemoveOperationCompleted == null)) {
                this.ProjectResRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResRemoveOperationCompleted);
            }
            this.InvokeAsync("ProjectResRemove", new object[] {
                        pszRequest}, this.ProjectResRemoveOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the finished remove call's data in ProjectResRemoveCompletedEventArgs and raises
        /// the event.
        /// </summary>
        private void OnProjectResRemoveOperationCompleted(object arg) {
            if ((this.ProjectResRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResRemoveCompleted(this, new ProjectResRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates a resource through Project-Res-Update, blocking until Project-Res-UpdateResponse
        /// is read and its pResponse deserialized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Res-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Res-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke returns an object array even for one result, hence the indexing on the next
            // line.
            object[] results = this.Invoke("ProjectResUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Null-state overload of the asynchronous update.
        /// </summary>
        public void ProjectResUpdateAsync(string pszRequest) {
            this.ProjectResUpdateAsync(pszRequest, null);
        }

        /// <summary>
        /// Starts an update without blocking; outcome is delivered to ProjectResUpdateCompleted.
        /// </summary>
        public void ProjectResUpdateAsync(string pszRequest, object userState) {
            if ((this.ProjectResUpdateOperationCompleted == null)) {
                this.ProjectResUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResUpdateOperationCompleted);
            }
            this.InvokeAsync("ProjectResUpdate", new object[] {
                        pszRequest}, this.ProjectResUpdateOperationCompleted, userState);
        }

        /// <summary>
        /// Completion route for update calls, building ProjectResUpdateCompletedEventArgs from the
        /// generic args.
        /// </summary>
        private void OnProjectResUpdateOperationCompleted(object arg) {
            if ((this.ProjectResUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResUpdateCompleted(this, new ProjectResUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of the resource-view operations: sends Project-ResView-Add in urn:ZenvitiaWebS and
        /// returns the COIResponse found in pResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Note the wire element uses ResView with hyphens while this lookup string is the
            // unhyphenated C# name ProjectResViewAdd.
            object[] results = this.Invoke("ProjectResViewAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void ProjectResViewAddAsync(string pszRequest) {
            this.ProjectResViewAddAsync(pszRequest, null);
        }

        /// <summary>
        /// Asynchronous view add, completing through ProjectResViewAddCompleted.
        /// </summary>
        public void ProjectResViewAddAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewAddOperationCompleted == null)) {
                this.ProjectResViewAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewAddOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewAdd", new object[] {
                        pszRequest}, this.ProjectResViewAddOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ProjectResViewAddCompleted; the view-add result reaches handlers only through
        /// this path.
        /// </summary>
        private void OnProjectResViewAddOperationCompleted(object arg) {
            if ((this.ProjectResViewAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewAddCompleted(this, new ProjectResViewAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a resource view via Project-ResView-Delete and returns the response wrapped in
        /// COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // ProjectResViewDelete must stay identical to the method name for Invoke's lookup.
            object[] results = this.Invoke("ProjectResViewDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Passes null as user state for the asynchronous delete.
        /// </summary>
        public void ProjectResViewDeleteAsync(string pszRequest) {
            this.ProjectResViewDeleteAsync(pszRequest, null);
        }

        /// <summary>
        /// Non-blocking view delete; the cached callback leads to
        /// OnProjectResViewDeleteOperationCompleted.
        /// </summary>
        public void ProjectResViewDeleteAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewDeleteOperationCompleted == null)) {
                this.ProjectResViewDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewDeleteOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewDelete", new object[] {
                        pszRequest}, this.ProjectResViewDeleteOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for view deletes, silent when ProjectResViewDeleteCompleted has no
        /// subscribers.
        /// </summary>
        private void OnProjectResViewDeleteOperationCompleted(object arg) {
            if ((this.ProjectResViewDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewDeleteCompleted(this, new ProjectResViewDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates a resource view through Project-ResView-Update; exceptions from the transport or
        /// a SOAP fault propagate to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Single-element argument array matching the one pszRequest parameter.
            object[] results = this.Invoke("ProjectResViewUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ProjectResViewUpdateAsync(string pszRequest) {
            this.ProjectResViewUpdateAsync(pszRequest, null);
        }

        /// <summary>
        /// Starts an asynchronous view update reported on ProjectResViewUpdateCompleted.
        /// </summary>
        public void ProjectResViewUpdateAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewUpdateOperationCompleted == null)) {
                this.ProjectResViewUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewUpdateOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewUpdate", new object[] {
                        pszRequest}, this.ProjectResViewUpdateOperationCompleted, userState);
        }

        /// <summary>
        /// Repackages the view-update outcome into typed args and raises the event.
        /// </summary>
        private void OnProjectResViewUpdateOperationCompleted(object arg) {
            if ((this.ProjectResViewUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewUpdateCompleted(this, new ProjectResViewUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries view permissions via Project-ResView-GetPermission; the permission data comes
        /// back inside the COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-GetPermission", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-GetPermissionResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewGetPermission([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Operation looked up by the name ProjectResViewGetPermission.
            object[] results = this.Invoke("ProjectResViewGetPermission", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ProjectResViewGetPermissionAsync(string pszRequest) {
            this.ProjectResViewGetPermissionAsync(pszRequest, null);
        }

        /// <summary>
        /// Asynchronous permission query, with userState returned unchanged in
        /// ProjectResViewGetPermissionCompleted.
        /// </summary>
        public void ProjectResViewGetPermissionAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewGetPermissionOperationCompleted == null)) {
                this.ProjectResViewGetPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewGetPermissionOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewGetPermission", new object[] {
                        pszRequest}, this.ProjectResViewGetPermissionOperationCompleted, userState);
        }

        /// <summary>
        /// Completion path for permission queries.
        /// </summary>
        private void OnProjectResViewGetPermissionOperationCompleted(object arg) {
            if ((this.ProjectResViewGetPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewGetPermissionCompleted(this, new ProjectResViewGetPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists resource views through Project-ResView-GetList, returning the pResponse element as
        /// a COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The lookup string must track the method name ProjectResViewGetList.
            object[] results = this.Invoke("ProjectResViewGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ProjectResViewGetListAsync(string pszRequest) {
            this.ProjectResViewGetListAsync(pszRequest, null);
        }

        /// <summary>
        /// Non-blocking view list request reported on ProjectResViewGetListCompleted.
        /// </summary>
        public void ProjectResViewGetListAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewGetListOperationCompleted == null)) {
                this.ProjectResViewGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewGetListOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewGetList", new object[] {
                        pszRequest}, this.ProjectResViewGetListOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ProjectResViewGetListCompleted with Results, Error, Cancelled and UserState of
        /// the finished call.
        /// </summary>
        private void OnProjectResViewGetListOperationCompleted(object arg) {
            if ((this.ProjectResViewGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewGetListCompleted(this, new ProjectResViewGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches details of a resource view by sending Project-ResView-GetInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke blocks this thread until Project-ResView-GetInfoResponse is read or an
            // exception is thrown.
            object[] results = this.Invoke("ProjectResViewGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ProjectResViewGetInfoAsync(string pszRequest) {
            this.ProjectResViewGetInfoAsync(pszRequest, null);
        }

        /// <summary>
        /// Asynchronous info request; the cached delegate routes completion to
        /// OnProjectResViewGetInfoOperationCompleted.
        /// </summary>
        public void ProjectResViewGetInfoAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewGetInfoOperationCompleted == null)) {
                this.ProjectResViewGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewGetInfoOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewGetInfo", new object[] {
                        pszRequest}, this.ProjectResViewGetInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for info requests, raising ProjectResViewGetInfoCompleted when
        /// subscribed.
        /// </summary>
        private void OnProjectResViewGetInfoOperationCompleted(object arg) {
            if ((this.ProjectResViewGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewGetInfoCompleted(this, new ProjectResViewGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Inserts a resource into a view via Project-ResView-InsertRes and returns the COIResponse
        /// from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-InsertRes", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-InsertResResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewInsertRes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Name string ProjectResViewInsertRes ties this call to the attributes above.
            object[] results = this.Invoke("ProjectResViewInsertRes", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ProjectResViewInsertResAsync(string pszRequest) {
            this.ProjectResViewInsertResAsync(pszRequest, null);
        }

        /// <summary>
        /// Starts an asynchronous insert reported on ProjectResViewInsertResCompleted.
        /// </summary>
        public void ProjectResViewInsertResAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewInsertResOperationCompleted == null)) {
                this.ProjectResViewInsertResOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewInsertResOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewInsertRes", new object[] {
                        pszRequest}, this.ProjectResViewInsertResOperationCompleted, userState);
        }

        /// <summary>
        /// Typed completion for insert calls; results are dropped when no handler exists.
        /// </summary>
        private void OnProjectResViewInsertResOperationCompleted(object arg) {
            if ((this.ProjectResViewInsertResCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewInsertResCompleted(this, new ProjectResViewInsertResCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a resource from a view through Project-ResView-RemoveRes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-RemoveRes", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-RemoveResResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewRemoveRes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // One request string in, one wrapped result out, as with every operation here.
            object[] results = this.Invoke("ProjectResViewRemoveRes", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ProjectResViewRemoveResAsync(string pszRequest) {
            this.ProjectResViewRemoveResAsync(pszRequest, null);
        }

        /// <summary>
        /// Non-blocking remove-from-view, completing via ProjectResViewRemoveResCompleted.
        /// </summary>
        public void ProjectResViewRemoveResAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewRemoveResOperationCompleted == null)) {
                this.ProjectResViewRemoveResOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewRemoveResOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewRemoveRes", new object[] {
                        pszRequest}, this.ProjectResViewRemoveResOperationCompleted, userState);
        }

        /// <summary>
        /// Raises ProjectResViewRemoveResCompleted from the generic completion data.
        /// </summary>
        private void OnProjectResViewRemoveResOperationCompleted(object arg) {
            if ((this.ProjectResViewRemoveResCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewRemoveResCompleted(this, new ProjectResViewRemoveResCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends Project-ResView-ChgTask and returns the pResponse of
        /// Project-ResView-ChgTaskResponse as a COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-ChgTask", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-ChgTaskResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewChgTask([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke lookup by the exact name ProjectResViewChgTask.
            object[] results = this.Invoke("ProjectResViewChgTask", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ProjectResViewChgTaskAsync(string pszRequest) {
            this.ProjectResViewChgTaskAsync(pszRequest, null);
        }

        /// <summary>
        /// Asynchronous ChgTask call; completion arrives on ProjectResViewChgTaskCompleted with
        /// userState echoed back.
        /// </summary>
        public void ProjectResViewChgTaskAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewChgTaskOperationCompleted == null)) {
                this.ProjectResViewChgTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewChgTaskOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewChgTask", new object[] {
                        pszRequest}, this.ProjectResViewChgTaskOperationCompleted, userState);
        }

        /// <summary>
        /// Completion route for ChgTask calls.
        /// </summary>
        private void OnProjectResViewChgTaskOperationCompleted(object arg) {
            if ((this.ProjectResViewChgTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewChgTaskCompleted(this, new ProjectResViewChgTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Lists ChgTask entries by sending Project-ResView-GetChgTaskList; the list is carried
        /// inside the returned COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-GetChgTaskList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-GetChgTaskListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewGetChgTaskList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Name string must match ProjectResViewGetChgTaskList.
            object[] results = this.Invoke("ProjectResViewGetChgTaskList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ProjectResViewGetChgTaskListAsync(string pszRequest) {
            this.ProjectResViewGetChgTaskListAsync(pszRequest, null);
        }

        /// <summary>
        /// Non-blocking list request reported through ProjectResViewGetChgTaskListCompleted.
        /// </summary>
        public void ProjectResViewGetChgTaskListAsync(string pszRequest, object userState) {
            if ((this.ProjectResViewGetChgTaskListOperationCompleted == null)) {
                this.ProjectResViewGetChgTaskListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewGetChgTaskListOperationCompleted);
            }
            this.InvokeAsync("ProjectResViewGetChgTaskList", new object[] {
                        pszRequest}, this.ProjectResViewGetChgTaskListOperationCompleted, userState);
        }

        /// <summary>
        /// Builds ProjectResViewGetChgTaskListCompletedEventArgs and raises the event when
        /// subscribed.
        /// </summary>
        private void OnProjectResViewGetChgTaskListOperationCompleted(object arg) {
            if ((this.ProjectResViewGetChgTaskListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectResViewGetChgTaskListCompleted(this, new ProjectResViewGetChgTaskListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends Project-ResView-ChgTaskCancel; this service operation is separate from cancelling
        /// a pending asynchronous call on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-ResView-ChgTaskCancel", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-ResView-ChgTaskCancelResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResViewChgTaskCancel([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Lookup string ProjectResViewChgTaskCancel follows the same name-matching rule as the
            // other calls.
            object[] results = this.Invoke("ProjectResViewChgTaskCancel", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Overload with null user state for the asynchronous ChgTaskCancel.
        /// </summary>
        public void ProjectResViewChgTaskCancelAsync(string pszRequest) {
            this.ProjectResViewChgTaskCancelAsync(pszRequest, null);
        }

        /// <summary>
        /// Starts ChgTaskCancel without blocking and returns before any reply exists.
        /// </summary>
        public void ProjectResViewChgTaskCancelAsync(string pszRequest, object userState) {
            // Caches the completion delegate on first use, as every operation here does.
            if ((this.ProjectResViewChgTaskCancelOperationCompleted == null)) {
                this.ProjectResViewChgTaskCancelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResViewChgTaskCancelOperationCompleted);
            }
            // Completion is delivered through the cached
            // ProjectResViewChgTaskCancelOperationCompleted delegate with the caller's userState.
            this.InvokeAsync("ProjectResViewChgTaskCancel", new object[] {
                        pszRequest}, this.ProjectResViewChgTaskCancelOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
