/*
 * Exposes each remote operation of the urn:NetDiskWebS SOAP endpoint as a blocking call, two Async
 * overloads and a private completion handler. Every operation takes one request string and returns
 * one COIResponse. The blocking path goes through Invoke and returns the reply directly. The async
 * path goes through InvokeAsync, which later hands an InvokeCompletedEventArgs to a cached
 * SendOrPostCallback. That handler wraps the outcome in an operation-specific event-args object
 * and raises the matching completion event. No state is shared between operations beyond the
 * client's own settings, so operations may be called in any order.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Subscribe-RemoveUser", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Subscribe-RemoveUserResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSSubscribeRemoveUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds the C# method by this name string and reads its SoapDocumentMethod
            // attribute to build the message, so the string must match the method name exactly.
            // The element on the wire comes from RequestElementName, "DMS-Subscribe-RemoveUser",
            // not from this string. A SOAP fault or transport failure surfaces here as an
            // exception, not as a COIResponse.
            object[] results = this.Invoke("DMSSubscribeRemoveUser", new object[] {
                        pszRequest});
            // The operation has no out or ref parameters, so the results array holds only the
            // deserialized pResponse at index 0. The cast throws InvalidCastException if that
            // element is not a COIResponse, and yields null if the element is absent from the
            // reply.
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void DMSSubscribeRemoveUserAsync(string pszRequest) {
            // Delegates with a null userState, so completion handlers see null in UserState.
            // Because null is never checked for duplicates, several of these calls may be
            // outstanding at once.
            this.DMSSubscribeRemoveUserAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSSubscribeRemoveUserAsync(string pszRequest, object userState) {
            // The callback delegate is created on first use and kept in this field, so later calls
            // reuse one instance. The check is not locked: concurrent first calls may each create
            // a delegate, and each such delegate targets the same handler.
            if ((this.DMSSubscribeRemoveUserOperationCompleted == null)) {
                this.DMSSubscribeRemoveUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSSubscribeRemoveUserOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends in success, fault or
            // cancellation, the callback is posted through the AsyncOperation captured on the
            // calling thread, so a call made from a UI thread is completed on that thread. A
            // non-null userState must differ from that of every other pending call, or InvokeAsync
            // throws ArgumentException; CancelAsync takes the same object to abort this call.
            this.InvokeAsync("DMSSubscribeRemoveUser", new object[] {
                        pszRequest}, this.DMSSubscribeRemoveUserOperationCompleted, userState);
        }

        /// <summary>
        /// Reached only through the callback handed to InvokeAsync. It turns the base class's
        /// untyped completion data into the typed event for this operation.
        /// </summary>
        private void OnDMSSubscribeRemoveUserOperationCompleted(object arg) {
            // With no subscriber attached, the outcome, including any Error, is dropped without
            // notice. Callers that need the reply or the failure must subscribe before calling the
            // Async overload.
            if ((this.dmsSubscribeRemoveUserCompleted != null)) {
                // The cast holds because InvokeAsync passes InvokeCompletedEventArgs to its
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still carries the raw object array with the COIResponse at index 0.
                // Error, Cancelled and UserState are forwarded unchanged, so a subscriber can tell
                // a fault or a cancellation from a normal reply before it touches the response.
                // The sender is this client instance.
                this.dmsSubscribeRemoveUserCompleted(this, new DMSSubscribeRemoveUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Subscribe-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Subscribe-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSSubscribeGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request goes out wrapped in a "DMS-Subscribe-GetList" element and the reply is
            // read from "DMS-Subscribe-GetListResponse", both in urn:NetDiskWebS. Because the
            // parameter is IsNullable=true, a null pszRequest is still sent, as an element marked
            // xsi:nil rather than omitted.
            object[] results = this.Invoke("DMSSubscribeGetList", new object[] {
                        pszRequest});
            // The single result is unwrapped the same way as in every other operation here: index
            // 0, cast to COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSSubscribeGetListAsync(string pszRequest) {
            this.DMSSubscribeGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSSubscribeGetListAsync(string pszRequest, object userState) {
            // Lazily built so the delegate exists only once an async GetList call has actually
            // been made.
            if ((this.DMSSubscribeGetListOperationCompleted == null)) {
                this.DMSSubscribeGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSSubscribeGetListOperationCompleted);
            }
            // The name string must stay in step with the synchronous method, because InvokeAsync
            // uses it to find the same SOAP attributes that Invoke uses.
            this.InvokeAsync("DMSSubscribeGetList", new object[] {
                        pszRequest}, this.DMSSubscribeGetListOperationCompleted, userState);
        }
        
        private void OnDMSSubscribeGetListOperationCompleted(object arg) {
            // The completion event is raised only when the handler's backing field has a
            // subscriber.
            if ((this.dmsSubscribeGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dmsSubscribeGetListCompleted(this, new DMSSubscribeGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Subscribe-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Subscribe-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSSubscribeAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // With Literal use and Wrapped parameter style, pszRequest becomes one unqualified
            // child of "DMS-Subscribe-Add" with no SOAP-encoding type information. The server
            // therefore has to accept the element name exactly as declared.
            object[] results = this.Invoke("DMSSubscribeAdd", new object[] {
                        pszRequest});
            // The synchronous call blocks the calling thread until the reply arrives or the
            // client's Timeout elapses, which throws a WebException.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSSubscribeAddAsync(string pszRequest) {
            // Convenience overload; identical to passing a null userState explicitly.
            this.DMSSubscribeAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSSubscribeAddAsync(string pszRequest, object userState) {
            if ((this.DMSSubscribeAddOperationCompleted == null)) {
                this.DMSSubscribeAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSSubscribeAddOperationCompleted);
            }
            // Unlike the synchronous call, failures here do not throw on the caller's thread; they
            // arrive later as the Error of the completion event.
            this.InvokeAsync("DMSSubscribeAdd", new object[] {
                        pszRequest}, this.DMSSubscribeAddOperationCompleted, userState);
        }
        
        private void OnDMSSubscribeAddOperationCompleted(object arg) {
            if ((this.dmsSubscribeAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // DMSSubscribeAddCompletedEventArgs receives the same four values every handler in
                // this class forwards, in the same order.
                this.dmsSubscribeAddCompleted(this, new DMSSubscribeAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Subscribe-Remove", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Subscribe-RemoveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSSubscribeRemove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends "DMS-Subscribe-Remove". This is a separate server operation from
            // "DMS-Subscribe-RemoveUser" above, even though both method names start the same way.
            object[] results = this.Invoke("DMSSubscribeRemove", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSSubscribeRemoveAsync(string pszRequest) {
            // Forwards to the two-argument overload, which does the callback setup and dispatch.
            this.DMSSubscribeRemoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSSubscribeRemoveAsync(string pszRequest, object userState) {
            // Each operation keeps its own callback field, so one operation's completion can never
            // be routed to another's event.
            if ((this.DMSSubscribeRemoveOperationCompleted == null)) {
                this.DMSSubscribeRemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSSubscribeRemoveOperationCompleted);
            }
            this.InvokeAsync("DMSSubscribeRemove", new object[] {
                        pszRequest}, this.DMSSubscribeRemoveOperationCompleted, userState);
        }
        
        private void OnDMSSubscribeRemoveOperationCompleted(object arg) {
            if ((this.dmsSubscribeRemoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through CancelAsync with this call's
                // userState; in that case no server response is available.
                this.dmsSubscribeRemoveCompleted(this, new DMSSubscribeRemoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProFile-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ProFile-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProFileCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Every ProFile operation follows the same pattern: one request string in, the
            // COIResponse read from the pResponse child of the "...Response" element out.
            object[] results = this.Invoke("ProFileCreate", new object[] {
                        pszRequest});
            // The response object is returned as deserialized, with no checks on its contents.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProFileCreateAsync(string pszRequest) {
            this.ProFileCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProFileCreateAsync(string pszRequest, object userState) {
            // Same lazy, per-operation callback caching as the subscribe operations.
            if ((this.ProFileCreateOperationCompleted == null)) {
                this.ProFileCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProFileCreateOperationCompleted);
            }
            // The arguments are packed into an object array in parameter order, here just
            // pszRequest, matching the array the synchronous Invoke builds.
            this.InvokeAsync("ProFileCreate", new object[] {
                        pszRequest}, this.ProFileCreateOperationCompleted, userState);
        }
        
        private void OnProFileCreateOperationCompleted(object arg) {
            if ((this.proFileCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the thread whose synchronization context was captured when
                // ProFileCreateAsync was called, not necessarily the network thread.
                this.proFileCreateCompleted(this, new ProFileCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProFile-BatchCreate", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ProFile-BatchCreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProFileBatchCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // ProFileBatchCreate still sends a single pszRequest string. Any batching is whatever
            // that one string carries; the client neither splits nor repeats the call.
            object[] results = this.Invoke("ProFileBatchCreate", new object[] {
                        pszRequest});
            // One COIResponse comes back for the whole request.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProFileBatchCreateAsync(string pszRequest) {
            this.ProFileBatchCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProFileBatchCreateAsync(string pszRequest, object userState) {
            if ((this.ProFileBatchCreateOperationCompleted == null)) {
                this.ProFileBatchCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProFileBatchCreateOperationCompleted);
            }
            // Two concurrent batch calls need distinct userState objects, or null, to avoid the
            // duplicate-state ArgumentException.
            this.InvokeAsync("ProFileBatchCreate", new object[] {
                        pszRequest}, this.ProFileBatchCreateOperationCompleted, userState);
        }
        
        private void OnProFileBatchCreateOperationCompleted(object arg) {
            if ((this.proFileBatchCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proFileBatchCreateCompleted(this, new ProFileBatchCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProFile-UpdateInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ProFile-UpdateInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProFileUpdateInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoked under the method name "ProFileUpdateInfo"; the XML request element is
            // "ProFile-UpdateInfo".
            object[] results = this.Invoke("ProFileUpdateInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProFileUpdateInfoAsync(string pszRequest) {
            this.ProFileUpdateInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProFileUpdateInfoAsync(string pszRequest, object userState) {
            if ((this.ProFileUpdateInfoOperationCompleted == null)) {
                this.ProFileUpdateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProFileUpdateInfoOperationCompleted);
            }
            // Completion is delivered through ProFileUpdateInfoOperationCompleted, which the
            // branch above guarantees is not null by this point.
            this.InvokeAsync("ProFileUpdateInfo", new object[] {
                        pszRequest}, this.ProFileUpdateInfoOperationCompleted, userState);
        }
        
        private void OnProFileUpdateInfoOperationCompleted(object arg) {
            if ((this.proFileUpdateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event-args object is built fresh on each completion, so subscribers never
                // see state left from an earlier call.
                this.proFileUpdateInfoCompleted(this, new ProFileUpdateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProFile-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ProFile-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProFileDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A fault returned by the server raises a SoapException from Invoke instead of
            // producing a response.
            object[] results = this.Invoke("ProFileDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProFileDeleteAsync(string pszRequest) {
            this.ProFileDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProFileDeleteAsync(string pszRequest, object userState) {
            if ((this.ProFileDeleteOperationCompleted == null)) {
                this.ProFileDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProFileDeleteOperationCompleted);
            }
            // Errors from the delete arrive in the completion event's Error rather than being
            // thrown here.
            this.InvokeAsync("ProFileDelete", new object[] {
                        pszRequest}, this.ProFileDeleteOperationCompleted, userState);
        }
        
        private void OnProFileDeleteOperationCompleted(object arg) {
            if ((this.proFileDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If a subscriber unsubscribes between the null check and this invocation, the
                // call uses whatever the field holds at this moment.
                this.proFileDeleteCompleted(this, new ProFileDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProFile-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ProFile-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProFileGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same shape as the other ProFile calls; only the element names "ProFile-GetInfo" and
            // "ProFile-GetInfoResponse" differ.
            object[] results = this.Invoke("ProFileGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProFileGetInfoAsync(string pszRequest) {
            this.ProFileGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProFileGetInfoAsync(string pszRequest, object userState) {
            if ((this.ProFileGetInfoOperationCompleted == null)) {
                this.ProFileGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProFileGetInfoOperationCompleted);
            }
            // userState is passed through untouched and comes back as UserState in
            // ProFileGetInfoCompletedEventArgs, which lets one handler match replies to requests.
            this.InvokeAsync("ProFileGetInfo", new object[] {
                        pszRequest}, this.ProFileGetInfoOperationCompleted, userState);
        }
        
        private void OnProFileGetInfoOperationCompleted(object arg) {
            if ((this.proFileGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.proFileGetInfoCompleted(this, new ProFileGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProFile-SetFileID", RequestNamespace="urn:NetDiskWebS", ResponseElementName="ProFile-SetFileIDResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProFileSetFileID([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Request element "ProFile-SetFileID", reply element "ProFile-SetFileIDResponse", both
            // resolved through this method's attributes when Invoke looks up "ProFileSetFileID".
            object[] results = this.Invoke("ProFileSetFileID", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProFileSetFileIDAsync(string pszRequest) {
            this.ProFileSetFileIDAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProFileSetFileIDAsync(string pszRequest, object userState) {
            if ((this.ProFileSetFileIDOperationCompleted == null)) {
                this.ProFileSetFileIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProFileSetFileIDOperationCompleted);
            }
            // Nothing is queued on the client; each call starts its own request right away.
            this.InvokeAsync("ProFileSetFileID", new object[] {
                        pszRequest}, this.ProFileSetFileIDOperationCompleted, userState);
        }
        
        private void OnProFileSetFileIDOperationCompleted(object arg) {
            if ((this.proFileSetFileIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards completion to ProFileSetFileIDCompleted subscribers with this client as
                // the sender.
                this.proFileSetFileIDCompleted(this, new ProFileSetFileIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The DataObj operations use the same urn:NetDiskWebS namespace and the same wrapped
            // literal binding as the ProFile and subscribe calls.
            object[] results = this.Invoke("DataObjCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjCreateAsync(string pszRequest) {
            this.DataObjCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjCreateAsync(string pszRequest, object userState) {
            if ((this.DataObjCreateOperationCompleted == null)) {
                this.DataObjCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjCreateOperationCompleted);
            }
            // If the captured context's thread is blocked, for example a UI thread waiting on
            // something else, the posted completion cannot run until that thread is free.
            this.InvokeAsync("DataObjCreate", new object[] {
                        pszRequest}, this.DataObjCreateOperationCompleted, userState);
        }
        
        private void OnDataObjCreateOperationCompleted(object arg) {
            if ((this.dataObjCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dataObjCreateCompleted(this, new DataObjCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Maps the C# name "DataObjUpdate" to the element "DataObj-Update"; renaming the
            // method without updating this string breaks the lookup at run time, not at compile
            // time.
            object[] results = this.Invoke("DataObjUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjUpdateAsync(string pszRequest) {
            this.DataObjUpdateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjUpdateAsync(string pszRequest, object userState) {
            if ((this.DataObjUpdateOperationCompleted == null)) {
                this.DataObjUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjUpdateOperationCompleted);
            }
            // Returns before the update reaches the server; the outcome is known only from
            // DataObjUpdateCompleted.
            this.InvokeAsync("DataObjUpdate", new object[] {
                        pszRequest}, this.DataObjUpdateOperationCompleted, userState);
        }
        
        private void OnDataObjUpdateOperationCompleted(object arg) {
            if ((this.dataObjUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dataObjUpdateCompleted(this, new DataObjUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-SetValue", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-SetValueResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjSetValue([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // DataObjSetValue sends its whole payload as the one pszRequest string, like every
            // operation in this class.
            object[] results = this.Invoke("DataObjSetValue", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjSetValueAsync(string pszRequest) {
            this.DataObjSetValueAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjSetValueAsync(string pszRequest, object userState) {
            if ((this.DataObjSetValueOperationCompleted == null)) {
                this.DataObjSetValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjSetValueOperationCompleted);
            }
            // Reuses the cached DataObjSetValueOperationCompleted delegate on every call after the
            // first.
            this.InvokeAsync("DataObjSetValue", new object[] {
                        pszRequest}, this.DataObjSetValueOperationCompleted, userState);
        }
        
        private void OnDataObjSetValueOperationCompleted(object arg) {
            if ((this.dataObjSetValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dataObjSetValueCompleted(this, new DataObjSetValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the server answers and returns its COIResponse; the client does no
            // delete of its own.
            object[] results = this.Invoke("DataObjDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjDeleteAsync(string pszRequest) {
            this.DataObjDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjDeleteAsync(string pszRequest, object userState) {
            if ((this.DataObjDeleteOperationCompleted == null)) {
                this.DataObjDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjDeleteOperationCompleted);
            }
            // Pending calls can be aborted with CancelAsync only when a non-null userState was
            // supplied, since that object is the cancellation key.
            this.InvokeAsync("DataObjDelete", new object[] {
                        pszRequest}, this.DataObjDeleteOperationCompleted, userState);
        }
        
        private void OnDataObjDeleteOperationCompleted(object arg) {
            if ((this.dataObjDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dataObjDeleteCompleted(this, new DataObjDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // "DataObj-GetInfo" and "DataObj-GetInfo2" are distinct server operations with
            // separate request and response elements, although both return a COIResponse.
            object[] results = this.Invoke("DataObjGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjGetInfoAsync(string pszRequest) {
            this.DataObjGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjGetInfoAsync(string pszRequest, object userState) {
            if ((this.DataObjGetInfoOperationCompleted == null)) {
                this.DataObjGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjGetInfoOperationCompleted);
            }
            // Routes completion to OnDataObjGetInfoOperationCompleted, not to the GetInfo2
            // handler, because each operation has its own callback field.
            this.InvokeAsync("DataObjGetInfo", new object[] {
                        pszRequest}, this.DataObjGetInfoOperationCompleted, userState);
        }
        
        private void OnDataObjGetInfoOperationCompleted(object arg) {
            if ((this.dataObjGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dataObjGetInfoCompleted(this, new DataObjGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-GetInfo2", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-GetInfo2Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjGetInfo2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The "2" is part of both the C# name and the wire element name "DataObj-GetInfo2", so
            // the lookup string must include it.
            object[] results = this.Invoke("DataObjGetInfo2", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjGetInfo2Async(string pszRequest) {
            this.DataObjGetInfo2Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjGetInfo2Async(string pszRequest, object userState) {
            if ((this.DataObjGetInfo2OperationCompleted == null)) {
                this.DataObjGetInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjGetInfo2OperationCompleted);
            }
            // Same dispatch as DataObjGetInfoAsync; only the operation name and callback field
            // differ.
            this.InvokeAsync("DataObjGetInfo2", new object[] {
                        pszRequest}, this.DataObjGetInfo2OperationCompleted, userState);
        }
        
        private void OnDataObjGetInfo2OperationCompleted(object arg) {
            if ((this.dataObjGetInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dataObjGetInfo2Completed(this, new DataObjGetInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-SetStatus", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-SetStatusResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjSetStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends "DataObj-SetStatus" and reads the reply from "DataObj-SetStatusResponse". The
            // new status travels inside pszRequest, not as a separate parameter.
            object[] results = this.Invoke("DataObjSetStatus", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DataObjSetStatusAsync(string pszRequest) {
            this.DataObjSetStatusAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DataObjSetStatusAsync(string pszRequest, object userState) {
            if ((this.DataObjSetStatusOperationCompleted == null)) {
                this.DataObjSetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjSetStatusOperationCompleted);
            }
            // As with the other async calls, the status change is reported only through
            // DataObjSetStatusCompleted.
            this.InvokeAsync("DataObjSetStatus", new object[] {
                        pszRequest}, this.DataObjSetStatusOperationCompleted, userState);
        }
        
        private void OnDataObjSetStatusOperationCompleted(object arg) {
            if ((this.dataObjSetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw completion data to DataObjSetStatusCompletedEventArgs in the same
                // Results, Error, Cancelled, UserState order used by every handler in this class.
                this.dataObjSetStatusCompleted(this, new DataObjSetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
