/*
 * Provides a SOAP client for the urn:ZenvitiaWebS service, covering project type, project audit
 * and task template catalog operations; each takes one request string and yields a COIResponse.
 * Every operation has a blocking form that passes its own method name to Invoke, which reads the
 * SoapDocumentMethod attribute to build a wrapped, literal body under a hyphenated wire element.
 * Most operations also have a pair of non-blocking overloads that go through InvokeAsync. Each
 * async operation keeps its own SendOrPostCallback field, created on first use and then reused.
 * When a call finishes, that callback repackages the framework's InvokeCompletedEventArgs into the
 * operation's typed event args and raises the matching Completed event.
 */
namespace taltevo.service.ZenvitiaWebS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectType-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectType-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTypeDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method through the name string, not the wire name, so the literal
            // must equal the C# method name exactly; ProjectType-Delete comes only from the
            // attribute. Renaming the method without changing this string makes the lookup fail at
            // runtime. The one-element array must match the parameter list in order and count.
            object[] results = this.Invoke("ProjectTypeDelete", new object[] {
                        pszRequest});
            // The reply is unwrapped from ProjectType-DeleteResponse, so results holds one entry:
            // the deserialized pResponse at index 0. A SOAP fault is thrown by Invoke as a
            // SoapException before this cast runs.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectTypeDeleteAsync(string pszRequest) {
            // Passes a null userState, so handlers of the completion event get no token to tell
            // concurrent calls of this operation apart.
            this.ProjectTypeDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectTypeDeleteAsync(string pszRequest, object userState) {
            // The delegate is built only on the first async call and kept in its field, so later
            // calls reuse the same instance instead of allocating a new one each time.
            if ((this.ProjectTypeDeleteOperationCompleted == null)) {
                this.ProjectTypeDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTypeDeleteOperationCompleted);
            }
            // InvokeAsync returns at once. The cached callback is later posted through the
            // synchronization context captured at this point, so in a UI app the completion
            // handler runs on the thread that started the call.
            this.InvokeAsync("ProjectTypeDelete", new object[] {
                        pszRequest}, this.ProjectTypeDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion object as a plain object; it is turned into the
        /// typed event args only when someone is listening.
        /// </summary>
        private void OnProjectTypeDeleteOperationCompleted(object arg) {
            // With no subscriber, the result and any error from the call are dropped without
            // notice, because nothing else observes the async outcome.
            if ((this.ProjectTypeDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so the
                // typed args still see the COIResponse at index 0 of Results, as in the blocking
                // path.
                this.ProjectTypeDeleteCompleted(this, new ProjectTypeDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectType-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectType-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTypeGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The literal must equal ProjectTypeGetInfo, the method name, while the attribute maps
            // it to ProjectType-GetInfo on the wire. Because IsNullable is true, a null pszRequest
            // is sent as a nil element rather than being left out.
            object[] results = this.Invoke("ProjectTypeGetInfo", new object[] {
                        pszRequest});
            // If the reply carries no pResponse element, results[0] is null and this cast returns
            // null rather than throwing, so callers need a null check.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectTypeGetInfoAsync(string pszRequest) {
            // Convenience overload; any caller that needs to match replies to requests should use
            // the two-argument form with a distinct userState.
            this.ProjectTypeGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectTypeGetInfoAsync(string pszRequest, object userState) {
            // Lazy creation keeps one callback per operation. The get-info callback is separate
            // from the delete callback, so their completion events never cross.
            if ((this.ProjectTypeGetInfoOperationCompleted == null)) {
                this.ProjectTypeGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTypeGetInfoOperationCompleted);
            }
            // The name string selects the same SOAP metadata the blocking call uses, so sync and
            // async requests for this operation produce identical bodies.
            this.InvokeAsync("ProjectTypeGetInfo", new object[] {
                        pszRequest}, this.ProjectTypeGetInfoOperationCompleted, userState);
        }
        
        private void OnProjectTypeGetInfoOperationCompleted(object arg) {
            // The handler is read once for this check and read again for the call below; the event
            // args are built only on the path where a handler exists.
            if ((this.ProjectTypeGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client instance, so a handler shared across several clients
                // can use it to tell which one finished.
                this.ProjectTypeGetInfoCompleted(this, new ProjectTypeGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectAudit-Get", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectAudit-GetResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectAuditGet([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wire element ProjectAudit-Get with response ProjectAudit-GetResponse; as with every
            // operation here, the single argument is the entire request payload as one string.
            object[] results = this.Invoke("ProjectAuditGet", new object[] {
                        pszRequest});
            // Index 0 is the only result slot, because the response wraps exactly one return
            // element, pResponse, and no out parameters.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectAuditGetAsync(string pszRequest) {
            // Forwards with a null userState, so the completion event cannot be tied back to a
            // particular request.
            this.ProjectAuditGetAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectAuditGetAsync(string pszRequest, object userState) {
            // Field check and assignment stay together so the audit-get callback is created once
            // per client object and reused for every later async call.
            if ((this.ProjectAuditGetOperationCompleted == null)) {
                this.ProjectAuditGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectAuditGetOperationCompleted);
            }
            // The completion callback and userState travel with the request; userState comes back
            // unchanged on the event args.
            this.InvokeAsync("ProjectAuditGet", new object[] {
                        pszRequest}, this.ProjectAuditGetOperationCompleted, userState);
        }
        
        private void OnProjectAuditGetOperationCompleted(object arg) {
            // Raising the event only when it has subscribers means an unobserved failed audit
            // query leaves no trace outside the framework.
            if ((this.ProjectAuditGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from the same four values for every operation; only the
                // args type changes from one operation to the next.
                this.ProjectAuditGetCompleted(this, new ProjectAuditGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectAudit-Set", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectAudit-SetResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectAuditSet([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ProjectAudit-Set. The method still returns a COIResponse, so a write's outcome
            // has to be read from that object rather than from a void return.
            object[] results = this.Invoke("ProjectAuditSet", new object[] {
                        pszRequest});
            // A service-side failure reported as a SOAP fault never reaches this line; Invoke
            // throws first, so any error reported inside a normal COIResponse must be checked by
            // the caller.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectAuditSetAsync(string pszRequest) {
            // Same delegation pattern as the other single-argument async overloads.
            this.ProjectAuditSetAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectAuditSetAsync(string pszRequest, object userState) {
            // The audit-set callback field starts null and is filled here on the first async call
            // only.
            if ((this.ProjectAuditSetOperationCompleted == null)) {
                this.ProjectAuditSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectAuditSetOperationCompleted);
            }
            // Returns before the write completes; a caller that needs confirmation must wait for
            // the ProjectAuditSetCompleted event instead of assuming success.
            this.InvokeAsync("ProjectAuditSet", new object[] {
                        pszRequest}, this.ProjectAuditSetOperationCompleted, userState);
        }
        
        private void OnProjectAuditSetOperationCompleted(object arg) {
            // Without a subscriber, an error from this write is never seen by the caller.
            if ((this.ProjectAuditSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Cancelled flag is passed along as given, so handlers can tell an aborted
                // write from one that completed or failed.
                this.ProjectAuditSetCompleted(this, new ProjectAuditSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wire element TaskTemp-Catalog-GetList. The hyphenated multi-part name lives only in
            // the attribute; the string here must stay TaskTempCatalogGetList to match the method.
            object[] results = this.Invoke("TaskTempCatalogGetList", new object[] {
                        pszRequest});
            // Whatever list the service returns arrives inside the single COIResponse object; this
            // method does not reshape or page it.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogGetListAsync(string pszRequest) {
            // Null userState here; for overlapping list requests, pass distinct tokens through the
            // other overload.
            this.TaskTempCatalogGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogGetListAsync(string pszRequest, object userState) {
            // One cached callback per operation; the list operation's callback is independent of
            // every other catalog operation's.
            if ((this.TaskTempCatalogGetListOperationCompleted == null)) {
                this.TaskTempCatalogGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogGetListOperationCompleted);
            }
            // Non-blocking form of the list call; the outcome is delivered only through
            // TaskTempCatalogGetListCompleted.
            this.InvokeAsync("TaskTempCatalogGetList", new object[] {
                        pszRequest}, this.TaskTempCatalogGetListOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogGetListOperationCompleted(object arg) {
            // Guard against an empty event; without it, invoking a null delegate would throw on
            // the posted context.
            if ((this.TaskTempCatalogGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed over, so the list response remains at index 0
                // inside the typed args.
                this.TaskTempCatalogGetListCompleted(this, new TaskTempCatalogGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-Create", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-CreateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // TaskTemp-Catalog-Create on the wire. The create request, like every other, is a
            // single string whose structure this client does not inspect.
            object[] results = this.Invoke("TaskTempCatalogCreate", new object[] {
                        pszRequest});
            // Any identifier or status for the new catalog entry must be read from the returned
            // COIResponse; nothing here extracts it.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogCreateAsync(string pszRequest) {
            // Forwards to the two-argument form with no user state.
            this.TaskTempCatalogCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogCreateAsync(string pszRequest, object userState) {
            // First call installs the create callback; every later call reuses it, so the field is
            // never set back to null in this class.
            if ((this.TaskTempCatalogCreateOperationCompleted == null)) {
                this.TaskTempCatalogCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogCreateOperationCompleted);
            }
            // The request is sent in the background; ordering between this create and any later
            // catalog call started before it completes is not enforced by this client.
            this.InvokeAsync("TaskTempCatalogCreate", new object[] {
                        pszRequest}, this.TaskTempCatalogCreateOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogCreateOperationCompleted(object arg) {
            // Only a subscribed handler turns completion into an observable event.
            if ((this.TaskTempCatalogCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is forwarded rather than thrown on the callback thread, so a failed create
                // shows up only through the event args.
                this.TaskTempCatalogCreateCompleted(this, new TaskTempCatalogCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to TaskTemp-Catalog-Update and its response element; the literal must keep
            // matching the method name for Invoke's lookup.
            object[] results = this.Invoke("TaskTempCatalogUpdate", new object[] {
                        pszRequest});
            // The cast assumes the deserializer produced a COIResponse at index 0, which holds
            // because the return is declared with that type and element name.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogUpdateAsync(string pszRequest) {
            // Shorthand overload that passes no userState.
            this.TaskTempCatalogUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogUpdateAsync(string pszRequest, object userState) {
            // Lazy creation of the update callback; the check relies on the field being null until
            // the first async update.
            if ((this.TaskTempCatalogUpdateOperationCompleted == null)) {
                this.TaskTempCatalogUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogUpdateOperationCompleted);
            }
            // Uses the same operation name as the blocking call, so both paths share the
            // TaskTemp-Catalog-Update binding.
            this.InvokeAsync("TaskTempCatalogUpdate", new object[] {
                        pszRequest}, this.TaskTempCatalogUpdateOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogUpdateOperationCompleted(object arg) {
            // If nobody listens, the update result is discarded after completion.
            if ((this.TaskTempCatalogUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework args into TaskTempCatalogUpdateCompletedEventArgs, keeping
                // the caller's userState so the handler can match it to the request.
                this.TaskTempCatalogUpdateCompleted(this, new TaskTempCatalogUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // TaskTemp-Catalog-GetInfo on the wire; a null request string is sent as an explicit
            // nil element.
            object[] results = this.Invoke("TaskTempCatalogGetInfo", new object[] {
                        pszRequest});
            // Single-slot result; for example, a reply containing one pResponse yields
            // results.Length equal to 1 and this returns results[0].
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogGetInfoAsync(string pszRequest) {
            // Delegates with a null userState.
            this.TaskTempCatalogGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogGetInfoAsync(string pszRequest, object userState) {
            // Creates the get-info callback once and keeps it for every later call on this client.
            if ((this.TaskTempCatalogGetInfoOperationCompleted == null)) {
                this.TaskTempCatalogGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogGetInfoOperationCompleted);
            }
            // The completion callback posts to the context captured now, not to the context at the
            // time the reply arrives.
            this.InvokeAsync("TaskTempCatalogGetInfo", new object[] {
                        pszRequest}, this.TaskTempCatalogGetInfoOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogGetInfoOperationCompleted(object arg) {
            // No subscriber means no work: the typed args are not even allocated.
            if ((this.TaskTempCatalogGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are copied straight through, so the handler sees
                // exactly what the framework reported.
                this.TaskTempCatalogGetInfoCompleted(this, new TaskTempCatalogGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // TaskTemp-Catalog-Delete. Distinct from ProjectTypeDelete above; both send one
            // string, but they go to different wire elements and response types.
            object[] results = this.Invoke("TaskTempCatalogDelete", new object[] {
                        pszRequest});
            // A delete still returns a COIResponse; the caller must read it to learn whether
            // anything was removed.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogDeleteAsync(string pszRequest) {
            // Null userState variant of the async delete.
            this.TaskTempCatalogDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogDeleteAsync(string pszRequest, object userState) {
            // Independent callback field for catalog delete, built on first use.
            if ((this.TaskTempCatalogDeleteOperationCompleted == null)) {
                this.TaskTempCatalogDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogDeleteOperationCompleted);
            }
            // Background send; the catalog entry is not known to be gone until
            // TaskTempCatalogDeleteCompleted reports a result without an error.
            this.InvokeAsync("TaskTempCatalogDelete", new object[] {
                        pszRequest}, this.TaskTempCatalogDeleteOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogDeleteOperationCompleted(object arg) {
            // An unobserved failed delete is silently dropped here.
            if ((this.TaskTempCatalogDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this client, and UserState is whatever token the caller passed, or
                // null when the one-argument overload was used.
                this.TaskTempCatalogDeleteCompleted(this, new TaskTempCatalogDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-Rename", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-RenameResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wire element TaskTemp-Catalog-Rename. The old and new names, if any, must be carried
            // inside pszRequest, since there is no other parameter.
            object[] results = this.Invoke("TaskTempCatalogRename", new object[] {
                        pszRequest});
            // Returns the service's reply object as is; this method does not check whether the
            // rename took effect.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogRenameAsync(string pszRequest) {
            // Forwards without a userState.
            this.TaskTempCatalogRenameAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogRenameAsync(string pszRequest, object userState) {
            // Rename callback is created lazily and cached like the others.
            if ((this.TaskTempCatalogRenameOperationCompleted == null)) {
                this.TaskTempCatalogRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogRenameOperationCompleted);
            }
            // Same binding as the blocking rename; completion comes back only through the rename
            // event.
            this.InvokeAsync("TaskTempCatalogRename", new object[] {
                        pszRequest}, this.TaskTempCatalogRenameOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogRenameOperationCompleted(object arg) {
            // Handler presence check; a missing subscriber drops the outcome.
            if ((this.TaskTempCatalogRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Cancelled flag passes through, so a handler can tell an aborted rename from
                // a finished one.
                this.TaskTempCatalogRenameCompleted(this, new TaskTempCatalogRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-SetOrder", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-SetOrderResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogSetOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // TaskTemp-Catalog-SetOrder on the wire; any ordering data must be encoded in the
            // request string by the caller.
            object[] results = this.Invoke("TaskTempCatalogSetOrder", new object[] {
                        pszRequest});
            // Index 0 is the only slot, which holds because the binding is Wrapped with one return
            // element.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogSetOrderAsync(string pszRequest) {
            // Null userState shorthand.
            this.TaskTempCatalogSetOrderAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogSetOrderAsync(string pszRequest, object userState) {
            // One cached callback per operation; set-order keeps its own field.
            if ((this.TaskTempCatalogSetOrderOperationCompleted == null)) {
                this.TaskTempCatalogSetOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogSetOrderOperationCompleted);
            }
            // Two overlapping async set-order calls can finish in either order, and userState is
            // the only way the handler can tell them apart.
            this.InvokeAsync("TaskTempCatalogSetOrder", new object[] {
                        pszRequest}, this.TaskTempCatalogSetOrderOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogSetOrderOperationCompleted(object arg) {
            // Nothing is raised unless a handler is attached.
            if ((this.TaskTempCatalogSetOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion data into the set-order event args.
                this.TaskTempCatalogSetOrderCompleted(this, new TaskTempCatalogSetOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-Move", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-MoveResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends TaskTemp-Catalog-Move; source and target details travel inside pszRequest.
            object[] results = this.Invoke("TaskTempCatalogMove", new object[] {
                        pszRequest});
            // The move's outcome must be read from the returned object, because a fault is the
            // only failure Invoke throws for.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogMoveAsync(string pszRequest) {
            // Delegates with no userState.
            this.TaskTempCatalogMoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogMoveAsync(string pszRequest, object userState) {
            // Move callback field, set once on first async use.
            if ((this.TaskTempCatalogMoveOperationCompleted == null)) {
                this.TaskTempCatalogMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogMoveOperationCompleted);
            }
            // Asynchronous move; completion is reported by TaskTempCatalogMoveCompleted on the
            // captured context.
            this.InvokeAsync("TaskTempCatalogMove", new object[] {
                        pszRequest}, this.TaskTempCatalogMoveOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogMoveOperationCompleted(object arg) {
            // Guard against a null event before the typed args are built.
            if ((this.TaskTempCatalogMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry Error unchanged, so a failed move surfaces only when the
                // handler inspects it.
                this.TaskTempCatalogMoveCompleted(this, new TaskTempCatalogMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-Exist", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-ExistResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogExist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // TaskTemp-Catalog-Exist. Even an existence check returns a full COIResponse rather
            // than a bool, so the answer has to be read from that object.
            object[] results = this.Invoke("TaskTempCatalogExist", new object[] {
                        pszRequest});
            // A missing pResponse element gives null here, and null is not the same as an answer
            // that the entry does not exist.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogExistAsync(string pszRequest) {
            // Forwards with a null userState.
            this.TaskTempCatalogExistAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogExistAsync(string pszRequest, object userState) {
            // Exist callback is built lazily and reused.
            if ((this.TaskTempCatalogExistOperationCompleted == null)) {
                this.TaskTempCatalogExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogExistOperationCompleted);
            }
            // Background existence check; the answer is only available once the completion event
            // fires.
            this.InvokeAsync("TaskTempCatalogExist", new object[] {
                        pszRequest}, this.TaskTempCatalogExistOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogExistOperationCompleted(object arg) {
            // Without a subscriber, the existence result is lost.
            if ((this.TaskTempCatalogExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through so the handler reads the COIResponse at index 0.
                this.TaskTempCatalogExistCompleted(this, new TaskTempCatalogExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-GetSubCount", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-GetSubCountResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogGetSubCount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // TaskTemp-Catalog-GetSubCount; any count comes back inside the COIResponse and is not
            // parsed into a number here.
            object[] results = this.Invoke("TaskTempCatalogGetSubCount", new object[] {
                        pszRequest});
            // Returned unchanged; a caller that wants a numeric count must extract it from the
            // response.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogGetSubCountAsync(string pszRequest) {
            // Null userState convenience form.
            this.TaskTempCatalogGetSubCountAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogGetSubCountAsync(string pszRequest, object userState) {
            // Lazily creates the sub-count callback, once per client object.
            if ((this.TaskTempCatalogGetSubCountOperationCompleted == null)) {
                this.TaskTempCatalogGetSubCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogGetSubCountOperationCompleted);
            }
            // Shares the operation name with the blocking call, so both use the
            // TaskTemp-Catalog-GetSubCount binding.
            this.InvokeAsync("TaskTempCatalogGetSubCount", new object[] {
                        pszRequest}, this.TaskTempCatalogGetSubCountOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogGetSubCountOperationCompleted(object arg) {
            // Skips all work when nothing is subscribed.
            if ((this.TaskTempCatalogGetSubCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the sub-count event args.
                this.TaskTempCatalogGetSubCountCompleted(this, new TaskTempCatalogGetSubCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-GetAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-GetAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // TaskTemp-Catalog-GetAce; like every call here, the request is one string and the
            // reply is one COIResponse.
            object[] results = this.Invoke("TaskTempCatalogGetAce", new object[] {
                        pszRequest});
            // Returns the reply as delivered; nothing here interprets the entries it contains.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogGetAceAsync(string pszRequest) {
            // Forwards with no userState.
            this.TaskTempCatalogGetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogGetAceAsync(string pszRequest, object userState) {
            // GetAce callback created once and reused.
            if ((this.TaskTempCatalogGetAceOperationCompleted == null)) {
                this.TaskTempCatalogGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogGetAceOperationCompleted);
            }
            // Asynchronous read; results arrive through TaskTempCatalogGetAceCompleted.
            this.InvokeAsync("TaskTempCatalogGetAce", new object[] {
                        pszRequest}, this.TaskTempCatalogGetAceOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogGetAceOperationCompleted(object arg) {
            // Outcome dropped when there is no handler.
            if ((this.TaskTempCatalogGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep userState so concurrent reads can be matched to their
                // requests.
                this.TaskTempCatalogGetAceCompleted(this, new TaskTempCatalogGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-SetAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-SetAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // TaskTemp-Catalog-SetAce; the full change is carried in the request string.
            object[] results = this.Invoke("TaskTempCatalogSetAce", new object[] {
                        pszRequest});
            // A SOAP fault throws before this line; other failures must be read from the returned
            // object.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogSetAceAsync(string pszRequest) {
            // Null userState variant of the async set call.
            this.TaskTempCatalogSetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogSetAceAsync(string pszRequest, object userState) {
            // SetAce callback field, filled on the first async call.
            if ((this.TaskTempCatalogSetAceOperationCompleted == null)) {
                this.TaskTempCatalogSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogSetAceOperationCompleted);
            }
            // Returns before the service applies the change; wait for the completion event before
            // relying on it.
            this.InvokeAsync("TaskTempCatalogSetAce", new object[] {
                        pszRequest}, this.TaskTempCatalogSetAceOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogSetAceOperationCompleted(object arg) {
            // An unobserved failure of this write is silently discarded.
            if ((this.TaskTempCatalogSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so the handler can tell whether the change was
                // applied.
                this.TaskTempCatalogSetAceCompleted(this, new TaskTempCatalogSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-AddAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-AddAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogAddAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // TaskTemp-Catalog-AddAce; the method-name literal must stay in step with the method
            // name for Invoke's lookup.
            object[] results = this.Invoke("TaskTempCatalogAddAce", new object[] {
                        pszRequest});
            // Single result at index 0, cast to the declared COIResponse return type; this
            // operation is reachable here only through the blocking call.
            return ((COIResponse)(results[0]));
        }
    }
}
