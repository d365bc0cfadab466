/*
 * Sends eighteen SOAP operations in the urn:OrgWebS namespace (the View, App and Comb groups) as
 * client calls that each send one string and get one string back. Each operation has three parts:
 * a blocking method that passes its argument to the inherited Invoke and casts the first result, a
 * pair of ...Async overloads that start the same call through InvokeAsync, and a private
 * completion method. That completion method turns the library's InvokeCompletedEventArgs into an
 * operation-specific argument object and raises the matching ...Completed event. The string given
 * to Invoke and InvokeAsync must equal the C# name of the attributed method, because the base
 * class finds the SOAP metadata by that name, while the wire element names come from each
 * attribute. Each operation keeps one SendOrPostCallback field, created on its first async use and
 * then reused.
 */
namespace taltevo.service.OrgWebS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// An empty first argument means an empty SOAPAction header is sent. With wrapped, literal
        /// style, the parameter goes inside a View-RemoveMember element in urn:OrgWebS. The
        /// hyphenated wire names differ from the C# name, so renaming the method leaves the wire
        /// contract unchanged, while editing RequestElementName or ResponseElementName changes what
        /// is sent and what reply is expected.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-RemoveMember", RequestNamespace="urn:OrgWebS", ResponseElementName="View-RemoveMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewRemoveMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke serializes the array into the request body in order, posts it to the client's
            // Url and blocks until the reply is read. A SOAP fault is thrown as SoapException and
            // a transport failure as WebException, so nothing is returned in those cases. The name
            // passed here must match this method's own name, since the base class looks up the
            // attributes above by it.
            object[] results = this.Invoke("ViewRemoveMember", new object[] {
                        pszRequest});
            // The reply carries one element, pszResponse, so the result array has a single entry.
            // An empty element yields an empty string and a nil element yields null, so callers
            // must handle null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so completions of several calls started through this overload
        /// cannot be told apart by UserState in the event arguments.
        /// </summary>
        public void ViewRemoveMemberAsync(string pszRequest) {
            this.ViewRemoveMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The user state travels with the request and comes back unchanged in the
        /// ViewRemoveMemberCompleted arguments, which lets one handler match replies to calls. This
        /// method returns at once, and any failure is reported through the event's Error instead of
        /// being thrown here.
        /// </summary>
        public void ViewRemoveMemberAsync(string pszRequest, object userState) {
            // The delegate is created on first use and then reused, so every async
            // ViewRemoveMember call on this instance shares one callback.
            if ((this.ViewRemoveMemberOperationCompleted == null)) {
                this.ViewRemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewRemoveMemberOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, so the completion method
            // below runs on the caller's UI thread when there is one, and on a thread-pool thread
            // otherwise.
            this.InvokeAsync("ViewRemoveMember", new object[] {
                        pszRequest}, this.ViewRemoveMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Takes a plain object because SendOrPostCallback carries a single object argument.
        /// </summary>
        private void OnViewRemoveMemberOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is dropped without notice.
            if ((this.ViewRemoveMemberCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same single-entry array the blocking call reads. Handlers should
                // check Error and Cancelled before reading the result, because the four values are
                // passed on as received.
                this.ViewRemoveMemberCompleted(this, new ViewRemoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request and response wrappers are View-MoveMember and View-MoveMemberResponse in
        /// urn:OrgWebS. Only these strings, not the C# name, reach the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-MoveMember", RequestNamespace="urn:OrgWebS", ResponseElementName="View-MoveMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewMoveMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The one object in the array binds by position to pszRequest. Because that parameter
            // is IsNullable, a null request is sent as an element marked xsi:nil instead of being
            // left out.
            object[] results = this.Invoke("ViewMoveMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Behaves like the two-argument overload with a null user state.
        /// </summary>
        public void ViewMoveMemberAsync(string pszRequest) {
            this.ViewMoveMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns before the reply arrives; call ViewMoveMember when the string is needed at once.
        /// </summary>
        public void ViewMoveMemberAsync(string pszRequest, object userState) {
            if ((this.ViewMoveMemberOperationCompleted == null)) {
                this.ViewMoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewMoveMemberOperationCompleted);
            }
            this.InvokeAsync("ViewMoveMember", new object[] {
                        pszRequest}, this.ViewMoveMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when ViewMoveMemberAsync was called, so a
        /// ViewMoveMemberCompleted handler may touch state owned by that thread.
        /// </summary>
        private void OnViewMoveMemberOperationCompleted(object arg) {
            if ((this.ViewMoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewMoveMemberCompleted(this, new ViewMoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use means the body follows the schema element directly, with no SOAP-encoding
        /// type annotations. The return attribute names the reply element pszResponse with no
        /// namespace qualifier.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-SetAccessInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="View-SetAccessInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewSetAccessInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The calling thread waits for the whole HTTP round trip, bounded by the client's
            // Timeout, before the reply string is returned.
            object[] results = this.Invoke("ViewSetAccessInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewSetAccessInfoAsync(string pszRequest) {
            this.ViewSetAccessInfoAsync(pszRequest, null);
        }
        
        public void ViewSetAccessInfoAsync(string pszRequest, object userState) {
            // Each operation has its own cached callback, so this completion is routed to
            // ViewSetAccessInfoCompleted and not to another operation's event.
            if ((this.ViewSetAccessInfoOperationCompleted == null)) {
                this.ViewSetAccessInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewSetAccessInfoOperationCompleted);
            }
            this.InvokeAsync("ViewSetAccessInfo", new object[] {
                        pszRequest}, this.ViewSetAccessInfoOperationCompleted, userState);
        }
        
        private void OnViewSetAccessInfoOperationCompleted(object arg) {
            // The event is read when the reply arrives, so a handler attached after the call
            // starts still receives the result.
            if ((this.ViewSetAccessInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewSetAccessInfoCompleted(this, new ViewSetAccessInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Because the SOAPAction is empty for every operation here, the View-GetAccessInfo request
        /// differs from View-SetAccessInfo only by its wrapper element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-GetAccessInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="View-GetAccessInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetAccessInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // XmlSerializer escapes the request as element text, so any markup inside pszRequest
            // arrives at the server as plain characters.
            object[] results = this.Invoke("ViewGetAccessInfo", new object[] {
                        pszRequest});
            // This cast does no conversion: the serializer has already produced a string or null
            // for pszResponse.
            return ((string)(results[0]));
        }
        
        public void ViewGetAccessInfoAsync(string pszRequest) {
            this.ViewGetAccessInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Several requests may be in flight at once. Give each a distinct user state to tell their
        /// completions apart.
        /// </summary>
        public void ViewGetAccessInfoAsync(string pszRequest, object userState) {
            if ((this.ViewGetAccessInfoOperationCompleted == null)) {
                this.ViewGetAccessInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetAccessInfoOperationCompleted);
            }
            this.InvokeAsync("ViewGetAccessInfo", new object[] {
                        pszRequest}, this.ViewGetAccessInfoOperationCompleted, userState);
        }
        
        private void OnViewGetAccessInfoOperationCompleted(object arg) {
            if ((this.ViewGetAccessInfoCompleted != null)) {
                // Wraps the raw results in ViewGetAccessInfoCompletedEventArgs, the type that
                // ViewGetAccessInfoCompleted handlers receive.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewGetAccessInfoCompleted(this, new ViewGetAccessInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire names are View-AddAccessEm and View-AddAccessEmResponse. The request and reply
        /// children are unqualified, so they carry no urn:OrgWebS prefix even though their wrapper
        /// does.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-AddAccessEm", RequestNamespace="urn:OrgWebS", ResponseElementName="View-AddAccessEmResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewAddAccessEm([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The blocking form of the operation. Exceptions from the HTTP layer or a SOAP fault
            // propagate to the caller unchanged.
            object[] results = this.Invoke("ViewAddAccessEm", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewAddAccessEmAsync(string pszRequest) {
            this.ViewAddAccessEmAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The callback field is set before InvokeAsync runs, so the reply is never posted to a
        /// null delegate.
        /// </summary>
        public void ViewAddAccessEmAsync(string pszRequest, object userState) {
            if ((this.ViewAddAccessEmOperationCompleted == null)) {
                this.ViewAddAccessEmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewAddAccessEmOperationCompleted);
            }
            this.InvokeAsync("ViewAddAccessEm", new object[] {
                        pszRequest}, this.ViewAddAccessEmOperationCompleted, userState);
        }
        
        private void OnViewAddAccessEmOperationCompleted(object arg) {
            // Without a handler on ViewAddAccessEmCompleted, a failed async add goes unnoticed,
            // because the error exists only in the discarded arguments.
            if ((this.ViewAddAccessEmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewAddAccessEmCompleted(this, new ViewAddAccessEmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply must arrive as a View-RemoveAccessEmResponse element holding pszResponse. A
        /// reply with any other wrapper fails to deserialize and is thrown as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-RemoveAccessEm", RequestNamespace="urn:OrgWebS", ResponseElementName="View-RemoveAccessEmResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewRemoveAccessEm([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Passing null sends an xsi:nil request element, as IsNullable on the parameter
            // requires.
            object[] results = this.Invoke("ViewRemoveAccessEm", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void ViewRemoveAccessEmAsync(string pszRequest) {
            this.ViewRemoveAccessEmAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The call is queued with its user state. Cancelling it by that state reports Cancelled as
        /// true in the event instead of a result.
        /// </summary>
        public void ViewRemoveAccessEmAsync(string pszRequest, object userState) {
            if ((this.ViewRemoveAccessEmOperationCompleted == null)) {
                this.ViewRemoveAccessEmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewRemoveAccessEmOperationCompleted);
            }
            this.InvokeAsync("ViewRemoveAccessEm", new object[] {
                        pszRequest}, this.ViewRemoveAccessEmOperationCompleted, userState);
        }
        
        private void OnViewRemoveAccessEmOperationCompleted(object arg) {
            // Only subscribers present when the reply arrives are notified.
            if ((this.ViewRemoveAccessEmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewRemoveAccessEmCompleted(this, new ViewRemoveAccessEmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// App-GetList is the first of the App operations. It follows the same wrapped, literal
        /// string-in, string-out contract as the View group, under the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="App-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Even a list query sends and receives one opaque string; any structure inside
            // pszRequest or the reply is left to the caller to build and parse.
            object[] results = this.Invoke("AppGetList", new object[] {
                        pszRequest});
            // A list reply is returned exactly as received, with no parsing or trimming here.
            return ((string)(results[0]));
        }
        
        public void AppGetListAsync(string pszRequest) {
            this.AppGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The user state can be any object and is not sent to the server; it only comes back in
        /// AppGetListCompleted.
        /// </summary>
        public void AppGetListAsync(string pszRequest, object userState) {
            if ((this.AppGetListOperationCompleted == null)) {
                this.AppGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetListOperationCompleted);
            }
            this.InvokeAsync("AppGetList", new object[] {
                        pszRequest}, this.AppGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per AppGetListAsync call, whether the call succeeded, failed or was cancelled.
        /// </summary>
        private void OnAppGetListOperationCompleted(object arg) {
            if ((this.AppGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetListCompleted(this, new AppGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// App-Create and App-CreateResponse are the wrapper names. Changing them without the
        /// service changing too breaks the call at deserialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="App-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // One request string in, one result entry out; a null request is still sent rather
            // than rejected on the client.
            object[] results = this.Invoke("AppCreate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppCreateAsync(string pszRequest) {
            this.AppCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The created item's reply string arrives only
        /// through AppCreateCompleted.
        /// </summary>
        public void AppCreateAsync(string pszRequest, object userState) {
            if ((this.AppCreateOperationCompleted == null)) {
                this.AppCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppCreateOperationCompleted);
            }
            this.InvokeAsync("AppCreate", new object[] {
                        pszRequest}, this.AppCreateOperationCompleted, userState);
        }
        
        private void OnAppCreateOperationCompleted(object arg) {
            // Checking for subscribers first avoids building AppCreateCompletedEventArgs when
            // nobody listens.
            if ((this.AppCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppCreateCompleted(this, new AppCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The App-Update operation uses the same empty SOAPAction as every call here, so only the
        /// wrapper element tells it apart from App-Create.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="App-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request goes out as a single pszRequest child of App-Update. The client does not
            // check whether the string is well-formed before sending it.
            object[] results = this.Invoke("AppUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppUpdateAsync(string pszRequest) {
            this.AppUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Concurrent update calls share the one cached callback; their completions are separated
        /// only by the user state each carries.
        /// </summary>
        public void AppUpdateAsync(string pszRequest, object userState) {
            if ((this.AppUpdateOperationCompleted == null)) {
                this.AppUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppUpdateOperationCompleted);
            }
            this.InvokeAsync("AppUpdate", new object[] {
                        pszRequest}, this.AppUpdateOperationCompleted, userState);
        }
        
        private void OnAppUpdateOperationCompleted(object arg) {
            if ((this.AppUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppUpdateCompleted(this, new AppUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute binds the reply's pszResponse child to this method's string result.
        /// If the element is renamed on the wire, the result is null instead of an error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="App-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same blocking round trip as the other getters: the HTTP request is posted and the
            // caller waits for the deserialized reply.
            object[] results = this.Invoke("AppGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppGetInfoAsync(string pszRequest) {
            this.AppGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The context captured here decides which thread later runs
        /// OnAppGetInfoOperationCompleted.
        /// </summary>
        public void AppGetInfoAsync(string pszRequest, object userState) {
            if ((this.AppGetInfoOperationCompleted == null)) {
                this.AppGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetInfoOperationCompleted);
            }
            this.InvokeAsync("AppGetInfo", new object[] {
                        pszRequest}, this.AppGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the reply through AppGetInfoCompleted as AppGetInfoCompletedEventArgs built
        /// from the four library values.
        /// </summary>
        private void OnAppGetInfoOperationCompleted(object arg) {
            if ((this.AppGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetInfoCompleted(this, new AppGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// App-Delete has the same shape as the other App calls; nothing on the client side marks
        /// it as destructive or asks for confirmation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="App-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A delete call that throws may already have reached the server, so a retry after a
            // transport error can send the same request twice.
            object[] results = this.Invoke("AppDelete", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppDeleteAsync(string pszRequest) {
            this.AppDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The delete request goes out once per call; this method neither retries nor removes
        /// duplicate requests.
        /// </summary>
        public void AppDeleteAsync(string pszRequest, object userState) {
            if ((this.AppDeleteOperationCompleted == null)) {
                this.AppDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppDeleteOperationCompleted);
            }
            this.InvokeAsync("AppDelete", new object[] {
                        pszRequest}, this.AppDeleteOperationCompleted, userState);
        }
        
        private void OnAppDeleteOperationCompleted(object arg) {
            // If no handler is attached, the outcome of an async delete, including a failure, is
            // never seen by the caller.
            if ((this.AppDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppDeleteCompleted(this, new AppDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The App-SetUseInfo wire operation pairs with App-GetUseInfo below; the two differ only
        /// in element names, not in signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-SetUseInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="App-SetUseInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppSetUseInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The setter still returns a string, the pszResponse text, which the caller has to
            // inspect for the outcome.
            object[] results = this.Invoke("AppSetUseInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppSetUseInfoAsync(string pszRequest) {
            this.AppSetUseInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The reply string and any error come back only through AppSetUseInfoCompleted.
        /// </summary>
        public void AppSetUseInfoAsync(string pszRequest, object userState) {
            if ((this.AppSetUseInfoOperationCompleted == null)) {
                this.AppSetUseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppSetUseInfoOperationCompleted);
            }
            this.InvokeAsync("AppSetUseInfo", new object[] {
                        pszRequest}, this.AppSetUseInfoOperationCompleted, userState);
        }
        
        private void OnAppSetUseInfoOperationCompleted(object arg) {
            if ((this.AppSetUseInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppSetUseInfoCompleted(this, new AppSetUseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply wrapper App-GetUseInfoResponse must contain pszResponse unqualified, as the
        /// return attribute's Form setting requires.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetUseInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="App-GetUseInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppGetUseInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name string here is what ties this call to the App-GetUseInfo attribute above; a
            // typo would make the base class fail to find the method at run time.
            object[] results = this.Invoke("AppGetUseInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppGetUseInfoAsync(string pszRequest) {
            this.AppGetUseInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The first async call on this instance creates the callback; it is never cleared
        /// afterwards.
        /// </summary>
        public void AppGetUseInfoAsync(string pszRequest, object userState) {
            if ((this.AppGetUseInfoOperationCompleted == null)) {
                this.AppGetUseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetUseInfoOperationCompleted);
            }
            this.InvokeAsync("AppGetUseInfo", new object[] {
                        pszRequest}, this.AppGetUseInfoOperationCompleted, userState);
        }
        
        private void OnAppGetUseInfoOperationCompleted(object arg) {
            if ((this.AppGetUseInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppGetUseInfoCompleted(this, new AppGetUseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// App-AddUseEm is paired with App-RemoveUseEm below, mirroring the View AddAccessEm and
        /// RemoveAccessEm pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-AddUseEm", RequestNamespace="urn:OrgWebS", ResponseElementName="App-AddUseEmResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppAddUseEm([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // An exception thrown here means no reply string was read; the caller cannot tell from
            // the client side whether the server applied the add.
            object[] results = this.Invoke("AppAddUseEm", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppAddUseEmAsync(string pszRequest) {
            this.AppAddUseEmAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Calls started through the one-argument overload reach this method with a null user
        /// state.
        /// </summary>
        public void AppAddUseEmAsync(string pszRequest, object userState) {
            if ((this.AppAddUseEmOperationCompleted == null)) {
                this.AppAddUseEmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppAddUseEmOperationCompleted);
            }
            this.InvokeAsync("AppAddUseEm", new object[] {
                        pszRequest}, this.AppAddUseEmOperationCompleted, userState);
        }
        
        private void OnAppAddUseEmOperationCompleted(object arg) {
            // A handler receives this client as sender, so one handler can serve several OrgWebS
            // instances and tell them apart.
            if ((this.AppAddUseEmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppAddUseEmCompleted(this, new AppAddUseEmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply to App-RemoveUseEm is expected as App-RemoveUseEmResponse; a fault reply is
        /// thrown in the blocking form and reported through Error in the async form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-RemoveUseEm", RequestNamespace="urn:OrgWebS", ResponseElementName="App-RemoveUseEmResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AppRemoveUseEm([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string passes through unchanged; nothing here validates or rewrites the request.
            object[] results = this.Invoke("AppRemoveUseEm", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void AppRemoveUseEmAsync(string pszRequest) {
            this.AppRemoveUseEmAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Same async pattern as the other operations: cache the callback, queue the call, and
        /// return.
        /// </summary>
        public void AppRemoveUseEmAsync(string pszRequest, object userState) {
            if ((this.AppRemoveUseEmOperationCompleted == null)) {
                this.AppRemoveUseEmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppRemoveUseEmOperationCompleted);
            }
            this.InvokeAsync("AppRemoveUseEm", new object[] {
                        pszRequest}, this.AppRemoveUseEmOperationCompleted, userState);
        }
        
        private void OnAppRemoveUseEmOperationCompleted(object arg) {
            if ((this.AppRemoveUseEmCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AppRemoveUseEmCompleted(this, new AppRemoveUseEmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Comb-GetList begins the Comb group, which keeps the same wrapped, literal,
        /// string-to-string shape and the urn:OrgWebS namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CombGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The blocking list call holds the calling thread until the reply arrives or the
            // Timeout expires.
            object[] results = this.Invoke("CombGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void CombGetListAsync(string pszRequest) {
            this.CombGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// When this runs on a UI thread, the later AppGetList-style completion for Comb-GetList is
        /// posted back to that thread's message loop.
        /// </summary>
        public void CombGetListAsync(string pszRequest, object userState) {
            if ((this.CombGetListOperationCompleted == null)) {
                this.CombGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombGetListOperationCompleted);
            }
            this.InvokeAsync("CombGetList", new object[] {
                        pszRequest}, this.CombGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Comb-GetList reply reaches CombGetListCompleted wrapped in
        /// CombGetListCompletedEventArgs.
        /// </summary>
        private void OnCombGetListOperationCompleted(object arg) {
            if ((this.CombGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CombGetListCompleted(this, new CombGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Comb-Create and Comb-CreateResponse are the element names the server must use; the C#
        /// name CombCreate never appears on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CombCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The single request slot maps to pszRequest, and results[0] below maps to
            // pszResponse.
            object[] results = this.Invoke("CombCreate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void CombCreateAsync(string pszRequest) {
            this.CombCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Separate from AppCreateAsync: each operation has its own callback field and completion
        /// event, so the two never share handlers.
        /// </summary>
        public void CombCreateAsync(string pszRequest, object userState) {
            if ((this.CombCreateOperationCompleted == null)) {
                this.CombCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombCreateOperationCompleted);
            }
            this.InvokeAsync("CombCreate", new object[] {
                        pszRequest}, this.CombCreateOperationCompleted, userState);
        }
        
        private void OnCombCreateOperationCompleted(object arg) {
            // Only CombCreateCompleted is raised here, never any other operation's event.
            if ((this.CombCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CombCreateCompleted(this, new CombCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Comb-Update is the last operation in this group; to add another, copy the attribute,
        /// blocking method, both async overloads and the completion method together, and declare
        /// its callback field and event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CombUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string passed must stay CombUpdate to match this method's name, or the base
            // class throws when it looks up the method.
            object[] results = this.Invoke("CombUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void CombUpdateAsync(string pszRequest) {
            this.CombUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The cached callback and the InvokeAsync name both refer to CombUpdate, so completions
        /// for this call reach OnCombUpdateOperationCompleted.
        /// </summary>
        public void CombUpdateAsync(string pszRequest, object userState) {
            if ((this.CombUpdateOperationCompleted == null)) {
                this.CombUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombUpdateOperationCompleted);
            }
            this.InvokeAsync("CombUpdate", new object[] {
                        pszRequest}, this.CombUpdateOperationCompleted, userState);
        }
        
        private void OnCombUpdateOperationCompleted(object arg) {
            // A null check on CombUpdateCompleted keeps the reply from being wrapped when no
            // handler will read it.
            if ((this.CombUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CombUpdateCompleted(this, new CombUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
