/*
 * Wraps SOAP operations of the urn:ZenvitiaWebS service for task templates, their catalog entries
 * and tasks. Each operation takes one request string and answers with a COIResponse. Each one
 * comes in three parts: a blocking method that sends pszRequest and casts the first result, an
 * Async pair that starts the same call without blocking, and a private handler that turns the
 * finished call into its Completed event. The Async methods keep one lazily built
 * SendOrPostCallback field per operation, and the name passed to Invoke or InvokeAsync must equal
 * the C# method carrying the SOAP attribute.
 */
#pragma warning disable 1591

namespace taltevo.service.ZenvitiaWebS {
    /// <remarks/>
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public void TaskTempCatalogAddAceAsync(string pszRequest) {
            // Passes a null userState, so the Completed event for this call carries a null
            // UserState. Handlers therefore cannot tell two overlapping add-entry calls apart by
            // that value; callers that need to match replies to requests should use the
            // two-argument overload.
            this.TaskTempCatalogAddAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogAddAceAsync(string pszRequest, object userState) {
            // The delegate is built only on the first async call of this operation and then kept
            // in the field. Every later call reuses that instance instead of allocating a new one
            // per request.
            if ((this.TaskTempCatalogAddAceOperationCompleted == null)) {
                this.TaskTempCatalogAddAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogAddAceOperationCompleted);
            }
            // Returns at once while the base class runs the HTTP exchange in the background. When
            // the exchange ends, the callback is posted through the synchronization context
            // current at this point, so in a UI application the handler below runs on the starting
            // thread. The string is how the base class finds the SOAP attribute describing the
            // request, so it must stay identical to that method's name.
            this.InvokeAsync("TaskTempCatalogAddAce", new object[] {
                        pszRequest}, this.TaskTempCatalogAddAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished add-entry call, whether it succeeded, failed or was cancelled.
        /// Its only job is to raise TaskTempCatalogAddAceCompleted with the outcome.
        /// </summary>
        private void OnTaskTempCatalogAddAceOperationCompleted(object arg) {
            // With no subscriber, the call's result and any error are dropped without notice.
            // Nothing is rethrown here, so a failure goes unseen unless a handler is attached.
            if ((this.TaskTempCatalogAddAceCompleted != null)) {
                // The cast relies on InvokeAsync handing its callback an InvokeCompletedEventArgs
                // that carries the results, the error, the cancel flag and the caller's token.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw object array from the reply. Error and Cancelled are
                // forwarded unchanged, so a handler must check them before using the result.
                this.TaskTempCatalogAddAceCompleted(this, new TaskTempCatalogAddAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Catalog-RemoveAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-Catalog-RemoveAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCatalogRemoveAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply arrives. Invoke writes pszRequest as the single child of a
            // TaskTemp-Catalog-RemoveAce element, posts it with an empty SOAPAction, and reads the
            // TaskTemp-Catalog-RemoveAceResponse body. The C# name differs from the wire name
            // because hyphens are not allowed in identifiers. SOAP faults and transport errors
            // surface here as exceptions rather than as a returned value.
            object[] results = this.Invoke("TaskTempCatalogRemoveAce", new object[] {
                        pszRequest});
            // The reply declares one part, the pResponse element, so index 0 holds it. The cast
            // expects the serializer to have produced a COIResponse from that element.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCatalogRemoveAceAsync(string pszRequest) {
            this.TaskTempCatalogRemoveAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCatalogRemoveAceAsync(string pszRequest, object userState) {
            // The same lazy delegate pattern as for adding an entry, but in a field of its own.
            // This routes each operation's completion to its own handler and event, never to
            // another operation's.
            if ((this.TaskTempCatalogRemoveAceOperationCompleted == null)) {
                this.TaskTempCatalogRemoveAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCatalogRemoveAceOperationCompleted);
            }
            // The object array must list arguments in the order of the parameters of
            // TaskTempCatalogRemoveAce, because the serializer maps them by position. Here that is
            // just pszRequest.
            this.InvokeAsync("TaskTempCatalogRemoveAce", new object[] {
                        pszRequest}, this.TaskTempCatalogRemoveAceOperationCompleted, userState);
        }
        
        private void OnTaskTempCatalogRemoveAceOperationCompleted(object arg) {
            // The event field is read only when the call finishes. A handler attached after the
            // call started still receives this completion, and one removed in the meantime does
            // not.
            if ((this.TaskTempCatalogRemoveAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskTempCatalogRemoveAceCompleted(this, new TaskTempCatalogRemoveAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // IsNullable=true on the parameter means a null pszRequest is still sent. It goes out
            // as a TaskTemp-GetList child marked xsi:nil rather than being left out of the
            // request.
            object[] results = this.Invoke("TaskTempGetList", new object[] {
                        pszRequest});
            // The reply is returned as it came; no field of COIResponse is examined in this
            // method.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempGetListAsync(string pszRequest) {
            // Same as the two-argument form with no token, so the event's UserState will be null.
            this.TaskTempGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempGetListAsync(string pszRequest, object userState) {
            if ((this.TaskTempGetListOperationCompleted == null)) {
                this.TaskTempGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempGetListOperationCompleted);
            }
            // If the list request fails, no exception is thrown from this call. The error is
            // delivered later through the Error property of the event arguments instead.
            this.InvokeAsync("TaskTempGetList", new object[] {
                        pszRequest}, this.TaskTempGetListOperationCompleted, userState);
        }
        
        private void OnTaskTempGetListOperationCompleted(object arg) {
            if ((this.TaskTempGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive this client as sender, so one handler shared by several client
                // instances can tell which one finished.
                this.TaskTempGetListCompleted(this, new TaskTempGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Create", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-CreateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Holds the calling thread for the whole round trip, up to the Timeout set on the base
            // class. On a UI thread this freezes the interface until the creation reply arrives.
            object[] results = this.Invoke("TaskTempCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempCreateAsync(string pszRequest) {
            this.TaskTempCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempCreateAsync(string pszRequest, object userState) {
            if ((this.TaskTempCreateOperationCompleted == null)) {
                this.TaskTempCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempCreateOperationCompleted);
            }
            // userState is stored with the pending call and handed back untouched in the event.
            // For example, an identifier the caller chose lets its handler know which template
            // creation finished. It is also the token CancelAsync takes to stop that call.
            this.InvokeAsync("TaskTempCreate", new object[] {
                        pszRequest}, this.TaskTempCreateOperationCompleted, userState);
        }
        
        private void OnTaskTempCreateOperationCompleted(object arg) {
            if ((this.TaskTempCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // TaskTempCreateCompleted fires on the context captured when the call was started,
                // not on the network thread.
                this.TaskTempCreateCompleted(this, new TaskTempCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The TaskTemp-Update element lives in the urn:ZenvitiaWebS namespace. Its pszRequest
            // and pResponse children are written unqualified, that is, without a namespace of
            // their own.
            object[] results = this.Invoke("TaskTempUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempUpdateAsync(string pszRequest) {
            this.TaskTempUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempUpdateAsync(string pszRequest, object userState) {
            // The check must come before InvokeAsync because the field itself is what gets passed.
            // On a first call the field would otherwise still be null.
            if ((this.TaskTempUpdateOperationCompleted == null)) {
                this.TaskTempUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempUpdateOperationCompleted);
            }
            this.InvokeAsync("TaskTempUpdate", new object[] {
                        pszRequest}, this.TaskTempUpdateOperationCompleted, userState);
        }
        
        private void OnTaskTempUpdateOperationCompleted(object arg) {
            if ((this.TaskTempUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers to TaskTempUpdateCompleted learn of both success and failure from
                // this single event. There is no separate error event.
                this.TaskTempUpdateCompleted(this, new TaskTempUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Each call starts a new SOAP exchange and nothing is cached. Two calls with the same
            // pszRequest therefore reach the service twice and may return different replies.
            object[] results = this.Invoke("TaskTempGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempGetInfoAsync(string pszRequest) {
            this.TaskTempGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempGetInfoAsync(string pszRequest, object userState) {
            if ((this.TaskTempGetInfoOperationCompleted == null)) {
                this.TaskTempGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempGetInfoOperationCompleted);
            }
            // Several info requests may run at once on one client. Each pending call gets its own
            // completion, all raised through the shared handler below.
            this.InvokeAsync("TaskTempGetInfo", new object[] {
                        pszRequest}, this.TaskTempGetInfoOperationCompleted, userState);
        }
        
        private void OnTaskTempGetInfoOperationCompleted(object arg) {
            if ((this.TaskTempGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This handler is the only place in this code that raises
                // TaskTempGetInfoCompleted.
                this.TaskTempGetInfoCompleted(this, new TaskTempGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as TaskTemp-Delete. A thrown exception only tells the caller that no valid
            // reply was read, not whether the service acted on the request.
            object[] results = this.Invoke("TaskTempDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempDeleteAsync(string pszRequest) {
            this.TaskTempDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempDeleteAsync(string pszRequest, object userState) {
            if ((this.TaskTempDeleteOperationCompleted == null)) {
                this.TaskTempDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempDeleteOperationCompleted);
            }
            // If the call is cancelled through CancelAsync with the same userState, the event
            // arrives with Cancelled set. Whether the service had already processed the delete
            // cannot be known on this side.
            this.InvokeAsync("TaskTempDelete", new object[] {
                        pszRequest}, this.TaskTempDeleteOperationCompleted, userState);
        }
        
        private void OnTaskTempDeleteOperationCompleted(object arg) {
            if ((this.TaskTempDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskTempDeleteCompleted(this, new TaskTempDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="TaskTemp-Move", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="TaskTemp-MoveResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskTempMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as TaskTemp-Move, with the reply read from TaskTemp-MoveResponse. Both names
            // are fixed in the attribute above, so a change on the service side needs a matching
            // change there.
            object[] results = this.Invoke("TaskTempMove", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskTempMoveAsync(string pszRequest) {
            this.TaskTempMoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskTempMoveAsync(string pszRequest, object userState) {
            if ((this.TaskTempMoveOperationCompleted == null)) {
                this.TaskTempMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskTempMoveOperationCompleted);
            }
            // The args array and the callback field belong to this operation only. Copying this
            // block for a new operation means renaming both the string and the field, or
            // completions end up on the wrong event.
            this.InvokeAsync("TaskTempMove", new object[] {
                        pszRequest}, this.TaskTempMoveOperationCompleted, userState);
        }
        
        private void OnTaskTempMoveOperationCompleted(object arg) {
            if ((this.TaskTempMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskTempMoveCompleted(this, new TaskTempMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-GetOverdueList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-GetOverdueListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskGetOverdueList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // From here on the operations use Task- wire names rather than TaskTemp-, but the
            // shape is unchanged: one request string in, one COIResponse out.
            object[] results = this.Invoke("TaskGetOverdueList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskGetOverdueListAsync(string pszRequest) {
            this.TaskGetOverdueListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskGetOverdueListAsync(string pszRequest, object userState) {
            if ((this.TaskGetOverdueListOperationCompleted == null)) {
                this.TaskGetOverdueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskGetOverdueListOperationCompleted);
            }
            // Completion of the overdue-list query arrives as TaskGetOverdueListCompleted. Until
            // then, the caller receives nothing from this method.
            this.InvokeAsync("TaskGetOverdueList", new object[] {
                        pszRequest}, this.TaskGetOverdueListOperationCompleted, userState);
        }
        
        private void OnTaskGetOverdueListOperationCompleted(object arg) {
            if ((this.TaskGetOverdueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskGetOverdueListCompleted(this, new TaskGetOverdueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-StateCount", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-StateCountResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskStateCount([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as Task-StateCount. Whatever counts the service returns stay inside the
            // COIResponse, which this method passes back without interpreting it.
            object[] results = this.Invoke("TaskStateCount", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskStateCountAsync(string pszRequest) {
            this.TaskStateCountAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskStateCountAsync(string pszRequest, object userState) {
            if ((this.TaskStateCountOperationCompleted == null)) {
                this.TaskStateCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskStateCountOperationCompleted);
            }
            // Reuses the TaskStateCountOperationCompleted delegate after the first call.
            // Concurrent state-count requests therefore share one callback and are told apart only
            // by their userState.
            this.InvokeAsync("TaskStateCount", new object[] {
                        pszRequest}, this.TaskStateCountOperationCompleted, userState);
        }
        
        private void OnTaskStateCountOperationCompleted(object arg) {
            if ((this.TaskStateCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskStateCountCompleted(this, new TaskStateCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-WaterfallMap", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-WaterfallMapResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskWaterfallMap([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as Task-WaterfallMap with the same wrapped, literal encoding as the other
            // operations. Only the element names in the attribute differ.
            object[] results = this.Invoke("TaskWaterfallMap", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskWaterfallMapAsync(string pszRequest) {
            this.TaskWaterfallMapAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskWaterfallMapAsync(string pszRequest, object userState) {
            if ((this.TaskWaterfallMapOperationCompleted == null)) {
                this.TaskWaterfallMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskWaterfallMapOperationCompleted);
            }
            this.InvokeAsync("TaskWaterfallMap", new object[] {
                        pszRequest}, this.TaskWaterfallMapOperationCompleted, userState);
        }
        
        private void OnTaskWaterfallMapOperationCompleted(object arg) {
            if ((this.TaskWaterfallMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to TaskWaterfallMapCompletedEventArgs. The reply
                // object sits at index 0, as in the blocking method.
                this.TaskWaterfallMapCompleted(this, new TaskWaterfallMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-FinishSituation", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-FinishSituationResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskFinishSituation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as Task-FinishSituation. An exception here means no COIResponse was read,
            // whatever state the service was left in.
            object[] results = this.Invoke("TaskFinishSituation", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskFinishSituationAsync(string pszRequest) {
            this.TaskFinishSituationAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskFinishSituationAsync(string pszRequest, object userState) {
            if ((this.TaskFinishSituationOperationCompleted == null)) {
                this.TaskFinishSituationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskFinishSituationOperationCompleted);
            }
            // Leaves the calling thread free; the outcome comes back only through
            // TaskFinishSituationCompleted.
            this.InvokeAsync("TaskFinishSituation", new object[] {
                        pszRequest}, this.TaskFinishSituationOperationCompleted, userState);
        }
        
        private void OnTaskFinishSituationOperationCompleted(object arg) {
            if ((this.TaskFinishSituationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskFinishSituationCompleted(this, new TaskFinishSituationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-GetIterationList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-GetIterationListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskGetIterationList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as Task-GetIterationList. pszRequest is passed through untouched, so any
            // filtering it describes is applied by the service, not in this method.
            object[] results = this.Invoke("TaskGetIterationList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskGetIterationListAsync(string pszRequest) {
            this.TaskGetIterationListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskGetIterationListAsync(string pszRequest, object userState) {
            if ((this.TaskGetIterationListOperationCompleted == null)) {
                this.TaskGetIterationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskGetIterationListOperationCompleted);
            }
            this.InvokeAsync("TaskGetIterationList", new object[] {
                        pszRequest}, this.TaskGetIterationListOperationCompleted, userState);
        }
        
        private void OnTaskGetIterationListOperationCompleted(object arg) {
            if ((this.TaskGetIterationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are copied as they are, so a cancelled iteration-list call
                // still raises TaskGetIterationListCompleted.
                this.TaskGetIterationListCompleted(this, new TaskGetIterationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Create", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-CreateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as Task-Create. On this side it differs from TaskTempCreate only in the element
            // names in the attribute above.
            object[] results = this.Invoke("TaskCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskCreateAsync(string pszRequest) {
            this.TaskCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskCreateAsync(string pszRequest, object userState) {
            if ((this.TaskCreateOperationCompleted == null)) {
                this.TaskCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskCreateOperationCompleted);
            }
            // The operation name given to InvokeAsync must be TaskCreate, matching this class's
            // method. A different method's name would send that operation's request elements
            // instead.
            this.InvokeAsync("TaskCreate", new object[] {
                        pszRequest}, this.TaskCreateOperationCompleted, userState);
        }
        
        private void OnTaskCreateOperationCompleted(object arg) {
            if ((this.TaskCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskCreateCompleted(this, new TaskCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-CreateIteration", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-CreateIterationResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskCreateIteration([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as Task-CreateIteration, with the reply read from its response element. The
            // request text is whatever the caller built; nothing here checks or builds it.
            object[] results = this.Invoke("TaskCreateIteration", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskCreateIterationAsync(string pszRequest) {
            this.TaskCreateIterationAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskCreateIterationAsync(string pszRequest, object userState) {
            if ((this.TaskCreateIterationOperationCompleted == null)) {
                this.TaskCreateIterationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskCreateIterationOperationCompleted);
            }
            this.InvokeAsync("TaskCreateIteration", new object[] {
                        pszRequest}, this.TaskCreateIterationOperationCompleted, userState);
        }
        
        private void OnTaskCreateIterationOperationCompleted(object arg) {
            if ((this.TaskCreateIterationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskCreateIterationCompleted(this, new TaskCreateIterationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-CreateEx", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-CreateExResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskCreateEx([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same request and reply types as TaskCreate. On this side only the operation name
            // sent, Task-CreateEx, tells the two apart.
            object[] results = this.Invoke("TaskCreateEx", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskCreateExAsync(string pszRequest) {
            this.TaskCreateExAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskCreateExAsync(string pszRequest, object userState) {
            if ((this.TaskCreateExOperationCompleted == null)) {
                this.TaskCreateExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskCreateExOperationCompleted);
            }
            // The callback field for CreateEx is separate from that of TaskCreate. Their
            // completions never reach each other's events even when both run at the same time.
            this.InvokeAsync("TaskCreateEx", new object[] {
                        pszRequest}, this.TaskCreateExOperationCompleted, userState);
        }
        
        private void OnTaskCreateExOperationCompleted(object arg) {
            if ((this.TaskCreateExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskCreateExCompleted(this, new TaskCreateExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as Task-Update. A SOAP fault from the service surfaces as an exception here
            // instead of a returned COIResponse.
            object[] results = this.Invoke("TaskUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskUpdateAsync(string pszRequest) {
            this.TaskUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskUpdateAsync(string pszRequest, object userState) {
            if ((this.TaskUpdateOperationCompleted == null)) {
                this.TaskUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskUpdateOperationCompleted);
            }
            // Starting an update this way does not wait for the service. The caller must not
            // assume the change is applied until TaskUpdateCompleted reports no error.
            this.InvokeAsync("TaskUpdate", new object[] {
                        pszRequest}, this.TaskUpdateOperationCompleted, userState);
        }
        
        private void OnTaskUpdateOperationCompleted(object arg) {
            if ((this.TaskUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskUpdateCompleted(this, new TaskUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as Task-Delete. As with the other blocking calls, the caller waits for the full
            // reply or an exception.
            object[] results = this.Invoke("TaskDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskDeleteAsync(string pszRequest) {
            this.TaskDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskDeleteAsync(string pszRequest, object userState) {
            if ((this.TaskDeleteOperationCompleted == null)) {
                this.TaskDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDeleteOperationCompleted);
            }
            // A null userState from the one-argument overload is allowed here. Such a call simply
            // carries no token in its completion.
            this.InvokeAsync("TaskDelete", new object[] {
                        pszRequest}, this.TaskDeleteOperationCompleted, userState);
        }
        
        private void OnTaskDeleteOperationCompleted(object arg) {
            if ((this.TaskDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This is the last completion path in this part of the class. TaskDeleteCompleted
                // receives the deletion outcome, including any error or cancellation.
                this.TaskDeleteCompleted(this, new TaskDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
    
#pragma warning restore 1591
