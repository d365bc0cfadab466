/*
 * Gives callers one typed proxy method per remote NetDisk SOAP operation, covering documents,
 * document history, tags, discussions, catalog queries and sharing. Every operation follows the
 * same pipeline. The blocking method passes a single request string to the base protocol's Invoke
 * and casts the first result. The two Async overloads start the same call through InvokeAsync, and
 * a private completion callback later turns the raw InvokeCompletedEventArgs into a typed event
 * for subscribers. Each operation's SendOrPostCallback field is created on the first async call
 * and reused after that. The history operations return a COIResponse object, and all the others
 * return a string.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-SetFileID", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-SetFileIDResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocSetFileID([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Invoke finds this method's SOAP and XML attributes by the name passed here, so the
            // string must match the C# method name exactly; renaming the method without changing
            // the string breaks the lookup at run time. The request goes out as an
            // ND-Doc-SetFileID wrapper in the urn:NetDiskWebS namespace with one unqualified
            // pszRequest child. Because the parameter is nullable, a null request is sent as a nil
            // element rather than omitted. SOAP faults and transport failures come out of this
            // line as exceptions, not as a return value.
            object[] results = this.Invoke("NDDocSetFileID", new object[] {
                        pszRequest});
            // The results array holds the deserialized wrapped return values, so index 0 is the
            // pszResponse element; if the service omits that element or marks it nil, the cast
            // yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocSetFileIDAsync(string pszRequest) {
            // Passing null as the state means the completed event reports a null UserState, so
            // completions of calls started through this overload cannot be told apart, and
            // CancelAsync cannot pick out any one of them.
            this.NDDocSetFileIDAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocSetFileIDAsync(string pszRequest, object userState) {
            // The check makes the callback delegate get built once per proxy instance, on the
            // first async call of this operation, and then reused by every later call.
            if ((this.NDDocSetFileIDOperationCompleted == null)) {
                // The delegate is bound to this instance's completion handler, and InvokeAsync
                // posts it through the synchronization context captured when the call starts, so
                // in a UI application the handler runs back on the starting thread.
                this.NDDocSetFileIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocSetFileIDOperationCompleted);
            }
            // Returns as soon as the call is started; it uses the same name-based method lookup as
            // the blocking form, and the remote result, fault or cancellation arrives later only
            // through the callback passed here.
            this.InvokeAsync("NDDocSetFileID", new object[] {
                        pszRequest}, this.NDDocSetFileIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async SetFileID call finishes, whether it succeeded, failed or was
        /// cancelled, and converts the untyped completion into the typed event.
        /// </summary>
        private void OnNDDocSetFileIDOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without being thrown
            // or stored anywhere.
            if ((this.NDDocSetFileIDCompletedEventHandlers != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is what this
                // cast relies on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and the caller's UserState are passed on unchanged;
                // when Error is set or Cancelled is true, the results array carries no usable
                // response.
                this.NDDocSetFileIDCompletedEventHandlers(this, new NDDocSetFileIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-History-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-History-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse NDDocHistoryGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Unlike the string operations, the wrapped response element read here is pResponse,
            // and the serializer builds a COIResponse object from it using that type's XML
            // mapping; a mismatch between this element name and the service's reply leaves the
            // result null.
            object[] results = this.Invoke("NDDocHistoryGetList", new object[] {
                        pszRequest});
            // Index 0 is the deserialized pResponse element; an absent or nil element gives a null
            // COIResponse, so callers need to check for null before reading it.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocHistoryGetListAsync(string pszRequest) {
            // Delegates with a null state, so the completed event for this call reports a null
            // UserState.
            this.NDDocHistoryGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocHistoryGetListAsync(string pszRequest, object userState) {
            // Creates the shared callback for history list requests only on the first async call;
            // later calls reuse the same delegate.
            if ((this.NDDocHistoryGetListOperationCompleted == null)) {
                // Binds the callback to the handler that raises
                // NDDocHistoryGetListCompletedEventHandlers.
                this.NDDocHistoryGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocHistoryGetListOperationCompleted);
            }
            // The name passed must stay equal to the method name NDDocHistoryGetList, not to the
            // wire element ND-Doc-History-GetList, because the lookup is by C# name.
            this.InvokeAsync("NDDocHistoryGetList", new object[] {
                        pszRequest}, this.NDDocHistoryGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for history list calls; it only forwards, and does no parsing of the
        /// COIResponse.
        /// </summary>
        private void OnNDDocHistoryGetListOperationCompleted(object arg) {
            // No subscriber means the fetched list, or the error that replaced it, is discarded.
            if ((this.NDDocHistoryGetListCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw results array, so the COIResponse sits at
                // its first position when the call succeeded.
                this.NDDocHistoryGetListCompletedEventHandlers(this, new NDDocHistoryGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-History-SetActive", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-History-SetActiveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse NDDocHistorySetActive([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends the request inside an ND-Doc-History-SetActive wrapper; the reply is read from
            // pResponse as a COIResponse, the same shape as the other history operations.
            object[] results = this.Invoke("NDDocHistorySetActive", new object[] {
                        pszRequest});
            // The cast assumes the serializer produced a COIResponse at index 0; absent or nil
            // yields null.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocHistorySetActiveAsync(string pszRequest) {
            // Same as the two-argument overload with a null user state.
            this.NDDocHistorySetActiveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocHistorySetActiveAsync(string pszRequest, object userState) {
            // Lazy one-time creation of the completion delegate shared by all async SetActive
            // calls on this instance.
            if ((this.NDDocHistorySetActiveOperationCompleted == null)) {
                this.NDDocHistorySetActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocHistorySetActiveOperationCompleted);
            }
            // Starts the call without blocking; faults surface later in the event's Error property
            // instead of as an exception here.
            this.InvokeAsync("NDDocHistorySetActive", new object[] {
                        pszRequest}, this.NDDocHistorySetActiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the context captured when the async SetActive call began.
        /// </summary>
        private void OnNDDocHistorySetActiveOperationCompleted(object arg) {
            // Forwards only when NDDocHistorySetActiveCompletedEventHandlers has subscribers.
            if ((this.NDDocHistorySetActiveCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object passed to the two-argument overload, which lets a caller
                // match this completion to the request that started it.
                this.NDDocHistorySetActiveCompletedEventHandlers(this, new NDDocHistorySetActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-History-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-History-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse NDDocHistoryDelete([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Wraps the request in ND-Doc-History-Delete; a SOAP fault from the service is thrown
            // here as an exception rather than encoded in the returned COIResponse.
            object[] results = this.Invoke("NDDocHistoryDelete", new object[] {
                        pszRequest});
            // Returns whatever COIResponse the service sent at pResponse, or null when it is
            // absent or nil.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocHistoryDeleteAsync(string pszRequest) {
            // Uses a null user state, so this delete cannot be singled out by state for
            // cancellation.
            this.NDDocHistoryDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocHistoryDeleteAsync(string pszRequest, object userState) {
            // The callback field is filled once; if it were recreated each time, completions would
            // still work but each call would allocate a new delegate.
            if ((this.NDDocHistoryDeleteOperationCompleted == null)) {
                this.NDDocHistoryDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocHistoryDeleteOperationCompleted);
            }
            // The method name string is the lookup key for the SOAP metadata declared on
            // NDDocHistoryDelete.
            this.InvokeAsync("NDDocHistoryDelete", new object[] {
                        pszRequest}, this.NDDocHistoryDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completed history delete into the typed event.
        /// </summary>
        private void OnNDDocHistoryDeleteOperationCompleted(object arg) {
            // Without subscribers the delete's outcome is not reported anywhere.
            if ((this.NDDocHistoryDeleteCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are copied as they are, so subscribers must check them
                // before using the results.
                this.NDDocHistoryDeleteCompletedEventHandlers(this, new NDDocHistoryDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-History-Clean", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-History-CleanResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse NDDocHistoryClean([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends one nullable pszRequest inside the ND-Doc-History-Clean wrapper and reads the
            // COIResponse from pResponse.
            object[] results = this.Invoke("NDDocHistoryClean", new object[] {
                        pszRequest});
            // The first and only result is the COIResponse; null when the reply lacks the element.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocHistoryCleanAsync(string pszRequest) {
            // Null user state variant of the async clean call.
            this.NDDocHistoryCleanAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocHistoryCleanAsync(string pszRequest, object userState) {
            // The delegate is created on first use and then kept in the field for later async
            // clean calls.
            if ((this.NDDocHistoryCleanOperationCompleted == null)) {
                this.NDDocHistoryCleanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocHistoryCleanOperationCompleted);
            }
            // The callback given here is the only route by which the result of the async clean
            // call comes back.
            this.InvokeAsync("NDDocHistoryClean", new object[] {
                        pszRequest}, this.NDDocHistoryCleanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for history clean; it passes the outcome on unchanged.
        /// </summary>
        private void OnNDDocHistoryCleanOperationCompleted(object arg) {
            // Checks for subscribers first, so an unobserved clean finishes silently.
            if ((this.NDDocHistoryCleanCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds NDDocHistoryCleanCompletedEventArgs from the raw completion fields.
                this.NDDocHistoryCleanCompletedEventHandlers(this, new NDDocHistoryCleanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Query-CatalogDoc", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Query-CatalogDocResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDQueryCatalogDoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Back to a string reply: ND-Query-CatalogDoc returns its payload in pszResponse, and
            // the content of both request and response strings is opaque to this proxy.
            object[] results = this.Invoke("NDQueryCatalogDoc", new object[] {
                        pszRequest});
            // A missing or nil pszResponse comes back as null; an empty element comes back as an
            // empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDQueryCatalogDocAsync(string pszRequest) {
            // Passes null as the state for the catalog query.
            this.NDQueryCatalogDocAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDQueryCatalogDocAsync(string pszRequest, object userState) {
            // One shared callback per proxy instance serves every async catalog query.
            if ((this.NDQueryCatalogDocOperationCompleted == null)) {
                this.NDQueryCatalogDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDQueryCatalogDocOperationCompleted);
            }
            // Starts the catalog query; the name must match NDQueryCatalogDoc for the lookup to
            // find its attributes.
            this.InvokeAsync("NDQueryCatalogDoc", new object[] {
                        pszRequest}, this.NDQueryCatalogDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Finishing point for async catalog queries.
        /// </summary>
        private void OnNDQueryCatalogDocOperationCompleted(object arg) {
            // Forwarding happens only when NDQueryCatalogDocCompletedEventHandlers is set.
            if ((this.NDQueryCatalogDocCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the same four fields every completion here carries.
                this.NDQueryCatalogDocCompletedEventHandlers(this, new NDQueryCatalogDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-SetTags", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-SetTagsResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocSetTags([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends the tag request inside ND-Doc-SetTags; the tag data travels only as the
            // content of the pszRequest string.
            object[] results = this.Invoke("NDDocSetTags", new object[] {
                        pszRequest});
            // The string reply is returned as sent, with no parsing in this proxy.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocSetTagsAsync(string pszRequest) {
            // Null user state shortcut for setting tags.
            this.NDDocSetTagsAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocSetTagsAsync(string pszRequest, object userState) {
            // Creates the set-tags completion delegate once and keeps it in its field.
            if ((this.NDDocSetTagsOperationCompleted == null)) {
                this.NDDocSetTagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocSetTagsOperationCompleted);
            }
            // Result or fault of the async set-tags call arrives through the callback passed here.
            this.InvokeAsync("NDDocSetTags", new object[] {
                        pszRequest}, this.NDDocSetTagsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for set-tags.
        /// </summary>
        private void OnNDDocSetTagsOperationCompleted(object arg) {
            // An absent subscriber means the reply is discarded.
            if ((this.NDDocSetTagsCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into
                // NDDocSetTagsCompletedEventArgs.
                this.NDDocSetTagsCompletedEventHandlers(this, new NDDocSetTagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-GetTags", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-GetTagsResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocGetTags([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Reads tags through the ND-Doc-GetTags wrapper; the reply string is in pszResponse.
            object[] results = this.Invoke("NDDocGetTags", new object[] {
                        pszRequest});
            // Null when the service sends no pszResponse.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocGetTagsAsync(string pszRequest) {
            // Same as the two-argument form with a null user state.
            this.NDDocGetTagsAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocGetTagsAsync(string pszRequest, object userState) {
            // Lazy creation of the get-tags callback.
            if ((this.NDDocGetTagsOperationCompleted == null)) {
                this.NDDocGetTagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocGetTagsOperationCompleted);
            }
            // The lookup string must stay equal to NDDocGetTags.
            this.InvokeAsync("NDDocGetTags", new object[] {
                        pszRequest}, this.NDDocGetTagsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for get-tags.
        /// </summary>
        private void OnNDDocGetTagsOperationCompleted(object arg) {
            // Skips raising when nothing has subscribed.
            if ((this.NDDocGetTagsCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is passed on, not the parsed tags.
                this.NDDocGetTagsCompletedEventHandlers(this, new NDDocGetTagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-AddTag", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-AddTagResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocAddTag([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Adds one tag through the ND-Doc-AddTag wrapper; everything about which tag and which
            // document is inside pszRequest.
            object[] results = this.Invoke("NDDocAddTag", new object[] {
                        pszRequest});
            // Returns the pszResponse string from the add-tag reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocAddTagAsync(string pszRequest) {
            // Null user state form for adding a tag.
            this.NDDocAddTagAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocAddTagAsync(string pszRequest, object userState) {
            // Builds the add-tag callback on the first async call only.
            if ((this.NDDocAddTagOperationCompleted == null)) {
                this.NDDocAddTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocAddTagOperationCompleted);
            }
            // Starts the add-tag call without waiting for the reply.
            this.InvokeAsync("NDDocAddTag", new object[] {
                        pszRequest}, this.NDDocAddTagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for add-tag.
        /// </summary>
        private void OnNDDocAddTagOperationCompleted(object arg) {
            // No subscriber, no notification of the outcome.
            if ((this.NDDocAddTagCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to NDDocAddTagCompletedEventHandlers.
                this.NDDocAddTagCompletedEventHandlers(this, new NDDocAddTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-RemoveTag", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-RemoveTagResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocRemoveTag([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Removes a tag via the ND-Doc-RemoveTag wrapper and returns the pszResponse text.
            object[] results = this.Invoke("NDDocRemoveTag", new object[] {
                        pszRequest});
            // Null if pszResponse is absent or nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocRemoveTagAsync(string pszRequest) {
            // Null user state form for removing a tag.
            this.NDDocRemoveTagAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocRemoveTagAsync(string pszRequest, object userState) {
            // The remove-tag delegate is created once and reused.
            if ((this.NDDocRemoveTagOperationCompleted == null)) {
                this.NDDocRemoveTagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocRemoveTagOperationCompleted);
            }
            // Faults in the async remove-tag call go to Error, not to the caller.
            this.InvokeAsync("NDDocRemoveTag", new object[] {
                        pszRequest}, this.NDDocRemoveTagOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for remove-tag.
        /// </summary>
        private void OnNDDocRemoveTagOperationCompleted(object arg) {
            if ((this.NDDocRemoveTagCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion to NDDocRemoveTagCompletedEventHandlers.
                this.NDDocRemoveTagCompletedEventHandlers(this, new NDDocRemoveTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-Discuss-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-Discuss-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocDiscussGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Fetches the discussion list through the ND-Doc-Discuss-GetList wrapper; the list
            // arrives as one pszResponse string.
            object[] results = this.Invoke("NDDocDiscussGetList", new object[] {
                        pszRequest});
            // The string is returned unparsed.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocDiscussGetListAsync(string pszRequest) {
            // Null user state overload of the discussion list call.
            this.NDDocDiscussGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocDiscussGetListAsync(string pszRequest, object userState) {
            // The callback is created on first use.
            if ((this.NDDocDiscussGetListOperationCompleted == null)) {
                this.NDDocDiscussGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocDiscussGetListOperationCompleted);
            }
            // The name string is the lookup key for NDDocDiscussGetList's attributes.
            this.InvokeAsync("NDDocDiscussGetList", new object[] {
                        pszRequest}, this.NDDocDiscussGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the discussion list.
        /// </summary>
        private void OnNDDocDiscussGetListOperationCompleted(object arg) {
            if ((this.NDDocDiscussGetListCompletedEventHandlers != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises NDDocDiscussGetListCompletedEventHandlers with the raw completion data.
                this.NDDocDiscussGetListCompletedEventHandlers(this, new NDDocDiscussGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-Discuss-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-Discuss-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocDiscussAdd([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Adds a discussion entry via the ND-Doc-Discuss-Add wrapper.
            object[] results = this.Invoke("NDDocDiscussAdd", new object[] {
                        pszRequest});
            // The pszResponse string from the service, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocDiscussAddAsync(string pszRequest) {
            // Null user state overload for adding a discussion entry.
            this.NDDocDiscussAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocDiscussAddAsync(string pszRequest, object userState) {
            // The add-discussion delegate is built once and reused.
            if ((this.NDDocDiscussAddOperationCompleted == null)) {
                this.NDDocDiscussAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocDiscussAddOperationCompleted);
            }
            // Starts the add-discussion call asynchronously.
            this.InvokeAsync("NDDocDiscussAdd", new object[] {
                        pszRequest}, this.NDDocDiscussAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the operations above, completion here is raised through an event named
        /// NDDocDiscussAddCompleted.
        /// </summary>
        private void OnNDDocDiscussAddOperationCompleted(object arg) {
            // The null check on NDDocDiscussAddCompleted decides whether the outcome is reported
            // at all.
            if ((this.NDDocDiscussAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive NDDocDiscussAddCompletedEventArgs built from the raw
                // completion fields.
                this.NDDocDiscussAddCompleted(this, new NDDocDiscussAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Doc-Discuss-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Doc-Discuss-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDocDiscussDelete([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Deletes a discussion entry through the ND-Doc-Discuss-Delete wrapper.
            object[] results = this.Invoke("NDDocDiscussDelete", new object[] {
                        pszRequest});
            // Returns the reply string or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDocDiscussDeleteAsync(string pszRequest) {
            // Null user state overload for deleting a discussion entry.
            this.NDDocDiscussDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDocDiscussDeleteAsync(string pszRequest, object userState) {
            // One-time creation of the delete-discussion callback.
            if ((this.NDDocDiscussDeleteOperationCompleted == null)) {
                this.NDDocDiscussDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDocDiscussDeleteOperationCompleted);
            }
            // The name must match NDDocDiscussDelete for the lookup.
            this.InvokeAsync("NDDocDiscussDelete", new object[] {
                        pszRequest}, this.NDDocDiscussDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler, raised through NDDocDiscussDeleteCompleted.
        /// </summary>
        private void OnNDDocDiscussDeleteOperationCompleted(object arg) {
            if ((this.NDDocDiscussDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Error and Cancelled unchanged, so a failed delete shows up only there.
                this.NDDocDiscussDeleteCompleted(this, new NDDocDiscussDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Share-GetOutList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Share-GetOutListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDShareGetOutList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Lists outgoing shares through the ND-Share-GetOutList wrapper; the reply is one
            // pszResponse string.
            object[] results = this.Invoke("NDShareGetOutList", new object[] {
                        pszRequest});
            // The unparsed reply string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDShareGetOutListAsync(string pszRequest) {
            // Null user state overload for the outgoing share list.
            this.NDShareGetOutListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDShareGetOutListAsync(string pszRequest, object userState) {
            // The callback is created once per instance.
            if ((this.NDShareGetOutListOperationCompleted == null)) {
                this.NDShareGetOutListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDShareGetOutListOperationCompleted);
            }
            // Starts the outgoing share list request.
            this.InvokeAsync("NDShareGetOutList", new object[] {
                        pszRequest}, this.NDShareGetOutListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler, raised through NDShareGetOutListCompleted.
        /// </summary>
        private void OnNDShareGetOutListOperationCompleted(object arg) {
            if ((this.NDShareGetOutListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the raw results from NDShareGetOutListCompletedEventArgs.
                this.NDShareGetOutListCompleted(this, new NDShareGetOutListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Share-GetInList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Share-GetInListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDShareGetInList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Lists incoming shares through the ND-Share-GetInList wrapper.
            object[] results = this.Invoke("NDShareGetInList", new object[] {
                        pszRequest});
            // Reply string or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDShareGetInListAsync(string pszRequest) {
            // Null user state overload for the incoming share list.
            this.NDShareGetInListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDShareGetInListAsync(string pszRequest, object userState) {
            // Lazy one-time creation of the incoming-list callback.
            if ((this.NDShareGetInListOperationCompleted == null)) {
                this.NDShareGetInListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDShareGetInListOperationCompleted);
            }
            // Failures of this async call surface later in the event's Error.
            this.InvokeAsync("NDShareGetInList", new object[] {
                        pszRequest}, this.NDShareGetInListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler, raised through NDShareGetInListCompleted.
        /// </summary>
        private void OnNDShareGetInListOperationCompleted(object arg) {
            if ((this.NDShareGetInListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the four completion fields unchanged.
                this.NDShareGetInListCompleted(this, new NDShareGetInListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Share-GetSharerUser", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Share-GetSharerUserResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDShareGetSharerUser([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Queries sharer users through the ND-Share-GetSharerUser wrapper.
            object[] results = this.Invoke("NDShareGetSharerUser", new object[] {
                        pszRequest});
            // Returns pszResponse as sent.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDShareGetSharerUserAsync(string pszRequest) {
            // Null user state overload for the sharer query.
            this.NDShareGetSharerUserAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDShareGetSharerUserAsync(string pszRequest, object userState) {
            // The sharer-query delegate is built once.
            if ((this.NDShareGetSharerUserOperationCompleted == null)) {
                this.NDShareGetSharerUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDShareGetSharerUserOperationCompleted);
            }
            // Name-based lookup on NDShareGetSharerUser.
            this.InvokeAsync("NDShareGetSharerUser", new object[] {
                        pszRequest}, this.NDShareGetSharerUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler, raised through NDShareGetSharerUserCompleted.
        /// </summary>
        private void OnNDShareGetSharerUserOperationCompleted(object arg) {
            if ((this.NDShareGetSharerUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds NDShareGetSharerUserCompletedEventArgs from the raw completion.
                this.NDShareGetSharerUserCompleted(this, new NDShareGetSharerUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Share-Share", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Share-ShareResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDShareShare([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Performs the share itself through the ND-Share-Share wrapper; the targets and
            // options travel inside pszRequest.
            object[] results = this.Invoke("NDShareShare", new object[] {
                        pszRequest});
            // Returns the pszResponse string, or null when it is absent or nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDShareShareAsync(string pszRequest) {
            // Null user state overload for sharing.
            this.NDShareShareAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDShareShareAsync(string pszRequest, object userState) {
            // Creates the share callback on the first async call.
            if ((this.NDShareShareOperationCompleted == null)) {
                this.NDShareShareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDShareShareOperationCompleted);
            }
            // Starts the share request; its outcome comes back only through the callback.
            this.InvokeAsync("NDShareShare", new object[] {
                        pszRequest}, this.NDShareShareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler, raised through NDShareShareCompleted.
        /// </summary>
        private void OnNDShareShareOperationCompleted(object arg) {
            // An unsubscribed event means the share's outcome is not reported.
            if ((this.NDShareShareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results, Error, Cancelled and UserState to NDShareShareCompletedEventArgs.
                this.NDShareShareCompleted(this, new NDShareShareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
