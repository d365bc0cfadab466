/*
 * Exposes a set of SOAP operations under the urn:NetDiskWebS namespace as typed client calls, each
 * sending a single string request and getting back either a string or a COIResponse. Every
 * operation has the same three parts. A blocking method passes its own name and a one-element
 * argument array to Invoke, then casts element 0 of the result array. A pair of Async starters
 * creates a SendOrPostCallback the first time it is needed, caches it in a per-instance field and
 * passes it to InvokeAsync. A private handler turns the InvokeCompletedEventArgs into the
 * operation's own event args and raises the matching Completed event. Async callers get results
 * only through that event, so they must subscribe before the call can finish.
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
        /// Runs when an NDPreDefAdd asynchronous call finishes. InvokeAsync posts it through the
        /// AsyncOperation it created, so it runs on the synchronization context that was current
        /// when the call started, such as a UI thread, and not on the network thread.
        /// </summary>
        private void OnNDPreDefAddOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome is discarded, including any Error. A failed
            // asynchronous call with no listener is lost without being thrown anywhere.
            if ((this.NDPreDefAddCompleted != null)) {
                // The cast is valid because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. Results holds the deserialized reply, Error is set
                // when the transport fails or the server returns a SOAP fault, and Cancelled is
                // set after CancelAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client instance. UserState is the token that was given to the
                // Async starter, which lets one handler match replies to calls when several are
                // outstanding.
                this.NDPreDefAddCompleted(this, new NDPreDefAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-PreDef-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-PreDef-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDPreDefUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds the SOAP mapping by the method name passed as a string, so this string
            // must match the C# method name exactly. If the method is renamed and the string is
            // not, the call fails at run time rather than at compile time. The calling thread is
            // blocked until the HTTP reply arrives, and a server fault is thrown as a
            // SoapException.
            object[] results = this.Invoke("NDPreDefUpdate", new object[] {
                        pszRequest});
            // A wrapped literal response has a single return part, so results holds exactly one
            // element. If the server sends a nil pszResponse, element 0 is null and the string
            // cast returns null without throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDPreDefUpdateAsync(string pszRequest) {
            // Passes a null userState, so the completed event's UserState is null. Handlers then
            // cannot tell apart several NDPreDefUpdate calls started through this overload.
            this.NDPreDefUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDPreDefUpdateAsync(string pszRequest, object userState) {
            // The callback is built on the first asynchronous use and kept in the field. Later
            // calls reuse the same delegate, so each call only allocates its argument array.
            if ((this.NDPreDefUpdateOperationCompleted == null)) {
                // Binds the delegate to this instance's handler. InvokeAsync posts this delegate
                // when the call completes.
                this.NDPreDefUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDPreDefUpdateOperationCompleted);
            }
            // Returns at once while the request is sent in the background. The reply, a fault or a
            // cancellation is reported only through NDPreDefUpdateCompleted, never as a return
            // value or a thrown exception here.
            this.InvokeAsync("NDPreDefUpdate", new object[] {
                        pszRequest}, this.NDPreDefUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NDPreDefUpdate. It follows the same pattern as the other handlers
        /// and runs on the context captured when InvokeAsync started.
        /// </summary>
        private void OnNDPreDefUpdateOperationCompleted(object arg) {
            // The null check is needed: raising an event that has no subscribers would throw
            // NullReferenceException.
            if ((this.NDPreDefUpdateCompleted != null)) {
                // Results still comes as an object array here. How the reply is read out of it is
                // left to the event args type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed on unchanged, so a subscriber must
                // check Error and Cancelled before it uses the result.
                this.NDPreDefUpdateCompleted(this, new NDPreDefUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-PreDef-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-PreDef-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDPreDefDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the ND-PreDef-Delete wrapped element. Because the parameter is declared
            // IsNullable, a null pszRequest is written as an xsi:nil element rather than being
            // left out.
            object[] results = this.Invoke("NDPreDefDelete", new object[] {
                        pszRequest});
            // The returned string is the server's pszResponse text exactly as deserialized. This
            // client does not parse or check it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDPreDefDeleteAsync(string pszRequest) {
            // Convenience overload that forwards to the two-argument version with no user state.
            this.NDPreDefDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDPreDefDeleteAsync(string pszRequest, object userState) {
            // The field is checked before it is assigned. Only the first NDPreDefDelete
            // asynchronous call creates the callback, and every later call reuses it.
            if ((this.NDPreDefDeleteOperationCompleted == null)) {
                // The delegate stays tied to this instance for as long as the instance lives, and
                // is shared by every NDPreDefDelete call it makes.
                this.NDPreDefDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDPreDefDeleteOperationCompleted);
            }
            // Hands the operation name, the argument array, the cached callback and the caller's
            // token to InvokeAsync, which runs the request off the calling thread.
            this.InvokeAsync("NDPreDefDelete", new object[] {
                        pszRequest}, this.NDPreDefDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers NDPreDefDelete results to subscribers on the captured context.
        /// </summary>
        private void OnNDPreDefDeleteOperationCompleted(object arg) {
            // A handler attached after the call completes never sees that call's outcome, because
            // the check is made only at this point.
            if ((this.NDPreDefDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new event args object is created for each completion, so subscribers do not
                // share state between calls.
                this.NDPreDefDeleteCompleted(this, new NDPreDefDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends an ND-GetList request. Both the request element and the pszRequest child are
            // unqualified within the urn:NetDiskWebS wrapper, as the Form settings declare.
            object[] results = this.Invoke("NDGetList", new object[] {
                        pszRequest});
            // Returns the list reply as a single string. Any structure inside it is for the caller
            // to interpret.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDGetListAsync(string pszRequest) {
            // Without a user state, overlapping NDGetList calls all report a null UserState in
            // NDGetListCompleted.
            this.NDGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDGetListAsync(string pszRequest, object userState) {
            // The cached NDGetList callback is created on first use only.
            if ((this.NDGetListOperationCompleted == null)) {
                this.NDGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDGetListOperationCompleted);
            }
            // The name string selects this operation's SOAP mapping, the same way it does for the
            // blocking NDGetList call.
            this.InvokeAsync("NDGetList", new object[] {
                        pszRequest}, this.NDGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the NDGetList completion into NDGetListCompletedEventArgs and raises the event.
        /// </summary>
        private void OnNDGetListOperationCompleted(object arg) {
            // With no subscriber, even a failed NDGetList call is dropped without notice.
            if ((this.NDGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled call still arrives here, with Cancelled set and without a result to
                // rely on.
                this.NDGetListCompleted(this, new NDGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-Add call. It ties up the calling thread for the whole round trip, so a
            // UI thread should use NDAddAsync instead.
            object[] results = this.Invoke("NDAdd", new object[] {
                        pszRequest});
            // Element 0 is the pszResponse string, or null when the server returns it as nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDAddAsync(string pszRequest) {
            // Forwards to the two-argument overload with a null token.
            this.NDAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDAddAsync(string pszRequest, object userState) {
            // Lazy creation keeps construction cheap for clients that never call NDAdd
            // asynchronously.
            if ((this.NDAddOperationCompleted == null)) {
                this.NDAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDAddOperationCompleted);
            }
            // Nothing is sent synchronously here, so this call returns before the server has seen
            // the request.
            this.InvokeAsync("NDAdd", new object[] {
                        pszRequest}, this.NDAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NDAdd. It runs once for each NDAddAsync call.
        /// </summary>
        private void OnNDAddOperationCompleted(object arg) {
            if ((this.NDAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework results in NDAddCompletedEventArgs, the type that
                // NDAddCompleted subscribers expect.
                this.NDAddCompleted(this, new NDAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-Update call. A transport failure or SOAP fault is thrown to the caller
            // instead of being returned.
            object[] results = this.Invoke("NDUpdate", new object[] {
                        pszRequest});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDUpdateAsync(string pszRequest) {
            // Null token; use the other overload when calls must be matched to replies.
            this.NDUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDUpdateAsync(string pszRequest, object userState) {
            // Same rule as the other starters: the callback is created at most once for each
            // client instance.
            if ((this.NDUpdateOperationCompleted == null)) {
                this.NDUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDUpdateOperationCompleted);
            }
            // The reply arrives through OnNDUpdateOperationCompleted.
            this.InvokeAsync("NDUpdate", new object[] {
                        pszRequest}, this.NDUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises NDUpdateCompleted on the context that was captured when the call was started.
        /// </summary>
        private void OnNDUpdateOperationCompleted(object arg) {
            if ((this.NDUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client, so one handler can serve several client instances and
                // tell them apart.
                this.NDUpdateCompleted(this, new NDUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-GetInfo request with the single pszRequest argument.
            object[] results = this.Invoke("NDGetInfo", new object[] {
                        pszRequest});
            // The string cast returns null rather than throwing when the reply element is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDGetInfoAsync(string pszRequest) {
            // Forwards with no user state.
            this.NDGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDGetInfoAsync(string pszRequest, object userState) {
            // Reuses the NDGetInfo callback after the first asynchronous call.
            if ((this.NDGetInfoOperationCompleted == null)) {
                this.NDGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDGetInfoOperationCompleted);
            }
            // The request is queued and sent in the background.
            this.InvokeAsync("NDGetInfo", new object[] {
                        pszRequest}, this.NDGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NDGetInfo.
        /// </summary>
        private void OnNDGetInfoOperationCompleted(object arg) {
            if ((this.NDGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results, error, cancellation flag and token to
                // NDGetInfoCompletedEventArgs.
                this.NDGetInfoCompleted(this, new NDGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-CleanAll", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-CleanAllResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDCleanAll([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-CleanAll call. As with the others, the whole effect of the call is
            // decided by the request string and the server. This client adds no checks or
            // confirmation of its own.
            object[] results = this.Invoke("NDCleanAll", new object[] {
                        pszRequest});
            // Returns whatever pszResponse string the server sends back.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDCleanAllAsync(string pszRequest) {
            // Forwards with a null token.
            this.NDCleanAllAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDCleanAllAsync(string pszRequest, object userState) {
            // Creates the NDCleanAll callback on first use.
            if ((this.NDCleanAllOperationCompleted == null)) {
                this.NDCleanAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDCleanAllOperationCompleted);
            }
            // Returns before the server acts, so the caller learns the outcome only from
            // NDCleanAllCompleted.
            this.InvokeAsync("NDCleanAll", new object[] {
                        pszRequest}, this.NDCleanAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the NDCleanAll outcome to subscribers.
        /// </summary>
        private void OnNDCleanAllOperationCompleted(object arg) {
            if ((this.NDCleanAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error, because a failed NDCleanAll call reaches them
                // here rather than as an exception.
                this.NDCleanAllCompleted(this, new NDCleanAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-Delete call with a single string request.
            object[] results = this.Invoke("NDDelete", new object[] {
                        pszRequest});
            // Returns the pszResponse string, or null when it is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDDeleteAsync(string pszRequest) {
            // Forwards with no user state.
            this.NDDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDDeleteAsync(string pszRequest, object userState) {
            // The NDDelete callback is cached after it is first created.
            if ((this.NDDeleteOperationCompleted == null)) {
                this.NDDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDDeleteOperationCompleted);
            }
            // Sent in the background, with completion posted back to the captured context.
            this.InvokeAsync("NDDelete", new object[] {
                        pszRequest}, this.NDDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NDDelete.
        /// </summary>
        private void OnNDDeleteOperationCompleted(object arg) {
            if ((this.NDDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds NDDeleteCompletedEventArgs from the framework's completion data.
                this.NDDeleteCompleted(this, new NDDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Enable", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-EnableResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDEnable([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-Enable call. The request string alone carries all the parameters of the
            // operation.
            object[] results = this.Invoke("NDEnable", new object[] {
                        pszRequest});
            // Returns the reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDEnableAsync(string pszRequest) {
            // Forwards with a null token.
            this.NDEnableAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDEnableAsync(string pszRequest, object userState) {
            // Creates the NDEnable callback only once.
            if ((this.NDEnableOperationCompleted == null)) {
                this.NDEnableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDEnableOperationCompleted);
            }
            // Queues the ND-Enable request and returns immediately.
            this.InvokeAsync("NDEnable", new object[] {
                        pszRequest}, this.NDEnableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises NDEnableCompleted if anything is subscribed.
        /// </summary>
        private void OnNDEnableOperationCompleted(object arg) {
            if ((this.NDEnableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each completion creates a new NDEnableCompletedEventArgs.
                this.NDEnableCompleted(this, new NDEnableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-RecycleBin-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-RecycleBin-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse NDRecycleBinGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Unlike the string-returning operations, the reply part here is named pResponse and
            // is deserialized by XmlSerializer into a COIResponse object rather than plain text.
            object[] results = this.Invoke("NDRecycleBinGetList", new object[] {
                        pszRequest});
            // The cast is to COIResponse. A nil reply yields null, so callers must check it before
            // reading any members.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void NDRecycleBinGetListAsync(string pszRequest) {
            // Forwards with no user state.
            this.NDRecycleBinGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDRecycleBinGetListAsync(string pszRequest, object userState) {
            // Lazily creates the NDRecycleBinGetList callback.
            if ((this.NDRecycleBinGetListOperationCompleted == null)) {
                this.NDRecycleBinGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDRecycleBinGetListOperationCompleted);
            }
            // Runs the request in the background. The COIResponse becomes available only through
            // the completed event args.
            this.InvokeAsync("NDRecycleBinGetList", new object[] {
                        pszRequest}, this.NDRecycleBinGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NDRecycleBinGetList.
        /// </summary>
        private void OnNDRecycleBinGetListOperationCompleted(object arg) {
            if ((this.NDRecycleBinGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array still holds the deserialized COIResponse object at this point.
                this.NDRecycleBinGetListCompleted(this, new NDRecycleBinGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-RecycleBin-Restore", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-RecycleBin-RestoreResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse NDRecycleBinRestore([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-RecycleBin-Restore call. It returns a COIResponse, like the other
            // RecycleBin operations.
            object[] results = this.Invoke("NDRecycleBinRestore", new object[] {
                        pszRequest});
            // Returns null when the reply element is nil, otherwise the deserialized COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void NDRecycleBinRestoreAsync(string pszRequest) {
            // Forwards with a null token.
            this.NDRecycleBinRestoreAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDRecycleBinRestoreAsync(string pszRequest, object userState) {
            // Creates the NDRecycleBinRestore callback on first use.
            if ((this.NDRecycleBinRestoreOperationCompleted == null)) {
                this.NDRecycleBinRestoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDRecycleBinRestoreOperationCompleted);
            }
            // Queues the restore request and returns at once.
            this.InvokeAsync("NDRecycleBinRestore", new object[] {
                        pszRequest}, this.NDRecycleBinRestoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the NDRecycleBinRestore outcome.
        /// </summary>
        private void OnNDRecycleBinRestoreOperationCompleted(object arg) {
            if ((this.NDRecycleBinRestoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in NDRecycleBinRestoreCompletedEventArgs.
                this.NDRecycleBinRestoreCompleted(this, new NDRecycleBinRestoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-RecycleBin-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-RecycleBin-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse NDRecycleBinDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-RecycleBin-Delete call. It returns a COIResponse object, not a string.
            object[] results = this.Invoke("NDRecycleBinDelete", new object[] {
                        pszRequest});
            // Casts the single result to COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void NDRecycleBinDeleteAsync(string pszRequest) {
            // Forwards with no user state.
            this.NDRecycleBinDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDRecycleBinDeleteAsync(string pszRequest, object userState) {
            // Caches the NDRecycleBinDelete callback after its first creation.
            if ((this.NDRecycleBinDeleteOperationCompleted == null)) {
                this.NDRecycleBinDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDRecycleBinDeleteOperationCompleted);
            }
            // The request is sent in the background.
            this.InvokeAsync("NDRecycleBinDelete", new object[] {
                        pszRequest}, this.NDRecycleBinDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NDRecycleBinDelete.
        /// </summary>
        private void OnNDRecycleBinDeleteOperationCompleted(object arg) {
            if ((this.NDRecycleBinDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Error and Cancelled through unchanged for subscribers to check.
                this.NDRecycleBinDeleteCompleted(this, new NDRecycleBinDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-RecycleBin-Clean", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-RecycleBin-CleanResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse NDRecycleBinClean([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-RecycleBin-Clean call, with its reply read from the pResponse element.
            object[] results = this.Invoke("NDRecycleBinClean", new object[] {
                        pszRequest});
            // Returns the deserialized COIResponse, or null.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void NDRecycleBinCleanAsync(string pszRequest) {
            // Forwards with a null token.
            this.NDRecycleBinCleanAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDRecycleBinCleanAsync(string pszRequest, object userState) {
            // Creates the NDRecycleBinClean callback only once.
            if ((this.NDRecycleBinCleanOperationCompleted == null)) {
                this.NDRecycleBinCleanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDRecycleBinCleanOperationCompleted);
            }
            // Queues the clean request and returns immediately.
            this.InvokeAsync("NDRecycleBinClean", new object[] {
                        pszRequest}, this.NDRecycleBinCleanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises NDRecycleBinCleanCompleted when a subscriber exists.
        /// </summary>
        private void OnNDRecycleBinCleanOperationCompleted(object arg) {
            if ((this.NDRecycleBinCleanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds NDRecycleBinCleanCompletedEventArgs from the framework data.
                this.NDRecycleBinCleanCompleted(this, new NDRecycleBinCleanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Tag-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Tag-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDTagGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-Tag-GetList call. The tag operations return to the string reply form,
            // with a pszResponse part.
            object[] results = this.Invoke("NDTagGetList", new object[] {
                        pszRequest});
            // Returns the reply string, or null when it is nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDTagGetListAsync(string pszRequest) {
            // Forwards with no user state.
            this.NDTagGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDTagGetListAsync(string pszRequest, object userState) {
            // Lazily creates the NDTagGetList callback.
            if ((this.NDTagGetListOperationCompleted == null)) {
                this.NDTagGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDTagGetListOperationCompleted);
            }
            // The request is sent in the background.
            this.InvokeAsync("NDTagGetList", new object[] {
                        pszRequest}, this.NDTagGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NDTagGetList.
        /// </summary>
        private void OnNDTagGetListOperationCompleted(object arg) {
            if ((this.NDTagGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in NDTagGetListCompletedEventArgs.
                this.NDTagGetListCompleted(this, new NDTagGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Tag-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Tag-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDTagAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-Tag-Add call with a single string request.
            object[] results = this.Invoke("NDTagAdd", new object[] {
                        pszRequest});
            // Returns the pszResponse string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDTagAddAsync(string pszRequest) {
            // Forwards with a null token.
            this.NDTagAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDTagAddAsync(string pszRequest, object userState) {
            // Creates the NDTagAdd callback on first use.
            if ((this.NDTagAddOperationCompleted == null)) {
                this.NDTagAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDTagAddOperationCompleted);
            }
            // Queues the request and returns at once.
            this.InvokeAsync("NDTagAdd", new object[] {
                        pszRequest}, this.NDTagAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the NDTagAdd outcome to subscribers.
        /// </summary>
        private void OnNDTagAddOperationCompleted(object arg) {
            if ((this.NDTagAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new event args object is created for each completed call.
                this.NDTagAddCompleted(this, new NDTagAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Tag-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Tag-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDTagDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-Tag-Delete call.
            object[] results = this.Invoke("NDTagDelete", new object[] {
                        pszRequest});
            // Returns the reply string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDTagDeleteAsync(string pszRequest) {
            // Forwards with no user state.
            this.NDTagDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDTagDeleteAsync(string pszRequest, object userState) {
            // Caches the NDTagDelete callback.
            if ((this.NDTagDeleteOperationCompleted == null)) {
                this.NDTagDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDTagDeleteOperationCompleted);
            }
            // The request is sent in the background.
            this.InvokeAsync("NDTagDelete", new object[] {
                        pszRequest}, this.NDTagDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for NDTagDelete.
        /// </summary>
        private void OnNDTagDeleteOperationCompleted(object arg) {
            if ((this.NDTagDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState reach the subscriber unchanged.
                this.NDTagDeleteCompleted(this, new NDTagDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Tag-Rename", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Tag-RenameResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDTagRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-Tag-Rename call. The old and new names travel together inside the single
            // request string.
            object[] results = this.Invoke("NDTagRename", new object[] {
                        pszRequest});
            // Returns the pszResponse string unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDTagRenameAsync(string pszRequest) {
            // Forwards with a null token.
            this.NDTagRenameAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void NDTagRenameAsync(string pszRequest, object userState) {
            // Creates the NDTagRename callback only once.
            if ((this.NDTagRenameOperationCompleted == null)) {
                this.NDTagRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDTagRenameOperationCompleted);
            }
            // Queues the rename request and returns immediately.
            this.InvokeAsync("NDTagRename", new object[] {
                        pszRequest}, this.NDTagRenameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises NDTagRenameCompleted if anything is subscribed.
        /// </summary>
        private void OnNDTagRenameOperationCompleted(object arg) {
            if ((this.NDTagRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds NDTagRenameCompletedEventArgs from the completion data.
                this.NDTagRenameCompleted(this, new NDTagRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ND-Tag-QueryDoc", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ND-Tag-QueryDocResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDTagQueryDoc([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking ND-Tag-QueryDoc call. It sends the ND-Tag-QueryDoc wrapper element and
            // waits for the reply.
            object[] results = this.Invoke("NDTagQueryDoc", new object[] {
                        pszRequest});
            // Returns the reply string, or null when the server returns it as nil.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void NDTagQueryDocAsync(string pszRequest) {
            // Forwards to the two-argument NDTagQueryDocAsync overload with a null user state.
            this.NDTagQueryDocAsync(pszRequest, null);
        }
    }
}
