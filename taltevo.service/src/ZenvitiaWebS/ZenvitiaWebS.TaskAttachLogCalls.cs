/*
 * Exposes the urn:ZenvitiaWebS SOAP operations for tasks, task delays, attachments, logs and
 * project event statuses as typed client calls on one proxy class. Every operation has the same
 * shape. A blocking method passes one request string to Invoke and casts the first result to
 * COIResponse. A one-argument Async overload forwards a null user state. A two-argument Async
 * overload builds a SendOrPostCallback once, caches it and then calls InvokeAsync. A private
 * completion handler turns the framework's InvokeCompletedEventArgs into an operation-specific
 * Completed event. The cached callback fields and the Completed events are the state the async
 * paths share, so a caller must subscribe to an event before the reply arrives to receive the
 * outcome.
 */
namespace taltevo.service.ZenvitiaWebS {
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts TaskAlterReviewer without blocking and returns at once; the reply arrives later
        /// through OnTaskAlterReviewerOperationCompleted. The userState object is never sent to the
        /// server. It comes back unchanged as UserState in the completion args, so a caller with
        /// several calls in flight can tell their results apart.
        /// </summary>
        public void TaskAlterReviewerAsync(string pszRequest, object userState) {
            // The callback delegate is built on the first async call and kept in the field. Every
            // later TaskAlterReviewer call on this proxy instance reuses it instead of allocating
            // a new one.
            if ((this.TaskAlterReviewerOperationCompleted == null)) {
                this.TaskAlterReviewerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskAlterReviewerOperationCompleted);
            }
            // The string "TaskAlterReviewer" must equal the C# name of the method that carries the
            // SOAP attributes. The base class finds that method by this name to learn its wire
            // element and parameter layout, so renaming the method without changing the string
            // makes the call fail at run time.
            this.InvokeAsync("TaskAlterReviewer", new object[] {
                        pszRequest}, this.TaskAlterReviewerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the framework posts the finished call back through the cached
        /// SendOrPostCallback. arg is cast to InvokeCompletedEventArgs without a type check. If
        /// nothing has subscribed to TaskAlterReviewerCompleted, the outcome, including any error,
        /// is dropped without notice.
        /// </summary>
        private void OnTaskAlterReviewerOperationCompleted(object arg) {
            if ((this.TaskAlterReviewerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged. A transport
                // failure or SOAP fault shows up here in Error rather than being thrown from the
                // Async call, so handlers should look at Error and Cancelled before using the
                // result.
                this.TaskAlterReviewerCompleted(this, new TaskAlterReviewerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element "Task-Forward" holds a hyphen and cannot be a C# identifier.
        /// RequestElementName maps the C# name TaskForward onto it, and both request and response
        /// are read from the "urn:ZenvitiaWebS" namespace. The empty SOAPAction means the server must
        /// route on the body element alone, so these names have to match the service contract
        /// exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Forward", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-ForwardResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskForward([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread until the reply has been read. In the wrapped, literal
            // style, pszRequest is written as an unqualified child element named after the
            // parameter inside Task-Forward. Because IsNullable is set, a null string is sent as
            // an explicit nil element instead of being left out.
            object[] results = this.Invoke("TaskForward", new object[] {
                        pszRequest});
            // Slot 0 of the returned array holds the return value, here the deserialized pResponse
            // element. A SOAP fault makes Invoke throw a SoapException before this cast is
            // reached. A null slot passes the cast as null and does not throw.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. Every call started through this overload therefore reports
        /// UserState as null, and those calls cannot be told apart by it.
        /// </summary>
        public void TaskForwardAsync(string pszRequest) {
            this.TaskForwardAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The name passed to InvokeAsync must match the synchronous C# method TaskForward, not the
        /// wire element Task-Forward. The attribute on that method is what translates one into the
        /// other.
        /// </summary>
        public void TaskForwardAsync(string pszRequest, object userState) {
            if ((this.TaskForwardOperationCompleted == null)) {
                this.TaskForwardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskForwardOperationCompleted);
            }
            this.InvokeAsync("TaskForward", new object[] {
                        pszRequest}, this.TaskForwardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TaskForwardCompleted with the outcome. TaskForwardCompletedEventArgs receives the
        /// raw Results array together with the error, cancel flag and user state taken from the
        /// framework's args.
        /// </summary>
        private void OnTaskForwardOperationCompleted(object arg) {
            if ((this.TaskForwardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskForwardCompleted(this, new TaskForwardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to the wire element Task-SetAsWorkPack and its reply Task-SetAsWorkPackResponse,
        /// both in urn:ZenvitiaWebS. Literal use means the body is written exactly as the XML
        /// serializer lays it out, with no SOAP encoding type attributes added.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetAsWorkPack", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetAsWorkPackResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetAsWorkPack([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The whole request travels as one string. The proxy neither checks nor shapes its
            // content, so producing whatever format the server expects inside pszRequest is the
            // caller's job.
            object[] results = this.Invoke("TaskSetAsWorkPack", new object[] {
                        pszRequest});
            // The response is returned as it stands. This code reads no status inside COIResponse,
            // so any failure the server reports there, rather than as a SOAP fault, has to be
            // detected by the caller.
            return ((COIResponse)(results[0]));
        }
        
        public void TaskSetAsWorkPackAsync(string pszRequest) {
            this.TaskSetAsWorkPackAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Each call gives InvokeAsync the same cached delegate. What differs between calls, the
        /// request and userState, travels in the arguments and not in the delegate.
        /// </summary>
        public void TaskSetAsWorkPackAsync(string pszRequest, object userState) {
            if ((this.TaskSetAsWorkPackOperationCompleted == null)) {
                this.TaskSetAsWorkPackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetAsWorkPackOperationCompleted);
            }
            this.InvokeAsync("TaskSetAsWorkPack", new object[] {
                        pszRequest}, this.TaskSetAsWorkPackOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event is read only when the reply arrives. A handler added after
        /// TaskSetAsWorkPackAsync returns but before completion still receives the outcome, while
        /// one removed in that window does not.
        /// </summary>
        private void OnTaskSetAsWorkPackOperationCompleted(object arg) {
            if ((this.TaskSetAsWorkPackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskSetAsWorkPackCompleted(this, new TaskSetAsWorkPackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire name Task-Delay-Audit contains two hyphens and becomes the single identifier
        /// TaskDelayAudit. Every operation below follows the same naming rule; for example,
        /// Task-Attach-GetList becomes TaskAttachGetList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Delay-Audit", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Delay-AuditResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDelayAudit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke serializes the wrapper element, posts it to the proxy's Url and parses the
            // reply on this thread. The proxy's Timeout applies here, and an expired timeout comes
            // out of this line as an exception rather than as a COIResponse.
            object[] results = this.Invoke("TaskDelayAudit", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskDelayAuditAsync(string pszRequest) {
            this.TaskDelayAuditAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns before the request has gone out. Failures while sending or receiving are
        /// reported through the Error of TaskDelayAuditCompleted, not thrown to the caller here.
        /// </summary>
        public void TaskDelayAuditAsync(string pszRequest, object userState) {
            if ((this.TaskDelayAuditOperationCompleted == null)) {
                this.TaskDelayAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDelayAuditOperationCompleted);
            }
            this.InvokeAsync("TaskDelayAudit", new object[] {
                        pszRequest}, this.TaskDelayAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished TaskDelayAudit request. It hands the outcome to whatever
        /// handlers are subscribed at that moment.
        /// </summary>
        private void OnTaskDelayAuditOperationCompleted(object arg) {
            if ((this.TaskDelayAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskDelayAuditCompleted(this, new TaskDelayAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the result element pResponse, unqualified, inside
        /// Task-Delay-GetInfoResponse. A reply that uses a different element name is not read into
        /// the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Delay-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Delay-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDelayGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread; only the request string is sent, and only the pResponse
            // element is read back from the reply.
            object[] results = this.Invoke("TaskDelayGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskDelayGetInfoAsync(string pszRequest) {
            this.TaskDelayGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Same lazy callback and InvokeAsync pattern as the other operations. The string
        /// "TaskDelayGetInfo" ties this asynchronous path to the attributes on the synchronous
        /// method.
        /// </summary>
        public void TaskDelayGetInfoAsync(string pszRequest, object userState) {
            if ((this.TaskDelayGetInfoOperationCompleted == null)) {
                this.TaskDelayGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDelayGetInfoOperationCompleted);
            }
            this.InvokeAsync("TaskDelayGetInfo", new object[] {
                        pszRequest}, this.TaskDelayGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast trusts that the framework passes InvokeCompletedEventArgs. The event args built
        /// here carry the raw Results array, from which the COIResponse is later taken.
        /// </summary>
        private void OnTaskDelayGetInfoOperationCompleted(object arg) {
            if ((this.TaskDelayGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskDelayGetInfoCompleted(this, new TaskDelayGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends Task-Delay-Update and expects Task-Delay-UpdateResponse. This operation has the
        /// same wrapper, parameter and return layout as the other Task-Delay operations and differs
        /// from them only in its element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Delay-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Delay-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDelayUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply arrives or the timeout expires. Calling it on a thread that
            // must stay responsive stalls that thread, which TaskDelayUpdateAsync avoids.
            object[] results = this.Invoke("TaskDelayUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskDelayUpdateAsync(string pszRequest) {
            this.TaskDelayUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The callback is built once per proxy instance. The userState passed here comes back
        /// unchanged as UserState in TaskDelayUpdateCompletedEventArgs.
        /// </summary>
        public void TaskDelayUpdateAsync(string pszRequest, object userState) {
            if ((this.TaskDelayUpdateOperationCompleted == null)) {
                this.TaskDelayUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDelayUpdateOperationCompleted);
            }
            this.InvokeAsync("TaskDelayUpdate", new object[] {
                        pszRequest}, this.TaskDelayUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to TaskDelayUpdateCompleted, the reply and any error from an async
        /// update are lost, because nothing else keeps them.
        /// </summary>
        private void OnTaskDelayUpdateOperationCompleted(object arg) {
            if ((this.TaskDelayUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskDelayUpdateCompleted(this, new TaskDelayUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps TaskSetState to the wire element Task-SetState and its reply Task-SetStateResponse.
        /// Both the request wrapper and the response wrapper are qualified with urn:ZenvitiaWebS,
        /// while the child elements inside them are unqualified.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetState", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetStateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetState([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds the attributes for this call by the name "TaskSetState", so this string
            // and the method name must change together.
            object[] results = this.Invoke("TaskSetState", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskSetStateAsync(string pszRequest) {
            this.TaskSetStateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the state change without blocking. The outcome is reported only through
        /// TaskSetStateCompleted.
        /// </summary>
        public void TaskSetStateAsync(string pszRequest, object userState) {
            if ((this.TaskSetStateOperationCompleted == null)) {
                this.TaskSetStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetStateOperationCompleted);
            }
            this.InvokeAsync("TaskSetState", new object[] {
                        pszRequest}, this.TaskSetStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the cancel flag and the error through unchanged. A handler that reads the result
        /// without checking them may act on a call that never completed.
        /// </summary>
        private void OnTaskSetStateOperationCompleted(object arg) {
            if ((this.TaskSetStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskSetStateCompleted(this, new TaskSetStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps TaskSetAttr to the wire element Task-SetAttr. As with the other operations, the
        /// attribute values must match the server's element names exactly, letter case and hyphens
        /// included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetAttr", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetAttrResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetAttr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends pszRequest as the only child of Task-SetAttr. A null request is still sent, as
            // a nil element, rather than being refused here.
            object[] results = this.Invoke("TaskSetAttr", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskSetAttrAsync(string pszRequest) {
            this.TaskSetAttrAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Builds the TaskSetAttr callback on first use, then starts the call and returns at once.
        /// </summary>
        public void TaskSetAttrAsync(string pszRequest, object userState) {
            if ((this.TaskSetAttrOperationCompleted == null)) {
                this.TaskSetAttrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetAttrOperationCompleted);
            }
            this.InvokeAsync("TaskSetAttr", new object[] {
                        pszRequest}, this.TaskSetAttrOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion args into TaskSetAttrCompletedEventArgs for
        /// subscribers, keeping UserState so each reply can be matched to the call that started it.
        /// </summary>
        private void OnTaskSetAttrOperationCompleted(object arg) {
            if ((this.TaskSetAttrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskSetAttrCompleted(this, new TaskSetAttrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The C# name TaskSetDateFromGant follows the wire element Task-SetDateFromGant letter for
        /// letter, minus the hyphen. The element name string is what the server matches, so it must
        /// not be edited on its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-SetDateFromGant", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-SetDateFromGantResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskSetDateFromGant([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply is parsed. A SOAP fault from the server surfaces here as a
            // SoapException instead of a COIResponse.
            object[] results = this.Invoke("TaskSetDateFromGant", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskSetDateFromGantAsync(string pszRequest) {
            this.TaskSetDateFromGantAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The async path shares only the cached callback field with other calls to the same
        /// operation; each request and its userState are kept apart by the framework.
        /// </summary>
        public void TaskSetDateFromGantAsync(string pszRequest, object userState) {
            if ((this.TaskSetDateFromGantOperationCompleted == null)) {
                this.TaskSetDateFromGantOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskSetDateFromGantOperationCompleted);
            }
            this.InvokeAsync("TaskSetDateFromGant", new object[] {
                        pszRequest}, this.TaskSetDateFromGantOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TaskSetDateFromGantCompleted once for each finished async call, provided a
        /// handler is attached when the reply arrives.
        /// </summary>
        private void OnTaskSetDateFromGantOperationCompleted(object arg) {
            if ((this.TaskSetDateFromGantCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskSetDateFromGantCompleted(this, new TaskSetDateFromGantCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps TaskDelaySubmit to the wire element Task-Delay-Submit, with
        /// Task-Delay-SubmitResponse as the reply wrapper from which pResponse is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Delay-Submit", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Delay-SubmitResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskDelaySubmit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The single-element object array mirrors the one-parameter signature. Adding a
            // parameter here without matching it in the method signature would break
            // serialization.
            object[] results = this.Invoke("TaskDelaySubmit", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskDelaySubmitAsync(string pszRequest) {
            this.TaskDelaySubmitAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking submit; the caller learns the outcome only through
        /// TaskDelaySubmitCompleted.
        /// </summary>
        public void TaskDelaySubmitAsync(string pszRequest, object userState) {
            if ((this.TaskDelaySubmitOperationCompleted == null)) {
                this.TaskDelaySubmitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskDelaySubmitOperationCompleted);
            }
            this.InvokeAsync("TaskDelaySubmit", new object[] {
                        pszRequest}, this.TaskDelaySubmitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the outcome into TaskDelaySubmitCompletedEventArgs. An error raised while the
        /// request was in flight reaches subscribers here.
        /// </summary>
        private void OnTaskDelaySubmitOperationCompleted(object arg) {
            if ((this.TaskDelaySubmitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskDelaySubmitCompleted(this, new TaskDelaySubmitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps TaskAttachGetList to the wire element Task-Attach-GetList. The list comes back
        /// inside the single pResponse element as one COIResponse, not as a collection type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Attach-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Attach-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskAttachGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Whatever selects which task's attachments to list has to be inside pszRequest, since
            // it is the only value sent.
            object[] results = this.Invoke("TaskAttachGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskAttachGetListAsync(string pszRequest) {
            this.TaskAttachGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Builds the TaskAttachGetList callback on first use and starts the request without
        /// waiting for it.
        /// </summary>
        public void TaskAttachGetListAsync(string pszRequest, object userState) {
            if ((this.TaskAttachGetListOperationCompleted == null)) {
                this.TaskAttachGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskAttachGetListOperationCompleted);
            }
            this.InvokeAsync("TaskAttachGetList", new object[] {
                        pszRequest}, this.TaskAttachGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the listing outcome to TaskAttachGetListCompleted. If no handler is attached, the
        /// listing is discarded.
        /// </summary>
        private void OnTaskAttachGetListOperationCompleted(object arg) {
            if ((this.TaskAttachGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskAttachGetListCompleted(this, new TaskAttachGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps TaskAttachAdd to the wire element Task-Attach-Add. The operation has no other
        /// parameter, so any attachment data has to fit inside the one pszRequest string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Attach-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Attach-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskAttachAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The whole request, including any attachment content carried in the string, is
            // serialized into one SOAP body and sent in a single blocking round trip.
            object[] results = this.Invoke("TaskAttachAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskAttachAddAsync(string pszRequest) {
            this.TaskAttachAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// For large requests this overload keeps the calling thread free while the body is sent
        /// and the reply is awaited.
        /// </summary>
        public void TaskAttachAddAsync(string pszRequest, object userState) {
            if ((this.TaskAttachAddOperationCompleted == null)) {
                this.TaskAttachAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskAttachAddOperationCompleted);
            }
            this.InvokeAsync("TaskAttachAdd", new object[] {
                        pszRequest}, this.TaskAttachAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the add outcome. The server's reply, or the error if the call failed, reaches
        /// TaskAttachAddCompleted handlers.
        /// </summary>
        private void OnTaskAttachAddOperationCompleted(object arg) {
            if ((this.TaskAttachAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskAttachAddCompleted(this, new TaskAttachAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps TaskAttachRemove to the wire element Task-Attach-Remove, with the same wrapped,
        /// literal layout as Task-Attach-Add and Task-Attach-GetList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Attach-Remove", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Attach-RemoveResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskAttachRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The proxy does nothing about the attachment's identity on its own side; whatever
            // names the attachment must be inside pszRequest.
            object[] results = this.Invoke("TaskAttachRemove", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskAttachRemoveAsync(string pszRequest) {
            this.TaskAttachRemoveAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking removal; the outcome arrives later through TaskAttachRemoveCompleted.
        /// </summary>
        public void TaskAttachRemoveAsync(string pszRequest, object userState) {
            if ((this.TaskAttachRemoveOperationCompleted == null)) {
                this.TaskAttachRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskAttachRemoveOperationCompleted);
            }
            this.InvokeAsync("TaskAttachRemove", new object[] {
                        pszRequest}, this.TaskAttachRemoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, a failed async removal goes unnoticed, because its error exists
        /// only in these completion args.
        /// </summary>
        private void OnTaskAttachRemoveOperationCompleted(object arg) {
            if ((this.TaskAttachRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskAttachRemoveCompleted(this, new TaskAttachRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps TaskLogGetDynamicList to the wire element Task-Log-GetDynamicList. It returns the
        /// same COIResponse shape as every other operation in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Log-GetDynamicList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Log-GetDynamicListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskLogGetDynamicList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends one request string and reads back the single pResponse element from
            // Task-Log-GetDynamicListResponse.
            object[] results = this.Invoke("TaskLogGetDynamicList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskLogGetDynamicListAsync(string pszRequest) {
            this.TaskLogGetDynamicListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Builds the callback once, then posts the request without blocking.
        /// </summary>
        public void TaskLogGetDynamicListAsync(string pszRequest, object userState) {
            if ((this.TaskLogGetDynamicListOperationCompleted == null)) {
                this.TaskLogGetDynamicListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskLogGetDynamicListOperationCompleted);
            }
            this.InvokeAsync("TaskLogGetDynamicList", new object[] {
                        pszRequest}, this.TaskLogGetDynamicListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises TaskLogGetDynamicListCompleted with the Results array, Error, Cancelled and
        /// UserState passed through unchanged.
        /// </summary>
        private void OnTaskLogGetDynamicListOperationCompleted(object arg) {
            if ((this.TaskLogGetDynamicListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskLogGetDynamicListCompleted(this, new TaskLogGetDynamicListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps TaskLogGetDiscList to the wire element Task-Log-GetDiscList. It differs from
        /// Task-Log-GetDynamicList only in the element names sent and expected.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Log-GetDiscList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Log-GetDiscListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskLogGetDiscList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call; the name "TaskLogGetDiscList" must stay in step with this method's
            // name.
            object[] results = this.Invoke("TaskLogGetDiscList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskLogGetDiscListAsync(string pszRequest) {
            this.TaskLogGetDiscListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Same lazy callback setup; userState is returned unchanged in the completion args.
        /// </summary>
        public void TaskLogGetDiscListAsync(string pszRequest, object userState) {
            if ((this.TaskLogGetDiscListOperationCompleted == null)) {
                this.TaskLogGetDiscListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskLogGetDiscListOperationCompleted);
            }
            this.InvokeAsync("TaskLogGetDiscList", new object[] {
                        pszRequest}, this.TaskLogGetDiscListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome to TaskLogGetDiscListCompleted handlers only if at least one is
        /// attached when the reply arrives.
        /// </summary>
        private void OnTaskLogGetDiscListOperationCompleted(object arg) {
            if ((this.TaskLogGetDiscListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskLogGetDiscListCompleted(this, new TaskLogGetDiscListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps TaskLogAdd to the wire element Task-Log-Add, with the reply read from
        /// Task-Log-AddResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Task-Log-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Task-Log-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse TaskLogAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The log entry is whatever pszRequest holds. A null string is sent as a nil element,
            // so the server, not this proxy, decides how to handle it.
            object[] results = this.Invoke("TaskLogAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void TaskLogAddAsync(string pszRequest) {
            this.TaskLogAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking variant of TaskLogAdd; the outcome is reported through TaskLogAddCompleted.
        /// </summary>
        public void TaskLogAddAsync(string pszRequest, object userState) {
            if ((this.TaskLogAddOperationCompleted == null)) {
                this.TaskLogAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTaskLogAddOperationCompleted);
            }
            this.InvokeAsync("TaskLogAdd", new object[] {
                        pszRequest}, this.TaskLogAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to TaskLogAddCompleted, keeping UserState so that overlapping log
        /// additions can be matched to their replies.
        /// </summary>
        private void OnTaskLogAddOperationCompleted(object arg) {
            if ((this.TaskLogAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TaskLogAddCompleted(this, new TaskLogAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Switches to a different wire prefix, PrjEvent-Status, but keeps the urn:ZenvitiaWebS
        /// namespace used by the task operations. One proxy instance and its one Url therefore
        /// serve both groups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Status-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Status-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventStatusGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the project event status list comes back as a single COIResponse.
            object[] results = this.Invoke("PrjEventStatusGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void PrjEventStatusGetListAsync(string pszRequest) {
            this.PrjEventStatusGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Builds the PrjEventStatusGetList callback once per proxy instance and starts the call
        /// without waiting.
        /// </summary>
        public void PrjEventStatusGetListAsync(string pszRequest, object userState) {
            if ((this.PrjEventStatusGetListOperationCompleted == null)) {
                this.PrjEventStatusGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventStatusGetListOperationCompleted);
            }
            this.InvokeAsync("PrjEventStatusGetList", new object[] {
                        pszRequest}, this.PrjEventStatusGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventStatusGetListCompleted with the outcome. Errors arrive here, not at the
        /// call site.
        /// </summary>
        private void OnPrjEventStatusGetListOperationCompleted(object arg) {
            if ((this.PrjEventStatusGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventStatusGetListCompleted(this, new PrjEventStatusGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps PrjEventStatusAdd to the wire element PrjEvent-Status-Add and its reply
        /// PrjEvent-Status-AddResponse. It uses the same literal, wrapped layout as all the other
        /// operations in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Status-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Status-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventStatusAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the new status inside pszRequest and blocks until the server's COIResponse has
            // been read.
            object[] results = this.Invoke("PrjEventStatusAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void PrjEventStatusAddAsync(string pszRequest) {
            this.PrjEventStatusAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Like the other Async overloads, it caches its callback on first use and passes userState
        /// through unchanged to the completion args.
        /// </summary>
        public void PrjEventStatusAddAsync(string pszRequest, object userState) {
            if ((this.PrjEventStatusAddOperationCompleted == null)) {
                this.PrjEventStatusAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventStatusAddOperationCompleted);
            }
            // "PrjEventStatusAdd" must match the synchronous method's name, because that method's
            // attributes supply the wire element names for this asynchronous call too.
            this.InvokeAsync("PrjEventStatusAdd", new object[] {
                        pszRequest}, this.PrjEventStatusAddOperationCompleted, userState);
        }
    }
}
