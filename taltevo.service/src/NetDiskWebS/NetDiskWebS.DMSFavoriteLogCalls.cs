/*
 * Exposes the SOAP operations of the urn:NetDiskWebS service as methods on the NetDiskWebS client
 * proxy. The operations cover attention entries, favorite folders and the documents in them, and
 * document and user log queries. Every operation takes one request string and returns one response
 * string, and the code never looks inside either. Each operation has a blocking form that calls
 * Invoke and casts the first result. It also has an event-based form: an Async method creates a
 * SendOrPostCallback field on first use and hands it to InvokeAsync, and the matching
 * On...Completed method turns the base class's InvokeCompletedEventArgs into a typed argument and
 * raises that operation's Completed event.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the DMSAttentionGetUserList asynchronous call; the base class
        /// calls it through a SendOrPostCallback, passing an InvokeCompletedEventArgs boxed as
        /// object.
        /// </summary>
        private void OnDMSAttentionGetUserListOperationCompleted(object arg) {
            // With no subscriber attached, the reply is dropped without notice, and so is any
            // Error it carries; callers of an Async form must subscribe before the reply arrives.
            if ((this.dmsAttentionGetUserListCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs; any other argument type would throw
                // InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so the handler
                // gets back the exact userState object given to the Async call and can match each
                // reply to its request.
                this.dmsAttentionGetUserListCompleted(this, new DMSAttentionGetUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Attention-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Attention-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSAttentionGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke blocks until the reply arrives and looks the operation up by this exact
            // string, which must equal the C# method name so the base class can read the
            // SoapDocumentMethod attribute above; renaming the method without changing the string
            // breaks the call. On the wire the element is DMS-Attention-GetList, not this name.
            object[] results = this.Invoke("DMSAttentionGetList", new object[] {
                        pszRequest});
            // results holds the return value first and any out parameters after it; there are none
            // here, so index 0 is the pszResponse element, which comes back null when the server
            // sends it as nil or leaves it out.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSAttentionGetListAsync(string pszRequest) {
            // A null userState leaves the completion handler no token to tell this call apart from
            // other calls of the same operation still pending.
            this.DMSAttentionGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSAttentionGetListAsync(string pszRequest, object userState) {
            // The callback delegate is created on the first Async call and reused for every later
            // call of this operation, so repeated calls do not each allocate a new delegate.
            if ((this.DMSAttentionGetListOperationCompleted == null)) {
                // The delegate is bound to this instance's completion method, so the reply always
                // comes back to the same proxy object that started the call.
                this.DMSAttentionGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSAttentionGetListOperationCompleted);
            }
            // InvokeAsync returns at once; the base class posts the callback through the
            // synchronization context that is current at this point, so a call started on a UI
            // thread completes on that thread.
            this.InvokeAsync("DMSAttentionGetList", new object[] {
                        pszRequest}, this.DMSAttentionGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per DMSAttentionGetList reply: a set Error means the call failed or the server
        /// returned a fault, and Cancelled is true when the call was stopped before the reply.
        /// </summary>
        private void OnDMSAttentionGetListOperationCompleted(object arg) {
            if ((this.DMSAttentionGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new event-argument object is built for every reply, so handlers never share
                // state between two calls.
                this.DMSAttentionGetListCompleted(this, new DMSAttentionGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Attention-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Attention-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSAttentionAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // IsNullable=true on the parameter makes a null pszRequest go out as an empty element
            // marked xsi:nil instead of being left out of the DMS-Attention-Add wrapper.
            object[] results = this.Invoke("DMSAttentionAdd", new object[] {
                        pszRequest});
            // The direct cast is safe only because the serializer maps pszResponse to string, so
            // only a string or null reaches it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSAttentionAddAsync(string pszRequest) {
            // Forwards to the two-argument overload so both forms share one lazy callback field
            // and one completion path.
            this.DMSAttentionAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSAttentionAddAsync(string pszRequest, object userState) {
            // Checking the field first limits delegate creation to the first call; if two threads
            // start at once, each may create one, and both point to the same method.
            if ((this.DMSAttentionAddOperationCompleted == null)) {
                this.DMSAttentionAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSAttentionAddOperationCompleted);
            }
            // The one-element object array must list arguments in the order of DMSAttentionAdd's
            // parameters, because the base class serializes them against that method's signature.
            this.InvokeAsync("DMSAttentionAdd", new object[] {
                        pszRequest}, this.DMSAttentionAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DMSAttentionAddCompleted on the context captured by InvokeAsync, not on the
        /// thread that read the network reply.
        /// </summary>
        private void OnDMSAttentionAddOperationCompleted(object arg) {
            if ((this.DMSAttentionAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSAttentionAddCompleted(this, new DMSAttentionAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Attention-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Attention-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSAttentionDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // With Literal use and the Wrapped style, pszRequest is sent as an unqualified child
            // of a DMS-Attention-Delete element in the urn:NetDiskWebS namespace; the empty first
            // attribute argument gives an empty SOAPAction value.
            object[] results = this.Invoke("DMSAttentionDelete", new object[] {
                        pszRequest});
            // A server fault never reaches this line, because Invoke throws SoapException first;
            // transport failures surface as WebException in the same way.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSAttentionDeleteAsync(string pszRequest) {
            this.DMSAttentionDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSAttentionDeleteAsync(string pszRequest, object userState) {
            // Each operation keeps its own callback field, so a DMSAttentionDelete completion can
            // never be routed to another operation's event.
            if ((this.DMSAttentionDeleteOperationCompleted == null)) {
                this.DMSAttentionDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSAttentionDeleteOperationCompleted);
            }
            // The name passed here must match both the synchronous method and the one passed to
            // Invoke, or the base class cannot find the operation's SOAP binding.
            this.InvokeAsync("DMSAttentionDelete", new object[] {
                        pszRequest}, this.DMSAttentionDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like every completion method in this class, it reads only the event-args fields, so the
        /// reply string is reached only through the typed argument built below.
        /// </summary>
        private void OnDMSAttentionDeleteOperationCompleted(object arg) {
            if ((this.DMSAttentionDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSAttentionDeleteCompleted(this, new DMSAttentionDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Favorite-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Favorite-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFavoriteGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Reads favorite lists through the DMS-Favorite-GetList element; the request string is
            // sent as given, with no checks or encoding added here.
            object[] results = this.Invoke("DMSFavoriteGetList", new object[] {
                        pszRequest});
            // Returns the raw response string; any parsing of its contents is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFavoriteGetListAsync(string pszRequest) {
            this.DMSFavoriteGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFavoriteGetListAsync(string pszRequest, object userState) {
            // The field starts as null, and this test is the only place it is set, so the first
            // call to DMSFavoriteGetListAsync fixes the delegate for the proxy's lifetime.
            if ((this.DMSFavoriteGetListOperationCompleted == null)) {
                this.DMSFavoriteGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFavoriteGetListOperationCompleted);
            }
            // userState goes along unchanged and comes back in the completion argument's
            // UserState, which is how concurrent list requests can be told apart.
            this.InvokeAsync("DMSFavoriteGetList", new object[] {
                        pszRequest}, this.DMSFavoriteGetListOperationCompleted, userState);
        }
        
        private void OnDMSFavoriteGetListOperationCompleted(object arg) {
            // The subscriber list is read at completion time, not at call time, so a handler
            // attached after the Async call but before the reply still receives it.
            if ((this.DMSFavoriteGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSFavoriteGetListCompleted(this, new DMSFavoriteGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Favorite-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Favorite-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFavoriteCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The wire name DMS-Favorite-Create comes from the attribute's RequestElementName; the
            // string here is only the local lookup key.
            object[] results = this.Invoke("DMSFavoriteCreate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFavoriteCreateAsync(string pszRequest) {
            // Shorthand for callers that do not need to correlate replies; it always passes null
            // as the state.
            this.DMSFavoriteCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFavoriteCreateAsync(string pszRequest, object userState) {
            if ((this.DMSFavoriteCreateOperationCompleted == null)) {
                this.DMSFavoriteCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFavoriteCreateOperationCompleted);
            }
            // Several DMSFavoriteCreateAsync calls may be pending at once; each one gets its own
            // completion, all delivered through the same callback field.
            this.InvokeAsync("DMSFavoriteCreate", new object[] {
                        pszRequest}, this.DMSFavoriteCreateOperationCompleted, userState);
        }
        
        private void OnDMSFavoriteCreateOperationCompleted(object arg) {
            // With no handler, a failed create is reported nowhere, because Error is never read.
            if ((this.DMSFavoriteCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSFavoriteCreateCompleted(this, new DMSFavoriteCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Favorite-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Favorite-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFavoriteDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread for the full round trip; on a UI thread that freezes the
            // interface, which the Async form avoids.
            object[] results = this.Invoke("DMSFavoriteDelete", new object[] {
                        pszRequest});
            // A null return means the response element was nil or absent, not that the call
            // failed, since a failure would have thrown before this line.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFavoriteDeleteAsync(string pszRequest) {
            this.DMSFavoriteDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFavoriteDeleteAsync(string pszRequest, object userState) {
            // Lazy creation here mirrors every other Async method; all of them follow the same
            // create-once-then-reuse rule for their callback field.
            if ((this.DMSFavoriteDeleteOperationCompleted == null)) {
                this.DMSFavoriteDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFavoriteDeleteOperationCompleted);
            }
            this.InvokeAsync("DMSFavoriteDelete", new object[] {
                        pszRequest}, this.DMSFavoriteDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The sender passed to the event is this proxy, so one handler can serve several proxies
        /// and still tell them apart.
        /// </summary>
        private void OnDMSFavoriteDeleteOperationCompleted(object arg) {
            if ((this.DMSFavoriteDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSFavoriteDeleteCompleted(this, new DMSFavoriteDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Favorite-Rename", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Favorite-RenameResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFavoriteRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request inside a DMS-Favorite-Rename element and expects a
            // DMS-Favorite-RenameResponse back; a mismatched element name from the server makes
            // Invoke throw while reading the reply.
            object[] results = this.Invoke("DMSFavoriteRename", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFavoriteRenameAsync(string pszRequest) {
            // Delegates to the overload with state so that rename replies take the same completion
            // path either way.
            this.DMSFavoriteRenameAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFavoriteRenameAsync(string pszRequest, object userState) {
            if ((this.DMSFavoriteRenameOperationCompleted == null)) {
                this.DMSFavoriteRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFavoriteRenameOperationCompleted);
            }
            // Nothing is sent in this method itself; the base class does the request on its own
            // and later calls OnDMSFavoriteRenameOperationCompleted.
            this.InvokeAsync("DMSFavoriteRename", new object[] {
                        pszRequest}, this.DMSFavoriteRenameOperationCompleted, userState);
        }
        
        private void OnDMSFavoriteRenameOperationCompleted(object arg) {
            if ((this.DMSFavoriteRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument copies Results as an array, and the reply string sits at
                // index 0, matching the synchronous method.
                this.DMSFavoriteRenameCompleted(this, new DMSFavoriteRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Favorite-Move", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Favorite-MoveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFavoriteMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same pattern as the other favorite operations, using the DMS-Favorite-Move request
            // and response element names.
            object[] results = this.Invoke("DMSFavoriteMove", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFavoriteMoveAsync(string pszRequest) {
            // A null state is allowed, but concurrent move calls with null state cannot be matched
            // to their replies.
            this.DMSFavoriteMoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFavoriteMoveAsync(string pszRequest, object userState) {
            if ((this.DMSFavoriteMoveOperationCompleted == null)) {
                this.DMSFavoriteMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFavoriteMoveOperationCompleted);
            }
            // The operation name, argument array, callback and state are passed together; the base
            // class keeps them until the reply is handled.
            this.InvokeAsync("DMSFavoriteMove", new object[] {
                        pszRequest}, this.DMSFavoriteMoveOperationCompleted, userState);
        }
        
        private void OnDMSFavoriteMoveOperationCompleted(object arg) {
            // Only this method raises DMSFavoriteMoveCompleted, so subscribers hear only about
            // replies to calls made through DMSFavoriteMoveAsync on this instance.
            if ((this.DMSFavoriteMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSFavoriteMoveCompleted(this, new DMSFavoriteMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Favorite-GetDocList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Favorite-GetDocListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFavoriteGetDocList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Fetches the document list of a favorite through DMS-Favorite-GetDocList, using one
            // opaque string in each direction.
            object[] results = this.Invoke("DMSFavoriteGetDocList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFavoriteGetDocListAsync(string pszRequest) {
            this.DMSFavoriteGetDocListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFavoriteGetDocListAsync(string pszRequest, object userState) {
            // The field test makes the first call create the delegate; later calls reuse the
            // stored one, which is bound to this instance.
            if ((this.DMSFavoriteGetDocListOperationCompleted == null)) {
                this.DMSFavoriteGetDocListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFavoriteGetDocListOperationCompleted);
            }
            // The callback is queued through the captured synchronization context; with no
            // context, for example in a console app, it runs on a thread-pool thread.
            this.InvokeAsync("DMSFavoriteGetDocList", new object[] {
                        pszRequest}, this.DMSFavoriteGetDocListOperationCompleted, userState);
        }
        
        private void OnDMSFavoriteGetDocListOperationCompleted(object arg) {
            if ((this.DMSFavoriteGetDocListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new DMSFavoriteGetDocListCompletedEventArgs is built per reply, so handlers
                // may keep it after returning without later calls changing it.
                this.DMSFavoriteGetDocListCompleted(this, new DMSFavoriteGetDocListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Favorite-AddDoc", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Favorite-AddDocResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFavoriteAddDoc([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Adds a document to a favorite by sending the request in a DMS-Favorite-AddDoc
            // element; the response string is returned untouched.
            object[] results = this.Invoke("DMSFavoriteAddDoc", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFavoriteAddDocAsync(string pszRequest) {
            this.DMSFavoriteAddDocAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFavoriteAddDocAsync(string pszRequest, object userState) {
            // Creating the delegate inside the if means the first asynchronous add pays the
            // allocation and later ones skip it.
            if ((this.DMSFavoriteAddDocOperationCompleted == null)) {
                this.DMSFavoriteAddDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFavoriteAddDocOperationCompleted);
            }
            // Argument order in the array must follow DMSFavoriteAddDoc's single pszRequest
            // parameter.
            this.InvokeAsync("DMSFavoriteAddDoc", new object[] {
                        pszRequest}, this.DMSFavoriteAddDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Cancelled tells a stopped call apart from one that failed; both reach this method, so
        /// handlers check Error and Cancelled before using the result.
        /// </summary>
        private void OnDMSFavoriteAddDocOperationCompleted(object arg) {
            if ((this.DMSFavoriteAddDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSFavoriteAddDocCompleted(this, new DMSFavoriteAddDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Favorite-RemoveDoc", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Favorite-RemoveDocResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFavoriteRemoveDoc([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Removes a document from a favorite; as with every synchronous method here, Invoke
            // throws rather than returning a partial result.
            object[] results = this.Invoke("DMSFavoriteRemoveDoc", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFavoriteRemoveDocAsync(string pszRequest) {
            this.DMSFavoriteRemoveDocAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFavoriteRemoveDocAsync(string pszRequest, object userState) {
            // Each Remove call after the first goes straight to InvokeAsync because the field is
            // already set.
            if ((this.DMSFavoriteRemoveDocOperationCompleted == null)) {
                this.DMSFavoriteRemoveDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFavoriteRemoveDocOperationCompleted);
            }
            // The string here must stay in step with the method name DMSFavoriteRemoveDoc for the
            // base class lookup.
            this.InvokeAsync("DMSFavoriteRemoveDoc", new object[] {
                        pszRequest}, this.DMSFavoriteRemoveDocOperationCompleted, userState);
        }
        
        private void OnDMSFavoriteRemoveDocOperationCompleted(object arg) {
            // The event is tested before the cast, so an argument of the wrong type is never
            // examined when nobody listens.
            if ((this.DMSFavoriteRemoveDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSFavoriteRemoveDocCompleted(this, new DMSFavoriteRemoveDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Favorite-MoveDoc", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Favorite-MoveDocResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFavoriteMoveDoc([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Moves a document between favorites via DMS-Favorite-MoveDoc; the request layout is
            // defined by the server, not checked here.
            object[] results = this.Invoke("DMSFavoriteMoveDoc", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFavoriteMoveDocAsync(string pszRequest) {
            this.DMSFavoriteMoveDocAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFavoriteMoveDocAsync(string pszRequest, object userState) {
            // The callback field for MoveDoc is separate from the one for Move, so the two
            // operations never share completion handling.
            if ((this.DMSFavoriteMoveDocOperationCompleted == null)) {
                this.DMSFavoriteMoveDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFavoriteMoveDocOperationCompleted);
            }
            // Returns before the server responds; the result arrives only through
            // DMSFavoriteMoveDocCompleted.
            this.InvokeAsync("DMSFavoriteMoveDoc", new object[] {
                        pszRequest}, this.DMSFavoriteMoveDocOperationCompleted, userState);
        }
        
        private void OnDMSFavoriteMoveDocOperationCompleted(object arg) {
            // As elsewhere, the completion is dropped when no handler is attached.
            if ((this.DMSFavoriteMoveDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSFavoriteMoveDocCompleted(this, new DMSFavoriteMoveDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-GetLifeCycleLog", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-GetLifeCycleLogResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocGetLifeCycleLog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Fetches a document's lifecycle log through the DMS-Doc-GetLifeCycleLog element; the
            // log content arrives as the plain response string.
            object[] results = this.Invoke("DMSDocGetLifeCycleLog", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocGetLifeCycleLogAsync(string pszRequest) {
            // Gives the state a null value so both Async overloads end in the same InvokeAsync
            // call.
            this.DMSDocGetLifeCycleLogAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocGetLifeCycleLogAsync(string pszRequest, object userState) {
            if ((this.DMSDocGetLifeCycleLogOperationCompleted == null)) {
                this.DMSDocGetLifeCycleLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocGetLifeCycleLogOperationCompleted);
            }
            // The base class serializes pszRequest against DMSDocGetLifeCycleLog's attributes, so
            // the async request is the same on the wire as the synchronous one.
            this.InvokeAsync("DMSDocGetLifeCycleLog", new object[] {
                        pszRequest}, this.DMSDocGetLifeCycleLogOperationCompleted, userState);
        }
        
        private void OnDMSDocGetLifeCycleLogOperationCompleted(object arg) {
            // Raises DMSDocGetLifeCycleLogCompleted only when at least one handler is attached at
            // reply time.
            if ((this.DMSDocGetLifeCycleLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSDocGetLifeCycleLogCompleted(this, new DMSDocGetLifeCycleLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-GetTypeLog", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-GetTypeLogResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocGetTypeLog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Queries the type log through DMS-Doc-GetTypeLog; one string goes in and one comes
            // out.
            object[] results = this.Invoke("DMSDocGetTypeLog", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocGetTypeLogAsync(string pszRequest) {
            this.DMSDocGetTypeLogAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocGetTypeLogAsync(string pszRequest, object userState) {
            // The same create-on-first-use rule keeps one delegate per operation per proxy
            // instance.
            if ((this.DMSDocGetTypeLogOperationCompleted == null)) {
                this.DMSDocGetTypeLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocGetTypeLogOperationCompleted);
            }
            // The operation name string, the delegate field and the completion method all carry
            // the DMSDocGetTypeLog name and must change together.
            this.InvokeAsync("DMSDocGetTypeLog", new object[] {
                        pszRequest}, this.DMSDocGetTypeLogOperationCompleted, userState);
        }
        
        private void OnDMSDocGetTypeLogOperationCompleted(object arg) {
            // Errors from the async type-log call appear only in the event's Error, never as a
            // thrown exception.
            if ((this.DMSDocGetTypeLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSDocGetTypeLogCompleted(this, new DMSDocGetTypeLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Query-UserTypeLog", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Query-UserTypeLogResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSQueryUserTypeLog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request inside a DMS-Query-UserTypeLog element and returns the pszResponse
            // child of the reply.
            object[] results = this.Invoke("DMSQueryUserTypeLog", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSQueryUserTypeLogAsync(string pszRequest) {
            this.DMSQueryUserTypeLogAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSQueryUserTypeLogAsync(string pszRequest, object userState) {
            // First use of DMSQueryUserTypeLogAsync sets the field, and later calls reuse it.
            if ((this.DMSQueryUserTypeLogOperationCompleted == null)) {
                this.DMSQueryUserTypeLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSQueryUserTypeLogOperationCompleted);
            }
            // The call is queued, and the caller's thread is free at once.
            this.InvokeAsync("DMSQueryUserTypeLog", new object[] {
                        pszRequest}, this.DMSQueryUserTypeLogOperationCompleted, userState);
        }
        
        private void OnDMSQueryUserTypeLogOperationCompleted(object arg) {
            // The completion handler gets the same userState passed to DMSQueryUserTypeLogAsync,
            // as the event argument's UserState.
            if ((this.DMSQueryUserTypeLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSQueryUserTypeLogCompleted(this, new DMSQueryUserTypeLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Query-UserOperateReport", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Query-UserOperateReportResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSQueryUserOperateReport([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Requests a user operation report through DMS-Query-UserOperateReport; the report
            // comes back whole as one string.
            object[] results = this.Invoke("DMSQueryUserOperateReport", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSQueryUserOperateReportAsync(string pszRequest) {
            // With no state object, the caller must rely on event order alone to tie replies to
            // requests.
            this.DMSQueryUserOperateReportAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSQueryUserOperateReportAsync(string pszRequest, object userState) {
            // The completion delegate for the report query is set once and reused, as for every
            // operation here.
            if ((this.DMSQueryUserOperateReportOperationCompleted == null)) {
                this.DMSQueryUserOperateReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSQueryUserOperateReportOperationCompleted);
            }
            // The name and the one-element argument array follow the same rules as the synchronous
            // call above.
            this.InvokeAsync("DMSQueryUserOperateReport", new object[] {
                        pszRequest}, this.DMSQueryUserOperateReportOperationCompleted, userState);
        }
        
        private void OnDMSQueryUserOperateReportOperationCompleted(object arg) {
            // Nothing is done with the reply unless DMSQueryUserOperateReportCompleted has a
            // subscriber.
            if ((this.DMSQueryUserOperateReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSQueryUserOperateReportCompleted(this, new DMSQueryUserOperateReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Query-DocLog", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Query-DocLogResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSQueryDocLog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Queries the document log through the DMS-Query-DocLog element; this operation is
            // offered only as a blocking call.
            object[] results = this.Invoke("DMSQueryDocLog", new object[] {
                        pszRequest});
            // A string or null comes back; failures have already thrown from Invoke, so a null
            // here is a nil or absent response element.
            return ((string)(results[0]));
        }
    }
}
