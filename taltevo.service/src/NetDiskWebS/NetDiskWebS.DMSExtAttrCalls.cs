/*
 * Wraps a SOAP service in the urn:NetDiskWebS namespace as typed client calls. Each remote
 * operation gets a blocking method, two event-based async starters and a private completion relay.
 * Every operation takes one request string: the sharing and cabinet operations return the raw
 * response string, and the extended-attribute operations return a deserialized COIResponse.
 * Blocking calls go through the base class Invoke, which finds the SOAP mapping from the
 * attributes on the method whose name it is passed, so that string and the method name must stay
 * in step. Async calls go through InvokeAsync, which later posts an InvokeCompletedEventArgs to a
 * cached SendOrPostCallback; that callback wraps it in an operation-specific args object and
 * raises the matching Completed event.
 */
namespace taltevo.service.NetDiskWebS {
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SOAPAction is empty, and the wire element name carries hyphens that a C# identifier
        /// cannot hold, so the mapping lives here. Wrapped style puts the single parameter inside
        /// that request element, and Literal use writes plain schema XML with no SOAP encoding
        /// attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Share-Unshared", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Share-UnsharedResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDShareUnshared([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke serializes this array in declared parameter order, posts it over HTTP and
            // deserializes the reply. A SOAP fault comes back as a SoapException and a transport
            // failure as a WebException, so on failure nothing is returned.
            object[] results = this.Invoke("NDShareUnshared", new object[] {
                        pszRequest});
            // The return value is always at index 0, with any out parameters after it. A nil
            // pszResponse element deserializes to null, and callers get that null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a Completed handler cannot tell this call apart from other
        /// null-state calls running at the same time.
        /// </summary>
        public void NDShareUnsharedAsync(string pszRequest) {
            this.NDShareUnsharedAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns at once, and the outcome arrives later through NDShareUnsharedCompleted.
        /// userState comes back unchanged in the event args and is the key CancelAsync uses, so a
        /// non-null value should not be reused while an earlier call with it is still pending.
        /// </summary>
        public void NDShareUnsharedAsync(string pszRequest, object userState) {
            // The delegate is built on first use and kept in the field, so later starts reuse it
            // instead of allocating a new one each time.
            if ((this.NDShareUnsharedOperationCompleted == null)) {
                this.NDShareUnsharedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDShareUnsharedOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and later posts the
            // callback there. A caller on a UI thread therefore gets its Completed event back on
            // that thread.
            this.InvokeAsync("NDShareUnshared", new object[] {
                        pszRequest}, this.NDShareUnsharedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the cached callback with the InvokeCompletedEventArgs that the base class
        /// produced for this operation.
        /// </summary>
        private void OnNDShareUnsharedOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, Error included, so starting the async
            // call without handling the event hides any failure.
            if ((this.NDShareUnsharedCompleted != null)) {
                // The cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. When Error is
                // set or Cancelled is true, Results holds no usable reply, so handlers should
                // check those first.
                this.NDShareUnsharedCompleted(this, new NDShareUnsharedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped literal binding as the sharing call. Here the reply element is
        /// pResponse and is mapped onto a COIResponse object instead of a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-SetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-SetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrSetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name passed must be the C# method name, not the hyphenated wire element, because
            // Invoke uses it to find this method's SoapDocumentMethodAttribute by reflection.
            // Renaming the method without changing this string breaks the call at run time.
            object[] results = this.Invoke("DMSExtAttrSetInfo", new object[] {
                        pszRequest});
            // If the reply has no pResponse element, the serializer leaves slot 0 null and this
            // cast returns that null instead of throwing.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so only one such call at a time can be told apart in the
        /// handler.
        /// </summary>
        public void DMSExtAttrSetInfoAsync(string pszRequest) {
            this.DMSExtAttrSetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the request without blocking. The COIResponse reaches subscribers of
        /// DMSExtAttrSetInfoCompleted through the args class built in the relay below.
        /// </summary>
        public void DMSExtAttrSetInfoAsync(string pszRequest, object userState) {
            // Same lazy, reused delegate as the other operations; each operation keeps its own
            // field, so their completions never cross.
            if ((this.DMSExtAttrSetInfoOperationCompleted == null)) {
                this.DMSExtAttrSetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrSetInfoOperationCompleted);
            }
            // The operation name given here decides both the SOAP mapping and which Completed
            // relay runs, so it must match the blocking method's name.
            this.InvokeAsync("DMSExtAttrSetInfo", new object[] {
                        pszRequest}, this.DMSExtAttrSetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class completion into the public event for this operation.
        /// </summary>
        private void OnDMSExtAttrSetInfoOperationCompleted(object arg) {
            // An unsubscribed event drops both the result and any fault.
            if ((this.DMSExtAttrSetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args class gets the raw Results array, which still holds the COIResponse at
                // index 0.
                this.DMSExtAttrSetInfoCompleted(this, new DMSExtAttrSetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element is "DMS-ExtAttr-GetInfo" and the reply is again read from pResponse,
        /// so the blocking and async paths return the same COIResponse type as the other
        /// extended-attribute calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Runs synchronously on the calling thread; the base protocol's timeout and
            // credentials apply to every call made through this instance.
            object[] results = this.Invoke("DMSExtAttrGetInfo", new object[] {
                        pszRequest});
            // Slot 0 holds the deserialized pResponse, or null when the element is absent or nil.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void DMSExtAttrGetInfoAsync(string pszRequest) {
            this.DMSExtAttrGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The result is raised through DMSExtAttrGetInfoCompleted on the context that was current
        /// when this method was called.
        /// </summary>
        public void DMSExtAttrGetInfoAsync(string pszRequest, object userState) {
            // The callback is created once and then reused.
            if ((this.DMSExtAttrGetInfoOperationCompleted == null)) {
                this.DMSExtAttrGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetInfoOperationCompleted);
            }
            // Each start sends its own request; nothing here merges or queues overlapping calls.
            this.InvokeAsync("DMSExtAttrGetInfo", new object[] {
                        pszRequest}, this.DMSExtAttrGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into DMSExtAttrGetInfoCompletedEventArgs.
        /// </summary>
        private void OnDMSExtAttrGetInfoOperationCompleted(object arg) {
            // No handler means the reply is discarded.
            if ((this.DMSExtAttrGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through so handlers can tell a fault or a cancel from a
                // good reply.
                this.DMSExtAttrGetInfoCompleted(this, new DMSExtAttrGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to the "DMS-ExtAttr-GetFixedInfo" element pair with the same wrapped literal layout
        /// and unqualified child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetFixedInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetFixedInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetFixedInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke blocks until the reply is read or the request times out.
            object[] results = this.Invoke("DMSExtAttrGetFixedInfo", new object[] {
                        pszRequest});
            // The result is the deserialized pResponse element, or null when the reply leaves it
            // out.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSExtAttrGetFixedInfoAsync(string pszRequest) {
            this.DMSExtAttrGetFixedInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Async form whose completion arrives through DMSExtAttrGetFixedInfoCompleted.
        /// </summary>
        public void DMSExtAttrGetFixedInfoAsync(string pszRequest, object userState) {
            // Builds the delegate only when the field is still empty.
            if ((this.DMSExtAttrGetFixedInfoOperationCompleted == null)) {
                this.DMSExtAttrGetFixedInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetFixedInfoOperationCompleted);
            }
            // A fault or transport error does not throw here; it comes back later in the event's
            // Error property.
            this.InvokeAsync("DMSExtAttrGetFixedInfo", new object[] {
                        pszRequest}, this.DMSExtAttrGetFixedInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the base class completion to subscribers of the fixed-info event.
        /// </summary>
        private void OnDMSExtAttrGetFixedInfoOperationCompleted(object arg) {
            if ((this.DMSExtAttrGetFixedInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four values unchanged into the operation-specific args.
                this.DMSExtAttrGetFixedInfoCompleted(this, new DMSExtAttrGetFixedInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds to "DMS-ExtAttr-GetExtInfo"; only the request and response element names set this
        /// operation apart from its neighbours.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetExtInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetExtInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetExtInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request string as the only parameter and waits for the reply.
            object[] results = this.Invoke("DMSExtAttrGetExtInfo", new object[] {
                        pszRequest});
            // Returns the COIResponse from slot 0, or null when the reply has no pResponse
            // element.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSExtAttrGetExtInfoAsync(string pszRequest) {
            this.DMSExtAttrGetExtInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Raises DMSExtAttrGetExtInfoCompleted when done; userState is echoed back to tell
        /// overlapping calls apart.
        /// </summary>
        public void DMSExtAttrGetExtInfoAsync(string pszRequest, object userState) {
            // The delegate is allocated once per client instance.
            if ((this.DMSExtAttrGetExtInfoOperationCompleted == null)) {
                this.DMSExtAttrGetExtInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetExtInfoOperationCompleted);
            }
            // Starts the call and returns without waiting.
            this.InvokeAsync("DMSExtAttrGetExtInfo", new object[] {
                        pszRequest}, this.DMSExtAttrGetExtInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the generic completion for the ext-info event.
        /// </summary>
        private void OnDMSExtAttrGetExtInfoOperationCompleted(object arg) {
            // The result is lost if nothing is subscribed.
            if ((this.DMSExtAttrGetExtInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSExtAttrGetExtInfoCompleted(this, new DMSExtAttrGetExtInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-ExtAttr-GetShowPage" element pair; the reply again maps to COIResponse
        /// through pResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetShowPage", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetShowPageResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetShowPage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous dispatch; an exception propagates to the caller, and no partial result
            // is returned.
            object[] results = this.Invoke("DMSExtAttrGetShowPage", new object[] {
                        pszRequest});
            // Slot 0 holds the deserialized reply object.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSExtAttrGetShowPageAsync(string pszRequest) {
            this.DMSExtAttrGetShowPageAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion arrives through DMSExtAttrGetShowPageCompleted.
        /// </summary>
        public void DMSExtAttrGetShowPageAsync(string pszRequest, object userState) {
            // Lazy one-time creation of the callback delegate.
            if ((this.DMSExtAttrGetShowPageOperationCompleted == null)) {
                this.DMSExtAttrGetShowPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetShowPageOperationCompleted);
            }
            // The request array has one element, matching the single parameter in the wrapped
            // request element.
            this.InvokeAsync("DMSExtAttrGetShowPage", new object[] {
                        pszRequest}, this.DMSExtAttrGetShowPageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for the show-page event.
        /// </summary>
        private void OnDMSExtAttrGetShowPageOperationCompleted(object arg) {
            // An unhandled completion is silently discarded.
            if ((this.DMSExtAttrGetShowPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSExtAttrGetShowPageCompleted(this, new DMSExtAttrGetShowPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-ExtAttr-GetQueryGridStyleList" element pair with a COIResponse reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetQueryGridStyleList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetQueryGridStyleListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetQueryGridStyleList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call whose Invoke name matches this method so the attribute lookup
            // succeeds.
            object[] results = this.Invoke("DMSExtAttrGetQueryGridStyleList", new object[] {
                        pszRequest});
            // A missing or nil pResponse element comes back as null.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSExtAttrGetQueryGridStyleListAsync(string pszRequest) {
            this.DMSExtAttrGetQueryGridStyleListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is raised through DMSExtAttrGetQueryGridStyleListCompleted.
        /// </summary>
        public void DMSExtAttrGetQueryGridStyleListAsync(string pszRequest, object userState) {
            if ((this.DMSExtAttrGetQueryGridStyleListOperationCompleted == null)) {
                this.DMSExtAttrGetQueryGridStyleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetQueryGridStyleListOperationCompleted);
            }
            // Returns at once; the reply is handled on the captured synchronization context.
            this.InvokeAsync("DMSExtAttrGetQueryGridStyleList", new object[] {
                        pszRequest}, this.DMSExtAttrGetQueryGridStyleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into the query-grid-style-list args type.
        /// </summary>
        private void OnDMSExtAttrGetQueryGridStyleListOperationCompleted(object arg) {
            if ((this.DMSExtAttrGetQueryGridStyleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged for the handler to check.
                this.DMSExtAttrGetQueryGridStyleListCompleted(this, new DMSExtAttrGetQueryGridStyleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-ExtAttr-GetQueryGridStyleInfo" element pair with the shared wrapped
        /// literal binding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetQueryGridStyleInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetQueryGridStyleInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetQueryGridStyleInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Serializes the single request string and waits for the reply.
            object[] results = this.Invoke("DMSExtAttrGetQueryGridStyleInfo", new object[] {
                        pszRequest});
            // Returns the deserialized COIResponse, or null when the element is absent.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSExtAttrGetQueryGridStyleInfoAsync(string pszRequest) {
            this.DMSExtAttrGetQueryGridStyleInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is raised through DMSExtAttrGetQueryGridStyleInfoCompleted.
        /// </summary>
        public void DMSExtAttrGetQueryGridStyleInfoAsync(string pszRequest, object userState) {
            // The callback delegate is created once and reused.
            if ((this.DMSExtAttrGetQueryGridStyleInfoOperationCompleted == null)) {
                this.DMSExtAttrGetQueryGridStyleInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetQueryGridStyleInfoOperationCompleted);
            }
            this.InvokeAsync("DMSExtAttrGetQueryGridStyleInfo", new object[] {
                        pszRequest}, this.DMSExtAttrGetQueryGridStyleInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for the query-grid-style-info event; it does nothing when no handler is attached.
        /// </summary>
        private void OnDMSExtAttrGetQueryGridStyleInfoOperationCompleted(object arg) {
            if ((this.DMSExtAttrGetQueryGridStyleInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSExtAttrGetQueryGridStyleInfoCompleted(this, new DMSExtAttrGetQueryGridStyleInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-ExtAttr-GetDefQueryGridStyleInfo" element pair. Its layout matches the
        /// query-grid-style-info call apart from the names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetDefQueryGridStyleInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetDefQueryGridStyleInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetDefQueryGridStyleInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call, failing with an exception on a SOAP fault or a network error.
            object[] results = this.Invoke("DMSExtAttrGetDefQueryGridStyleInfo", new object[] {
                        pszRequest});
            // Slot 0 holds the COIResponse, or null.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSExtAttrGetDefQueryGridStyleInfoAsync(string pszRequest) {
            this.DMSExtAttrGetDefQueryGridStyleInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is raised through DMSExtAttrGetDefQueryGridStyleInfoCompleted.
        /// </summary>
        public void DMSExtAttrGetDefQueryGridStyleInfoAsync(string pszRequest, object userState) {
            if ((this.DMSExtAttrGetDefQueryGridStyleInfoOperationCompleted == null)) {
                this.DMSExtAttrGetDefQueryGridStyleInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetDefQueryGridStyleInfoOperationCompleted);
            }
            // Starts the request without waiting for it.
            this.InvokeAsync("DMSExtAttrGetDefQueryGridStyleInfo", new object[] {
                        pszRequest}, this.DMSExtAttrGetDefQueryGridStyleInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion, or drops it when there is no subscriber.
        /// </summary>
        private void OnDMSExtAttrGetDefQueryGridStyleInfoOperationCompleted(object arg) {
            if ((this.DMSExtAttrGetDefQueryGridStyleInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSExtAttrGetDefQueryGridStyleInfoCompleted(this, new DMSExtAttrGetDefQueryGridStyleInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-ExtAttr-GetHLinkStyleList" element pair with a COIResponse reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetHLinkStyleList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetHLinkStyleListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetHLinkStyleList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds the SOAP binding by this method name and then blocks until the reply
            // arrives.
            object[] results = this.Invoke("DMSExtAttrGetHLinkStyleList", new object[] {
                        pszRequest});
            // Returns the reply object from slot 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSExtAttrGetHLinkStyleListAsync(string pszRequest) {
            this.DMSExtAttrGetHLinkStyleListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is raised through DMSExtAttrGetHLinkStyleListCompleted.
        /// </summary>
        public void DMSExtAttrGetHLinkStyleListAsync(string pszRequest, object userState) {
            if ((this.DMSExtAttrGetHLinkStyleListOperationCompleted == null)) {
                this.DMSExtAttrGetHLinkStyleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetHLinkStyleListOperationCompleted);
            }
            // Errors come back through the event args instead of being thrown here.
            this.InvokeAsync("DMSExtAttrGetHLinkStyleList", new object[] {
                        pszRequest}, this.DMSExtAttrGetHLinkStyleListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for the HLink-style-list event.
        /// </summary>
        private void OnDMSExtAttrGetHLinkStyleListOperationCompleted(object arg) {
            if ((this.DMSExtAttrGetHLinkStyleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSExtAttrGetHLinkStyleListCompleted(this, new DMSExtAttrGetHLinkStyleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-ExtAttr-GetHLinkStyleInfo" element pair, read back through pResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetHLinkStyleInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetHLinkStyleInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetHLinkStyleInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous send of the single request string.
            object[] results = this.Invoke("DMSExtAttrGetHLinkStyleInfo", new object[] {
                        pszRequest});
            // A nil or missing pResponse element gives null.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSExtAttrGetHLinkStyleInfoAsync(string pszRequest) {
            this.DMSExtAttrGetHLinkStyleInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is raised through DMSExtAttrGetHLinkStyleInfoCompleted.
        /// </summary>
        public void DMSExtAttrGetHLinkStyleInfoAsync(string pszRequest, object userState) {
            if ((this.DMSExtAttrGetHLinkStyleInfoOperationCompleted == null)) {
                this.DMSExtAttrGetHLinkStyleInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetHLinkStyleInfoOperationCompleted);
            }
            this.InvokeAsync("DMSExtAttrGetHLinkStyleInfo", new object[] {
                        pszRequest}, this.DMSExtAttrGetHLinkStyleInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion with all four values passed through unchanged.
        /// </summary>
        private void OnDMSExtAttrGetHLinkStyleInfoOperationCompleted(object arg) {
            if ((this.DMSExtAttrGetHLinkStyleInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSExtAttrGetHLinkStyleInfoCompleted(this, new DMSExtAttrGetHLinkStyleInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-ExtAttr-GetDefHLinkStyleInfo" element pair, the last of the calls that
        /// return a COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-ExtAttr-GetDefHLinkStyleInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-ExtAttr-GetDefHLinkStyleInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSExtAttrGetDefHLinkStyleInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call; Invoke maps it by this method name.
            object[] results = this.Invoke("DMSExtAttrGetDefHLinkStyleInfo", new object[] {
                        pszRequest});
            // Returns the COIResponse from slot 0, or null.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSExtAttrGetDefHLinkStyleInfoAsync(string pszRequest) {
            this.DMSExtAttrGetDefHLinkStyleInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is raised through DMSExtAttrGetDefHLinkStyleInfoCompleted.
        /// </summary>
        public void DMSExtAttrGetDefHLinkStyleInfoAsync(string pszRequest, object userState) {
            if ((this.DMSExtAttrGetDefHLinkStyleInfoOperationCompleted == null)) {
                this.DMSExtAttrGetDefHLinkStyleInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSExtAttrGetDefHLinkStyleInfoOperationCompleted);
            }
            this.InvokeAsync("DMSExtAttrGetDefHLinkStyleInfo", new object[] {
                        pszRequest}, this.DMSExtAttrGetDefHLinkStyleInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for the default HLink-style-info event.
        /// </summary>
        private void OnDMSExtAttrGetDefHLinkStyleInfoOperationCompleted(object arg) {
            if ((this.DMSExtAttrGetDefHLinkStyleInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSExtAttrGetDefHLinkStyleInfoCompleted(this, new DMSExtAttrGetDefHLinkStyleInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The cabinet calls go back to a pszResponse string reply, like the sharing call at the
        /// top. Any structure inside that string is left for the caller to parse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetOwnerList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetOwnerListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetOwnerList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the raw response string comes back.
            object[] results = this.Invoke("DMSCabinetGetOwnerList", new object[] {
                        pszRequest});
            // The string is returned exactly as deserialized, and a nil element gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSCabinetGetOwnerListAsync(string pszRequest) {
            this.DMSCabinetGetOwnerListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is raised through DMSCabinetGetOwnerListCompleted, whose args carry the
        /// string reply.
        /// </summary>
        public void DMSCabinetGetOwnerListAsync(string pszRequest, object userState) {
            if ((this.DMSCabinetGetOwnerListOperationCompleted == null)) {
                this.DMSCabinetGetOwnerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetOwnerListOperationCompleted);
            }
            // Starts the call without blocking.
            this.InvokeAsync("DMSCabinetGetOwnerList", new object[] {
                        pszRequest}, this.DMSCabinetGetOwnerListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for the owner-list event.
        /// </summary>
        private void OnDMSCabinetGetOwnerListOperationCompleted(object arg) {
            if ((this.DMSCabinetGetOwnerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSCabinetGetOwnerListCompleted(this, new DMSCabinetGetOwnerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-Cabinet-GetList" element pair with a string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous call mapped by this method name.
            object[] results = this.Invoke("DMSCabinetGetList", new object[] {
                        pszRequest});
            // Returns the raw pszResponse string, or null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSCabinetGetListAsync(string pszRequest) {
            this.DMSCabinetGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is raised through DMSCabinetGetListCompleted.
        /// </summary>
        public void DMSCabinetGetListAsync(string pszRequest, object userState) {
            if ((this.DMSCabinetGetListOperationCompleted == null)) {
                this.DMSCabinetGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetListOperationCompleted);
            }
            this.InvokeAsync("DMSCabinetGetList", new object[] {
                        pszRequest}, this.DMSCabinetGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion when a handler is attached.
        /// </summary>
        private void OnDMSCabinetGetListOperationCompleted(object arg) {
            if ((this.DMSCabinetGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSCabinetGetListCompleted(this, new DMSCabinetGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-Cabinet-GetList2" element pair. The request and reply shapes match
        /// DMSCabinetGetList, and only the element names differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetList2", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetList2Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetList2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call that sends the request string and waits.
            object[] results = this.Invoke("DMSCabinetGetList2", new object[] {
                        pszRequest});
            // Returns the string reply from slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void DMSCabinetGetList2Async(string pszRequest) {
            this.DMSCabinetGetList2Async(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is raised through DMSCabinetGetList2Completed.
        /// </summary>
        public void DMSCabinetGetList2Async(string pszRequest, object userState) {
            if ((this.DMSCabinetGetList2OperationCompleted == null)) {
                this.DMSCabinetGetList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetList2OperationCompleted);
            }
            this.InvokeAsync("DMSCabinetGetList2", new object[] {
                        pszRequest}, this.DMSCabinetGetList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relay for the GetList2 event.
        /// </summary>
        private void OnDMSCabinetGetList2OperationCompleted(object arg) {
            if ((this.DMSCabinetGetList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSCabinetGetList2Completed(this, new DMSCabinetGetList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the "DMS-Cabinet-GetList3" element pair with the same string-in, string-out layout
        /// as the other cabinet list calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetList3", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetList3Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetList3([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke looks up this method's attribute by the name given, then sends the request
            // and waits for the reply.
            object[] results = this.Invoke("DMSCabinetGetList3", new object[] {
                        pszRequest});
            // Returns the raw pszResponse string, or null when the element is nil.
            return ((string)(results[0]));
        }
    }
}
