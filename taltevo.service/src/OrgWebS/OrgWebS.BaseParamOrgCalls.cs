/*
 * A SOAP client for the urn:OrgWebS service. Each remote operation gets a blocking method that
 * sends one request string and returns the pszResponse string, plus an asynchronous starter and a
 * private completion handler that raises that operation's Completed event. The request goes
 * through Invoke or InvokeAsync on SoapHttpClientProtocol, is sent as a document/literal wrapped
 * body, and the reply's single element comes back as results[0]. Each operation keeps its own
 * cached SendOrPostCallback field and its own event. Subscribe to the event before starting an
 * asynchronous call, because a result that arrives with no subscriber is discarded.
 */
namespace taltevo.service.OrgWebS {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts BaseGetParam without blocking the caller. The userState object is returned
        /// untouched in the completion event args, so one handler shared by several outstanding
        /// calls can match each result to its request.
        /// </summary>
        public void BaseGetParamAsync(string pszRequest, object userState) {
            // The completion delegate is created on first use and then kept in this field. Later
            // asynchronous calls of this operation reuse the same instance instead of allocating a
            // new one each time.
            if ((this.BaseGetParamOperationCompleted == null)) {
                this.BaseGetParamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetParamOperationCompleted);
            }
            // The base class looks up the method whose name is passed here to read its SOAP
            // attribute, which gives the wire element names. The string must therefore match a
            // method name on this class exactly, or the call fails.
            this.InvokeAsync("BaseGetParam", new object[] {
                        pszRequest}, this.BaseGetParamOperationCompleted, userState);
        }
        
        /// <summary>
        /// The framework calls this when the queued request finishes. InvokeAsync creates an
        /// AsyncOperation at start, so this runs through the synchronization context that was
        /// current when the call began, for example the caller's UI thread.
        /// </summary>
        private void OnBaseGetParamOperationCompleted(object arg) {
            // With no subscriber at completion time, the response, any error and the user state
            // are all dropped without notice.
            if ((this.BaseGetParamCompleted != null)) {
                // The framework always hands this callback an InvokeCompletedEventArgs, so the
                // cast holds for calls that come from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go into the operation's own typed args.
                // A handler should check Error and Cancelled before reading the result, because a
                // failed call has no usable response string.
                this.BaseGetParamCompleted(this, new BaseGetParamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request is wrapped in a Base-DeleteParam element and the reply is read from
        /// Base-DeleteParamResponse, both in urn:OrgWebS, as literal XML rather than SOAP-encoded
        /// data. The hyphenated wire names differ from the C# name, so the attribute is the only
        /// place that ties them together.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-DeleteParam", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-DeleteParamResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseDeleteParam([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread until the reply arrives. A SOAP fault or a transport
            // failure surfaces as an exception thrown from Invoke, not as a returned string.
            object[] results = this.Invoke("BaseDeleteParam", new object[] {
                        pszRequest});
            // The response declares one output element, pszResponse, so it is the only entry and
            // sits at index 0. A nil element in the reply yields null here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state, so the completion event reports a null UserState and the
        /// handler cannot tell overlapping calls apart.
        /// </summary>
        public void BaseDeleteParamAsync(string pszRequest) {
            this.BaseDeleteParamAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the same request that BaseDeleteParam sends and returns at once; the outcome
        /// arrives later only through BaseDeleteParamCompleted.
        /// </summary>
        public void BaseDeleteParamAsync(string pszRequest, object userState) {
            // Built once, on the first asynchronous delete, and reused for every later one on this
            // client instance.
            if ((this.BaseDeleteParamOperationCompleted == null)) {
                this.BaseDeleteParamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseDeleteParamOperationCompleted);
            }
            // Uses the same method-name key as the blocking call, so both paths share one
            // attribute and therefore one wire format.
            this.InvokeAsync("BaseDeleteParam", new object[] {
                        pszRequest}, this.BaseDeleteParamOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the untyped completion record into BaseDeleteParamCompletedEventArgs, so
        /// subscribers receive the response as this operation's own type.
        /// </summary>
        private void OnBaseDeleteParamOperationCompleted(object arg) {
            if ((this.BaseDeleteParamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this client, so one handler can serve
                // several client instances.
                this.BaseDeleteParamCompleted(this, new BaseDeleteParamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Example: BaseGetParamList("x") sends a Base-GetParamList element with a child pszRequest
        /// holding x. Because the parameter's form is unqualified, the child element carries no
        /// namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetParamList", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetParamListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetParamList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The same single-string-in, single-string-out shape as the other operations. Any
            // structure inside the request or response text is left to the caller to build and
            // parse.
            object[] results = this.Invoke("BaseGetParamList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the two-argument overload with no user state.
        /// </summary>
        public void BaseGetParamListAsync(string pszRequest) {
            this.BaseGetParamListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Any object can serve as userState; it is not sent to the service, only returned to the
        /// completion handler.
        /// </summary>
        public void BaseGetParamListAsync(string pszRequest, object userState) {
            // The null test runs on each call, and once the field is set the existing delegate is
            // kept.
            if ((this.BaseGetParamListOperationCompleted == null)) {
                this.BaseGetParamListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetParamListOperationCompleted);
            }
            this.InvokeAsync("BaseGetParamList", new object[] {
                        pszRequest}, this.BaseGetParamListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished BaseGetParamList request, whether the request succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnBaseGetParamListOperationCompleted(object arg) {
            if ((this.BaseGetParamListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers added after the call completed never see this result, because the
                // event is raised only here.
                this.BaseGetParamListCompleted(this, new BaseGetParamListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element Base-SubscribeUserInfo and the response element
        /// Base-SubscribeUserInfoResponse must match what the service expects in urn:OrgWebS, or
        /// the reply cannot be read into pszResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SubscribeUserInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SubscribeUserInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSubscribeUserInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The first argument selects this method's attribute. The object array carries the
            // parameters in declared order, here only pszRequest.
            object[] results = this.Invoke("BaseSubscribeUserInfo", new object[] {
                        pszRequest});
            // The service's reply text is returned as is; this method does not inspect it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state; the event args will report UserState as null.
        /// </summary>
        public void BaseSubscribeUserInfoAsync(string pszRequest) {
            this.BaseSubscribeUserInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the subscribe request in the background; the caller's thread continues while the
        /// SOAP exchange runs.
        /// </summary>
        public void BaseSubscribeUserInfoAsync(string pszRequest, object userState) {
            // Each operation has its own cached delegate, so completions of different operations
            // go to different handlers.
            if ((this.BaseSubscribeUserInfoOperationCompleted == null)) {
                this.BaseSubscribeUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSubscribeUserInfoOperationCompleted);
            }
            // Reuses the delegate stored above, so every completion of this operation is routed to
            // OnBaseSubscribeUserInfoOperationCompleted.
            this.InvokeAsync("BaseSubscribeUserInfo", new object[] {
                        pszRequest}, this.BaseSubscribeUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the shared asynchronous machinery of the base class to the
        /// BaseSubscribeUserInfoCompleted event.
        /// </summary>
        private void OnBaseSubscribeUserInfoOperationCompleted(object arg) {
            if ((this.BaseSubscribeUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If Cancelled is true the request was stopped through the base class before it
                // finished, and the result should not be used.
                this.BaseSubscribeUserInfoCompleted(this, new BaseSubscribeUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire names are Base-UnSubscribeUserInfo and Base-UnSubscribeUserInfoResponse; the
        /// capital S after Un is part of the element name and must be kept as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-UnSubscribeUserInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-UnSubscribeUserInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseUnSubscribeUserInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous variant. Nothing is cached, and each call makes its own round trip to
            // the service.
            object[] results = this.Invoke("BaseUnSubscribeUserInfo", new object[] {
                        pszRequest});
            // Returns null when the reply's pszResponse element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience form; the result reaches subscribers of BaseUnSubscribeUserInfoCompleted
        /// with no user state.
        /// </summary>
        public void BaseUnSubscribeUserInfoAsync(string pszRequest) {
            this.BaseUnSubscribeUserInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The userState given here is the value the handler later reads from UserState.
        /// </summary>
        public void BaseUnSubscribeUserInfoAsync(string pszRequest, object userState) {
            // The first asynchronous call sets the field, and later calls skip the assignment.
            if ((this.BaseUnSubscribeUserInfoOperationCompleted == null)) {
                this.BaseUnSubscribeUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseUnSubscribeUserInfoOperationCompleted);
            }
            // The operation name matches the blocking method, so both styles send identical XML
            // for the same request string.
            this.InvokeAsync("BaseUnSubscribeUserInfo", new object[] {
                        pszRequest}, this.BaseUnSubscribeUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class after the response is read or the call fails.
        /// </summary>
        private void OnBaseUnSubscribeUserInfoOperationCompleted(object arg) {
            if ((this.BaseUnSubscribeUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome so handlers get BaseUnSubscribeUserInfoCompletedEventArgs
                // rather than the generic type.
                this.BaseUnSubscribeUserInfoCompleted(this, new BaseUnSubscribeUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to the wire element Base-SubscribeMemberAlter and its response element, with
        /// parameters wrapped inside the request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SubscribeMemberAlter", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SubscribeMemberAlterResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSubscribeMemberAlter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Waits on the HTTP exchange; the client's timeout setting bounds how long this can
            // block.
            object[] results = this.Invoke("BaseSubscribeMemberAlter", new object[] {
                        pszRequest});
            // The response string is cast straight from the deserialized results with no further
            // checks.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with null state.
        /// </summary>
        public void BaseSubscribeMemberAlterAsync(string pszRequest) {
            this.BaseSubscribeMemberAlterAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns immediately; the response is delivered later through
        /// BaseSubscribeMemberAlterCompleted.
        /// </summary>
        public void BaseSubscribeMemberAlterAsync(string pszRequest, object userState) {
            // The delegate is created lazily so that clients which never call this operation
            // asynchronously never allocate it.
            if ((this.BaseSubscribeMemberAlterOperationCompleted == null)) {
                this.BaseSubscribeMemberAlterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSubscribeMemberAlterOperationCompleted);
            }
            // The user state travels with the queued call and comes back unchanged in the
            // completion args.
            this.InvokeAsync("BaseSubscribeMemberAlter", new object[] {
                        pszRequest}, this.BaseSubscribeMemberAlterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion record for one finished BaseSubscribeMemberAlter
        /// request.
        /// </summary>
        private void OnBaseSubscribeMemberAlterOperationCompleted(object arg) {
            if ((this.BaseSubscribeMemberAlterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries the exception that the blocking path would have thrown, such as a
                // SOAP fault.
                this.BaseSubscribeMemberAlterCompleted(this, new BaseSubscribeMemberAlterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire names are Base-UnSubscribeMemberAlter and Base-UnSubscribeMemberAlterResponse,
        /// in the same namespace and style as the subscribe operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-UnSubscribeMemberAlter", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-UnSubscribeMemberAlterResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseUnSubscribeMemberAlter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request and parses the reply on the calling thread.
            object[] results = this.Invoke("BaseUnSubscribeMemberAlter", new object[] {
                        pszRequest});
            // Index 0 holds the only output value, pszResponse.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that omits user state.
        /// </summary>
        public void BaseUnSubscribeMemberAlterAsync(string pszRequest) {
            this.BaseUnSubscribeMemberAlterAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the unsubscribe request; the outcome reaches BaseUnSubscribeMemberAlterCompleted.
        /// </summary>
        public void BaseUnSubscribeMemberAlterAsync(string pszRequest, object userState) {
            // Once set, the cached delegate stays for the lifetime of this client object.
            if ((this.BaseUnSubscribeMemberAlterOperationCompleted == null)) {
                this.BaseUnSubscribeMemberAlterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseUnSubscribeMemberAlterOperationCompleted);
            }
            // The name passed here keys the lookup of the SOAP attribute on
            // BaseUnSubscribeMemberAlter.
            this.InvokeAsync("BaseUnSubscribeMemberAlter", new object[] {
                        pszRequest}, this.BaseUnSubscribeMemberAlterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion record for this operation into its typed event.
        /// </summary>
        private void OnBaseUnSubscribeMemberAlterOperationCompleted(object arg) {
            if ((this.BaseUnSubscribeMemberAlterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only raised when at least one handler is attached at completion time.
                this.BaseUnSubscribeMemberAlterCompleted(this, new BaseUnSubscribeMemberAlterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element is Base-UpdateSubscribeServiceInfo and the reply is
        /// Base-UpdateSubscribeServiceInfoResponse. Both elements are in the urn:OrgWebS namespace
        /// and are encoded as literal XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-UpdateSubscribeServiceInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-UpdateSubscribeServiceInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseUpdateSubscribeServiceInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A failed call throws here, so on the blocking path no string is returned for an
            // error.
            object[] results = this.Invoke("BaseUpdateSubscribeServiceInfo", new object[] {
                        pszRequest});
            // Returns the pszResponse text exactly as deserialized.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Calls the full overload with a null userState.
        /// </summary>
        public void BaseUpdateSubscribeServiceInfoAsync(string pszRequest) {
            this.BaseUpdateSubscribeServiceInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Background version of BaseUpdateSubscribeServiceInfo; callers must subscribe to its
        /// Completed event to see the reply.
        /// </summary>
        public void BaseUpdateSubscribeServiceInfoAsync(string pszRequest, object userState) {
            // Lazily creates and stores the completion delegate for this operation.
            if ((this.BaseUpdateSubscribeServiceInfoOperationCompleted == null)) {
                this.BaseUpdateSubscribeServiceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseUpdateSubscribeServiceInfoOperationCompleted);
            }
            // The request, delegate and state go to the base class, which runs the exchange and
            // then invokes the delegate.
            this.InvokeAsync("BaseUpdateSubscribeServiceInfo", new object[] {
                        pszRequest}, this.BaseUpdateSubscribeServiceInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once for each finished asynchronous BaseUpdateSubscribeServiceInfo request.
        /// </summary>
        private void OnBaseUpdateSubscribeServiceInfoOperationCompleted(object arg) {
            if ((this.BaseUpdateSubscribeServiceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the sender and typed args to every subscriber of
                // BaseUpdateSubscribeServiceInfoCompleted.
                this.BaseUpdateSubscribeServiceInfoCompleted(this, new BaseUpdateSubscribeServiceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Org- operations use the same shape as the Base- ones: the request element is
        /// Org-GetList, the reply is Org-GetListResponse, and the single output is pszResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Example: OrgGetList(null) sends an Org-GetList element whose pszRequest child is
            // marked nil, and returns whatever string the service puts in pszResponse.
            object[] results = this.Invoke("OrgGetList", new object[] {
                        pszRequest});
            // There is one result because the response declares a single element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// No user state is attached to this call.
        /// </summary>
        public void OrgGetListAsync(string pszRequest) {
            this.OrgGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the list request without waiting; the result is raised through
        /// OrgGetListCompleted.
        /// </summary>
        public void OrgGetListAsync(string pszRequest, object userState) {
            // Reuses the delegate after the first asynchronous list call.
            if ((this.OrgGetListOperationCompleted == null)) {
                this.OrgGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetListOperationCompleted);
            }
            // The method name ties this call to the SOAP attribute on OrgGetList.
            this.InvokeAsync("OrgGetList", new object[] {
                        pszRequest}, this.OrgGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives completion for one OrgGetList request.
        /// </summary>
        private void OnOrgGetListOperationCompleted(object arg) {
            if ((this.OrgGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get OrgGetListCompletedEventArgs carrying the response, the error,
                // the cancel flag and the user state.
                this.OrgGetListCompleted(this, new OrgGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names are Org-Create and Org-CreateResponse; the request string is the only thing
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Each call is a separate request, so calling it twice with the same text sends the
            // request twice.
            object[] results = this.Invoke("OrgCreate", new object[] {
                        pszRequest});
            // Returns the service's reply as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses null as the user state.
        /// </summary>
        public void OrgCreateAsync(string pszRequest) {
            this.OrgCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the create request; the caller learns the outcome only from OrgCreateCompleted.
        /// </summary>
        public void OrgCreateAsync(string pszRequest, object userState) {
            // Set once on first use and kept afterward.
            if ((this.OrgCreateOperationCompleted == null)) {
                this.OrgCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgCreateOperationCompleted);
            }
            // The operation name must match OrgCreate so the base class finds its attribute.
            this.InvokeAsync("OrgCreate", new object[] {
                        pszRequest}, this.OrgCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point for asynchronous create calls.
        /// </summary>
        private void OnOrgCreateOperationCompleted(object arg) {
            if ((this.OrgCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in OrgCreateCompletedEventArgs for subscribers.
                this.OrgCreateCompleted(this, new OrgCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps OrgUpdate to the Org-Update request element and the Org-UpdateResponse reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the update request finishes or throws.
            object[] results = this.Invoke("OrgUpdate", new object[] {
                        pszRequest});
            // The only returned value, pszResponse.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void OrgUpdateAsync(string pszRequest) {
            this.OrgUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking update; the result arrives through OrgUpdateCompleted.
        /// </summary>
        public void OrgUpdateAsync(string pszRequest, object userState) {
            // Lazily stores the completion delegate for updates.
            if ((this.OrgUpdateOperationCompleted == null)) {
                this.OrgUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgUpdateOperationCompleted);
            }
            // The state object given here is returned in the event args.
            this.InvokeAsync("OrgUpdate", new object[] {
                        pszRequest}, this.OrgUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after an asynchronous update finishes.
        /// </summary>
        private void OnOrgUpdateOperationCompleted(object arg) {
            if ((this.OrgUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When Error is non-null, the update request failed and the typed args hold no
                // usable response.
                this.OrgUpdateCompleted(this, new OrgUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names are Org-GetInfo and Org-GetInfoResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request text and waits for the reply.
            object[] results = this.Invoke("OrgGetInfo", new object[] {
                        pszRequest});
            // Returns the reply's single string element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no state.
        /// </summary>
        public void OrgGetInfoAsync(string pszRequest) {
            this.OrgGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Asynchronous OrgGetInfo; the handler matches replies to calls through UserState.
        /// </summary>
        public void OrgGetInfoAsync(string pszRequest, object userState) {
            // The delegate is created only on the first asynchronous OrgGetInfo call.
            if ((this.OrgGetInfoOperationCompleted == null)) {
                this.OrgGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetInfoOperationCompleted);
            }
            // The request is queued on the base class machinery, and the cached delegate is used
            // at completion.
            this.InvokeAsync("OrgGetInfo", new object[] {
                        pszRequest}, this.OrgGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completed OrgGetInfo request.
        /// </summary>
        private void OnOrgGetInfoOperationCompleted(object arg) {
            if ((this.OrgGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when the event has subscribers.
                this.OrgGetInfoCompleted(this, new OrgGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names are Org-GetInfoByCode and Org-GetInfoByCodeResponse. Like every other
        /// operation here, it takes a single string parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetInfoByCode", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetInfoByCodeResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgGetInfoByCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous round trip for the by-code lookup.
            object[] results = this.Invoke("OrgGetInfoByCode", new object[] {
                        pszRequest});
            // A nil reply element yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void OrgGetInfoByCodeAsync(string pszRequest) {
            this.OrgGetInfoByCodeAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the by-code lookup and returns immediately.
        /// </summary>
        public void OrgGetInfoByCodeAsync(string pszRequest, object userState) {
            // Reuses the stored delegate after the first call.
            if ((this.OrgGetInfoByCodeOperationCompleted == null)) {
                this.OrgGetInfoByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetInfoByCodeOperationCompleted);
            }
            // The method name selects the attribute on OrgGetInfoByCode.
            this.InvokeAsync("OrgGetInfoByCode", new object[] {
                        pszRequest}, this.OrgGetInfoByCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous by-code lookups.
        /// </summary>
        private void OnOrgGetInfoByCodeOperationCompleted(object arg) {
            if ((this.OrgGetInfoByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome to OrgGetInfoByCodeCompleted subscribers.
                this.OrgGetInfoByCodeCompleted(this, new OrgGetInfoByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names are Org-Delete and Org-DeleteResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Each call sends a new delete request, and a failure throws instead of returning.
            object[] results = this.Invoke("OrgDelete", new object[] {
                        pszRequest});
            // Returns the pszResponse text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the delete with no state.
        /// </summary>
        public void OrgDeleteAsync(string pszRequest) {
            this.OrgDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Non-blocking delete; its outcome is known only from OrgDeleteCompleted.
        /// </summary>
        public void OrgDeleteAsync(string pszRequest, object userState) {
            // Lazily caches the delete completion delegate.
            if ((this.OrgDeleteOperationCompleted == null)) {
                this.OrgDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgDeleteOperationCompleted);
            }
            // The state passed here is returned to the handler untouched.
            this.InvokeAsync("OrgDelete", new object[] {
                        pszRequest}, this.OrgDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives completion for an asynchronous delete.
        /// </summary>
        private void OnOrgDeleteOperationCompleted(object arg) {
            if ((this.OrgDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler that ignores Error treats a failed delete like a successful one.
                this.OrgDeleteCompleted(this, new OrgDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names are Org-Disband and Org-DisbandResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Disband", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-DisbandResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgDisband([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread until the disband request completes.
            object[] results = this.Invoke("OrgDisband", new object[] {
                        pszRequest});
            // The single output value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses no user state.
        /// </summary>
        public void OrgDisbandAsync(string pszRequest) {
            this.OrgDisbandAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Background disband; subscribe to OrgDisbandCompleted first.
        /// </summary>
        public void OrgDisbandAsync(string pszRequest, object userState) {
            // Created once and reused for later disband calls.
            if ((this.OrgDisbandOperationCompleted == null)) {
                this.OrgDisbandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgDisbandOperationCompleted);
            }
            // Keyed by the name OrgDisband for the attribute lookup.
            this.InvokeAsync("OrgDisband", new object[] {
                        pszRequest}, this.OrgDisbandOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for disband calls.
        /// </summary>
        private void OnOrgDisbandOperationCompleted(object arg) {
            if ((this.OrgDisbandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises OrgDisbandCompleted with the typed args.
                this.OrgDisbandCompleted(this, new OrgDisbandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Example: OrgMove("r") sends an Org-Move element in urn:OrgWebS with pszRequest holding
        /// r, and reads pszResponse from Org-MoveResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-Move", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-MoveResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous move request.
            object[] results = this.Invoke("OrgMove", new object[] {
                        pszRequest});
            // Returns the move reply text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void OrgMoveAsync(string pszRequest) {
            this.OrgMoveAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the move request; the result goes to OrgMoveCompleted.
        /// </summary>
        public void OrgMoveAsync(string pszRequest, object userState) {
            // Lazily initialized, then reused.
            if ((this.OrgMoveOperationCompleted == null)) {
                this.OrgMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgMoveOperationCompleted);
            }
            // Uses the move operation's cached delegate for completion.
            this.InvokeAsync("OrgMove", new object[] {
                        pszRequest}, this.OrgMoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles a completed asynchronous move.
        /// </summary>
        private void OnOrgMoveOperationCompleted(object arg) {
            if ((this.OrgMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps and raises the move outcome.
                this.OrgMoveCompleted(this, new OrgMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names are Org-DepartToUnit and Org-DepartToUnitResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-DepartToUnit", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-DepartToUnitResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgDepartToUnit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request and blocks for the reply.
            object[] results = this.Invoke("OrgDepartToUnit", new object[] {
                        pszRequest});
            // Returns the single response string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without user state.
        /// </summary>
        public void OrgDepartToUnitAsync(string pszRequest) {
            this.OrgDepartToUnitAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Asynchronous form; the outcome is reported through OrgDepartToUnitCompleted.
        /// </summary>
        public void OrgDepartToUnitAsync(string pszRequest, object userState) {
            // The delegate is built on first use.
            if ((this.OrgDepartToUnitOperationCompleted == null)) {
                this.OrgDepartToUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgDepartToUnitOperationCompleted);
            }
            // The name OrgDepartToUnit keys the attribute lookup.
            this.InvokeAsync("OrgDepartToUnit", new object[] {
                        pszRequest}, this.OrgDepartToUnitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for this operation.
        /// </summary>
        private void OnOrgDepartToUnitOperationCompleted(object arg) {
            if ((this.OrgDepartToUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the typed completion args to subscribers.
                this.OrgDepartToUnitCompleted(this, new OrgDepartToUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names are Org-SetSubOrder and Org-SetSubOrderResponse, with the same literal
        /// wrapped style as every other operation in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-SetSubOrder", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-SetSubOrderResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgSetSubOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call that sends one string and waits for the reply.
            object[] results = this.Invoke("OrgSetSubOrder", new object[] {
                        pszRequest});
            // Returns pszResponse, or null when that element is nil.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state.
        /// </summary>
        public void OrgSetSubOrderAsync(string pszRequest) {
            this.OrgSetSubOrderAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues the request; the reply reaches OrgSetSubOrderCompleted.
        /// </summary>
        public void OrgSetSubOrderAsync(string pszRequest, object userState) {
            // Cached after the first asynchronous call.
            if ((this.OrgSetSubOrderOperationCompleted == null)) {
                this.OrgSetSubOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgSetSubOrderOperationCompleted);
            }
            // The same name as the blocking method, so both paths produce the same wire request.
            this.InvokeAsync("OrgSetSubOrder", new object[] {
                        pszRequest}, this.OrgSetSubOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous OrgSetSubOrder call finishes.
        /// </summary>
        private void OnOrgSetSubOrderOperationCompleted(object arg) {
            if ((this.OrgSetSubOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises OrgSetSubOrderCompleted; without a subscriber, this outcome is dropped.
                this.OrgSetSubOrderCompleted(this, new OrgSetSubOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
