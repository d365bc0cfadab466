/*
 * Sends SOAP requests to the urn:NetDiskWebS service. Each request carries one string and gets
 * back either a string, read from the pszResponse element, or a COIResponse, read from pResponse.
 * Every operation that has a synchronous method also has two Async overloads and a completion
 * method. The synchronous method calls Invoke and casts the first result. The Async overloads
 * start InvokeAsync with a SendOrPostCallback cached in a field for that operation, and the
 * completion method wraps the framework's InvokeCompletedEventArgs in a typed args object and
 * raises the matching event. DMSQueryDocLog appears here only through its asynchronous path.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void DMSQueryDocLogAsync(string pszRequest) {
            // Passes a null userState, so the completion args carry no caller state. Overlapping
            // DocLog calls started this way cannot be told apart in the handler; use the
            // two-argument overload when that matters.
            this.DMSQueryDocLogAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSQueryDocLogAsync(string pszRequest, object userState) {
            // The callback delegate is created on the first asynchronous DocLog call and kept in
            // DMSQueryDocLogOperationCompleted, so later calls on this instance reuse it. A null
            // field only means no DocLog call has started yet on this instance.
            if ((this.DMSQueryDocLogOperationCompleted == null)) {
                this.DMSQueryDocLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSQueryDocLogOperationCompleted);
            }
            // InvokeAsync returns without waiting. When the exchange ends, the cached callback
            // runs OnDMSQueryDocLogOperationCompleted on the synchronization context captured at
            // this call, for example the UI thread of a forms application. The string must be a C#
            // method name, because the framework finds the SOAP mapping by that name.
            this.InvokeAsync("DMSQueryDocLog", new object[] {
                        pszRequest}, this.DMSQueryDocLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished DocLog call, whether it succeeded, failed or was cancelled.
        /// arg is the state object the framework posts to the SendOrPostCallback.
        /// </summary>
        private void OnDMSQueryDocLogOperationCompleted(object arg) {
            // If nothing is assigned to DMSQueryDocLogCompleted when the call finishes, the result and any error are
            // discarded without notice. Assign the handler before starting the call.
            if ((this.DMSQueryDocLogCompleted != null)) {
                // The framework posts an InvokeCompletedEventArgs here, and the cast exposes the
                // raw Results array together with Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values pass through unchanged, so a handler should test Error and
                // Cancelled before reading a result. UserState is the object given to the
                // two-argument overload, or null when the one-argument overload started the call.
                this.DMSQueryDocLogCompleted(this, new DMSQueryDocLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Query-Catalog", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Query-CatalogResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSQueryCatalog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply arrives. The request is wrapped in a DMS-Query-Catalog
            // element in urn:NetDiskWebS with an unqualified pszRequest child, and a null
            // pszRequest is sent as an xsi:nil element rather than left out. The string passed
            // here must equal this method's C# name, because Invoke locates the method by that
            // name to read its SOAP attributes; renaming one without the other breaks the call. A
            // SOAP fault from the service is thrown as SoapException.
            object[] results = this.Invoke("DMSQueryCatalog", new object[] {
                        pszRequest});
            // With the wrapped parameter style the reply has a single return value, the
            // pszResponse element. It is deserialized into results[0] and cast to string here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSQueryCatalogAsync(string pszRequest) {
            // Same as the two-argument overload with a null userState, so the event args for this
            // call carry no caller state.
            this.DMSQueryCatalogAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSQueryCatalogAsync(string pszRequest, object userState) {
            // The delegate is built lazily and cached per instance, so repeated catalog calls
            // share one SendOrPostCallback.
            if ((this.DMSQueryCatalogOperationCompleted == null)) {
                this.DMSQueryCatalogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSQueryCatalogOperationCompleted);
            }
            // Starts the exchange and returns at once. The request mapping is the same as for
            // DMSQueryCatalog and is found through the name "DMSQueryCatalog". The completion runs
            // later on the context captured here.
            this.InvokeAsync("DMSQueryCatalog", new object[] {
                        pszRequest}, this.DMSQueryCatalogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the cached callback after the catalog exchange ends, on the synchronization
        /// context that was current when DMSQueryCatalogAsync ran.
        /// </summary>
        private void OnDMSQueryCatalogOperationCompleted(object arg) {
            // Without a delegate in DMSQueryCatalogCompleted, the completion is dropped silently, including any error.
            if ((this.DMSQueryCatalogCompleted != null)) {
                // The cast reaches the raw results and the completion status the framework
                // collected.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get Results, Error, Cancelled and UserState as they are. After an
                // error or cancellation there is no usable catalog response to read.
                this.DMSQueryCatalogCompleted(this, new DMSQueryCatalogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Query-CatalogDoc", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Query-CatalogDocResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSQueryCatalogDoc([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous call sent as DMS-Query-CatalogDoc. It holds the calling thread for the
            // whole round trip and throws, rather than returning, on a SOAP fault or a transport
            // failure such as a WebException.
            object[] results = this.Invoke("DMSQueryCatalogDoc", new object[] {
                        pszRequest});
            // results[0] holds the pszResponse string, the only return value of the wrapped reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSQueryCatalogDocAsync(string pszRequest) {
            // Forwards with a null userState, so calls started here cannot be picked out by state
            // in the handler.
            this.DMSQueryCatalogDocAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSQueryCatalogDocAsync(string pszRequest, object userState) {
            // The callback is created on first use and kept for every later CatalogDoc call on
            // this client.
            if ((this.DMSQueryCatalogDocOperationCompleted == null)) {
                this.DMSQueryCatalogDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSQueryCatalogDocOperationCompleted);
            }
            // Queues the DMS-Query-CatalogDoc request. The name must match the C# method
            // DMSQueryCatalogDoc for the framework's mapping lookup.
            this.InvokeAsync("DMSQueryCatalogDoc", new object[] {
                        pszRequest}, this.DMSQueryCatalogDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion step for CatalogDoc, posted to the context captured when
        /// DMSQueryCatalogDocAsync was called.
        /// </summary>
        private void OnDMSQueryCatalogDocOperationCompleted(object arg) {
            // A missing delegate in DMSQueryCatalogDocCompleted means the outcome is discarded, and failures go unnoticed.
            if ((this.DMSQueryCatalogDocCompleted != null)) {
                // The cast exposes what the framework gathered: Results, Error, Cancelled and
                // UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are forwarded untouched, so a failed call reaches the handler with
                // Error set instead of a response.
                this.DMSQueryCatalogDocCompleted(this, new DMSQueryCatalogDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Query-Doc", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Query-DocResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSQueryDoc([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-Query-Doc and waits. The method name string drives the lookup of this
            // method's SOAP attributes, so it has to stay in step with the C# name.
            object[] results = this.Invoke("DMSQueryDoc", new object[] {
                        pszRequest});
            // The pszResponse element comes back as results[0]; the cast assumes the mapping
            // declared above, which returns a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSQueryDocAsync(string pszRequest) {
            // Null userState: the DMSQueryDocCompleted handler gets a null UserState for this
            // call.
            this.DMSQueryDocAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSQueryDocAsync(string pszRequest, object userState) {
            // Built once per instance; later Doc calls reuse the delegate in
            // DMSQueryDocOperationCompleted.
            if ((this.DMSQueryDocOperationCompleted == null)) {
                this.DMSQueryDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSQueryDocOperationCompleted);
            }
            // Non-blocking start of DMS-Query-Doc; the outcome arrives only through
            // OnDMSQueryDocOperationCompleted.
            this.InvokeAsync("DMSQueryDoc", new object[] {
                        pszRequest}, this.DMSQueryDocOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after every Doc exchange, successful or not, on the synchronization context of the
        /// starting call.
        /// </summary>
        private void OnDMSQueryDocOperationCompleted(object arg) {
            // If DMSQueryDocCompleted is null at completion time, the response is thrown away.
            if ((this.DMSQueryDocCompleted != null)) {
                // The cast is needed because a SendOrPostCallback receives its state as a plain
                // object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, letting the handler match
                // the reply to the call that started it.
                this.DMSQueryDocCompleted(this, new DMSQueryDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Query-Doc2", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Query-Doc2Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSQueryDoc2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Query-Doc2. It uses the same string-in, string-out shape as
            // DMS-Query-Doc but goes to a separate remote operation.
            object[] results = this.Invoke("DMSQueryDoc2", new object[] {
                        pszRequest});
            // results[0] is the deserialized pszResponse string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSQueryDoc2Async(string pszRequest) {
            // Starts DMS-Query-Doc2 with no caller state attached.
            this.DMSQueryDoc2Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSQueryDoc2Async(string pszRequest, object userState) {
            // The delegate is cached, so Doc2 calls share one SendOrPostCallback instead of
            // creating one each time.
            if ((this.DMSQueryDoc2OperationCompleted == null)) {
                this.DMSQueryDoc2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSQueryDoc2OperationCompleted);
            }
            // Begins the Doc2 exchange and returns immediately; the name "DMSQueryDoc2" selects
            // the mapping declared on DMSQueryDoc2.
            this.InvokeAsync("DMSQueryDoc2", new object[] {
                        pszRequest}, this.DMSQueryDoc2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion step for Doc2, reached through the cached callback.
        /// </summary>
        private void OnDMSQueryDoc2OperationCompleted(object arg) {
            // Without a delegate in DMSQueryDoc2Completed, completion is ignored.
            if ((this.DMSQueryDoc2Completed != null)) {
                // The cast unpacks the framework's completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each field is forwarded as is; check Error and Cancelled before using the Doc2
                // response.
                this.DMSQueryDoc2Completed(this, new DMSQueryDoc2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Query-Doc3", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Query-Doc3Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSQueryDoc3([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous DMS-Query-Doc3 request; the reply element is again pszResponse.
            object[] results = this.Invoke("DMSQueryDoc3", new object[] {
                        pszRequest});
            // Returns the single wrapped return value as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSQueryDoc3Async(string pszRequest) {
            // One-argument form; UserState in the completion args will be null.
            this.DMSQueryDoc3Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSQueryDoc3Async(string pszRequest, object userState) {
            // Lazily created callback, shared by all Doc3 calls on this instance.
            if ((this.DMSQueryDoc3OperationCompleted == null)) {
                this.DMSQueryDoc3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSQueryDoc3OperationCompleted);
            }
            // Queues DMS-Query-Doc3; the completion is posted back to the context current at this
            // point.
            this.InvokeAsync("DMSQueryDoc3", new object[] {
                        pszRequest}, this.DMSQueryDoc3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a Doc3 exchange completes, fails or is cancelled.
        /// </summary>
        private void OnDMSQueryDoc3OperationCompleted(object arg) {
            // A null DMSQueryDoc3Completed drops the result and any error.
            if ((this.DMSQueryDoc3Completed != null)) {
                // The cast reaches Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Doc3 args receive the framework values without change.
                this.DMSQueryDoc3Completed(this, new DMSQueryDoc3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Query-Close", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Query-CloseResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSQueryClose([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking DMS-Query-Close request. It sends one string like the query calls and
            // returns the pszResponse string.
            object[] results = this.Invoke("DMSQueryClose", new object[] {
                        pszRequest});
            // results[0] is cast to string as declared by the return mapping.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSQueryCloseAsync(string pszRequest) {
            // Forwards to the two-argument overload with a null userState.
            this.DMSQueryCloseAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSQueryCloseAsync(string pszRequest, object userState) {
            // The Close callback is built once and kept in DMSQueryCloseOperationCompleted.
            if ((this.DMSQueryCloseOperationCompleted == null)) {
                this.DMSQueryCloseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSQueryCloseOperationCompleted);
            }
            // Starts DMS-Query-Close without blocking; the name must match DMSQueryClose so the
            // framework finds its attributes.
            this.InvokeAsync("DMSQueryClose", new object[] {
                        pszRequest}, this.DMSQueryCloseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion step for Close, posted to the caller's captured synchronization context.
        /// </summary>
        private void OnDMSQueryCloseOperationCompleted(object arg) {
            // The outcome is lost if DMSQueryCloseCompleted is not assigned when the call completes.
            if ((this.DMSQueryCloseCompleted != null)) {
                // The cast gives access to the framework's completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the typed Close args
                // unchanged.
                this.DMSQueryCloseCompleted(this, new DMSQueryCloseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-GetHomeInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-GetHomeInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCabinetGetHomeInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous DMS-Cabinet-GetHomeInfo call, sent in urn:NetDiskWebS with the same
            // wrapped literal layout as the query calls.
            object[] results = this.Invoke("DMSCabinetGetHomeInfo", new object[] {
                        pszRequest});
            // Returns the deserialized pszResponse string from results[0].
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSCabinetGetHomeInfoAsync(string pszRequest) {
            // Null userState version of the asynchronous GetHomeInfo call.
            this.DMSCabinetGetHomeInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSCabinetGetHomeInfoAsync(string pszRequest, object userState) {
            // One cached callback per instance serves every GetHomeInfo call.
            if ((this.DMSCabinetGetHomeInfoOperationCompleted == null)) {
                this.DMSCabinetGetHomeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetGetHomeInfoOperationCompleted);
            }
            // Begins the GetHomeInfo exchange; control returns before any reply arrives.
            this.InvokeAsync("DMSCabinetGetHomeInfo", new object[] {
                        pszRequest}, this.DMSCabinetGetHomeInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a GetHomeInfo exchange finishes, on the context captured at the start.
        /// </summary>
        private void OnDMSCabinetGetHomeInfoOperationCompleted(object arg) {
            // A null DMSCabinetGetHomeInfoCompleted discards the completion.
            if ((this.DMSCabinetGetHomeInfoCompleted != null)) {
                // The cast exposes the raw completion values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the values as they are, including any Error.
                this.DMSCabinetGetHomeInfoCompleted(this, new DMSCabinetGetHomeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Apply", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-ApplyResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocApply([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking DMS-Doc-Apply request with a string reply.
            object[] results = this.Invoke("DMSDocApply", new object[] {
                        pszRequest});
            // results[0] holds the pszResponse element as a string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocApplyAsync(string pszRequest) {
            // Starts DocApply with no caller state.
            this.DMSDocApplyAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocApplyAsync(string pszRequest, object userState) {
            // The DocApply callback is created on first use and reused afterwards.
            if ((this.DMSDocApplyOperationCompleted == null)) {
                this.DMSDocApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocApplyOperationCompleted);
            }
            // Queues DMS-Doc-Apply; the name "DMSDocApply" links the call to the attributes on
            // DMSDocApply.
            this.InvokeAsync("DMSDocApply", new object[] {
                        pszRequest}, this.DMSDocApplyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion step for DocApply.
        /// </summary>
        private void OnDMSDocApplyOperationCompleted(object arg) {
            // Without DMSDocApplyCompleted the result is dropped.
            if ((this.DMSDocApplyCompleted != null)) {
                // The cast reaches Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are forwarded unchanged to the DocApply handler.
                this.DMSDocApplyCompleted(this, new DMSDocApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-DVC-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-DVC-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSDVCAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends DMS-DVC-Add and waits. Unlike the query calls, the reply element is pResponse,
            // which XmlSerializer turns into a COIResponse object rather than a string.
            object[] results = this.Invoke("DMSDVCAdd", new object[] {
                        pszRequest});
            // results[0] is the COIResponse built from the pResponse element.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDVCAddAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSDVCAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDVCAddAsync(string pszRequest, object userState) {
            // Callback cached for all DVCAdd calls on this instance.
            if ((this.DMSDVCAddOperationCompleted == null)) {
                this.DMSDVCAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDVCAddOperationCompleted);
            }
            // Starts the DVCAdd exchange; the COIResponse arrives later through the completion
            // event.
            this.InvokeAsync("DMSDVCAdd", new object[] {
                        pszRequest}, this.DMSDVCAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the DVCAdd exchange ends, on the caller's captured context.
        /// </summary>
        private void OnDMSDVCAddOperationCompleted(object arg) {
            // A null DMSDVCAddCompleted loses the COIResponse and any error.
            if ((this.DMSDVCAddCompleted != null)) {
                // The cast unpacks the framework's completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array that holds the COIResponse, with
                // Error, Cancelled and UserState.
                this.DMSDVCAddCompleted(this, new DMSDVCAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-DVC-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-DVC-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSDVCDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking DMS-DVC-Delete call that returns a COIResponse deserialized from pResponse.
            object[] results = this.Invoke("DMSDVCDelete", new object[] {
                        pszRequest});
            // The first result is cast to COIResponse, matching the return mapping above.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDVCDeleteAsync(string pszRequest) {
            // One-argument form; the handler sees a null UserState.
            this.DMSDVCDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDVCDeleteAsync(string pszRequest, object userState) {
            // The DVCDelete callback is built once and reused.
            if ((this.DMSDVCDeleteOperationCompleted == null)) {
                this.DMSDVCDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDVCDeleteOperationCompleted);
            }
            // Queues DMS-DVC-Delete and returns immediately.
            this.InvokeAsync("DMSDVCDelete", new object[] {
                        pszRequest}, this.DMSDVCDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion step for DVCDelete.
        /// </summary>
        private void OnDMSDVCDeleteOperationCompleted(object arg) {
            // If DMSDVCDeleteCompleted is null, completion is ignored.
            if ((this.DMSDVCDeleteCompleted != null)) {
                // The cast exposes Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are passed unchanged, so a failure reaches the handler through Error.
                this.DMSDVCDeleteCompleted(this, new DMSDVCDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-FileTrans-Reset", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-FileTrans-ResetResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSFileTransReset([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous DMS-FileTrans-Reset request that returns a pszResponse string.
            object[] results = this.Invoke("DMSFileTransReset", new object[] {
                        pszRequest});
            // results[0] is cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSFileTransResetAsync(string pszRequest) {
            // Starts FileTransReset with no caller state.
            this.DMSFileTransResetAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSFileTransResetAsync(string pszRequest, object userState) {
            // The callback is cached in DMSFileTransResetOperationCompleted on first use.
            if ((this.DMSFileTransResetOperationCompleted == null)) {
                this.DMSFileTransResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSFileTransResetOperationCompleted);
            }
            // Begins the FileTransReset exchange; the outcome comes back only through the
            // completion method.
            this.InvokeAsync("DMSFileTransReset", new object[] {
                        pszRequest}, this.DMSFileTransResetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises its result through dmsFileTransResetCompleted, so that is the member a caller
        /// must set to receive this call's outcome.
        /// </summary>
        private void OnDMSFileTransResetOperationCompleted(object arg) {
            // A null dmsFileTransResetCompleted drops the outcome.
            if ((this.dmsFileTransResetCompleted != null)) {
                // The cast reaches the completion data the framework collected.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The FileTransReset args get Results, Error, Cancelled and UserState unchanged.
                this.dmsFileTransResetCompleted(this, new DMSFileTransResetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Subscribe-GetObjList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Subscribe-GetObjListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSSubscribeGetObjList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking DMS-Subscribe-GetObjList call whose pResponse reply is deserialized into a
            // COIResponse.
            object[] results = this.Invoke("DMSSubscribeGetObjList", new object[] {
                        pszRequest});
            // Returns results[0] as a COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSSubscribeGetObjListAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSSubscribeGetObjListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSSubscribeGetObjListAsync(string pszRequest, object userState) {
            // One callback per instance for GetObjList, built on the first call.
            if ((this.DMSSubscribeGetObjListOperationCompleted == null)) {
                this.DMSSubscribeGetObjListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSSubscribeGetObjListOperationCompleted);
            }
            // Starts DMS-Subscribe-GetObjList without blocking.
            this.InvokeAsync("DMSSubscribeGetObjList", new object[] {
                        pszRequest}, this.DMSSubscribeGetObjListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers through dmsSubscribeGetObjListCompleted; a caller must assign that member to
        /// see the result.
        /// </summary>
        private void OnDMSSubscribeGetObjListOperationCompleted(object arg) {
            // Without dmsSubscribeGetObjListCompleted the result is discarded.
            if ((this.dmsSubscribeGetObjListCompleted != null)) {
                // The cast exposes Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are forwarded unchanged into the typed GetObjList args.
                this.dmsSubscribeGetObjListCompleted(this, new DMSSubscribeGetObjListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Subscribe-GetUserList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Subscribe-GetUserListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSSubscribeGetUserList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous DMS-Subscribe-GetUserList request returning a COIResponse from
            // pResponse.
            object[] results = this.Invoke("DMSSubscribeGetUserList", new object[] {
                        pszRequest});
            // The single wrapped return value is cast to COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSSubscribeGetUserListAsync(string pszRequest) {
            // One-argument form with a null userState.
            this.DMSSubscribeGetUserListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSSubscribeGetUserListAsync(string pszRequest, object userState) {
            // The GetUserList callback is created lazily and reused.
            if ((this.DMSSubscribeGetUserListOperationCompleted == null)) {
                this.DMSSubscribeGetUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSSubscribeGetUserListOperationCompleted);
            }
            // Queues DMS-Subscribe-GetUserList; the reply is posted to the context captured here.
            this.InvokeAsync("DMSSubscribeGetUserList", new object[] {
                        pszRequest}, this.DMSSubscribeGetUserListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises through dmsSubscribeGetUserListCompleted, the member that receives GetUserList
        /// outcomes.
        /// </summary>
        private void OnDMSSubscribeGetUserListOperationCompleted(object arg) {
            // A null dmsSubscribeGetUserListCompleted drops completion.
            if ((this.dmsSubscribeGetUserListCompleted != null)) {
                // The cast unpacks the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with the Results array, so the handler must check
                // them first.
                this.dmsSubscribeGetUserListCompleted(this, new DMSSubscribeGetUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Subscribe-SetUserState", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Subscribe-SetUserStateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSSubscribeSetUserState([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking DMS-Subscribe-SetUserState call; the reply is read as a COIResponse from
            // pResponse.
            object[] results = this.Invoke("DMSSubscribeSetUserState", new object[] {
                        pszRequest});
            // results[0] is cast to COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSSubscribeSetUserStateAsync(string pszRequest) {
            // Starts SetUserState with no caller state attached.
            this.DMSSubscribeSetUserStateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSSubscribeSetUserStateAsync(string pszRequest, object userState) {
            // The SetUserState callback is cached after the first call.
            if ((this.DMSSubscribeSetUserStateOperationCompleted == null)) {
                this.DMSSubscribeSetUserStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSSubscribeSetUserStateOperationCompleted);
            }
            // Begins the SetUserState exchange and returns at once.
            this.InvokeAsync("DMSSubscribeSetUserState", new object[] {
                        pszRequest}, this.DMSSubscribeSetUserStateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses dmsSubscribeSetUserStateCompleted as the event member for this operation.
        /// </summary>
        private void OnDMSSubscribeSetUserStateOperationCompleted(object arg) {
            // If dmsSubscribeSetUserStateCompleted is null, the result is lost.
            if ((this.dmsSubscribeSetUserStateCompleted != null)) {
                // The cast gives access to Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are passed to the typed args as they are.
                this.dmsSubscribeSetUserStateCompleted(this, new DMSSubscribeSetUserStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Subscribe-SetUser", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Subscribe-SetUserResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSSubscribeSetUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous DMS-Subscribe-SetUser request with a COIResponse reply.
            object[] results = this.Invoke("DMSSubscribeSetUser", new object[] {
                        pszRequest});
            // Returns the deserialized pResponse object.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSSubscribeSetUserAsync(string pszRequest) {
            // Forwards with a null userState.
            this.DMSSubscribeSetUserAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSSubscribeSetUserAsync(string pszRequest, object userState) {
            // One cached SetUser callback per client instance.
            if ((this.DMSSubscribeSetUserOperationCompleted == null)) {
                this.DMSSubscribeSetUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSSubscribeSetUserOperationCompleted);
            }
            // Queues DMS-Subscribe-SetUser; the completion is posted back later.
            this.InvokeAsync("DMSSubscribeSetUser", new object[] {
                        pszRequest}, this.DMSSubscribeSetUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises through dmsSubscribeSetUserCompleted, so that member must be set before the call.
        /// </summary>
        private void OnDMSSubscribeSetUserOperationCompleted(object arg) {
            // A null dmsSubscribeSetUserCompleted discards completion.
            if ((this.dmsSubscribeSetUserCompleted != null)) {
                // The cast exposes the framework's completion values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are forwarded unchanged into the SetUser args.
                this.dmsSubscribeSetUserCompleted(this, new DMSSubscribeSetUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Subscribe-AddUser", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Subscribe-AddUserResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSSubscribeAddUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking DMS-Subscribe-AddUser call that returns a COIResponse deserialized from
            // pResponse.
            object[] results = this.Invoke("DMSSubscribeAddUser", new object[] {
                        pszRequest});
            // results[0] is cast to COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSSubscribeAddUserAsync(string pszRequest) {
            // One-argument form; UserState in the completion args will be null.
            this.DMSSubscribeAddUserAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSSubscribeAddUserAsync(string pszRequest, object userState) {
            // The AddUser callback is built on first use and kept for later calls.
            if ((this.DMSSubscribeAddUserOperationCompleted == null)) {
                this.DMSSubscribeAddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSSubscribeAddUserOperationCompleted);
            }
            // Starts DMS-Subscribe-AddUser without waiting; the name must match
            // DMSSubscribeAddUser for the mapping lookup.
            this.InvokeAsync("DMSSubscribeAddUser", new object[] {
                        pszRequest}, this.DMSSubscribeAddUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion step for AddUser, delivered through dmsSubscribeAddUserCompleted.
        /// </summary>
        private void OnDMSSubscribeAddUserOperationCompleted(object arg) {
            // Without dmsSubscribeAddUserCompleted the response and any error are dropped.
            if ((this.dmsSubscribeAddUserCompleted != null)) {
                // The cast reaches Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed AddUser args get the framework values unchanged, including any Error
                // or cancellation.
                this.dmsSubscribeAddUserCompleted(this, new DMSSubscribeAddUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
