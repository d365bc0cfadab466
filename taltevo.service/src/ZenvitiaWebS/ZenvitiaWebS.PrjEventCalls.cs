/*
 * Exposes the project-event operations of a remote SOAP service over HTTP. Each operation gets
 * three pieces: a blocking method that sends one request string and returns a COIResponse, an
 * Async pair that starts the same call without blocking, and a private handler that turns the base
 * class's completion callback into a typed public Completed event. For every async operation the
 * class keeps a cached SendOrPostCallback field and reads a Completed event. A caller using the
 * async path should subscribe to the matching Completed event before calling Async, because the
 * handler reads the event only once the call finishes.
 */
namespace taltevo.service.ZenvitiaWebS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an async status-add call finishes. The base protocol posts it through the
        /// cached SendOrPostCallback, and it turns the untyped completion argument into the
        /// status-add event args before raising the public event.
        /// </summary>
        private void OnPrjEventStatusAddOperationCompleted(object arg) {
            // With no subscriber the completion is dropped. Any Error the call produced, or any
            // response it returned, is then never seen by anyone.
            if ((this.PrjEventStatusAddCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, so the
                // cast holds for every completion it routes here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes into the typed args together with Error, Cancelled
                // and the caller's UserState. A handler should check Error and Cancelled before
                // reading the response, since a failed or cancelled call carries no usable result.
                this.PrjEventStatusAddCompleted(this, new PrjEventStatusAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire names differ from the C# name. The body is wrapped in a PrjEvent-Status-Update
        /// element in the urn:ZenvitiaWebS namespace, and the answer is read from
        /// PrjEvent-Status-UpdateResponse. These strings, not the method name, must match the
        /// service's schema, so renaming the C# method leaves the message unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Status-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Status-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventStatusUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method by the given name to read its SOAP and XML attributes, so
            // the string must equal the C# method name exactly. The call blocks the calling thread
            // until the HTTP response arrives. A SOAP fault from the service surfaces as a
            // SoapException, and a transport failure as a WebException.
            object[] results = this.Invoke("PrjEventStatusUpdate", new object[] {
                        pszRequest});
            // The operation has no out or ref parameters, so the deserialized pResponse element is
            // the only entry and sits at index 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. That works for a single call, but a completion handler then
        /// cannot tell two overlapping status-update calls apart.
        /// </summary>
        public void PrjEventStatusUpdateAsync(string pszRequest) {
            this.PrjEventStatusUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// userState travels untouched to the Completed event, so callers can use it to match each
        /// completion to the call that started it.
        /// </summary>
        public void PrjEventStatusUpdateAsync(string pszRequest, object userState) {
            // The delegate is built on first use and kept in a field, so repeated async calls
            // reuse one SendOrPostCallback instead of allocating a new one each time.
            if ((this.PrjEventStatusUpdateOperationCompleted == null)) {
                this.PrjEventStatusUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventStatusUpdateOperationCompleted);
            }
            // InvokeAsync returns at once. The completion callback is posted through the
            // synchronization context that was current when the call started, so a call started on
            // a UI thread raises its Completed event back on that thread. A remote failure does
            // not throw here; it arrives later in the event's Error.
            this.InvokeAsync("PrjEventStatusUpdate", new object[] {
                        pszRequest}, this.PrjEventStatusUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of a status update exactly as the status-add handler does, and raises
        /// PrjEventStatusUpdateCompleted only when someone is listening.
        /// </summary>
        private void OnPrjEventStatusUpdateOperationCompleted(object arg) {
            if ((this.PrjEventStatusUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy instance, so one handler attached
                // to several proxies can tell which proxy finished.
                this.PrjEventStatusUpdateCompleted(this, new PrjEventStatusUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element is PrjEvent-Status-Delete. The single argument is written as an
        /// unqualified pszRequest child with IsNullable set, so a null request is sent as an
        /// element marked nil rather than left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Status-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Status-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventStatusDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The same blocking round trip as the status update, keyed by the C# method name
            // PrjEventStatusDelete. Because the request is a plain string, the proxy never checks
            // its content; the service alone decides whether it is valid.
            object[] results = this.Invoke("PrjEventStatusDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// The one-argument form forwards a null userState to the two-argument overload below.
        /// </summary>
        public void PrjEventStatusDeleteAsync(string pszRequest) {
            this.PrjEventStatusDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts a non-blocking status delete. The outcome arrives only through
        /// PrjEventStatusDeleteCompleted, never as a return value.
        /// </summary>
        public void PrjEventStatusDeleteAsync(string pszRequest, object userState) {
            // The callback field is only ever assigned when it is still null, so once set it keeps
            // pointing at OnPrjEventStatusDeleteOperationCompleted for the life of the proxy.
            if ((this.PrjEventStatusDeleteOperationCompleted == null)) {
                this.PrjEventStatusDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventStatusDeleteOperationCompleted);
            }
            this.InvokeAsync("PrjEventStatusDelete", new object[] {
                        pszRequest}, this.PrjEventStatusDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished status-delete call into PrjEventStatusDeleteCompletedEventArgs.
        /// Without a subscriber, nothing is raised.
        /// </summary>
        private void OnPrjEventStatusDeleteOperationCompleted(object arg) {
            if ((this.PrjEventStatusDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventStatusDeleteCompleted(this, new PrjEventStatusDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PrjEvent-Status-Rename is the wire element for this operation. Like every operation
        /// here, it uses literal encoding, and its answer is read from an unqualified pResponse
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Status-Rename", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Status-RenameResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventStatusRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the rename call returns. Any exception from Invoke passes straight to
            // the caller, because this method catches nothing.
            object[] results = this.Invoke("PrjEventStatusRename", new object[] {
                        pszRequest});
            // The cast to COIResponse relies on the return attribute above, which makes the
            // serializer build a COIResponse from pResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState again. Use the two-argument overload when several renames may be in
        /// flight at once.
        /// </summary>
        public void PrjEventStatusRenameAsync(string pszRequest) {
            this.PrjEventStatusRenameAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Trace for one call: PrjEventStatusRenameAsync(req, 5) creates the callback on first use,
        /// InvokeAsync sends req, and later OnPrjEventStatusRenameOperationCompleted raises
        /// PrjEventStatusRenameCompleted with a UserState of 5.
        /// </summary>
        public void PrjEventStatusRenameAsync(string pszRequest, object userState) {
            if ((this.PrjEventStatusRenameOperationCompleted == null)) {
                this.PrjEventStatusRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventStatusRenameOperationCompleted);
            }
            // The string passed here must match the blocking method's name. InvokeAsync reads the
            // same method's attributes to build the message, so the blocking and async paths
            // always send identical XML.
            this.InvokeAsync("PrjEventStatusRename", new object[] {
                        pszRequest}, this.PrjEventStatusRenameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventStatusRenameCompleted with the call's results, error, cancellation flag
        /// and state.
        /// </summary>
        private void OnPrjEventStatusRenameOperationCompleted(object arg) {
            if ((this.PrjEventStatusRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventStatusRenameCompleted(this, new PrjEventStatusRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PrjEvent-Status-SetOrder names the wire element, while the C# method is
        /// PrjEventStatusSetOrder. The hyphenated form exists only in these attribute strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Status-SetOrder", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Status-SetOrderResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventStatusSetOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A blocking call. Everything the service needs has to be encoded in pszRequest,
            // because the proxy adds no parameters of its own.
            object[] results = this.Invoke("PrjEventStatusSetOrder", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Shortcut for the overload below, with no user state.
        /// </summary>
        public void PrjEventStatusSetOrderAsync(string pszRequest) {
            this.PrjEventStatusSetOrderAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the set-order call in the background and returns before any network reply.
        /// </summary>
        public void PrjEventStatusSetOrderAsync(string pszRequest, object userState) {
            // The lazy assignment means the first async set-order call pays for creating the
            // delegate, and every later call reuses it.
            if ((this.PrjEventStatusSetOrderOperationCompleted == null)) {
                this.PrjEventStatusSetOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventStatusSetOrderOperationCompleted);
            }
            this.InvokeAsync("PrjEventStatusSetOrder", new object[] {
                        pszRequest}, this.PrjEventStatusSetOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// If the call was cancelled through the base class's CancelAsync, the Cancelled flag
        /// passed on here is true and the results should not be read.
        /// </summary>
        private void OnPrjEventStatusSetOrderOperationCompleted(object arg) {
            if ((this.PrjEventStatusSetOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventStatusSetOrderCompleted(this, new PrjEventStatusSetOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first of the type operations. It is sent as PrjEvent-Type-GetList and read back from
        /// PrjEvent-Type-GetListResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Type-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Type-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventTypeGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Even a list fetch returns one COIResponse rather than a collection. Any list is
            // carried inside that response object.
            object[] results = this.Invoke("PrjEventTypeGetList", new object[] {
                        pszRequest});
            // Index 0 holds the return value, because the method declares no out parameters.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PrjEventTypeGetListAsync(string pszRequest) {
            this.PrjEventTypeGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking type-list request. Its result is delivered through
        /// PrjEventTypeGetListCompleted.
        /// </summary>
        public void PrjEventTypeGetListAsync(string pszRequest, object userState) {
            if ((this.PrjEventTypeGetListOperationCompleted == null)) {
                this.PrjEventTypeGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventTypeGetListOperationCompleted);
            }
            // The callback passed here is the cached field, so completion always goes through
            // OnPrjEventTypeGetListOperationCompleted.
            this.InvokeAsync("PrjEventTypeGetList", new object[] {
                        pszRequest}, this.PrjEventTypeGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds PrjEventTypeGetListCompletedEventArgs from the base completion arguments and
        /// raises the event when it has subscribers.
        /// </summary>
        private void OnPrjEventTypeGetListOperationCompleted(object arg) {
            if ((this.PrjEventTypeGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventTypeGetListCompleted(this, new PrjEventTypeGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sent as PrjEvent-Type-Add in the urn:ZenvitiaWebS namespace, using the wrapped literal
        /// style shared by all operations in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Type-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Type-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventTypeAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the caller. On a UI thread, prefer the Async form so the interface stays
            // responsive while the request is in flight.
            object[] results = this.Invoke("PrjEventTypeAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// A convenience overload with no user state.
        /// </summary>
        public void PrjEventTypeAddAsync(string pszRequest) {
            this.PrjEventTypeAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The completion for this call is posted back to the synchronization context of the thread
        /// that calls this method.
        /// </summary>
        public void PrjEventTypeAddAsync(string pszRequest, object userState) {
            // A null check guards the one-time creation of the shared completion delegate.
            if ((this.PrjEventTypeAddOperationCompleted == null)) {
                this.PrjEventTypeAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventTypeAddOperationCompleted);
            }
            this.InvokeAsync("PrjEventTypeAdd", new object[] {
                        pszRequest}, this.PrjEventTypeAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished type-add call to PrjEventTypeAddCompleted. An error stays unseen if
        /// nobody subscribed.
        /// </summary>
        private void OnPrjEventTypeAddOperationCompleted(object arg) {
            if ((this.PrjEventTypeAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventTypeAddCompleted(this, new PrjEventTypeAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PrjEvent-Type-Update on the wire; the response element is PrjEvent-Type-UpdateResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Type-Update", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Type-UpdateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventTypeUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke serializes pszRequest, posts it to the proxy's Url, and deserializes the
            // reply, all on the calling thread.
            object[] results = this.Invoke("PrjEventTypeUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PrjEventTypeUpdateAsync(string pszRequest) {
            this.PrjEventTypeUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the type update without waiting for the reply.
        /// </summary>
        public void PrjEventTypeUpdateAsync(string pszRequest, object userState) {
            if ((this.PrjEventTypeUpdateOperationCompleted == null)) {
                this.PrjEventTypeUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventTypeUpdateOperationCompleted);
            }
            // Any SOAP fault from this call is reported through the Error property of the
            // Completed event args.
            this.InvokeAsync("PrjEventTypeUpdate", new object[] {
                        pszRequest}, this.PrjEventTypeUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventTypeUpdateCompleted, with this proxy as the sender, once the call ends.
        /// </summary>
        private void OnPrjEventTypeUpdateOperationCompleted(object arg) {
            if ((this.PrjEventTypeUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventTypeUpdateCompleted(this, new PrjEventTypeUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element is PrjEvent-Type-Delete. Its nullable pszRequest child lets a null
        /// request reach the service as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Type-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Type-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventTypeDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking type delete. Whether the service accepted the request is reported inside
            // the returned COIResponse or by a thrown SoapException.
            object[] results = this.Invoke("PrjEventTypeDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// The null-state overload.
        /// </summary>
        public void PrjEventTypeDeleteAsync(string pszRequest) {
            this.PrjEventTypeDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async type delete. Pass a distinct userState to tell overlapping deletes apart in the
        /// handler.
        /// </summary>
        public void PrjEventTypeDeleteAsync(string pszRequest, object userState) {
            if ((this.PrjEventTypeDeleteOperationCompleted == null)) {
                this.PrjEventTypeDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventTypeDeleteOperationCompleted);
            }
            // Uses the cached callback, so the result flows to
            // OnPrjEventTypeDeleteOperationCompleted.
            this.InvokeAsync("PrjEventTypeDelete", new object[] {
                        pszRequest}, this.PrjEventTypeDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventTypeDeleteCompleted when there is at least one handler.
        /// </summary>
        private void OnPrjEventTypeDeleteOperationCompleted(object arg) {
            if ((this.PrjEventTypeDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventTypeDeleteCompleted(this, new PrjEventTypeDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PrjEvent-Type-Rename names the wire element for renaming a type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Type-Rename", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Type-RenameResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventTypeRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The blocking rename, in the same form as the status rename above but with its own
            // method name.
            object[] results = this.Invoke("PrjEventTypeRename", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with no state.
        /// </summary>
        public void PrjEventTypeRenameAsync(string pszRequest) {
            this.PrjEventTypeRenameAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the type rename and returns at once.
        /// </summary>
        public void PrjEventTypeRenameAsync(string pszRequest, object userState) {
            if ((this.PrjEventTypeRenameOperationCompleted == null)) {
                this.PrjEventTypeRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventTypeRenameOperationCompleted);
            }
            // The operation name given to InvokeAsync must be the C# method name, not the
            // hyphenated element name, or the method lookup fails.
            this.InvokeAsync("PrjEventTypeRename", new object[] {
                        pszRequest}, this.PrjEventTypeRenameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventTypeRenameCompleted with the call's outcome.
        /// </summary>
        private void OnPrjEventTypeRenameOperationCompleted(object arg) {
            if ((this.PrjEventTypeRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventTypeRenameCompleted(this, new PrjEventTypeRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element is PrjEvent-Type-SetOrder.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Type-SetOrder", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Type-SetOrderResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventTypeSetOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the service answers the set-order request.
            object[] results = this.Invoke("PrjEventTypeSetOrder", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// The null-userState overload.
        /// </summary>
        public void PrjEventTypeSetOrderAsync(string pszRequest) {
            this.PrjEventTypeSetOrderAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async set-order for types. The delegate and the event are separate from the status
        /// set-order ones, so handlers for the two never mix.
        /// </summary>
        public void PrjEventTypeSetOrderAsync(string pszRequest, object userState) {
            if ((this.PrjEventTypeSetOrderOperationCompleted == null)) {
                this.PrjEventTypeSetOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventTypeSetOrderOperationCompleted);
            }
            this.InvokeAsync("PrjEventTypeSetOrder", new object[] {
                        pszRequest}, this.PrjEventTypeSetOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventTypeSetOrderCompleted if anyone subscribed.
        /// </summary>
        private void OnPrjEventTypeSetOrderOperationCompleted(object arg) {
            if ((this.PrjEventTypeSetOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventTypeSetOrderCompleted(this, new PrjEventTypeSetOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PrjEvent-Type-GetAttr is the wire element. The reply is still a single pResponse of type
        /// COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Type-GetAttr", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Type-GetAttrResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventTypeGetAttr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking attribute fetch. The request string is the only input the proxy sends.
            object[] results = this.Invoke("PrjEventTypeGetAttr", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PrjEventTypeGetAttrAsync(string pszRequest) {
            this.PrjEventTypeGetAttrAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the attribute fetch without blocking.
        /// </summary>
        public void PrjEventTypeGetAttrAsync(string pszRequest, object userState) {
            if ((this.PrjEventTypeGetAttrOperationCompleted == null)) {
                this.PrjEventTypeGetAttrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventTypeGetAttrOperationCompleted);
            }
            // Completion lands in OnPrjEventTypeGetAttrOperationCompleted on the starting thread's
            // synchronization context.
            this.InvokeAsync("PrjEventTypeGetAttr", new object[] {
                        pszRequest}, this.PrjEventTypeGetAttrOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventTypeGetAttrCompleted with the results, error, cancellation flag and
        /// state.
        /// </summary>
        private void OnPrjEventTypeGetAttrOperationCompleted(object arg) {
            if ((this.PrjEventTypeGetAttrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventTypeGetAttrCompleted(this, new PrjEventTypeGetAttrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sent as PrjEvent-Type-SetAttr, the write counterpart of the GetAttr element above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Type-SetAttr", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Type-SetAttrResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventTypeSetAttr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A blocking attribute write, with the same exception behaviour as the other blocking
            // calls.
            object[] results = this.Invoke("PrjEventTypeSetAttr", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// The null-state overload.
        /// </summary>
        public void PrjEventTypeSetAttrAsync(string pszRequest) {
            this.PrjEventTypeSetAttrAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async attribute write for a type.
        /// </summary>
        public void PrjEventTypeSetAttrAsync(string pszRequest, object userState) {
            if ((this.PrjEventTypeSetAttrOperationCompleted == null)) {
                this.PrjEventTypeSetAttrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventTypeSetAttrOperationCompleted);
            }
            // The cached callback ties this call to OnPrjEventTypeSetAttrOperationCompleted.
            this.InvokeAsync("PrjEventTypeSetAttr", new object[] {
                        pszRequest}, this.PrjEventTypeSetAttrOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventTypeSetAttrCompleted only when it has subscribers.
        /// </summary>
        private void OnPrjEventTypeSetAttrOperationCompleted(object arg) {
            if ((this.PrjEventTypeSetAttrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventTypeSetAttrCompleted(this, new PrjEventTypeSetAttrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operations from here on act on events themselves rather than on their statuses or
        /// types. This one is PrjEvent-GetList on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call to fetch the event list, returned as one COIResponse.
            object[] results = this.Invoke("PrjEventGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void PrjEventGetListAsync(string pszRequest) {
            this.PrjEventGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts fetching the event list without blocking.
        /// </summary>
        public void PrjEventGetListAsync(string pszRequest, object userState) {
            if ((this.PrjEventGetListOperationCompleted == null)) {
                this.PrjEventGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventGetListOperationCompleted);
            }
            // Failures of the remote call are reported later through the event's Error property,
            // not thrown from this line.
            this.InvokeAsync("PrjEventGetList", new object[] {
                        pszRequest}, this.PrjEventGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventGetListCompleted when the list call ends.
        /// </summary>
        private void OnPrjEventGetListOperationCompleted(object arg) {
            if ((this.PrjEventGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventGetListCompleted(this, new PrjEventGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element is PrjEvent-Create.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Create", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-CreateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A blocking create. If the call throws, the caller cannot tell from this proxy
            // whether the service processed the request before the failure.
            object[] results = this.Invoke("PrjEventCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// The null-state overload.
        /// </summary>
        public void PrjEventCreateAsync(string pszRequest) {
            this.PrjEventCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async create. A distinct userState per call lets a handler match each completion to the
        /// create that started it.
        /// </summary>
        public void PrjEventCreateAsync(string pszRequest, object userState) {
            if ((this.PrjEventCreateOperationCompleted == null)) {
                this.PrjEventCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventCreateOperationCompleted);
            }
            // Hands the request and the cached callback to the base class.
            this.InvokeAsync("PrjEventCreate", new object[] {
                        pszRequest}, this.PrjEventCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventCreateCompleted once the create finishes.
        /// </summary>
        private void OnPrjEventCreateOperationCompleted(object arg) {
            if ((this.PrjEventCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventCreateCompleted(this, new PrjEventCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PrjEvent-SetExtAttr names the wire element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-SetExtAttr", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-SetExtAttrResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventSetExtAttr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the service replies.
            object[] results = this.Invoke("PrjEventSetExtAttr", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no state.
        /// </summary>
        public void PrjEventSetExtAttrAsync(string pszRequest) {
            this.PrjEventSetExtAttrAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the call in the background.
        /// </summary>
        public void PrjEventSetExtAttrAsync(string pszRequest, object userState) {
            if ((this.PrjEventSetExtAttrOperationCompleted == null)) {
                this.PrjEventSetExtAttrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventSetExtAttrOperationCompleted);
            }
            // Completion flows to OnPrjEventSetExtAttrOperationCompleted.
            this.InvokeAsync("PrjEventSetExtAttr", new object[] {
                        pszRequest}, this.PrjEventSetExtAttrOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventSetExtAttrCompleted when it has subscribers.
        /// </summary>
        private void OnPrjEventSetExtAttrOperationCompleted(object arg) {
            if ((this.PrjEventSetExtAttrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventSetExtAttrCompleted(this, new PrjEventSetExtAttrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element is PrjEvent-GetInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A blocking info fetch. The result comes back in the usual COIResponse.
            object[] results = this.Invoke("PrjEventGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// The null-userState overload.
        /// </summary>
        public void PrjEventGetInfoAsync(string pszRequest) {
            this.PrjEventGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async info fetch.
        /// </summary>
        public void PrjEventGetInfoAsync(string pszRequest, object userState) {
            if ((this.PrjEventGetInfoOperationCompleted == null)) {
                this.PrjEventGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventGetInfoOperationCompleted);
            }
            // Passes the cached callback so the completion reaches the handler below.
            this.InvokeAsync("PrjEventGetInfo", new object[] {
                        pszRequest}, this.PrjEventGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PrjEventGetInfoCompleted with the outcome of the info call.
        /// </summary>
        private void OnPrjEventGetInfoOperationCompleted(object arg) {
            if ((this.PrjEventGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PrjEventGetInfoCompleted(this, new PrjEventGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PrjEvent-Delete on the wire. It deletes at the event level, separately from the status
        /// and type deletes above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking delete; exceptions from Invoke reach the caller unchanged.
            object[] results = this.Invoke("PrjEventDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// The one-argument async delete. Its result arrives only through the completion event.
        /// </summary>
        public void PrjEventDeleteAsync(string pszRequest) {
            // Forwards with a null userState to the two-argument PrjEventDeleteAsync.
            this.PrjEventDeleteAsync(pszRequest, null);
        }
    }
}
