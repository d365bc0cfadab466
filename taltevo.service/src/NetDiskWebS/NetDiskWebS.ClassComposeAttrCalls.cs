/*
 * Client calls to the NetDiskWebS SOAP service for class compose, attribute-group and attribute
 * operations, each taking one request string and returning a COIResponse. Most operations come in
 * three forms: a blocking method that calls Invoke and casts the first result, an Async method
 * that starts InvokeAsync with a cached completion callback, and a private handler that the base
 * class calls when the reply arrives. The handler wraps the invoke results in an
 * operation-specific event-args object and raises the matching completed event, if anyone listens.
 * Async overloads without userState pass null.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Returns as soon as the call is started; the reply comes back through
        /// OnClassComposeAddOperationCompleted. A non-null userState must differ from the state of
        /// every call still pending on this proxy, or the base class rejects the call with an
        /// ArgumentException.
        /// </summary>
        public void ClassComposeAddAsync(string pszRequest, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later add calls reuse one instance bound to this proxy instead of allocating a new
            // one each time.
            if ((this.ClassComposeAddOperationCompleted == null)) {
                this.ClassComposeAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassComposeAddOperationCompleted);
            }
            // The string is the C# method name, not the hyphenated wire element; the base class
            // finds the method's SOAP metadata by this name, so it has to follow any rename of the
            // method or the call fails at run time.
            this.InvokeAsync("ClassComposeAdd", new object[] {
                        pszRequest}, this.ClassComposeAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when the call started, such as a UI thread,
        /// and on a pool thread only when there was none.
        /// </summary>
        private void OnClassComposeAddOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is dropped without a trace.
            if ((this.classComposeAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Failures arrive here as invokeArgs.Error rather than as a thrown exception, and
                // Cancelled is set when the pending call was cancelled through its userState.
                this.classComposeAddCompleted(this, new ClassComposeAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Compose-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-Compose-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassComposeUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply arrives. A SOAP fault comes back as a thrown SoapException
            // and a network failure as a WebException, so callers of the blocking form handle
            // errors with try/catch, not by inspecting the result.
            object[] results = this.Invoke("ClassComposeUpdate", new object[] {
                        pszRequest});
            // The wrapped reply has one return element, pResponse, and no out parameters, so the
            // array holds a single item; a null item passes through the cast as null.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassComposeUpdateAsync(string pszRequest) {
            // With a null userState the duplicate-state check does not apply, so several such
            // calls can be in flight at once, but none of them can be singled out later.
            this.ClassComposeUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassComposeUpdateAsync(string pszRequest, object userState) {
            // Each operation keeps its own callback field, so a completion for one operation never
            // reaches another operation's handler.
            if ((this.ClassComposeUpdateOperationCompleted == null)) {
                this.ClassComposeUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassComposeUpdateOperationCompleted);
            }
            // The argument array follows the parameter order of the blocking method of the same
            // name, which is the order the serializer writes the request elements in.
            this.InvokeAsync("ClassComposeUpdate", new object[] {
                        pszRequest}, this.ClassComposeUpdateOperationCompleted, userState);
        }
        
        private void OnClassComposeUpdateOperationCompleted(object arg) {
            if ((this.classComposeUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // sender is this proxy, so one handler attached to several proxies can tell which
                // one replied.
                this.classComposeUpdateCompleted(this, new ClassComposeUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Compose-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-Compose-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassComposeGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Because the parameter is IsNullable, a null request is written as an element marked
            // xsi:nil instead of being left out of the message.
            object[] results = this.Invoke("ClassComposeGetInfo", new object[] {
                        pszRequest});
            // Only element zero is read; the serializer has already turned the pResponse element
            // into a COIResponse by the time Invoke returns.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassComposeGetInfoAsync(string pszRequest) {
            // Same call with a null userState, for callers that do not need to match replies to
            // requests.
            this.ClassComposeGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassComposeGetInfoAsync(string pszRequest, object userState) {
            if ((this.ClassComposeGetInfoOperationCompleted == null)) {
                this.ClassComposeGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassComposeGetInfoOperationCompleted);
            }
            // The cached delegate is passed, not a new lambda, so every get-info completion on
            // this proxy goes through the same private handler.
            this.InvokeAsync("ClassComposeGetInfo", new object[] {
                        pszRequest}, this.ClassComposeGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs the base class built for this call; the cast just
        /// recovers its type from the object parameter of SendOrPostCallback.
        /// </summary>
        private void OnClassComposeGetInfoOperationCompleted(object arg) {
            if ((this.classComposeGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classComposeGetInfoCompleted(this, new ClassComposeGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Compose-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-Compose-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassComposeDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The SOAPAction header is empty for every operation here, so the operation is
            // identified by the body element, "Class-Compose-Delete", and its namespace
            // urn:NetDiskWebS.
            object[] results = this.Invoke("ClassComposeDelete", new object[] {
                        pszRequest});
            // Nothing here inspects the returned COIResponse; any status it carries is for the
            // caller to check.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassComposeDeleteAsync(string pszRequest) {
            // Server and transport errors never escape this method; they reach subscribers only
            // through the completed event.
            this.ClassComposeDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassComposeDeleteAsync(string pszRequest, object userState) {
            if ((this.ClassComposeDeleteOperationCompleted == null)) {
                this.ClassComposeDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassComposeDeleteOperationCompleted);
            }
            // InvokeAsync returns before any network work finishes; the request string is already
            // held in the argument array, and strings cannot change, so the caller may reuse its
            // variable at once.
            this.InvokeAsync("ClassComposeDelete", new object[] {
                        pszRequest}, this.ClassComposeDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// A handler attached after the reply has arrived does not see it, because the subscriber
        /// check happens only once, at completion.
        /// </summary>
        private void OnClassComposeDeleteOperationCompleted(object arg) {
            if ((this.classComposeDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classComposeDeleteCompleted(this, new ClassComposeDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Compose-CreateTab", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-Compose-CreateTabResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassComposeCreateTab([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Request and reply use literal, wrapped encoding: the request goes as an unqualified
            // pszRequest child of "Class-Compose-CreateTab", and the reply is read from an
            // unqualified pResponse child of the response element.
            object[] results = this.Invoke("ClassComposeCreateTab", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassComposeCreateTabAsync(string pszRequest) {
            this.ClassComposeCreateTabAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassComposeCreateTabAsync(string pszRequest, object userState) {
            if ((this.ClassComposeCreateTabOperationCompleted == null)) {
                this.ClassComposeCreateTabOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassComposeCreateTabOperationCompleted);
            }
            // Starting a second create-tab call with the same non-null userState while the first
            // is pending throws at once instead of queuing.
            this.InvokeAsync("ClassComposeCreateTab", new object[] {
                        pszRequest}, this.ClassComposeCreateTabOperationCompleted, userState);
        }
        
        /// <summary>
        /// The userState given to the async call comes back unchanged in the event args, which is
        /// how a caller pairs replies with requests when several create-tab calls are in flight.
        /// </summary>
        private void OnClassComposeCreateTabOperationCompleted(object arg) {
            if ((this.classComposeCreateTabCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classComposeCreateTabCompleted(this, new ClassComposeCreateTabCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Compose-GetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-Compose-GetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassComposeGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Like every blocking call here it holds the calling thread for the whole round trip,
            // up to the proxy's Timeout.
            object[] results = this.Invoke("ClassComposeGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassComposeGetAceAsync(string pszRequest) {
            this.ClassComposeGetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassComposeGetAceAsync(string pszRequest, object userState) {
            if ((this.ClassComposeGetAceOperationCompleted == null)) {
                this.ClassComposeGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassComposeGetAceOperationCompleted);
            }
            // The operation name string and the hyphenated element "Class-Compose-GetAce" differ;
            // the mapping between them lives in the attribute on the blocking method.
            this.InvokeAsync("ClassComposeGetAce", new object[] {
                        pszRequest}, this.ClassComposeGetAceOperationCompleted, userState);
        }
        
        private void OnClassComposeGetAceOperationCompleted(object arg) {
            if ((this.classComposeGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event-args object receives the raw results array together with the error,
                // cancel flag and state, exactly as the base class reported them.
                this.classComposeGetAceCompleted(this, new ClassComposeGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Compose-SetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-Compose-SetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassComposeSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request travels as text inside pszRequest; any markup in the string is escaped
            // by the serializer, not sent as child elements.
            object[] results = this.Invoke("ClassComposeSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassComposeSetAceAsync(string pszRequest) {
            // Fire-and-forget form: with no subscriber on the set-ace completed event, success or
            // failure is never seen.
            this.ClassComposeSetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassComposeSetAceAsync(string pszRequest, object userState) {
            if ((this.ClassComposeSetAceOperationCompleted == null)) {
                this.ClassComposeSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassComposeSetAceOperationCompleted);
            }
            this.InvokeAsync("ClassComposeSetAce", new object[] {
                        pszRequest}, this.ClassComposeSetAceOperationCompleted, userState);
        }
        
        private void OnClassComposeSetAceOperationCompleted(object arg) {
            // Exceptions thrown by a subscriber are raised on the synchronization context's
            // thread, not back into ClassComposeSetAceAsync, which has long returned.
            if ((this.classComposeSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classComposeSetAceCompleted(this, new ClassComposeSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-AttrGroup-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-AttrGroup-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassAttrGroupAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke returns the reply parts in the order of the return value and the out
            // parameters; with no out parameters only results[0] exists.
            object[] results = this.Invoke("ClassAttrGroupAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassAttrGroupAddAsync(string pszRequest) {
            // Forwards with null, so this form can be called any number of times concurrently
            // without a state conflict.
            this.ClassAttrGroupAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassAttrGroupAddAsync(string pszRequest, object userState) {
            if ((this.ClassAttrGroupAddOperationCompleted == null)) {
                this.ClassAttrGroupAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassAttrGroupAddOperationCompleted);
            }
            // The proxy keeps no queue of its own; each call here starts its own request, and
            // replies may complete in any order.
            this.InvokeAsync("ClassAttrGroupAdd", new object[] {
                        pszRequest}, this.ClassAttrGroupAddOperationCompleted, userState);
        }
        
        private void OnClassAttrGroupAddOperationCompleted(object arg) {
            if ((this.classAttrGroupAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new event-args object is built for each completion, so subscribers never share
                // one between replies.
                this.classAttrGroupAddCompleted(this, new ClassAttrGroupAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-AttrGroup-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-AttrGroup-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassAttrGroupUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A fault during update throws inside Invoke, before the cast, so the cast line only
            // runs on a successful reply.
            object[] results = this.Invoke("ClassAttrGroupUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassAttrGroupUpdateAsync(string pszRequest) {
            this.ClassAttrGroupUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassAttrGroupUpdateAsync(string pszRequest, object userState) {
            if ((this.ClassAttrGroupUpdateOperationCompleted == null)) {
                this.ClassAttrGroupUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassAttrGroupUpdateOperationCompleted);
            }
            // The delegate field is shared by all update calls on this proxy, while the userState
            // is what tells their completions apart.
            this.InvokeAsync("ClassAttrGroupUpdate", new object[] {
                        pszRequest}, this.ClassAttrGroupUpdateOperationCompleted, userState);
        }
        
        private void OnClassAttrGroupUpdateOperationCompleted(object arg) {
            if ((this.classAttrGroupUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completed event is raised inside this handler, so the reply is not available
                // to the caller until that event fires.
                this.classAttrGroupUpdateCompleted(this, new ClassAttrGroupUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-AttrGroup-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-AttrGroup-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassAttrGroupDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Delete returns the same COIResponse shape as the read and add calls; the caller
            // reads the outcome from it.
            object[] results = this.Invoke("ClassAttrGroupDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassAttrGroupDeleteAsync(string pszRequest) {
            this.ClassAttrGroupDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassAttrGroupDeleteAsync(string pszRequest, object userState) {
            if ((this.ClassAttrGroupDeleteOperationCompleted == null)) {
                this.ClassAttrGroupDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassAttrGroupDeleteOperationCompleted);
            }
            // Two deletes started with the same non-null userState while the first is still
            // pending make the second call throw at once.
            this.InvokeAsync("ClassAttrGroupDelete", new object[] {
                        pszRequest}, this.ClassAttrGroupDeleteOperationCompleted, userState);
        }
        
        private void OnClassAttrGroupDeleteOperationCompleted(object arg) {
            // The null check reads the event field when the reply arrives, so only handlers
            // attached by then are called.
            if ((this.classAttrGroupDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classAttrGroupDeleteCompleted(this, new ClassAttrGroupDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-AttrGroup-SetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-AttrGroup-SetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassAttrGroupSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string is passed through as it is; any format inside it is agreed
            // between the caller and the server, not checked here.
            object[] results = this.Invoke("ClassAttrGroupSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassAttrGroupSetAceAsync(string pszRequest) {
            this.ClassAttrGroupSetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassAttrGroupSetAceAsync(string pszRequest, object userState) {
            if ((this.ClassAttrGroupSetAceOperationCompleted == null)) {
                this.ClassAttrGroupSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassAttrGroupSetAceOperationCompleted);
            }
            // Returns at once; the outcome is delivered later through
            // OnClassAttrGroupSetAceOperationCompleted.
            this.InvokeAsync("ClassAttrGroupSetAce", new object[] {
                        pszRequest}, this.ClassAttrGroupSetAceOperationCompleted, userState);
        }
        
        private void OnClassAttrGroupSetAceOperationCompleted(object arg) {
            if ((this.classAttrGroupSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled in the event args tells a cancelled call apart from one that failed
                // with an error.
                this.classAttrGroupSetAceCompleted(this, new ClassAttrGroupSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-AttrGroup-GetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-AttrGroup-GetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassAttrGroupGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Read and write calls share one shape: string in, COIResponse out.
            object[] results = this.Invoke("ClassAttrGroupGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassAttrGroupGetAceAsync(string pszRequest) {
            this.ClassAttrGroupGetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassAttrGroupGetAceAsync(string pszRequest, object userState) {
            if ((this.ClassAttrGroupGetAceOperationCompleted == null)) {
                this.ClassAttrGroupGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassAttrGroupGetAceOperationCompleted);
            }
            // userState is never sent to the server; it stays on the client and only comes back in
            // the event args.
            this.InvokeAsync("ClassAttrGroupGetAce", new object[] {
                        pszRequest}, this.ClassAttrGroupGetAceOperationCompleted, userState);
        }
        
        private void OnClassAttrGroupGetAceOperationCompleted(object arg) {
            if ((this.classAttrGroupGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler does nothing but wrap and forward, so all handling of the get-ace
                // reply belongs to the subscriber.
                this.classAttrGroupGetAceCompleted(this, new ClassAttrGroupGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-GetAttrs", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-GetAttrsResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGetAttrs([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // As the blocking form, this call needs a handled exception path: a fault never
            // reaches the return statement.
            object[] results = this.Invoke("ClassGetAttrs", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassGetAttrsAsync(string pszRequest) {
            // Null state means the caller cannot pick this get-attrs call out later from others in
            // flight.
            this.ClassGetAttrsAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassGetAttrsAsync(string pszRequest, object userState) {
            if ((this.ClassGetAttrsOperationCompleted == null)) {
                this.ClassGetAttrsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGetAttrsOperationCompleted);
            }
            // The string passed matches the method name ClassGetAttrs, not the wire element
            // "Class-GetAttrs".
            this.InvokeAsync("ClassGetAttrs", new object[] {
                        pszRequest}, this.ClassGetAttrsOperationCompleted, userState);
        }
        
        private void OnClassGetAttrsOperationCompleted(object arg) {
            if ((this.classGetAttrsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the results array as the base class produced it, even when
                // Error is set.
                this.classGetAttrsCompleted(this, new ClassGetAttrsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-SetAttrs", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-SetAttrsResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassSetAttrs([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The blocking form returns only after the server has answered, so the reply can be
            // used on the next line.
            object[] results = this.Invoke("ClassSetAttrs", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassSetAttrsAsync(string pszRequest) {
            this.ClassSetAttrsAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassSetAttrsAsync(string pszRequest, object userState) {
            if ((this.ClassSetAttrsOperationCompleted == null)) {
                this.ClassSetAttrsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassSetAttrsOperationCompleted);
            }
            // The callback delegate is created on the first set-attrs call and reused by all later
            // ones on this proxy.
            this.InvokeAsync("ClassSetAttrs", new object[] {
                        pszRequest}, this.ClassSetAttrsOperationCompleted, userState);
        }
        
        private void OnClassSetAttrsOperationCompleted(object arg) {
            if ((this.classSetAttrsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the captured synchronization context, so a subscriber on a UI thread
                // can update controls directly.
                this.classSetAttrsCompleted(this, new ClassSetAttrsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-AddAttr", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-AddAttrResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassAddAttr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The null-marked request element is what a null pszRequest turns into, as for every
            // call here.
            object[] results = this.Invoke("ClassAddAttr", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassAddAttrAsync(string pszRequest) {
            this.ClassAddAttrAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassAddAttrAsync(string pszRequest, object userState) {
            if ((this.ClassAddAttrOperationCompleted == null)) {
                this.ClassAddAttrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassAddAttrOperationCompleted);
            }
            // Returns at once; errors from the server show up only in the completed event's Error.
            this.InvokeAsync("ClassAddAttr", new object[] {
                        pszRequest}, this.ClassAddAttrOperationCompleted, userState);
        }
        
        private void OnClassAddAttrOperationCompleted(object arg) {
            if ((this.classAddAttrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Without a subscriber the add-attr reply is discarded.
                this.classAddAttrCompleted(this, new ClassAddAttrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-RemoveAttr", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-RemoveAttrResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassRemoveAttr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke serializes the request, sends it and deserializes the reply before returning,
            // all on the calling thread.
            object[] results = this.Invoke("ClassRemoveAttr", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassRemoveAttrAsync(string pszRequest) {
            this.ClassRemoveAttrAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassRemoveAttrAsync(string pszRequest, object userState) {
            if ((this.ClassRemoveAttrOperationCompleted == null)) {
                this.ClassRemoveAttrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassRemoveAttrOperationCompleted);
            }
            // A repeated non-null userState among pending remove-attr calls makes this throw
            // before anything is sent.
            this.InvokeAsync("ClassRemoveAttr", new object[] {
                        pszRequest}, this.ClassRemoveAttrOperationCompleted, userState);
        }
        
        private void OnClassRemoveAttrOperationCompleted(object arg) {
            if ((this.classRemoveAttrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // sender is this proxy, and the userState from the call comes back in the event
                // args.
                this.classRemoveAttrCompleted(this, new ClassRemoveAttrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-UpdateAttr", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-UpdateAttrResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassUpdateAttr([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Update returns the server's COIResponse; whether the change took effect is read from
            // it by the caller.
            object[] results = this.Invoke("ClassUpdateAttr", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassUpdateAttrAsync(string pszRequest) {
            this.ClassUpdateAttrAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ClassUpdateAttrAsync(string pszRequest, object userState) {
            if ((this.ClassUpdateAttrOperationCompleted == null)) {
                this.ClassUpdateAttrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassUpdateAttrOperationCompleted);
            }
            // The argument array carries pszRequest alone, matching the single parameter of the
            // blocking method.
            this.InvokeAsync("ClassUpdateAttr", new object[] {
                        pszRequest}, this.ClassUpdateAttrOperationCompleted, userState);
        }
        
        private void OnClassUpdateAttrOperationCompleted(object arg) {
            if ((this.classUpdateAttrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built from the base class's own completion data, with nothing
                // added or changed.
                this.classUpdateAttrCompleted(this, new ClassUpdateAttrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-SetAttrAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-SetAttrAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassSetAttrAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the wrapped "Class-SetAttrAce" request and casts the single reply part; faults
            // throw before the cast.
            object[] results = this.Invoke("ClassSetAttrAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ClassSetAttrAceAsync(string pszRequest) {
            // Forwards with a null userState, so this call cannot be matched to a particular reply
            // or cancelled on its own.
            this.ClassSetAttrAceAsync(pszRequest, null);
        }
    }
}
