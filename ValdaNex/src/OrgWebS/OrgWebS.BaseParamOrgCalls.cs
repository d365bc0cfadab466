/*
 * Synchronous and event-based asynchronous SOAP calls to the urn:OrgWebS service; each operation
 * sends one request string and gets back one response string. The operations share one pattern. A
 * blocking method passes its argument to the inherited Invoke and returns the first result. A pair
 * of Async methods creates a cached SendOrPostCallback on first use and starts InvokeAsync. A
 * private On...OperationCompleted callback unpacks InvokeCompletedEventArgs and raises the
 * matching Completed event. The name passed to Invoke or InvokeAsync is the C# method name, while
 * the elements on the wire use hyphenated names such as Base-SetParam.
 */
namespace ValdaNex.OrgWebS {
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one Base-SetParam element in
        /// urn:OrgWebS holding an unqualified pszRequest child, and the reply is read from
        /// Base-SetParamResponse. The empty first argument sends an empty SOAPAction. Every
        /// operation here does the same, so only the body element name tells the operations apart
        /// on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SetParam", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SetParamResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSetParam([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method's SOAP attributes by the name given, so the string must
            // stay equal to the C# method name, not the hyphenated wire name. Renaming one without
            // the other breaks the call at run time. The call blocks for the whole round trip and
            // throws on a SOAP fault or transport error instead of returning.
            object[] results = this.Invoke("BaseSetParam", new object[] {
                        pszRequest});
            // results holds the return value first, followed by any out parameters. This method
            // has none, so index 0 is the whole answer. A nil or absent pszResponse element comes
            // back as null, and the cast passes that null through.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload: starts the call with null state, so the Completed handler sees
        /// null in UserState.
        /// </summary>
        public void BaseSetParamAsync(string pszRequest) {
            this.BaseSetParamAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns at once and reports through BaseSetParamCompleted. InvokeAsync captures the
        /// caller's synchronization context, so when started on a UI thread the completion is
        /// posted back to that thread. userState travels unchanged to the handler, and the
        /// inherited CancelAsync takes the same value to cancel this call.
        /// </summary>
        public void BaseSetParamAsync(string pszRequest, object userState) {
            // The callback delegate is built only on the first async call; later calls reuse the
            // stored instance.
            if ((this.BaseSetParamOperationCompleted == null)) {
                this.BaseSetParamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSetParamOperationCompleted);
            }
            // Uses the same method-name lookup as the blocking call. The base class posts to the
            // cached delegate when a reply, an error or a cancellation ends the call.
            this.InvokeAsync("BaseSetParam", new object[] {
                        pszRequest}, this.BaseSetParamOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the async call ends, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnBaseSetParamOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.BaseSetParamCompleted != null)) {
                // The base class passes its completion data as a plain object; Results in it is
                // the same array that Invoke would have returned.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed unchanged to the operation's
                // own args type, with this proxy as sender.
                this.BaseSetParamCompleted(this, new BaseSetParamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding shape as Base-SetParam, with Base-GetParam elements. IsNullable on the
        /// parameter means a null pszRequest is sent as an element marked xsi:nil rather than being
        /// left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetParam", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetParamResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetParam([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The thread waits for the full exchange, bounded by the Timeout property inherited
            // from the base class.
            object[] results = this.Invoke("BaseGetParam", new object[] {
                        pszRequest});
            // The response text is returned exactly as received; nothing on this side parses or
            // checks it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as state, so two of these calls in flight report identical UserState values.
        /// </summary>
        public void BaseGetParamAsync(string pszRequest) {
            this.BaseGetParamAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Reports through BaseGetParamCompleted. A failure of the remote call arrives in the event
        /// args' Error rather than as an exception from this method.
        /// </summary>
        public void BaseGetParamAsync(string pszRequest, object userState) {
            // Creating the delegate lazily keeps one instance per operation for the life of the
            // proxy.
            if ((this.BaseGetParamOperationCompleted == null)) {
                this.BaseGetParamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetParamOperationCompleted);
            }
            // The name string must match BaseGetParam exactly, as in the blocking call, or the
            // attribute lookup fails.
            this.InvokeAsync("BaseGetParam", new object[] {
                        pszRequest}, this.BaseGetParamOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the single-object callback signature of the base class to the typed
        /// BaseGetParamCompleted event.
        /// </summary>
        private void OnBaseGetParamOperationCompleted(object arg) {
            // The event is read once here. A handler added after the call started still receives
            // the result, as long as it is attached before this point.
            if ((this.BaseGetParamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled reflects a CancelAsync made with this call's userState; UserState lets
                // one handler serve several parallel calls.
                this.BaseGetParamCompleted(this, new BaseGetParamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Base-DeleteParam and Base-DeleteParamResponse. Form Unqualified keeps
        /// pszRequest and pszResponse out of the urn:OrgWebS namespace even though their wrapper is
        /// in it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-DeleteParam", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-DeleteParamResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseDeleteParam([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A single-element argument array: the order of parameters in this array must follow
            // the method signature, because the base class serializes them by position.
            object[] results = this.Invoke("BaseDeleteParam", new object[] {
                        pszRequest});
            // The reply string is passed back unchanged. Any status the service reports inside it
            // has to be read by the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null state to the two-argument overload.
        /// </summary>
        public void BaseDeleteParamAsync(string pszRequest) {
            this.BaseDeleteParamAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of BaseDeleteParam; the outcome is delivered only through
        /// BaseDeleteParamCompleted.
        /// </summary>
        public void BaseDeleteParamAsync(string pszRequest, object userState) {
            // Checked on each call, but the delegate is assigned only the first time.
            if ((this.BaseDeleteParamOperationCompleted == null)) {
                this.BaseDeleteParamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseDeleteParamOperationCompleted);
            }
            // The cached delegate and userState are stored by the base class until this call
            // completes or is cancelled.
            this.InvokeAsync("BaseDeleteParam", new object[] {
                        pszRequest}, this.BaseDeleteParamOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class through the cached delegate, never directly by callers.
        /// </summary>
        private void OnBaseDeleteParamOperationCompleted(object arg) {
            // Skipping the event when nobody listens also means no event-args object is built.
            if ((this.BaseDeleteParamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw results array; reading the string from it is left
                // to that args type.
                this.BaseDeleteParamCompleted(this, new BaseDeleteParamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Base-GetParamList and Base-GetParamListResponse. The request and the list
        /// both travel as one string each, not as structured XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetParamList", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetParamListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetParamList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call; any list the service returns still arrives packed in a single
            // response string.
            object[] results = this.Invoke("BaseGetParamList", new object[] {
                        pszRequest});
            // Slot 0 is the pszResponse value; a missing element gives null rather than an empty
            // string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null state: this caller does not need to match the completion back to a particular
        /// request.
        /// </summary>
        public void BaseGetParamListAsync(string pszRequest) {
            this.BaseGetParamListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Reports through BaseGetParamListCompleted on the context captured when this method ran.
        /// </summary>
        public void BaseGetParamListAsync(string pszRequest, object userState) {
            // Creating the delegate on first use ties it to this proxy instance and its
            // On...Completed method.
            if ((this.BaseGetParamListOperationCompleted == null)) {
                this.BaseGetParamListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetParamListOperationCompleted);
            }
            // The base class serializes pszRequest now; changes the caller makes to its variables
            // afterwards do not affect this request.
            this.InvokeAsync("BaseGetParamList", new object[] {
                        pszRequest}, this.BaseGetParamListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for BaseGetParamListAsync.
        /// </summary>
        private void OnBaseGetParamListOperationCompleted(object arg) {
            // Without a subscriber, a fault from this call goes unseen.
            if ((this.BaseGetParamListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This proxy is passed as sender, so one handler attached to several proxies can
                // tell them apart.
                this.BaseGetParamListCompleted(this, new BaseGetParamListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Base-SubscribeUserInfo and Base-SubscribeUserInfoResponse, with the same
        /// empty SOAPAction as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SubscribeUserInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SubscribeUserInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSubscribeUserInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request string as given; any content it needs is built by the caller
            // before this call.
            object[] results = this.Invoke("BaseSubscribeUserInfo", new object[] {
                        pszRequest});
            // Returns the reply text as is, or null when the reply carries no pszResponse value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no state attached.
        /// </summary>
        public void BaseSubscribeUserInfoAsync(string pszRequest) {
            this.BaseSubscribeUserInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The event-based counterpart; BaseSubscribeUserInfoCompleted fires once for each call
        /// started here.
        /// </summary>
        public void BaseSubscribeUserInfoAsync(string pszRequest, object userState) {
            // Once the field is set, this branch is skipped on every later call.
            if ((this.BaseSubscribeUserInfoOperationCompleted == null)) {
                this.BaseSubscribeUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSubscribeUserInfoOperationCompleted);
            }
            // The name here selects the SOAP attributes declared on BaseSubscribeUserInfo.
            this.InvokeAsync("BaseSubscribeUserInfo", new object[] {
                        pszRequest}, this.BaseSubscribeUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BaseSubscribeUserInfoCompleted from the base class's completion data.
        /// </summary>
        private void OnBaseSubscribeUserInfoOperationCompleted(object arg) {
            if ((this.BaseSubscribeUserInfoCompleted != null)) {
                // The cast matches the type the base class posts to InvokeAsync callbacks.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed on so the handler can check them before using the
                // result.
                this.BaseSubscribeUserInfoCompleted(this, new BaseSubscribeUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Base-UnSubscribeUserInfo and Base-UnSubscribeUserInfoResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-UnSubscribeUserInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-UnSubscribeUserInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseUnSubscribeUserInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking round trip; SOAP faults surface as exceptions from this line.
            object[] results = this.Invoke("BaseUnSubscribeUserInfo", new object[] {
                        pszRequest});
            // The reply string is returned to the caller unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a state object, passing null.
        /// </summary>
        public void BaseUnSubscribeUserInfoAsync(string pszRequest) {
            this.BaseUnSubscribeUserInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is reported only through BaseUnSubscribeUserInfoCompleted.
        /// </summary>
        public void BaseUnSubscribeUserInfoAsync(string pszRequest, object userState) {
            // The delegate is built only if no earlier call has stored one.
            if ((this.BaseUnSubscribeUserInfoOperationCompleted == null)) {
                this.BaseUnSubscribeUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseUnSubscribeUserInfoOperationCompleted);
            }
            // The delegate and userState go to the base class, which holds them until the call
            // finishes.
            this.InvokeAsync("BaseUnSubscribeUserInfo", new object[] {
                        pszRequest}, this.BaseUnSubscribeUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base-class completion into the typed event.
        /// </summary>
        private void OnBaseUnSubscribeUserInfoOperationCompleted(object arg) {
            // No handler, no notification: the result of this call is then lost.
            if ((this.BaseUnSubscribeUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed args from the four completion values, in the order the
                // constructor expects.
                this.BaseUnSubscribeUserInfoCompleted(this, new BaseUnSubscribeUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Base-SubscribeMemberAlter and Base-SubscribeMemberAlterResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SubscribeMemberAlter", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SubscribeMemberAlterResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSubscribeMemberAlter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // As with every Invoke here, the first argument is the C# method name used to look up
            // the attributes above.
            object[] results = this.Invoke("BaseSubscribeMemberAlter", new object[] {
                        pszRequest});
            // Slot 0 of results is the pszResponse element's text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The one-argument overload; the handler sees null in UserState.
        /// </summary>
        public void BaseSubscribeMemberAlterAsync(string pszRequest) {
            this.BaseSubscribeMemberAlterAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns before the reply arrives; BaseSubscribeMemberAlterCompleted reports the outcome.
        /// </summary>
        public void BaseSubscribeMemberAlterAsync(string pszRequest, object userState) {
            // The delegate is stored for reuse by all later async calls of this operation.
            if ((this.BaseSubscribeMemberAlterOperationCompleted == null)) {
                this.BaseSubscribeMemberAlterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSubscribeMemberAlterOperationCompleted);
            }
            // The request string is wrapped in a single-element array to match the one parameter
            // of the synchronous method.
            this.InvokeAsync("BaseSubscribeMemberAlter", new object[] {
                        pszRequest}, this.BaseSubscribeMemberAlterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once for each finished, failed or cancelled BaseSubscribeMemberAlterAsync call.
        /// </summary>
        private void OnBaseSubscribeMemberAlterOperationCompleted(object arg) {
            // The event is checked before anything is built, so an idle proxy does no extra work.
            if ((this.BaseSubscribeMemberAlterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and the args wrap the base class's results array
                // without change.
                this.BaseSubscribeMemberAlterCompleted(this, new BaseSubscribeMemberAlterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Base-UnSubscribeMemberAlter and Base-UnSubscribeMemberAlterResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-UnSubscribeMemberAlter", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-UnSubscribeMemberAlterResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseUnSubscribeMemberAlter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same request shape as BaseSubscribeMemberAlter; only the operation name differs.
            object[] results = this.Invoke("BaseUnSubscribeMemberAlter", new object[] {
                        pszRequest});
            // Returns the reply text, or null when the response element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null state, so this call cannot be singled out for cancellation by userState.
        /// </summary>
        public void BaseUnSubscribeMemberAlterAsync(string pszRequest) {
            this.BaseUnSubscribeMemberAlterAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async form; the outcome goes to BaseUnSubscribeMemberAlterCompleted.
        /// </summary>
        public void BaseUnSubscribeMemberAlterAsync(string pszRequest, object userState) {
            // Lazy setup of the completion delegate.
            if ((this.BaseUnSubscribeMemberAlterOperationCompleted == null)) {
                this.BaseUnSubscribeMemberAlterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseUnSubscribeMemberAlterOperationCompleted);
            }
            // The base class uses this name for the same attribute lookup as Invoke.
            this.InvokeAsync("BaseUnSubscribeMemberAlter", new object[] {
                        pszRequest}, this.BaseUnSubscribeMemberAlterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the base-class completion to the typed event.
        /// </summary>
        private void OnBaseUnSubscribeMemberAlterOperationCompleted(object arg) {
            // The outcome is discarded when no handler is attached.
            if ((this.BaseUnSubscribeMemberAlterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four completion values are forwarded without inspection.
                this.BaseUnSubscribeMemberAlterCompleted(this, new BaseUnSubscribeMemberAlterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Base-UpdateSubscribeServiceInfo and
        /// Base-UpdateSubscribeServiceInfoResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-UpdateSubscribeServiceInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-UpdateSubscribeServiceInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseUpdateSubscribeServiceInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the service replies or the inherited Timeout expires.
            object[] results = this.Invoke("BaseUpdateSubscribeServiceInfo", new object[] {
                        pszRequest});
            // The single result is returned as the method's string value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with null user state.
        /// </summary>
        public void BaseUpdateSubscribeServiceInfoAsync(string pszRequest) {
            this.BaseUpdateSubscribeServiceInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Reports through BaseUpdateSubscribeServiceInfoCompleted on the captured context.
        /// </summary>
        public void BaseUpdateSubscribeServiceInfoAsync(string pszRequest, object userState) {
            // The delegate is created once and kept in its field.
            if ((this.BaseUpdateSubscribeServiceInfoOperationCompleted == null)) {
                this.BaseUpdateSubscribeServiceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseUpdateSubscribeServiceInfoOperationCompleted);
            }
            // The request string and the cached delegate are handed to the base class together.
            this.InvokeAsync("BaseUpdateSubscribeServiceInfo", new object[] {
                        pszRequest}, this.BaseUpdateSubscribeServiceInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for BaseUpdateSubscribeServiceInfoAsync.
        /// </summary>
        private void OnBaseUpdateSubscribeServiceInfoOperationCompleted(object arg) {
            // Handlers attached before the call ends receive the outcome.
            if ((this.BaseUpdateSubscribeServiceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep Results, Error, Cancelled and UserState as the base class
                // reported them.
                this.BaseUpdateSubscribeServiceInfoCompleted(this, new BaseUpdateSubscribeServiceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the first operation with the Org- element prefix (Org-GetList and
        /// Org-GetListResponse); the binding is otherwise the same as for the Base- operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke uses OrgGetList, the C# name, to find the attributes that produce the
            // Org-GetList element.
            object[] results = this.Invoke("OrgGetList", new object[] {
                        pszRequest});
            // Any list comes back packed in one string; splitting it is up to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null state.
        /// </summary>
        public void OrgGetListAsync(string pszRequest) {
            this.OrgGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking version; OrgGetListCompleted reports the result.
        /// </summary>
        public void OrgGetListAsync(string pszRequest, object userState) {
            // The delegate is built on first use and reused afterwards.
            if ((this.OrgGetListOperationCompleted == null)) {
                this.OrgGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetListOperationCompleted);
            }
            // The base class keeps the delegate and userState until this call completes.
            this.InvokeAsync("OrgGetList", new object[] {
                        pszRequest}, this.OrgGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion into an OrgGetListCompleted event.
        /// </summary>
        private void OnOrgGetListOperationCompleted(object arg) {
            // With no subscriber, the reply and any error are dropped.
            if ((this.OrgGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw completion values with this proxy as sender.
                this.OrgGetListCompleted(this, new OrgGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Org-Create and Org-CreateResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string is sent as is; what it must contain is defined by the service,
            // not checked here.
            object[] results = this.Invoke("OrgCreate", new object[] {
                        pszRequest});
            // Returns the create reply text unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The handler sees null in UserState for calls started here.
        /// </summary>
        public void OrgCreateAsync(string pszRequest) {
            this.OrgCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The outcome is reported only through OrgCreateCompleted.
        /// </summary>
        public void OrgCreateAsync(string pszRequest, object userState) {
            // The stored delegate is reused for later calls.
            if ((this.OrgCreateOperationCompleted == null)) {
                this.OrgCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgCreateOperationCompleted);
            }
            // The same name-based lookup as the blocking OrgCreate.
            this.InvokeAsync("OrgCreate", new object[] {
                        pszRequest}, this.OrgCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for OrgCreateAsync.
        /// </summary>
        private void OnOrgCreateOperationCompleted(object arg) {
            // No handler means the reply is never seen.
            if ((this.OrgCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are forwarded to the typed args.
                this.OrgCreateCompleted(this, new OrgCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Org-Update and Org-UpdateResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A blocking call; faults are thrown, not returned.
            object[] results = this.Invoke("OrgUpdate", new object[] {
                        pszRequest});
            // The reply text is returned as received.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the async call with null state.
        /// </summary>
        public void OrgUpdateAsync(string pszRequest) {
            this.OrgUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Reports through OrgUpdateCompleted on the captured context.
        /// </summary>
        public void OrgUpdateAsync(string pszRequest, object userState) {
            // The delegate is created only once.
            if ((this.OrgUpdateOperationCompleted == null)) {
                this.OrgUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgUpdateOperationCompleted);
            }
            // The base class serializes the request and later posts to the cached delegate.
            this.InvokeAsync("OrgUpdate", new object[] {
                        pszRequest}, this.OrgUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises OrgUpdateCompleted from the completion data.
        /// </summary>
        private void OnOrgUpdateOperationCompleted(object arg) {
            // The outcome is skipped silently if nothing is subscribed.
            if ((this.OrgUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through so the handler can check them.
                this.OrgUpdateCompleted(this, new OrgUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Org-GetInfo and Org-GetInfoResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same single-string request shape as every other operation here.
            object[] results = this.Invoke("OrgGetInfo", new object[] {
                        pszRequest});
            // Returns the info reply as one string, or null when it is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null state.
        /// </summary>
        public void OrgGetInfoAsync(string pszRequest) {
            this.OrgGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The async form; OrgGetInfoCompleted carries the outcome.
        /// </summary>
        public void OrgGetInfoAsync(string pszRequest, object userState) {
            // The delegate is built on first use.
            if ((this.OrgGetInfoOperationCompleted == null)) {
                this.OrgGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetInfoOperationCompleted);
            }
            // The method name keys the attribute lookup, just as in OrgGetInfo.
            this.InvokeAsync("OrgGetInfo", new object[] {
                        pszRequest}, this.OrgGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for OrgGetInfoAsync.
        /// </summary>
        private void OnOrgGetInfoOperationCompleted(object arg) {
            // The event is checked before the args object is built.
            if ((this.OrgGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base-class results array is passed through untouched.
                this.OrgGetInfoCompleted(this, new OrgGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Org-GetInfoByCode and Org-GetInfoByCodeResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetInfoByCode", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetInfoByCodeResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgGetInfoByCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Any code to look up travels inside pszRequest; this method adds nothing to it.
            object[] results = this.Invoke("OrgGetInfoByCode", new object[] {
                        pszRequest});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with null state.
        /// </summary>
        public void OrgGetInfoByCodeAsync(string pszRequest) {
            this.OrgGetInfoByCodeAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion goes to OrgGetInfoByCodeCompleted.
        /// </summary>
        public void OrgGetInfoByCodeAsync(string pszRequest, object userState) {
            // The delegate is cached after the first call.
            if ((this.OrgGetInfoByCodeOperationCompleted == null)) {
                this.OrgGetInfoByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetInfoByCodeOperationCompleted);
            }
            // Hands the request, the delegate and userState to the base class.
            this.InvokeAsync("OrgGetInfoByCode", new object[] {
                        pszRequest}, this.OrgGetInfoByCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the base-class completion to the typed event.
        /// </summary>
        private void OnOrgGetInfoByCodeOperationCompleted(object arg) {
            // The reply is lost when no handler is attached.
            if ((this.OrgGetInfoByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap all four completion values.
                this.OrgGetInfoByCodeCompleted(this, new OrgGetInfoByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Org-Delete and Org-DeleteResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A blocking round trip; a failure throws from here.
            object[] results = this.Invoke("OrgDelete", new object[] {
                        pszRequest});
            // The service's reply text is returned as is.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null state.
        /// </summary>
        public void OrgDeleteAsync(string pszRequest) {
            this.OrgDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Reports through OrgDeleteCompleted.
        /// </summary>
        public void OrgDeleteAsync(string pszRequest, object userState) {
            // The delegate is created once per proxy.
            if ((this.OrgDeleteOperationCompleted == null)) {
                this.OrgDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgDeleteOperationCompleted);
            }
            // The name string must stay equal to OrgDelete.
            this.InvokeAsync("OrgDelete", new object[] {
                        pszRequest}, this.OrgDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for OrgDeleteAsync.
        /// </summary>
        private void OnOrgDeleteOperationCompleted(object arg) {
            // Skips raising the event when nothing listens.
            if ((this.OrgDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion values are forwarded with this proxy as sender.
                this.OrgDeleteCompleted(this, new OrgDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Org-Disband and Org-DisbandResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Disband", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-DisbandResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgDisband([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request string and waits for the reply.
            object[] results = this.Invoke("OrgDisband", new object[] {
                        pszRequest});
            // Returns slot 0 of results.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The one-argument form passes null as state.
        /// </summary>
        public void OrgDisbandAsync(string pszRequest) {
            this.OrgDisbandAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async form; OrgDisbandCompleted reports the outcome.
        /// </summary>
        public void OrgDisbandAsync(string pszRequest, object userState) {
            // The delegate is built only on the first call.
            if ((this.OrgDisbandOperationCompleted == null)) {
                this.OrgDisbandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgDisbandOperationCompleted);
            }
            // The base class keeps the delegate and state until completion.
            this.InvokeAsync("OrgDisband", new object[] {
                        pszRequest}, this.OrgDisbandOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the completion to OrgDisbandCompleted.
        /// </summary>
        private void OnOrgDisbandOperationCompleted(object arg) {
            // Without a subscriber, the outcome is discarded.
            if ((this.OrgDisbandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed unchanged.
                this.OrgDisbandCompleted(this, new OrgDisbandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Org-Move and Org-MoveResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Move", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-MoveResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Everything the move needs must already be packed into pszRequest.
            object[] results = this.Invoke("OrgMove", new object[] {
                        pszRequest});
            // Returns the reply text, or null if it is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with null state.
        /// </summary>
        public void OrgMoveAsync(string pszRequest) {
            this.OrgMoveAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Reports through OrgMoveCompleted on the captured context.
        /// </summary>
        public void OrgMoveAsync(string pszRequest, object userState) {
            // The delegate is cached after its first creation.
            if ((this.OrgMoveOperationCompleted == null)) {
                this.OrgMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgMoveOperationCompleted);
            }
            // The name OrgMove selects the attributes above.
            this.InvokeAsync("OrgMove", new object[] {
                        pszRequest}, this.OrgMoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for OrgMoveAsync.
        /// </summary>
        private void OnOrgMoveOperationCompleted(object arg) {
            // The reply is dropped when no handler exists.
            if ((this.OrgMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw completion values.
                this.OrgMoveCompleted(this, new OrgMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements Org-DepartToUnit and Org-DepartToUnitResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-DepartToUnit", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-DepartToUnitResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgDepartToUnit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same name-based Invoke as the other operations, keyed on OrgDepartToUnit.
            object[] results = this.Invoke("OrgDepartToUnit", new object[] {
                        pszRequest});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts OrgDepartToUnit asynchronously with null user state by calling the overload that
        /// takes a state object.
        /// </summary>
        public void OrgDepartToUnitAsync(string pszRequest) {
            this.OrgDepartToUnitAsync(pszRequest, null);
        }
    }
}
