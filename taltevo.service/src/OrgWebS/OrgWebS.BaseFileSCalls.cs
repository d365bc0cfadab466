/*
 * Wraps each remote operation of the urn:OrgWebS SOAP service as methods on the OrgWebS client:
 * one blocking call, and non-blocking calls whose outcome comes back through a completion event.
 * Every operation takes one string, pszRequest, and returns one string, pszResponse, so the
 * meaning and layout of that text is left to callers. A blocking call passes the C# method name
 * and the argument to Invoke, which finds that method by reflection, builds the SOAP body from its
 * attributes, and returns the decoded reply as element 0 of an array. A non-blocking call creates
 * a SendOrPostCallback on first use, caches it in a per-operation field and passes it to
 * InvokeAsync. When the call ends, that callback turns the raw InvokeCompletedEventArgs into
 * operation-specific event arguments and raises the matching event, but only if a handler is
 * attached.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;

namespace taltevo.service.OrgWebS {
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion callback for the BaseSetInfo operation. InvokeAsync posts the finished call's
        /// outcome here, and this method re-raises it as the baseSetInfoCompleted event with
        /// BaseSetInfoCompletedEventArgs, so handlers get the client as sender instead of the raw
        /// protocol arguments.
        /// </summary>
        private void OnBaseSetInfoOperationCompleted(object arg) {
            // With no handler attached nothing is raised, and the response, any error and the
            // cancelled flag are all dropped without trace, so subscribe before starting the call
            // if the outcome matters.
            if ((this.baseSetInfoCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs; any other object arriving here would raise
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are; on success
                // Results holds the decoded return values, with the response string at index 0.
                this.baseSetInfoCompleted(this, new BaseSetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute fixes the wire shape: document style, literal use, wrapped parameters. The
        /// body is a Base-GetInfo element in namespace urn:OrgWebS holding one pszRequest child,
        /// and the reply must be a Base-GetInfoResponse holding pszResponse. Hyphenated names
        /// cannot be C# identifiers, which is why they are mapped here instead of being taken from
        /// the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds the method named by this string on the client type by reflection and
            // reads its SOAP attributes. The string must therefore equal the C# name BaseGetInfo,
            // not the wire name Base-GetInfo, and renaming the method alone breaks the call at run
            // time rather than at compile time. The call blocks until the reply arrives or the
            // client's Timeout elapses.
            object[] results = this.Invoke("BaseGetInfo", new object[] {
                        pszRequest});
            // Invoke puts the return value first, followed by any out or ref parameters; with none
            // here the array holds one element, the text read from pszResponse.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Passes a null userState. Concurrent BaseGetInfo calls started this way cannot be told
        /// apart in the completion handler, nor picked out by CancelAsync, which names a pending
        /// call by its userState.
        /// </summary>
        public void BaseGetInfoAsync(string pszRequest) {
            this.BaseGetInfoAsync(pszRequest, null);
        }

        public void BaseGetInfoAsync(string pszRequest, object userState) {
            // The delegate is built on first use and kept in the field, so every later
            // BaseGetInfoAsync call on this client reuses one SendOrPostCallback instead of
            // allocating one per call.
            if ((this.BaseGetInfoOperationCompleted == null)) {
                this.BaseGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetInfoOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. When it ends,
            // the callback is posted through the SynchronizationContext captured at this call, so
            // a call started on a UI thread reports back on that thread. userState travels with
            // the call and comes back in the event arguments.
            this.InvokeAsync("BaseGetInfo", new object[] {
                        pszRequest}, this.BaseGetInfoOperationCompleted, userState);
        }

        private void OnBaseGetInfoOperationCompleted(object arg) {
            // The event field is read only when the call ends, so a handler added after
            // BaseGetInfoAsync starts but before the reply arrives still receives the result.
            if ((this.baseGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should check Error and Cancelled first: a SOAP fault or a transport
                // failure arrives in Error instead of being thrown, since nothing on the calling
                // thread is waiting for it.
                this.baseGetInfoCompleted(this, new BaseGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same document, literal, wrapped contract as the other operations; only the element names
        /// change, here Base-SetLogo and Base-SetLogoResponse, and they must match the service's
        /// messages exactly, hyphen included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SetLogo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SetLogoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSetLogo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Unlike the async form, this call surfaces failures as exceptions from Invoke: a SOAP
            // fault as SoapException and an HTTP or network failure as WebException, so callers
            // must catch them around BaseSetLogo.
            object[] results = this.Invoke("BaseSetLogo", new object[] {
                        pszRequest});
            // The cast only reinterprets the object; nothing in the response text is parsed or
            // checked here, so any structure it carries is left to the caller.
            return ((string)(results[0]));
        }

        public void BaseSetLogoAsync(string pszRequest) {
            // Convenience overload: forwards with a null userState, giving the same outcome as
            // calling the two-argument form with null.
            this.BaseSetLogoAsync(pszRequest, null);
        }

        public void BaseSetLogoAsync(string pszRequest, object userState) {
            // First use on this client instance creates the callback for SetLogo; later calls find
            // the field set and skip creation.
            if ((this.BaseSetLogoOperationCompleted == null)) {
                this.BaseSetLogoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSetLogoOperationCompleted);
            }
            // The operation name given to InvokeAsync follows the same rule as for Invoke: it must
            // be the C# method name BaseSetLogo so reflection can find the attributes that shape
            // the message.
            this.InvokeAsync("BaseSetLogo", new object[] {
                        pszRequest}, this.BaseSetLogoOperationCompleted, userState);
        }

        private void OnBaseSetLogoOperationCompleted(object arg) {
            // Only baseSetLogoCompleted is consulted here; handlers on other operations' events
            // never see SetLogo results, because each operation has its own callback and event.
            if ((this.baseSetLogoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed BaseSetLogoCompletedEventArgs is built fresh for each completed call,
                // so a handler may keep it without later calls overwriting it.
                this.baseSetLogoCompleted(this, new BaseSetLogoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Form=Unqualified on the parameter and return elements means pszRequest and pszResponse
        /// carry no namespace, while the wrapping Base-GetLogo elements sit in urn:OrgWebS; a reply
        /// that puts pszResponse in that namespace would not be matched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetLogo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetLogoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetLogo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Example: BaseGetLogo("x") sends a Base-GetLogo element containing pszRequest with
            // text x, and returns whatever text the server placed in pszResponse.
            object[] results = this.Invoke("BaseGetLogo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts BaseGetLogo without a caller state; the completion event then reports UserState
        /// as null.
        /// </summary>
        public void BaseGetLogoAsync(string pszRequest) {
            this.BaseGetLogoAsync(pszRequest, null);
        }

        public void BaseGetLogoAsync(string pszRequest, object userState) {
            // Lazy creation of the callback for the GetLogo operation, reused across every later
            // GetLogo call.
            if ((this.BaseGetLogoOperationCompleted == null)) {
                this.BaseGetLogoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetLogoOperationCompleted);
            }
            // Each call to this method starts a separate request, and each completion raises the
            // event once, so two calls with the same state produce two events that can only be
            // told apart by their contents.
            this.InvokeAsync("BaseGetLogo", new object[] {
                        pszRequest}, this.BaseGetLogoOperationCompleted, userState);
        }

        private void OnBaseGetLogoOperationCompleted(object arg) {
            // Nothing subscribed means the GetLogo outcome, including an Error, is discarded
            // silently.
            if ((this.baseGetLogoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.baseGetLogoCompleted(this, new BaseGetLogoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wire names Base-SetSysAdmin and Base-SetSysAdminResponse; the empty first argument is
        /// the SOAP action passed to the attribute, kept the same as in every other operation of
        /// this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SetSysAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SetSysAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSetSysAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same single-string exchange as the other operations; whatever pszRequest must
            // contain for this operation is defined by the server, not checked here.
            object[] results = this.Invoke("BaseSetSysAdmin", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void BaseSetSysAdminAsync(string pszRequest) {
            // Forwards with no state; use the two-argument form when a caller needs to match the
            // event to this particular request.
            this.BaseSetSysAdminAsync(pszRequest, null);
        }

        public void BaseSetSysAdminAsync(string pszRequest, object userState) {
            // The callback field for SetSysAdmin is shared by all SetSysAdmin calls on this
            // client, which is why it is created only when still null.
            if ((this.BaseSetSysAdminOperationCompleted == null)) {
                this.BaseSetSysAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSetSysAdminOperationCompleted);
            }
            // The call is queued and this method returns before any network traffic completes;
            // results arrive only through baseSetSysAdminCompleted.
            this.InvokeAsync("BaseSetSysAdmin", new object[] {
                        pszRequest}, this.BaseSetSysAdminOperationCompleted, userState);
        }

        private void OnBaseSetSysAdminOperationCompleted(object arg) {
            // Checking the event for null avoids a NullReferenceException when no one listens; it
            // does not queue the result for a later subscriber.
            if ((this.baseSetSysAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.baseSetSysAdminCompleted(this, new BaseSetSysAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Read counterpart of Base-SetSysAdmin, sent to Base-GetSysAdmin in urn:OrgWebS with the
        /// reply in Base-GetSysAdminResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetSysAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetSysAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetSysAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call: the thread calling BaseGetSysAdmin waits for the HTTP round trip, so
            // calling it from a UI thread freezes that thread for the whole exchange.
            object[] results = this.Invoke("BaseGetSysAdmin", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void BaseGetSysAdminAsync(string pszRequest) {
            // Null userState here, as with the other single-argument async overloads.
            this.BaseGetSysAdminAsync(pszRequest, null);
        }

        public void BaseGetSysAdminAsync(string pszRequest, object userState) {
            // Creation on first use; reusing the delegate keeps every GetSysAdmin completion
            // flowing through the one callback below.
            if ((this.BaseGetSysAdminOperationCompleted == null)) {
                this.BaseGetSysAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetSysAdminOperationCompleted);
            }
            // The operation string and the callback field must both belong to GetSysAdmin; pairing
            // them with another operation would raise the wrong event for this reply.
            this.InvokeAsync("BaseGetSysAdmin", new object[] {
                        pszRequest}, this.BaseGetSysAdminOperationCompleted, userState);
        }

        private void OnBaseGetSysAdminOperationCompleted(object arg) {
            // Completion for GetSysAdmin; it raises baseGetSysAdminCompleted only when that event
            // has at least one handler.
            if ((this.baseGetSysAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.baseGetSysAdminCompleted(this, new BaseGetSysAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wire names Base-AddSysAdmin and Base-AddSysAdminResponse; the request and reply each
        /// hold a single string element, like every other operation in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-AddSysAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-AddSysAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseAddSysAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A failed add shows up in one of two ways: as an exception from Invoke, or as
            // response text that the caller must inspect, since the return value is passed back
            // unread.
            object[] results = this.Invoke("BaseAddSysAdmin", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void BaseAddSysAdminAsync(string pszRequest) {
            // No state object is attached to this call.
            this.BaseAddSysAdminAsync(pszRequest, null);
        }

        public void BaseAddSysAdminAsync(string pszRequest, object userState) {
            // First AddSysAdmin call on this client sets the field; it is never cleared by this
            // class.
            if ((this.BaseAddSysAdminOperationCompleted == null)) {
                this.BaseAddSysAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseAddSysAdminOperationCompleted);
            }
            // userState given here is the object CancelAsync needs to abandon this specific
            // AddSysAdmin call; a cancelled call completes with Cancelled set to true.
            this.InvokeAsync("BaseAddSysAdmin", new object[] {
                        pszRequest}, this.BaseAddSysAdminOperationCompleted, userState);
        }

        private void OnBaseAddSysAdminOperationCompleted(object arg) {
            // As with the other completions, absence of a handler loses both the response and any
            // error for AddSysAdmin.
            if ((this.baseAddSysAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.baseAddSysAdminCompleted(this, new BaseAddSysAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wire names Base-RemoveSysAdmin and Base-RemoveSysAdminResponse in urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-RemoveSysAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-RemoveSysAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseRemoveSysAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Request text goes out verbatim; any escaping needed for XML is applied by the
            // serializer, so callers pass the raw string.
            object[] results = this.Invoke("BaseRemoveSysAdmin", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void BaseRemoveSysAdminAsync(string pszRequest) {
            // Forwards with a null userState.
            this.BaseRemoveSysAdminAsync(pszRequest, null);
        }

        public void BaseRemoveSysAdminAsync(string pszRequest, object userState) {
            // Lazily creates the RemoveSysAdmin callback once per client.
            if ((this.BaseRemoveSysAdminOperationCompleted == null)) {
                this.BaseRemoveSysAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseRemoveSysAdminOperationCompleted);
            }
            // Background call; the outcome comes back only through baseRemoveSysAdminCompleted.
            this.InvokeAsync("BaseRemoveSysAdmin", new object[] {
                        pszRequest}, this.BaseRemoveSysAdminOperationCompleted, userState);
        }

        private void OnBaseRemoveSysAdminOperationCompleted(object arg) {
            // No handler means nothing is reported for this RemoveSysAdmin call.
            if ((this.baseRemoveSysAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.baseRemoveSysAdminCompleted(this, new BaseRemoveSysAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation uses the WeChat- element prefix but the same urn:OrgWebS namespace and
        /// message shape as the Base- and FileS- operations, so it goes to the same endpoint URL as
        /// the rest of the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WeChat-GetCorpInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="WeChat-GetCorpInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WeChatGetCorpInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke name WeChatGetCorpInfo drops the hyphen of the wire name WeChat-GetCorpInfo
            // and must match the method name exactly, including case.
            object[] results = this.Invoke("WeChatGetCorpInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WeChatGetCorpInfoAsync(string pszRequest) {
            // Starts the call with no state attached.
            this.WeChatGetCorpInfoAsync(pszRequest, null);
        }
        
        public void WeChatGetCorpInfoAsync(string pszRequest, object userState) {
            // Creates the WeChatGetCorpInfo callback on first use.
            if ((this.WeChatGetCorpInfoOperationCompleted == null)) {
                this.WeChatGetCorpInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeChatGetCorpInfoOperationCompleted);
            }
            // Result reaches callers only through weChatGetCorpInfoCompleted.
            this.InvokeAsync("WeChatGetCorpInfo", new object[] {
                        pszRequest}, this.WeChatGetCorpInfoOperationCompleted, userState);
        }
        
        private void OnWeChatGetCorpInfoOperationCompleted(object arg) {
            // Event field here is weChatGetCorpInfoCompleted, whose name starts in lowercase while
            // the callback field starts in uppercase; both must stay paired with this operation.
            if ((this.weChatGetCorpInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.weChatGetCorpInfoCompleted(this, new WeChatGetCorpInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
                
        /// <summary>
        /// First of the FileS- operations: request FileS-GetList, reply FileS-GetListResponse; like
        /// the others it carries one string each way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Lookup name FileSGetList must match this method's name for Invoke to find the
            // attributes above.
            object[] results = this.Invoke("FileSGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSGetListAsync(string pszRequest) {
            // Null state; callers who need to match replies to requests should pass their own
            // state object.
            this.FileSGetListAsync(pszRequest, null);
        }
        
        public void FileSGetListAsync(string pszRequest, object userState) {
            // Callback for FileSGetList is created once and reused.
            if ((this.FileSGetListOperationCompleted == null)) {
                this.FileSGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSGetListOperationCompleted);
            }
            // Returns immediately; a large reply is still delivered whole, as one string, when the
            // call completes.
            this.InvokeAsync("FileSGetList", new object[] {
                        pszRequest}, this.FileSGetListOperationCompleted, userState);
        }
        
        private void OnFileSGetListOperationCompleted(object arg) {
            // Only raised when fileSGetListCompleted has a handler.
            if ((this.fileSGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fileSGetListCompleted(this, new FileSGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names FileS-GetInfo and FileS-GetInfoResponse in urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking request for FileS-GetInfo; the reply string is element 0 of the results
            // array.
            object[] results = this.Invoke("FileSGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSGetInfoAsync(string pszRequest) {
            // Forwards with null userState.
            this.FileSGetInfoAsync(pszRequest, null);
        }
        
        public void FileSGetInfoAsync(string pszRequest, object userState) {
            // First FileSGetInfo call on this client creates the callback.
            if ((this.FileSGetInfoOperationCompleted == null)) {
                this.FileSGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSGetInfoOperationCompleted);
            }
            // Outcome is delivered through fileSGetInfoCompleted on the captured context.
            this.InvokeAsync("FileSGetInfo", new object[] {
                        pszRequest}, this.FileSGetInfoOperationCompleted, userState);
        }
        
        private void OnFileSGetInfoOperationCompleted(object arg) {
            // Dropped without a handler, like every completion callback in this class.
            if ((this.fileSGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fileSGetInfoCompleted(this, new FileSGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names FileS-Add and FileS-AddResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-Add", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-AddResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Any data for the add must already be encoded inside pszRequest, since this is the
            // only value sent.
            object[] results = this.Invoke("FileSAdd", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSAddAsync(string pszRequest) {
            // Null state forwarded.
            this.FileSAddAsync(pszRequest, null);
        }
        
        public void FileSAddAsync(string pszRequest, object userState) {
            // Lazy, one-time creation of the FileSAdd callback.
            if ((this.FileSAddOperationCompleted == null)) {
                this.FileSAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSAddOperationCompleted);
            }
            // Starting two adds at once is allowed; each completes separately and raises its own
            // event.
            this.InvokeAsync("FileSAdd", new object[] {
                        pszRequest}, this.FileSAddOperationCompleted, userState);
        }
        
        private void OnFileSAddOperationCompleted(object arg) {
            // Checks for a fileSAddCompleted handler before building the event arguments.
            if ((this.fileSAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fileSAddCompleted(this, new FileSAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names FileS-Update and FileS-UpdateResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous update; exceptions from Invoke propagate unchanged to the caller.
            object[] results = this.Invoke("FileSUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSUpdateAsync(string pszRequest) {
            // Forwards without state.
            this.FileSUpdateAsync(pszRequest, null);
        }
        
        public void FileSUpdateAsync(string pszRequest, object userState) {
            // Creates the FileSUpdate callback once per client.
            if ((this.FileSUpdateOperationCompleted == null)) {
                this.FileSUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSUpdateOperationCompleted);
            }
            // Completion is reported through fileSUpdateCompleted.
            this.InvokeAsync("FileSUpdate", new object[] {
                        pszRequest}, this.FileSUpdateOperationCompleted, userState);
        }
        
        private void OnFileSUpdateOperationCompleted(object arg) {
            // No handler means the update's outcome is not observed.
            if ((this.fileSUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fileSUpdateCompleted(this, new FileSUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names FileS-Delete and FileS-DeleteResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking delete call; the server's reply text is returned unread.
            object[] results = this.Invoke("FileSDelete", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSDeleteAsync(string pszRequest) {
            // Null userState forwarded.
            this.FileSDeleteAsync(pszRequest, null);
        }
        
        public void FileSDeleteAsync(string pszRequest, object userState) {
            // One-time creation of the FileSDelete callback.
            if ((this.FileSDeleteOperationCompleted == null)) {
                this.FileSDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSDeleteOperationCompleted);
            }
            // A call can be cancelled with CancelAsync only if a non-null userState was given
            // here.
            this.InvokeAsync("FileSDelete", new object[] {
                        pszRequest}, this.FileSDeleteOperationCompleted, userState);
        }
        
        private void OnFileSDeleteOperationCompleted(object arg) {
            // Raises fileSDeleteCompleted only when subscribed.
            if ((this.fileSDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fileSDeleteCompleted(this, new FileSDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names FileS-SetDefault and FileS-SetDefaultResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-SetDefault", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-SetDefaultResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSSetDefault([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Name FileSSetDefault must match the method for the reflection lookup in Invoke.
            object[] results = this.Invoke("FileSSetDefault", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSSetDefaultAsync(string pszRequest) {
            // Forwards with null state.
            this.FileSSetDefaultAsync(pszRequest, null);
        }
        
        public void FileSSetDefaultAsync(string pszRequest, object userState) {
            // Lazily creates the FileSSetDefault callback.
            if ((this.FileSSetDefaultOperationCompleted == null)) {
                this.FileSSetDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSSetDefaultOperationCompleted);
            }
            // The reply comes back via fileSSetDefaultCompleted.
            this.InvokeAsync("FileSSetDefault", new object[] {
                        pszRequest}, this.FileSSetDefaultOperationCompleted, userState);
        }
        
        private void OnFileSSetDefaultOperationCompleted(object arg) {
            // Completion dropped when no handler is attached.
            if ((this.fileSSetDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fileSSetDefaultCompleted(this, new FileSSetDefaultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Back to the Base- group: wire names Base-GetLicenceInfo and Base-GetLicenceInfoResponse,
        /// spelled Licence in both the element and the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetLicenceInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetLicenceInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetLicenceInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string must match the method spelling exactly, Licence included, for Invoke to
            // resolve it.
            object[] results = this.Invoke("BaseGetLicenceInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseGetLicenceInfoAsync(string pszRequest) {
            // No state passed.
            this.BaseGetLicenceInfoAsync(pszRequest, null);
        }
        
        public void BaseGetLicenceInfoAsync(string pszRequest, object userState) {
            // One-time callback creation for BaseGetLicenceInfo.
            if ((this.BaseGetLicenceInfoOperationCompleted == null)) {
                this.BaseGetLicenceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetLicenceInfoOperationCompleted);
            }
            // The result arrives through baseGetLicenceInfoCompleted.
            this.InvokeAsync("BaseGetLicenceInfo", new object[] {
                        pszRequest}, this.BaseGetLicenceInfoOperationCompleted, userState);
        }
        
        private void OnBaseGetLicenceInfoOperationCompleted(object arg) {
            // Only raised with a handler attached.
            if ((this.baseGetLicenceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.baseGetLicenceInfoCompleted(this, new BaseGetLicenceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names Base-ExistLicenceApp and Base-ExistLicenceAppResponse; even this check comes
        /// back as a string, not a bool, so the caller must interpret the text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-ExistLicenceApp", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-ExistLicenceAppResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseExistLicenceApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking check; the returned text is element 0 of results.
            object[] results = this.Invoke("BaseExistLicenceApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseExistLicenceAppAsync(string pszRequest) {
            // Forwards with null userState.
            this.BaseExistLicenceAppAsync(pszRequest, null);
        }
        
        public void BaseExistLicenceAppAsync(string pszRequest, object userState) {
            // Callback for BaseExistLicenceApp is created once.
            if ((this.BaseExistLicenceAppOperationCompleted == null)) {
                this.BaseExistLicenceAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseExistLicenceAppOperationCompleted);
            }
            // Delivered later through baseExistLicenceAppCompleted.
            this.InvokeAsync("BaseExistLicenceApp", new object[] {
                        pszRequest}, this.BaseExistLicenceAppOperationCompleted, userState);
        }
        
        private void OnBaseExistLicenceAppOperationCompleted(object arg) {
            // Ignored when no handler listens.
            if ((this.baseExistLicenceAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.baseExistLicenceAppCompleted(this, new BaseExistLicenceAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names Base-SetParam and Base-SetParamResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SetParam", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SetParamResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSetParam([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends pszRequest unchanged and blocks for the reply.
            object[] results = this.Invoke("BaseSetParam", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseSetParamAsync(string pszRequest) {
            // Null state forwarded.
            this.BaseSetParamAsync(pszRequest, null);
        }
        
        public void BaseSetParamAsync(string pszRequest, object userState) {
            // One-time creation of the BaseSetParam callback.
            if ((this.BaseSetParamOperationCompleted == null)) {
                this.BaseSetParamOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSetParamOperationCompleted);
            }
            // Completion raises baseSetParamCompleted.
            this.InvokeAsync("BaseSetParam", new object[] {
                        pszRequest}, this.BaseSetParamOperationCompleted, userState);
        }
        
        private void OnBaseSetParamOperationCompleted(object arg) {
            // No handler means the SetParam outcome goes unseen.
            if ((this.baseSetParamCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.baseSetParamCompleted(this, new BaseSetParamCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names Base-GetParam and Base-GetParamResponse, read counterpart of Base-SetParam.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetParam", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetParamResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetParam([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking read; the reply string is the only element of results.
            object[] results = this.Invoke("BaseGetParam", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseGetParamAsync(string pszRequest) {
            // Forwards to the two-argument overload with a null userState, so the completion event
            // will report no caller state.
            this.BaseGetParamAsync(pszRequest, null);
        }
    }
}
