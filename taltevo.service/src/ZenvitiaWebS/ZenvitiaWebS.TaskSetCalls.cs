/*
 * Calls a set of task operations on a SOAP web service. Each operation takes one request string
 * and returns a COIResponse. Each operation has a blocking method, which passes the string to
 * Invoke and returns the first result, and Async overloads, which pass it to InvokeAsync. When an
 * Async call finishes, a private handler turns the untyped callback argument into that operation's
 * typed Completed event. Per-operation SendOrPostCallback fields are created on the first Async
 * call and reused afterwards. A subscriber must be on the Completed event by the time the call
 * finishes, or the outcome is dropped.
 */
namespace taltevo.service.ZenvitiaWebS {
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Close", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-CloseResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskClose([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke looks up this proxy method's SOAP settings by the name string, so "TaskClose"
            // must stay identical to the C# method name. The wire element comes from
            // RequestElementName ("Task-Close"), not from this string. The call blocks until the
            // reply arrives or the proxy's Timeout elapses. A SOAP fault surfaces here as a
            // SoapException instead of a returned COIResponse.
            object[] results = this.Invoke("TaskClose", new object[] {
                        pszRequest});
            // Invoke returns the return value first, followed by any out parameters. This
            // operation has no out parameters, so index 0 is the deserialized pResponse element.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskCloseAsync(string pszRequest) {
            // Same as calling the two-argument overload with a null userState. Use that overload
            // with a distinct token when several TaskClose calls may be pending and the handler
            // must tell them apart.
            this.TaskCloseAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskCloseAsync(string pszRequest, object userState) {
            // The callback delegate is built only on the first async TaskClose call on this proxy
            // instance, and every later call reuses it.
            if ((this.TaskCloseOperationCompleted == null)) {
                // Wraps the private handler so InvokeAsync can post the completion back through
                // the synchronization context captured when the call began, for example a UI
                // thread.
                this.TaskCloseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskCloseOperationCompleted);
            }
            // Returns at once while the request is sent in the background. Any exception reaches
            // the handler as InvokeCompletedEventArgs.Error instead of being thrown here.
            // userState is passed through to the event and is also the key CancelAsync uses to
            // cancel this particular call.
            this.InvokeAsync("TaskClose", new object[] {
                        pszRequest}, this.TaskCloseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the posted context after a TaskClose request finishes and converts the generic
        /// completion argument into the typed event.
        /// </summary>
        private void OnTaskCloseOperationCompleted(object arg) {
            // The null test means that when nobody is subscribed, the finished call is discarded,
            // along with any Error it carries.
            if ((this.TaskCloseCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync built for the call
                // started in TaskCloseAsync, which is why this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. A subscriber
                // should check Error and Cancelled before reading the reply.
                this.TaskCloseCompleted(this, new TaskCloseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetReaded", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetReadedResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetReaded([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request is wrapped literally: a "Task-SetReaded" element in urn:ZenvitiaWebS
            // holds an unqualified pszRequest element with the string. Because IsNullable is true,
            // a null request goes out as an xsi:nil element rather than being left out.
            object[] results = this.Invoke("TaskSetReaded", new object[] {
                        pszRequest});
            // The COIResponse is handed back without inspection; any status it carries is for the
            // caller to interpret.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetReadedAsync(string pszRequest) {
            // Convenience overload that supplies a null userState, leaving the completion handler
            // no per-call token.
            this.TaskSetReadedAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetReadedAsync(string pszRequest, object userState) {
            // Each operation keeps its own delegate field. A TaskSetReaded completion therefore
            // never runs another operation's handler, even when several kinds of call are pending
            // on one proxy.
            if ((this.TaskSetReadedOperationCompleted == null)) {
                this.TaskSetReadedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetReadedOperationCompleted);
            }
            // "TaskSetReaded" must name the synchronous method above. Its attributes define the
            // element names and namespace for the async request as well, so renaming one without
            // the other breaks the lookup.
            this.InvokeAsync("TaskSetReaded", new object[] {
                        pszRequest}, this.TaskSetReadedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once per finished TaskSetReaded request, on the context captured at the start of
        /// the call.
        /// </summary>
        private void OnTaskSetReadedOperationCompleted(object arg) {
            // The check happens at completion time, not at call time, so a handler attached after
            // the Async call but before it finishes still receives the result.
            if ((this.TaskSetReadedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender, so one handler shared by several
                // proxies can tell which instance completed the call.
                this.TaskSetReadedCompleted(this, new TaskSetReadedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetDoing", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetDoingResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetDoing([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string is sent as it is; this method does not check its content or
            // format. Any rules about it are enforced by the service, which reports them through
            // the COIResponse or a fault.
            object[] results = this.Invoke("TaskSetDoing", new object[] {
                        pszRequest});
            // Only one element comes back for this operation, so index 0 is the whole reply, read
            // from the unqualified pResponse element of "Task-SetDoingResponse".
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetDoingAsync(string pszRequest) {
            // Delegates to the full overload with no user token.
            this.TaskSetDoingAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetDoingAsync(string pszRequest, object userState) {
            // Lazy creation keeps a single SendOrPostCallback instance per operation for the
            // lifetime of the proxy.
            if ((this.TaskSetDoingOperationCompleted == null)) {
                this.TaskSetDoingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetDoingOperationCompleted);
            }
            // After CancelAsync with the same userState, the handler still runs, and the event
            // reports Cancelled as true.
            this.InvokeAsync("TaskSetDoing", new object[] {
                        pszRequest}, this.TaskSetDoingOperationCompleted, userState);
        }
        
        private void OnTaskSetDoingOperationCompleted(object arg) {
            // No subscriber means no notification; the outcome of this TaskSetDoing call cannot be
            // retrieved afterwards.
            if ((this.TaskSetDoingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // TaskSetDoingCompletedEventArgs receives the full results array. Subscribers to
                // TaskSetDoingCompleted see only replies from TaskSetDoing, never from the other
                // operations here.
                this.TaskSetDoingCompleted(this, new TaskSetDoingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetDate", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetDateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The endpoint is the proxy's Url at the moment of the call, so change Url before
            // invoking to send "Task-SetDate" elsewhere. A network failure raises a WebException
            // from this call.
            object[] results = this.Invoke("TaskSetDate", new object[] {
                        pszRequest});
            // Index 0 holds the return value; the cast gives the caller a typed COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetDateAsync(string pszRequest) {
            // Starts a TaskSetDate call without a userState.
            this.TaskSetDateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetDateAsync(string pszRequest, object userState) {
            // The field is null only until the first async TaskSetDate call sets it.
            if ((this.TaskSetDateOperationCompleted == null)) {
                this.TaskSetDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetDateOperationCompleted);
            }
            // The blocking method's name, not the wire name "Task-SetDate", is passed here,
            // because the proxy resolves the SOAP mapping through its own method metadata.
            this.InvokeAsync("TaskSetDate", new object[] {
                        pszRequest}, this.TaskSetDateOperationCompleted, userState);
        }
        
        private void OnTaskSetDateOperationCompleted(object arg) {
            // Reading the event against null keeps a completion without subscribers from throwing
            // a NullReferenceException.
            if ((this.TaskSetDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the caller's userState back, which lets one handler match
                // several overlapping TaskSetDate calls to their requests.
                this.TaskSetDateCompleted(this, new TaskSetDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetUrgentImportance", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetUrgentImportanceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetUrgentImportance([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking round trip for "Task-SetUrgentImportance". It ties up the calling thread,
            // so a UI thread that must stay responsive should use the Async form.
            object[] results = this.Invoke("TaskSetUrgentImportance", new object[] {
                        pszRequest});
            // The reply element is pResponse, unqualified, inside
            // "Task-SetUrgentImportanceResponse", and is read into index 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetUrgentImportanceAsync(string pszRequest) {
            // Fills in a null userState for callers that do not track individual calls.
            this.TaskSetUrgentImportanceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetUrgentImportanceAsync(string pszRequest, object userState) {
            // Guarded so the delegate is created once rather than on every async
            // TaskSetUrgentImportance call.
            if ((this.TaskSetUrgentImportanceOperationCompleted == null)) {
                this.TaskSetUrgentImportanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetUrgentImportanceOperationCompleted);
            }
            // Queues the request and hands the cached callback to InvokeAsync, which posts it when
            // the reply, a fault or a cancellation is known.
            this.InvokeAsync("TaskSetUrgentImportance", new object[] {
                        pszRequest}, this.TaskSetUrgentImportanceOperationCompleted, userState);
        }
        
        private void OnTaskSetUrgentImportanceOperationCompleted(object arg) {
            // Without a subscriber nothing is raised, and an error from this call goes unreported.
            if ((this.TaskSetUrgentImportanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers must check Error before using the reply; a failed call still raises
                // this event rather than throwing.
                this.TaskSetUrgentImportanceCompleted(this, new TaskSetUrgentImportanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetRemind", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetRemindResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetRemind([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Like the other blocking calls in this class, the only input is the single nullable
            // string, sent inside "Task-SetRemind" in namespace urn:ZenvitiaWebS.
            object[] results = this.Invoke("TaskSetRemind", new object[] {
                        pszRequest});
            // Taking index 0 matches this operation's single return and lack of out parameters.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetRemindAsync(string pszRequest) {
            // Equivalent to passing null as userState to the two-argument TaskSetRemindAsync.
            this.TaskSetRemindAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetRemindAsync(string pszRequest, object userState) {
            // Per-instance cache: two proxy objects each build their own callback for
            // TaskSetRemind.
            if ((this.TaskSetRemindOperationCompleted == null)) {
                this.TaskSetRemindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetRemindOperationCompleted);
            }
            // The callback reuses the cached delegate, so repeated TaskSetRemind calls allocate
            // only the argument array and their pending-call state.
            this.InvokeAsync("TaskSetRemind", new object[] {
                        pszRequest}, this.TaskSetRemindOperationCompleted, userState);
        }
        
        private void OnTaskSetRemindOperationCompleted(object arg) {
            // Completion is reported only while TaskSetRemindCompleted has a handler.
            if ((this.TaskSetRemindCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when CancelAsync stopped the call; the reply should not be
                // read in that case.
                this.TaskSetRemindCompleted(this, new TaskSetRemindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetTakon", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetTakonResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetTakon([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // "TaskSetTakon" is both the C# method name and the lookup key passed to Invoke. The
            // wire element is "Task-SetTakon", taken from the attribute above.
            object[] results = this.Invoke("TaskSetTakon", new object[] {
                        pszRequest});
            // A fault never reaches this line because Invoke throws first; a normal reply arrives
            // as the first array entry.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetTakonAsync(string pszRequest) {
            // Overload that omits userState and forwards null.
            this.TaskSetTakonAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetTakonAsync(string pszRequest, object userState) {
            // Initialised on the first async TaskSetTakon call only; later calls skip creating the
            // delegate.
            if ((this.TaskSetTakonOperationCompleted == null)) {
                this.TaskSetTakonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetTakonOperationCompleted);
            }
            // userState is also the key for CancelAsync, so reusing one token for two pending
            // TaskSetTakon calls makes them indistinguishable when cancelling.
            this.InvokeAsync("TaskSetTakon", new object[] {
                        pszRequest}, this.TaskSetTakonOperationCompleted, userState);
        }
        
        private void OnTaskSetTakonOperationCompleted(object arg) {
            // Checked when the reply arrives, so unsubscribing before then suppresses the
            // notification.
            if ((this.TaskSetTakonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy; the args pass the results array and the caller's token
                // through.
                this.TaskSetTakonCompleted(this, new TaskSetTakonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetRelPerson", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetRelPersonResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetRelPerson([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous send of "Task-SetRelPerson"; the reply is deserialized against the
            // pResponse element declared on the return attribute.
            object[] results = this.Invoke("TaskSetRelPerson", new object[] {
                        pszRequest});
            // The first result is the only one this operation returns.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetRelPersonAsync(string pszRequest) {
            // Starts a TaskSetRelPerson call with no user token.
            this.TaskSetRelPersonAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetRelPersonAsync(string pszRequest, object userState) {
            // Null only before the first async TaskSetRelPerson call on this instance.
            if ((this.TaskSetRelPersonOperationCompleted == null)) {
                this.TaskSetRelPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetRelPersonOperationCompleted);
            }
            // Completion is posted to the synchronization context of the thread that made this
            // call, so a handler may touch UI created on that thread.
            this.InvokeAsync("TaskSetRelPerson", new object[] {
                        pszRequest}, this.TaskSetRelPersonOperationCompleted, userState);
        }
        
        private void OnTaskSetRelPersonOperationCompleted(object arg) {
            // No handler means no notification and no way to learn this call's outcome.
            if ((this.TaskSetRelPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args take over the untyped results; subscribers read the
                // TaskSetRelPerson outcome from them.
                this.TaskSetRelPersonCompleted(this, new TaskSetRelPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetAuditorSet", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetAuditorSetResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetAuditorSet([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same wrapped literal form as the other calls: the request element
            // "Task-SetAuditorSet" holds pszRequest, and the reply holds pResponse.
            object[] results = this.Invoke("TaskSetAuditorSet", new object[] {
                        pszRequest});
            // Index 0 matches the single return of this operation.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetAuditorSetAsync(string pszRequest) {
            // Shortcut that passes a null userState.
            this.TaskSetAuditorSetAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetAuditorSetAsync(string pszRequest, object userState) {
            // Caching the delegate means the private handler is bound once per proxy instance for
            // TaskSetAuditorSet.
            if ((this.TaskSetAuditorSetOperationCompleted == null)) {
                this.TaskSetAuditorSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetAuditorSetOperationCompleted);
            }
            // Passing the delegate field rather than a new instance keeps all TaskSetAuditorSet
            // completions on one handler.
            this.InvokeAsync("TaskSetAuditorSet", new object[] {
                        pszRequest}, this.TaskSetAuditorSetOperationCompleted, userState);
        }
        
        private void OnTaskSetAuditorSetOperationCompleted(object arg) {
            // Dropped silently when no one listens to TaskSetAuditorSetCompleted.
            if ((this.TaskSetAuditorSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState travel with the results, so the handler can
                // report failures without a try block.
                this.TaskSetAuditorSetCompleted(this, new TaskSetAuditorSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetOutFileDef", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetOutFileDefResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetOutFileDef([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply to "Task-SetOutFileDef" arrives. Timeouts and transport
            // errors are thrown to the caller here.
            object[] results = this.Invoke("TaskSetOutFileDef", new object[] {
                        pszRequest});
            // The reply sits at index 0 because the operation declares no out parameters.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetOutFileDefAsync(string pszRequest) {
            // Forwards to the two-argument overload with null state.
            this.TaskSetOutFileDefAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetOutFileDefAsync(string pszRequest, object userState) {
            // One delegate per proxy for this operation, created on first use.
            if ((this.TaskSetOutFileDefOperationCompleted == null)) {
                this.TaskSetOutFileDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetOutFileDefOperationCompleted);
            }
            // Hands the request and cached callback to InvokeAsync; the outcome arrives later
            // through TaskSetOutFileDefCompleted.
            this.InvokeAsync("TaskSetOutFileDef", new object[] {
                        pszRequest}, this.TaskSetOutFileDefOperationCompleted, userState);
        }
        
        private void OnTaskSetOutFileDefOperationCompleted(object arg) {
            // The subscriber list is read when the reply arrives; an empty list ends the call
            // unobserved.
            if ((this.TaskSetOutFileDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber should test Error and Cancelled before reading the
                // TaskSetOutFileDef reply.
                this.TaskSetOutFileDefCompleted(this, new TaskSetOutFileDefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetPhase", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetPhaseResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetPhase([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // "TaskSetPhase" here must equal the method name for Invoke's lookup. Only the element
            // "Task-SetPhase" appears on the wire.
            object[] results = this.Invoke("TaskSetPhase", new object[] {
                        pszRequest});
            // A null request is still sent, as a nil element, and the reply is read from index 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSetPhaseAsync(string pszRequest) {
            // Passes null for userState.
            this.TaskSetPhaseAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSetPhaseAsync(string pszRequest, object userState) {
            // The lazy check avoids building a new callback for each async TaskSetPhase call.
            if ((this.TaskSetPhaseOperationCompleted == null)) {
                this.TaskSetPhaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetPhaseOperationCompleted);
            }
            // Queues the call and returns; the handler below does the rest.
            this.InvokeAsync("TaskSetPhase", new object[] {
                        pszRequest}, this.TaskSetPhaseOperationCompleted, userState);
        }
        
        private void OnTaskSetPhaseOperationCompleted(object arg) {
            // Only raised while TaskSetPhaseCompleted has a handler.
            if ((this.TaskSetPhaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event passes this proxy and the call's token back to the subscriber.
                this.TaskSetPhaseCompleted(this, new TaskSetPhaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Delay-Apply", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Delay-ApplyResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDelayApply([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The wire names use two hyphens ("Task-Delay-Apply") while the C# method and the
            // Invoke key are "TaskDelayApply"; the attribute maps one to the other.
            object[] results = this.Invoke("TaskDelayApply", new object[] {
                        pszRequest});
            // Single return, so the reply is the first array entry.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskDelayApplyAsync(string pszRequest) {
            // Starts TaskDelayApply with a null token.
            this.TaskDelayApplyAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskDelayApplyAsync(string pszRequest, object userState) {
            // Created on the first async TaskDelayApply call and kept afterwards.
            if ((this.TaskDelayApplyOperationCompleted == null)) {
                this.TaskDelayApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDelayApplyOperationCompleted);
            }
            // The request string is passed as the only element of the parameter array, in the same
            // order as the blocking method's parameters.
            this.InvokeAsync("TaskDelayApply", new object[] {
                        pszRequest}, this.TaskDelayApplyOperationCompleted, userState);
        }
        
        private void OnTaskDelayApplyOperationCompleted(object arg) {
            // The outcome is dropped when nothing is subscribed.
            if ((this.TaskDelayApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set instead of a thrown exception when the async TaskDelayApply call
                // fails.
                this.TaskDelayApplyCompleted(this, new TaskDelayApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Delay-Repeal", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Delay-RepealResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDelayRepeal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call sending "Task-Delay-Repeal"; faults and transport errors are thrown
            // from here.
            object[] results = this.Invoke("TaskDelayRepeal", new object[] {
                        pszRequest});
            // The COIResponse is the first and only result.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskDelayRepealAsync(string pszRequest) {
            // Null userState overload.
            this.TaskDelayRepealAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskDelayRepealAsync(string pszRequest, object userState) {
            // Created once per proxy for TaskDelayRepeal.
            if ((this.TaskDelayRepealOperationCompleted == null)) {
                this.TaskDelayRepealOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDelayRepealOperationCompleted);
            }
            // Queues the request and returns immediately.
            this.InvokeAsync("TaskDelayRepeal", new object[] {
                        pszRequest}, this.TaskDelayRepealOperationCompleted, userState);
        }
        
        private void OnTaskDelayRepealOperationCompleted(object arg) {
            // Notification happens only with a subscriber present.
            if ((this.TaskDelayRepealCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the token passed to TaskDelayRepealAsync, which identifies
                // which request finished.
                this.TaskDelayRepealCompleted(this, new TaskDelayRepealCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Delay-Goback", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Delay-GobackResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDelayGoback([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps the C# name TaskDelayGoback to the wire element "Task-Delay-Goback" through the
            // attribute above.
            object[] results = this.Invoke("TaskDelayGoback", new object[] {
                        pszRequest});
            // Reply taken from the first result.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskDelayGobackAsync(string pszRequest) {
            // Null userState overload.
            this.TaskDelayGobackAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskDelayGobackAsync(string pszRequest, object userState) {
            // Lazy one-time creation of the TaskDelayGoback callback.
            if ((this.TaskDelayGobackOperationCompleted == null)) {
                this.TaskDelayGobackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDelayGobackOperationCompleted);
            }
            // Hands the request and cached callback to InvokeAsync; the reply comes back through
            // the callback.
            this.InvokeAsync("TaskDelayGoback", new object[] {
                        pszRequest}, this.TaskDelayGobackOperationCompleted, userState);
        }
        
        private void OnTaskDelayGobackOperationCompleted(object arg) {
            // Skipped when there are no subscribers.
            if ((this.TaskDelayGobackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises TaskDelayGobackCompleted with the full completion details.
                this.TaskDelayGobackCompleted(this, new TaskDelayGobackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Submit", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SubmitResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSubmit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous "Task-Submit" call; a failure throws rather than returning a
            // COIResponse.
            object[] results = this.Invoke("TaskSubmit", new object[] {
                        pszRequest});
            // First result is the reply.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskSubmitAsync(string pszRequest) {
            // Null userState overload.
            this.TaskSubmitAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskSubmitAsync(string pszRequest, object userState) {
            // Created on the first async TaskSubmit call.
            if ((this.TaskSubmitOperationCompleted == null)) {
                this.TaskSubmitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSubmitOperationCompleted);
            }
            // The outcome is reported later through TaskSubmitCompleted.
            this.InvokeAsync("TaskSubmit", new object[] {
                        pszRequest}, this.TaskSubmitOperationCompleted, userState);
        }
        
        private void OnTaskSubmitOperationCompleted(object arg) {
            // An unobserved TaskSubmit completion is discarded.
            if ((this.TaskSubmitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber should check Error and Cancelled before reading the TaskSubmit
                // reply.
                this.TaskSubmitCompleted(this, new TaskSubmitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-RevokeSubmit", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-RevokeSubmitResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskRevokeSubmit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends "Task-RevokeSubmit" and waits for the reply.
            object[] results = this.Invoke("TaskRevokeSubmit", new object[] {
                        pszRequest});
            // The reply is the first result.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskRevokeSubmitAsync(string pszRequest) {
            // Null userState overload.
            this.TaskRevokeSubmitAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskRevokeSubmitAsync(string pszRequest, object userState) {
            // Created once per proxy.
            if ((this.TaskRevokeSubmitOperationCompleted == null)) {
                this.TaskRevokeSubmitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskRevokeSubmitOperationCompleted);
            }
            // The string must match the TaskRevokeSubmit method name so the proxy finds its SOAP
            // mapping.
            this.InvokeAsync("TaskRevokeSubmit", new object[] {
                        pszRequest}, this.TaskRevokeSubmitOperationCompleted, userState);
        }
        
        private void OnTaskRevokeSubmitOperationCompleted(object arg) {
            // Nothing is raised without a handler.
            if ((this.TaskRevokeSubmitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion details to TaskRevokeSubmitCompleted subscribers.
                this.TaskRevokeSubmitCompleted(this, new TaskRevokeSubmitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking "Task-GetInfo" request that returns the service's reply as a COIResponse.
            object[] results = this.Invoke("TaskGetInfo", new object[] {
                        pszRequest});
            // The reply is the first array entry.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskGetInfoAsync(string pszRequest) {
            // Null userState overload.
            this.TaskGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void TaskGetInfoAsync(string pszRequest, object userState) {
            // Lazy creation of the TaskGetInfo callback.
            if ((this.TaskGetInfoOperationCompleted == null)) {
                this.TaskGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskGetInfoOperationCompleted);
            }
            // Returns immediately; the reply arrives through TaskGetInfoCompleted.
            this.InvokeAsync("TaskGetInfo", new object[] {
                        pszRequest}, this.TaskGetInfoOperationCompleted, userState);
        }
        
        private void OnTaskGetInfoOperationCompleted(object arg) {
            // Completion is reported only when TaskGetInfoCompleted has a subscriber.
            if ((this.TaskGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the TaskGetInfo reply and the caller's token.
                this.TaskGetInfoCompleted(this, new TaskGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-AlterReviewer", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-AlterReviewerResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskAlterReviewer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking "Task-AlterReviewer" call; the lookup key must stay equal to the C# method
            // name.
            object[] results = this.Invoke("TaskAlterReviewer", new object[] {
                        pszRequest});
            // The reply is taken from index 0, the only result of this operation.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void TaskAlterReviewerAsync(string pszRequest) {
            // Forwards to the two-argument TaskAlterReviewerAsync with a null userState, like the
            // other single-argument Async overloads.
            this.TaskAlterReviewerAsync(pszRequest, null);
        }
    }
}
