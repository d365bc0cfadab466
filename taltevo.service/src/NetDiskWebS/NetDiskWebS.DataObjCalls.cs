#pragma warning disable 1591

namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-GetMaintainList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-GetMaintainListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjGetMaintainList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method by the name given here and reads the SoapDocumentMethod
            // attribute above it. It then serializes pszRequest as the one unqualified child of a
            // DataObj-GetMaintainList element in urn:NetDiskWebS. The hyphenated element names
            // come only from the attribute, so this string must stay equal to the C# method name.
            // Because the parameter is IsNullable, a null request is still sent, as an element
            // marked xsi:nil, rather than left out. A SOAP fault from the server surfaces as a
            // SoapException thrown from this call.
            object[] results = this.Invoke("DataObjGetMaintainList", new object[] {
                        pszRequest});
            // The wrapped response has one return element, pResponse, and no out or ref
            // parameters, so the result array has exactly one entry. If that entry is null the
            // cast passes null through instead of throwing, so callers must allow for a null
            // COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjGetMaintainListAsync(string pszRequest) {
            // Passing null as the state means the handler sees a null UserState and this call
            // cannot later be singled out by a state object.
            this.DataObjGetMaintainListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjGetMaintainListAsync(string pszRequest, object userState) {
            // The callback delegate is created on first use and kept in a field, so every later
            // asynchronous call on this instance reuses it instead of allocating a new one.
            if ((this.DataObjGetMaintainListOperationCompleted == null)) {
                this.DataObjGetMaintainListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjGetMaintainListOperationCompleted);
            }
            // InvokeAsync returns once the request is started. It captures the caller's
            // synchronization context and later posts the completion through it to the cached
            // callback, so under a UI context the handler runs on the thread that began the call.
            // A non-null userState identifies this pending call for CancelAsync and should not be
            // reused while an earlier call with it is still pending.
            this.InvokeAsync("DataObjGetMaintainList", new object[] {
                        pszRequest}, this.DataObjGetMaintainListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous DataObjGetMaintainList call, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnDataObjGetMaintainListOperationCompleted(object arg) {
            // With no handler attached, the response and any error are dropped without notice.
            if ((this.dataObjGetMaintainListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, so a handler has
                // to check Error and Cancelled before it reads the response from the typed args.
                this.dataObjGetMaintainListCompleted(this, new DataObjGetMaintainListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-AddLog", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-AddLogResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjAddLog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sent as a DataObj-AddLog element with an unqualified pszRequest child and read back
            // from DataObj-AddLogResponse. The base class finds the mapping through the method
            // name given here, not through the element name.
            object[] results = this.Invoke("DataObjAddLog", new object[] {
                        pszRequest});
            // Index 0 holds the deserialized pResponse element, the only entry, since the
            // operation has one return value and nothing else.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjAddLogAsync(string pszRequest) {
            // Forwards with a null state, so overlapping calls made through this overload cannot
            // be told apart in the handler.
            this.DataObjAddLogAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjAddLogAsync(string pszRequest, object userState) {
            // The field stays null until the first asynchronous DataObjAddLog call on this
            // instance, and this check keeps that single delegate for all later calls.
            if ((this.DataObjAddLogOperationCompleted == null)) {
                this.DataObjAddLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjAddLogOperationCompleted);
            }
            // Only the completion callback receives the result; nothing is returned here, and a
            // failure arrives as an Error on the completion args rather than as an exception from
            // this call.
            this.InvokeAsync("DataObjAddLog", new object[] {
                        pszRequest}, this.DataObjAddLogOperationCompleted, userState);
        }
        
        private void OnDataObjAddLogOperationCompleted(object arg) {
            // The dataObjAddLogCompleted handler is read at completion time, so a handler attached
            // after the call started still receives the result.
            if ((this.dataObjAddLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array passed in is laid out as in the synchronous DataObjAddLog,
                // with the response at index 0.
                this.dataObjAddLogCompleted(this, new DataObjAddLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-GetUseDepart", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-GetUseDepartResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjGetUseDepart([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread until the server answers or the protocol Timeout elapses;
            // a timeout surfaces as a WebException, not as a null response.
            object[] results = this.Invoke("DataObjGetUseDepart", new object[] {
                        pszRequest});
            // As in the other calls, the single entry is the pResponse element of
            // DataObj-GetUseDepartResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjGetUseDepartAsync(string pszRequest) {
            // A convenience overload that starts the same call with no caller state.
            this.DataObjGetUseDepartAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjGetUseDepartAsync(string pszRequest, object userState) {
            if ((this.DataObjGetUseDepartOperationCompleted == null)) {
                // One shared delegate serves overlapping calls, because each call's own data
                // travels in the InvokeCompletedEventArgs rather than in the delegate.
                this.DataObjGetUseDepartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjGetUseDepartOperationCompleted);
            }
            // The operation name passed here is the same one the synchronous DataObjGetUseDepart
            // passes, so both paths use one SOAP mapping.
            this.InvokeAsync("DataObjGetUseDepart", new object[] {
                        pszRequest}, this.DataObjGetUseDepartOperationCompleted, userState);
        }
        
        private void OnDataObjGetUseDepartOperationCompleted(object arg) {
            if ((this.dataObjGetUseDepartCompleted != null)) {
                // InvokeAsync completes with an InvokeCompletedEventArgs, which is what this cast
                // expects.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client instance, so a handler shared across several clients
                // can tell which one finished.
                this.dataObjGetUseDepartCompleted(this, new DataObjGetUseDepartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-GetAttachList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-GetAttachListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjGetAttachList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to the DataObj-GetAttachList element. The whole request is the one string, so
            // any structure inside it is left to the caller and the server.
            object[] results = this.Invoke("DataObjGetAttachList", new object[] {
                        pszRequest});
            // Whatever list the server returns reaches the caller only as the single COIResponse
            // at index 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjGetAttachListAsync(string pszRequest) {
            // Forwards with a null state to the two-argument overload.
            this.DataObjGetAttachListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjGetAttachListAsync(string pszRequest, object userState) {
            // Lazy creation means no callback exists for this operation until it is first called
            // asynchronously on this instance.
            if ((this.DataObjGetAttachListOperationCompleted == null)) {
                this.DataObjGetAttachListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjGetAttachListOperationCompleted);
            }
            // Several DataObjGetAttachList calls may be in flight at once on one instance; they
            // are matched to their results only through userState.
            this.InvokeAsync("DataObjGetAttachList", new object[] {
                        pszRequest}, this.DataObjGetAttachListOperationCompleted, userState);
        }
        
        private void OnDataObjGetAttachListOperationCompleted(object arg) {
            // Skipping the repackaging when nobody listens avoids building typed args that no one
            // reads.
            if ((this.dataObjGetAttachListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A cancelled call still reaches this line with Cancelled set, so the handler runs
                // for cancellations too.
                this.dataObjGetAttachListCompleted(this, new DataObjGetAttachListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-AddAttach", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-AddAttachResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjAddAttach([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-AddAttach in urn:NetDiskWebS. On the wire, a null pszRequest differs
            // from an empty one: null is sent as a nil element.
            object[] results = this.Invoke("DataObjAddAttach", new object[] {
                        pszRequest});
            // The cast assumes the serializer produced a COIResponse for pResponse, as the return
            // attribute on this method declares.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjAddAttachAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjAddAttachAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjAddAttachAsync(string pszRequest, object userState) {
            // Same lazy, per-instance caching of the completion delegate as the other operations.
            if ((this.DataObjAddAttachOperationCompleted == null)) {
                this.DataObjAddAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjAddAttachOperationCompleted);
            }
            // Starts DataObj-AddAttach without blocking; the caller's context at this moment
            // decides where DataObjAddAttachCompleted will run.
            this.InvokeAsync("DataObjAddAttach", new object[] {
                        pszRequest}, this.DataObjAddAttachOperationCompleted, userState);
        }
        
        private void OnDataObjAddAttachOperationCompleted(object arg) {
            // Unlike the first few operations, the handler checked here is
            // DataObjAddAttachCompleted; each completion method checks its own handler name.
            if ((this.DataObjAddAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed through unchanged, so a failed upload-style call is reported to
                // the handler rather than thrown.
                this.DataObjAddAttachCompleted(this, new DataObjAddAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-DeleteAttach", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-DeleteAttachResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjDeleteAttach([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-DeleteAttach. Whether the server completed the request is known only
            // from the returned COIResponse or a thrown exception, never from the absence of one.
            object[] results = this.Invoke("DataObjDeleteAttach", new object[] {
                        pszRequest});
            // Returns element 0, the pResponse of DataObj-DeleteAttachResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjDeleteAttachAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjDeleteAttachAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjDeleteAttachAsync(string pszRequest, object userState) {
            if ((this.DataObjDeleteAttachOperationCompleted == null)) {
                // The delegate is stored once and reused, so its target is always this instance's
                // OnDataObjDeleteAttachOperationCompleted.
                this.DataObjDeleteAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjDeleteAttachOperationCompleted);
            }
            // The completion for this request is posted to the cached callback, not returned from
            // here.
            this.InvokeAsync("DataObjDeleteAttach", new object[] {
                        pszRequest}, this.DataObjDeleteAttachOperationCompleted, userState);
        }
        
        private void OnDataObjDeleteAttachOperationCompleted(object arg) {
            // DataObjDeleteAttachCompleted is the only receiver of the asynchronous result;
            // without it the response is lost.
            if ((this.DataObjDeleteAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState comes back as passed to the Async overload, so callers can match this
                // completion to the delete they issued.
                this.DataObjDeleteAttachCompleted(this, new DataObjDeleteAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-GetSubObjList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-GetSubObjListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjGetSubObjList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-GetSubObjList; like every call here, the base class serializes the
            // one argument in order into the wrapped request element.
            object[] results = this.Invoke("DataObjGetSubObjList", new object[] {
                        pszRequest});
            // Element 0 is the only value in the result array.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjGetSubObjListAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjGetSubObjListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjGetSubObjListAsync(string pszRequest, object userState) {
            if ((this.DataObjGetSubObjListOperationCompleted == null)) {
                // Created the first time DataObjGetSubObjListAsync runs on this instance, then
                // reused.
                this.DataObjGetSubObjListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjGetSubObjListOperationCompleted);
            }
            // The argument array has one entry, matching the single parameter of
            // DataObjGetSubObjList; a different count would not match the method's SOAP mapping.
            this.InvokeAsync("DataObjGetSubObjList", new object[] {
                        pszRequest}, this.DataObjGetSubObjListOperationCompleted, userState);
        }
        
        private void OnDataObjGetSubObjListOperationCompleted(object arg) {
            // Checked only when the call finishes, not when it starts.
            if ((this.DataObjGetSubObjListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, so the response sits at index 0
                // there as well.
                this.DataObjGetSubObjListCompleted(this, new DataObjGetSubObjListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-GetMasterObj", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-GetMasterObjResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjGetMasterObj([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-GetMasterObj and blocks until the reply or a fault arrives.
            object[] results = this.Invoke("DataObjGetMasterObj", new object[] {
                        pszRequest});
            // Returns the pResponse element, or null if that entry is null.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjGetMasterObjAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjGetMasterObjAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjGetMasterObjAsync(string pszRequest, object userState) {
            if ((this.DataObjGetMasterObjOperationCompleted == null)) {
                // The cached delegate binds this instance's completion method for every later
                // DataObjGetMasterObj async call.
                this.DataObjGetMasterObjOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjGetMasterObjOperationCompleted);
            }
            // Uses the same operation name as the blocking DataObjGetMasterObj, so both share one
            // request and response mapping.
            this.InvokeAsync("DataObjGetMasterObj", new object[] {
                        pszRequest}, this.DataObjGetMasterObjOperationCompleted, userState);
        }
        
        private void OnDataObjGetMasterObjOperationCompleted(object arg) {
            // No handler means the finished call is ignored.
            if ((this.DataObjGetMasterObjCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled ride along with the results, and the handler decides how to
                // treat them.
                this.DataObjGetMasterObjCompleted(this, new DataObjGetMasterObjCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Compose-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Compose-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjComposeGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The C# name drops the hyphens of the wire name DataObj-Compose-GetList; the
            // attribute above restores them, so both must change together.
            object[] results = this.Invoke("DataObjComposeGetList", new object[] {
                        pszRequest});
            // The single entry is the pResponse of DataObj-Compose-GetListResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjComposeGetListAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjComposeGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjComposeGetListAsync(string pszRequest, object userState) {
            if ((this.DataObjComposeGetListOperationCompleted == null)) {
                // Created once per instance on first async use.
                this.DataObjComposeGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjComposeGetListOperationCompleted);
            }
            // Starts DataObj-Compose-GetList without blocking the caller.
            this.InvokeAsync("DataObjComposeGetList", new object[] {
                        pszRequest}, this.DataObjComposeGetListOperationCompleted, userState);
        }
        
        private void OnDataObjComposeGetListOperationCompleted(object arg) {
            // The handler is read at completion time.
            if ((this.DataObjComposeGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion through as typed DataObjComposeGetListCompletedEventArgs
                // with the same four values.
                this.DataObjComposeGetListCompleted(this, new DataObjComposeGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Compose-GetList2", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Compose-GetList2Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjComposeGetList2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-Compose-GetList2, a separate wire operation from
            // DataObj-Compose-GetList with its own element names, though the C# signatures are the
            // same.
            object[] results = this.Invoke("DataObjComposeGetList2", new object[] {
                        pszRequest});
            // Element 0 is the only entry.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjComposeGetList2Async(string pszRequest) {
            // Forwards with a null state.
            this.DataObjComposeGetList2Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjComposeGetList2Async(string pszRequest, object userState) {
            if ((this.DataObjComposeGetList2OperationCompleted == null)) {
                // Kept apart from the DataObjComposeGetList callback field, so the two list calls
                // complete through their own methods and handlers.
                this.DataObjComposeGetList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjComposeGetList2OperationCompleted);
            }
            // The string passed here must name DataObjComposeGetList2, not DataObjComposeGetList,
            // or the other operation's mapping would be used.
            this.InvokeAsync("DataObjComposeGetList2", new object[] {
                        pszRequest}, this.DataObjComposeGetList2OperationCompleted, userState);
        }
        
        private void OnDataObjComposeGetList2OperationCompleted(object arg) {
            // Only DataObjComposeGetList2Completed is notified; handlers of the first list call
            // are not.
            if ((this.DataObjComposeGetList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the results into the operation's own typed args.
                this.DataObjComposeGetList2Completed(this, new DataObjComposeGetList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Compose-GetListByBOM", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Compose-GetListByBOMResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjComposeGetListByBOM([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-Compose-GetListByBOM; the whole query travels in the one request
            // string.
            object[] results = this.Invoke("DataObjComposeGetListByBOM", new object[] {
                        pszRequest});
            // Returns element 0, the deserialized pResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjComposeGetListByBOMAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjComposeGetListByBOMAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjComposeGetListByBOMAsync(string pszRequest, object userState) {
            if ((this.DataObjComposeGetListByBOMOperationCompleted == null)) {
                // Lazy per-instance delegate, as for the other operations.
                this.DataObjComposeGetListByBOMOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjComposeGetListByBOMOperationCompleted);
            }
            // Returns at once; the result arrives only through the completion method below.
            this.InvokeAsync("DataObjComposeGetListByBOM", new object[] {
                        pszRequest}, this.DataObjComposeGetListByBOMOperationCompleted, userState);
        }
        
        private void OnDataObjComposeGetListByBOMOperationCompleted(object arg) {
            // Without a handler, the finished call is discarded.
            if ((this.DataObjComposeGetListByBOMCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives the results, any error, the cancel flag and the caller's
                // state.
                this.DataObjComposeGetListByBOMCompleted(this, new DataObjComposeGetListByBOMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Compose-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Compose-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjComposeAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-Compose-Add. A timeout or fault throws here, so the caller cannot
            // assume from an exception whether the server applied the add.
            object[] results = this.Invoke("DataObjComposeAdd", new object[] {
                        pszRequest});
            // The COIResponse at index 0 is the only result the caller gets.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjComposeAddAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjComposeAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjComposeAddAsync(string pszRequest, object userState) {
            if ((this.DataObjComposeAddOperationCompleted == null)) {
                // Created on the first asynchronous DataObjComposeAdd call and reused afterwards.
                this.DataObjComposeAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjComposeAddOperationCompleted);
            }
            // Starts the add without blocking; its outcome reaches only
            // DataObjComposeAddCompleted.
            this.InvokeAsync("DataObjComposeAdd", new object[] {
                        pszRequest}, this.DataObjComposeAddOperationCompleted, userState);
        }
        
        private void OnDataObjComposeAddOperationCompleted(object arg) {
            // Checked when the call ends.
            if ((this.DataObjComposeAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is passed on rather than thrown, so a failed add is visible only to a
                // handler that checks it.
                this.DataObjComposeAddCompleted(this, new DataObjComposeAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Compose-Add2", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Compose-Add2Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjComposeAdd2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-Compose-Add2, a separate wire operation from DataObj-Compose-Add
            // with the same C# shape.
            object[] results = this.Invoke("DataObjComposeAdd2", new object[] {
                        pszRequest});
            // Element 0 holds the pResponse of DataObj-Compose-Add2Response.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjComposeAdd2Async(string pszRequest) {
            // Forwards with a null state.
            this.DataObjComposeAdd2Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjComposeAdd2Async(string pszRequest, object userState) {
            if ((this.DataObjComposeAdd2OperationCompleted == null)) {
                // Separate cached delegate from DataObjComposeAdd, so completions of the two add
                // calls never cross.
                this.DataObjComposeAdd2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjComposeAdd2OperationCompleted);
            }
            // Must name DataObjComposeAdd2 so the Add2 mapping is the one used.
            this.InvokeAsync("DataObjComposeAdd2", new object[] {
                        pszRequest}, this.DataObjComposeAdd2OperationCompleted, userState);
        }
        
        private void OnDataObjComposeAdd2OperationCompleted(object arg) {
            // Only DataObjComposeAdd2Completed hears of this result.
            if ((this.DataObjComposeAdd2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The same four completion values are wrapped for the Add2 handler.
                this.DataObjComposeAdd2Completed(this, new DataObjComposeAdd2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Compose-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Compose-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjComposeUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-Compose-Update, and the call blocks until the reply.
            object[] results = this.Invoke("DataObjComposeUpdate", new object[] {
                        pszRequest});
            // Returns the single pResponse entry.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjComposeUpdateAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjComposeUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjComposeUpdateAsync(string pszRequest, object userState) {
            if ((this.DataObjComposeUpdateOperationCompleted == null)) {
                // Created once per instance.
                this.DataObjComposeUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjComposeUpdateOperationCompleted);
            }
            // The update request starts here; overlapping updates are told apart only by their
            // userState.
            this.InvokeAsync("DataObjComposeUpdate", new object[] {
                        pszRequest}, this.DataObjComposeUpdateOperationCompleted, userState);
        }
        
        private void OnDataObjComposeUpdateOperationCompleted(object arg) {
            // Read at completion, not at start.
            if ((this.DataObjComposeUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState comes back as passed in, to match this completion to its update.
                this.DataObjComposeUpdateCompleted(this, new DataObjComposeUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Compose-Remove", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Compose-RemoveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjComposeRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-Compose-Remove with the one request string.
            object[] results = this.Invoke("DataObjComposeRemove", new object[] {
                        pszRequest});
            // Element 0 is the only entry.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjComposeRemoveAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjComposeRemoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjComposeRemoveAsync(string pszRequest, object userState) {
            if ((this.DataObjComposeRemoveOperationCompleted == null)) {
                // Lazy, reused delegate, as for the other operations.
                this.DataObjComposeRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjComposeRemoveOperationCompleted);
            }
            // Returns at once; the remove's outcome is known only when the completion runs.
            this.InvokeAsync("DataObjComposeRemove", new object[] {
                        pszRequest}, this.DataObjComposeRemoveOperationCompleted, userState);
        }
        
        private void OnDataObjComposeRemoveOperationCompleted(object arg) {
            // A missing handler means the result of the remove is never seen.
            if ((this.DataObjComposeRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through for the handler to check.
                this.DataObjComposeRemoveCompleted(this, new DataObjComposeRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Query", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-QueryResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjQuery([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-Query; the whole query is in pszRequest, and the answer comes back
            // in one COIResponse.
            object[] results = this.Invoke("DataObjQuery", new object[] {
                        pszRequest});
            // Returns the pResponse element at index 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjQueryAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjQueryAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjQueryAsync(string pszRequest, object userState) {
            if ((this.DataObjQueryOperationCompleted == null)) {
                // Created on first asynchronous use, then reused by every later DataObjQueryAsync
                // call on this instance.
                this.DataObjQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjQueryOperationCompleted);
            }
            // The name passed here ties this call to the DataObj-Query mapping on DataObjQuery.
            this.InvokeAsync("DataObjQuery", new object[] {
                        pszRequest}, this.DataObjQueryOperationCompleted, userState);
        }
        
        private void OnDataObjQueryOperationCompleted(object arg) {
            // Checked at completion time.
            if ((this.DataObjQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion for DataObjQueryCompleted.
                this.DataObjQueryCompleted(this, new DataObjQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Query-Maintain", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Query-MaintainResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjQueryMaintain([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps to DataObj-Query-Maintain, a separate operation from DataObj-Query with its own
            // element names.
            object[] results = this.Invoke("DataObjQueryMaintain", new object[] {
                        pszRequest});
            // Element 0 is the only entry.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjQueryMaintainAsync(string pszRequest) {
            // Forwards with a null state.
            this.DataObjQueryMaintainAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjQueryMaintainAsync(string pszRequest, object userState) {
            if ((this.DataObjQueryMaintainOperationCompleted == null)) {
                // Kept apart from the DataObjQuery callback field, so the two query calls complete
                // through their own methods.
                this.DataObjQueryMaintainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjQueryMaintainOperationCompleted);
            }
            // Must name DataObjQueryMaintain, not DataObjQuery, so the Query-Maintain mapping is
            // the one used.
            this.InvokeAsync("DataObjQueryMaintain", new object[] {
                        pszRequest}, this.DataObjQueryMaintainOperationCompleted, userState);
        }
        
        private void OnDataObjQueryMaintainOperationCompleted(object arg) {
            // Only DataObjQueryMaintainCompleted is notified.
            if ((this.DataObjQueryMaintainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged, as in every
                // other completion here.
                this.DataObjQueryMaintainCompleted(this, new DataObjQueryMaintainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
