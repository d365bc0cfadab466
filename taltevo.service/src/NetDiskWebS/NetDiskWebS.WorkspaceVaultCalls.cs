/*
 * Exposes seventeen operations of the urn:NetDiskWebS SOAP service as methods on the NetDiskWebS
 * client proxy. Each operation takes one request string and yields a COIResponse. Every operation
 * has three shapes that all run on SoapHttpClientProtocol: a blocking method that calls Invoke and
 * casts the first result, two Async overloads that start InvokeAsync, and a private handler that
 * turns the raw completion into a typed Completed event. The async shapes share per-operation
 * delegate fields that are created on first use and then reused. Operations have no required
 * order; an async caller only needs a Completed subscriber attached before the call finishes.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Maps DataObjQueryCompose onto the wire. With Wrapped and Literal, the body is one
        /// DataObj-Query-Compose element in urn:NetDiskWebS holding an unqualified pszRequest
        /// child. The reply is read from the pResponse child of DataObj-Query-ComposeResponse. The
        /// hyphenated names are what the server sees; the C# name is only what callers see.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Query-Compose", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Query-ComposeResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjQueryCompose([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method by the C# name given in the string, not by the element
            // name, and reads the attributes above to build the envelope. Renaming the method
            // without changing this string makes the call fail at runtime. The call blocks until
            // the reply arrives and throws if the server answers with a SOAP fault.
            object[] results = this.Invoke("DataObjQueryCompose", new object[] {
                        pszRequest});
            // The deserialised return values come back as an array, so slot 0 holds the single
            // pResponse value. A pResponse that is nil or absent gives null here rather than an
            // exception.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passing null as the user state means the completion cannot be told apart from other
        /// calls started without state.
        /// </summary>
        public void DataObjQueryComposeAsync(string pszRequest) {
            this.DataObjQueryComposeAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns at once and delivers the result later through DataObjQueryComposeCompleted.
        /// userState is passed through unchanged so a handler can match a reply to its request.
        /// </summary>
        public void DataObjQueryComposeAsync(string pszRequest, object userState) {
            // The callback delegate is built only on the first async call and kept in the field.
            // Every later call reuses that same instance instead of allocating one per request.
            if ((this.DataObjQueryComposeOperationCompleted == null)) {
                this.DataObjQueryComposeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjQueryComposeOperationCompleted);
            }
            // InvokeAsync serialises the request the same way as Invoke, but sends it in the
            // background. When the request ends, it posts the completion through the callback onto
            // the synchronisation context captured at this call. In a UI application the handler
            // therefore runs on the thread that started the call.
            this.InvokeAsync("DataObjQueryCompose", new object[] {
                        pszRequest}, this.DataObjQueryComposeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the request ends, whether it succeeded, failed or was cancelled; arg carries
        /// the completion built by InvokeAsync.
        /// </summary>
        private void OnDataObjQueryComposeOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.DataObjQueryComposeCompleted != null)) {
                // The cast is needed because SendOrPostCallback hands over only an object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the results, error, cancel flag and user state into the
                // operation-specific args type, so subscribers get a typed wrapper instead of the
                // raw completion.
                this.DataObjQueryComposeCompleted(this, new DataObjQueryComposeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same binding shape as the other calls, with DataObj-Query-TypeLog as the
        /// request element. ResponseElementName must match the element the server actually returns,
        /// or the reply cannot be read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-Query-TypeLog", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-Query-TypeLogResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjQueryTypeLog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Because IsNullable is true on the parameter, a null pszRequest is still sent, as an
            // element marked xsi:nil, rather than left out of the body.
            object[] results = this.Invoke("DataObjQueryTypeLog", new object[] {
                        pszRequest});
            // Transport errors and SOAP faults have already been thrown by Invoke, so reaching
            // this line means a reply was parsed.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload for callers that do not need to correlate replies.
        /// </summary>
        public void DataObjQueryTypeLogAsync(string pszRequest) {
            this.DataObjQueryTypeLogAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Calls are independent, so several may be in flight at once. Each raises
        /// DataObjQueryTypeLogCompleted separately, in whatever order the replies finish.
        /// </summary>
        public void DataObjQueryTypeLogAsync(string pszRequest, object userState) {
            if ((this.DataObjQueryTypeLogOperationCompleted == null)) {
                // The null check takes no lock, so two threads making the first call together may
                // each create a delegate. Either delegate works, because both point at the same
                // handler.
                this.DataObjQueryTypeLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjQueryTypeLogOperationCompleted);
            }
            // The method name string must match this class's method exactly; the lookup is the
            // same as on the blocking path.
            this.InvokeAsync("DataObjQueryTypeLog", new object[] {
                        pszRequest}, this.DataObjQueryTypeLogOperationCompleted, userState);
        }
        
        private void OnDataObjQueryTypeLogOperationCompleted(object arg) {
            // The event field is read when the completion runs, so subscribers added after that
            // point never see this result.
            if ((this.DataObjQueryTypeLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on as the raw array; this handler does not unpack slot 0
                // itself.
                this.DataObjQueryTypeLogCompleted(this, new DataObjQueryTypeLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use means the body carries plain XML with no SOAP-encoding type attributes. The
        /// DataObj-GetGroupInfo request element sits in urn:NetDiskWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-GetGroupInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-GetGroupInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjGetGroupInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The parameter array holds one element because the method has exactly one parameter.
            // Its order must follow the method signature.
            object[] results = this.Invoke("DataObjGetGroupInfo", new object[] {
                        pszRequest});
            // Returns the COIResponse exactly as the server sent it. Nothing here checks any
            // status carried inside it, so callers must inspect the response themselves.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the two-argument overload, with no user state.
        /// </summary>
        public void DataObjGetGroupInfoAsync(string pszRequest) {
            this.DataObjGetGroupInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns before the request completes. Network failures and SOAP faults are reported as
        /// Error on the completion, not thrown from this method.
        /// </summary>
        public void DataObjGetGroupInfoAsync(string pszRequest, object userState) {
            if ((this.DataObjGetGroupInfoOperationCompleted == null)) {
                // The delegate is created lazily and cached, as for every operation in this class.
                this.DataObjGetGroupInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjGetGroupInfoOperationCompleted);
            }
            this.InvokeAsync("DataObjGetGroupInfo", new object[] {
                        pszRequest}, this.DataObjGetGroupInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only this instance's DataObjGetGroupInfoCompleted subscribers are notified; other
        /// proxies are unaffected.
        /// </summary>
        private void OnDataObjGetGroupInfoOperationCompleted(object arg) {
            if ((this.DataObjGetGroupInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Cancelled flag comes straight from the completion, so a cancelled call still
                // reaches subscribers, who must check it before reading results.
                this.DataObjGetGroupInfoCompleted(this, new DataObjGetGroupInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire mapping for DataObj-CheckIn. Form=Unqualified on the return element means pResponse
        /// carries no namespace, even though its wrapper is in urn:NetDiskWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-CheckIn", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-CheckInResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjCheckIn([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread until the service replies or the proxy's timeout ends the
            // request with an exception.
            object[] results = this.Invoke("DataObjCheckIn", new object[] {
                        pszRequest});
            // Single-value unpacking; a nil pResponse becomes null.
            return ((COIResponse)(results[0]));
        }
        
        public void DataObjCheckInAsync(string pszRequest) {
            // Delegates to the overload below with no state, so it shares the same cached callback
            // and event.
            this.DataObjCheckInAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts DataObjCheckIn in the background; the proxy instance must stay alive until the
        /// completion arrives, or the result is never observed.
        /// </summary>
        public void DataObjCheckInAsync(string pszRequest, object userState) {
            if ((this.DataObjCheckInOperationCompleted == null)) {
                // Built once and reused by all later asynchronous DataObjCheckIn calls on this
                // instance.
                this.DataObjCheckInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjCheckInOperationCompleted);
            }
            // Must use the same method name string as the blocking DataObjCheckIn so both paths
            // resolve to one set of SOAP attributes.
            this.InvokeAsync("DataObjCheckIn", new object[] {
                        pszRequest}, this.DataObjCheckInOperationCompleted, userState);
        }
        
        private void OnDataObjCheckInOperationCompleted(object arg) {
            // Raising nothing is the only outcome when no one listens; the request has already run
            // either way.
            if ((this.DataObjCheckInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive this proxy as sender, which lets one handler serve several
                // proxies.
                this.DataObjCheckInCompleted(this, new DataObjCheckInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for DataObj-CheckOut; request and response element names differ only by the
        /// Response suffix, and both must agree with the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-CheckOut", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-CheckOutResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjCheckOut([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string is not examined or changed before sending; any format it must
            // follow is checked only by the service.
            object[] results = this.Invoke("DataObjCheckOut", new object[] {
                        pszRequest});
            // The cast assumes the serializer returns a COIResponse, which the declared return
            // type dictates.
            return ((COIResponse)(results[0]));
        }
        
        public void DataObjCheckOutAsync(string pszRequest) {
            // No-state form of DataObjCheckOutAsync.
            this.DataObjCheckOutAsync(pszRequest, null);
        }
        
        /// <summary>
        /// userState may be any object, including null, and is returned untouched on the completed
        /// event args.
        /// </summary>
        public void DataObjCheckOutAsync(string pszRequest, object userState) {
            if ((this.DataObjCheckOutOperationCompleted == null)) {
                // The lazy initialisation keeps construction cheap for proxies that never use this
                // asynchronous call.
                this.DataObjCheckOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjCheckOutOperationCompleted);
            }
            // Parameters are boxed into an object array in signature order, matching what Invoke
            // expects for this method.
            this.InvokeAsync("DataObjCheckOut", new object[] {
                        pszRequest}, this.DataObjCheckOutOperationCompleted, userState);
        }
        
        private void OnDataObjCheckOutOperationCompleted(object arg) {
            // If nobody has subscribed to DataObjCheckOutCompleted, the completed call leaves no
            // visible result.
            if ((this.DataObjCheckOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so the event args reflect
                // exactly what the transport reported.
                this.DataObjCheckOutCompleted(this, new DataObjCheckOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire mapping for DataObj-SubmitProcess, with wrapped request and response elements in
        /// urn:NetDiskWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DataObj-SubmitProcess", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DataObj-SubmitProcessResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjSubmitProcess([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The blocking call; any SoapException raised by a server fault reaches the caller
            // directly.
            object[] results = this.Invoke("DataObjSubmitProcess", new object[] {
                        pszRequest});
            // The reply's only value is the pResponse element, read from slot 0.
            return ((COIResponse)(results[0]));
        }
        
        public void DataObjSubmitProcessAsync(string pszRequest) {
            // Calls the state-carrying overload with null.
            this.DataObjSubmitProcessAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Sends DataObjSubmitProcess without waiting; completion is reported only through
        /// DataObjSubmitProcessCompleted.
        /// </summary>
        public void DataObjSubmitProcessAsync(string pszRequest, object userState) {
            if ((this.DataObjSubmitProcessOperationCompleted == null)) {
                // The cached callback is shared by every DataObjSubmitProcess call on this proxy.
                this.DataObjSubmitProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDataObjSubmitProcessOperationCompleted);
            }
            // The name string is matched against this class's method, not against the
            // DataObj-SubmitProcess element.
            this.InvokeAsync("DataObjSubmitProcess", new object[] {
                        pszRequest}, this.DataObjSubmitProcessOperationCompleted, userState);
        }
        
        private void OnDataObjSubmitProcessOperationCompleted(object arg) {
            // Only fires when DataObjSubmitProcessCompleted has subscribers.
            if ((this.DataObjSubmitProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion in the typed args for this operation.
                this.DataObjSubmitProcessCompleted(this, new DataObjSubmitProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for CADIn-SaveItem; the same nullable, unqualified pszRequest parameter shape as
        /// the DataObj calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="CADIn-SaveItem", RequestNamespace="urn:NetDiskWebS", ResponseElementName="CADIn-SaveItemResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CADInSaveItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string passed is the C# method name CADInSaveItem, not the hyphenated wire name
            // CADIn-SaveItem above.
            object[] results = this.Invoke("CADInSaveItem", new object[] {
                        pszRequest});
            // Returns the single response value from the reply.
            return ((COIResponse)(results[0]));
        }
        
        public void CADInSaveItemAsync(string pszRequest) {
            // No-state entry point.
            this.CADInSaveItemAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts CADInSaveItem in the background, with userState handed back on completion for
        /// correlation.
        /// </summary>
        public void CADInSaveItemAsync(string pszRequest, object userState) {
            if ((this.CADInSaveItemOperationCompleted == null)) {
                // First async call builds the callback; later ones reuse it.
                this.CADInSaveItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCADInSaveItemOperationCompleted);
            }
            // Uses the same name string as the blocking path.
            this.InvokeAsync("CADInSaveItem", new object[] {
                        pszRequest}, this.CADInSaveItemOperationCompleted, userState);
        }
        
        private void OnCADInSaveItemOperationCompleted(object arg) {
            // No subscriber means the outcome is discarded.
            if ((this.CADInSaveItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed event args for CADInSaveItem wrap the transport's results, error, cancel
                // flag and state.
                this.CADInSaveItemCompleted(this, new CADInSaveItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Workspace-GetGroupList; the Workspace operations use the same
        /// urn:NetDiskWebS namespace as the DataObj and Vault calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Workspace-GetGroupList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Workspace-GetGroupListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkspaceGetGroupList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for this operation; fault handling is the same as for every other
            // synchronous method here.
            object[] results = this.Invoke("WorkspaceGetGroupList", new object[] {
                        pszRequest});
            // pResponse is taken from slot 0.
            return ((COIResponse)(results[0]));
        }
        
        public void WorkspaceGetGroupListAsync(string pszRequest) {
            // Forwards with null state.
            this.WorkspaceGetGroupListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Background start; the result arrives through WorkspaceGetGroupListCompleted.
        /// </summary>
        public void WorkspaceGetGroupListAsync(string pszRequest, object userState) {
            if ((this.WorkspaceGetGroupListOperationCompleted == null)) {
                // Lazily created and cached callback.
                this.WorkspaceGetGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkspaceGetGroupListOperationCompleted);
            }
            // The name string must track the method name if the method is renamed.
            this.InvokeAsync("WorkspaceGetGroupList", new object[] {
                        pszRequest}, this.WorkspaceGetGroupListOperationCompleted, userState);
        }
        
        private void OnWorkspaceGetGroupListOperationCompleted(object arg) {
            // Subscriber check before building the event args.
            if ((this.WorkspaceGetGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion for WorkspaceGetGroupList.
                this.WorkspaceGetGroupListCompleted(this, new WorkspaceGetGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Workspace-RenameGroup; whatever rename details the service needs travel
        /// inside the single pszRequest string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Workspace-RenameGroup", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Workspace-RenameGroupResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkspaceRenameGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The synchronous rename request returns only after the service answers.
            object[] results = this.Invoke("WorkspaceRenameGroup", new object[] {
                        pszRequest});
            // Unpacks the single response value.
            return ((COIResponse)(results[0]));
        }
        
        public void WorkspaceRenameGroupAsync(string pszRequest) {
            // Stateless overload.
            this.WorkspaceRenameGroupAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Asynchronous form; userState lets a caller match overlapping renames to their replies.
        /// </summary>
        public void WorkspaceRenameGroupAsync(string pszRequest, object userState) {
            if ((this.WorkspaceRenameGroupOperationCompleted == null)) {
                // The callback is cached after the first use.
                this.WorkspaceRenameGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkspaceRenameGroupOperationCompleted);
            }
            // Dispatches by C# method name.
            this.InvokeAsync("WorkspaceRenameGroup", new object[] {
                        pszRequest}, this.WorkspaceRenameGroupOperationCompleted, userState);
        }
        
        private void OnWorkspaceRenameGroupOperationCompleted(object arg) {
            // Skips raising the event when WorkspaceRenameGroupCompleted has no subscribers.
            if ((this.WorkspaceRenameGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the completion into WorkspaceRenameGroupCompletedEventArgs.
                this.WorkspaceRenameGroupCompleted(this, new WorkspaceRenameGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Workspace-GetItemList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Workspace-GetItemList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Workspace-GetItemListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkspaceGetItemList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking request; the list result, like every other result here, comes back inside a
            // COIResponse rather than as a typed collection.
            object[] results = this.Invoke("WorkspaceGetItemList", new object[] {
                        pszRequest});
            // Single pResponse value in slot 0.
            return ((COIResponse)(results[0]));
        }
        
        public void WorkspaceGetItemListAsync(string pszRequest) {
            // Null-state overload.
            this.WorkspaceGetItemListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the request in the background; the reply is seen only through
        /// WorkspaceGetItemListCompleted.
        /// </summary>
        public void WorkspaceGetItemListAsync(string pszRequest, object userState) {
            if ((this.WorkspaceGetItemListOperationCompleted == null)) {
                // One delegate per proxy for this operation, built on demand.
                this.WorkspaceGetItemListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkspaceGetItemListOperationCompleted);
            }
            // The method name string must stay in step with the method declaration.
            this.InvokeAsync("WorkspaceGetItemList", new object[] {
                        pszRequest}, this.WorkspaceGetItemListOperationCompleted, userState);
        }
        
        private void OnWorkspaceGetItemListOperationCompleted(object arg) {
            // No listener means no notification.
            if ((this.WorkspaceGetItemListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the typed completion to subscribers.
                this.WorkspaceGetItemListCompleted(this, new WorkspaceGetItemListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Workspace-CreateItem.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Workspace-CreateItem", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Workspace-CreateItemResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkspaceCreateItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous call; an exception means the caller cannot tell from this method alone
            // whether the service acted on the request.
            object[] results = this.Invoke("WorkspaceCreateItem", new object[] {
                        pszRequest});
            // Returns the response element's value.
            return ((COIResponse)(results[0]));
        }
        
        public void WorkspaceCreateItemAsync(string pszRequest) {
            // Forwards with no state.
            this.WorkspaceCreateItemAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Background form of WorkspaceCreateItem.
        /// </summary>
        public void WorkspaceCreateItemAsync(string pszRequest, object userState) {
            if ((this.WorkspaceCreateItemOperationCompleted == null)) {
                // The delegate is cached after the first call.
                this.WorkspaceCreateItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkspaceCreateItemOperationCompleted);
            }
            // Uses the same name string as the blocking method.
            this.InvokeAsync("WorkspaceCreateItem", new object[] {
                        pszRequest}, this.WorkspaceCreateItemOperationCompleted, userState);
        }
        
        private void OnWorkspaceCreateItemOperationCompleted(object arg) {
            // Guard against an empty invocation list.
            if ((this.WorkspaceCreateItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises WorkspaceCreateItemCompleted with the typed args.
                this.WorkspaceCreateItemCompleted(this, new WorkspaceCreateItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Workspace-DeleteItem.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Workspace-DeleteItem", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Workspace-DeleteItemResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkspaceDeleteItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking request that returns once the service replies.
            object[] results = this.Invoke("WorkspaceDeleteItem", new object[] {
                        pszRequest});
            // The reply's single value.
            return ((COIResponse)(results[0]));
        }
        
        public void WorkspaceDeleteItemAsync(string pszRequest) {
            // Stateless entry point.
            this.WorkspaceDeleteItemAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Asynchronous delete; userState comes back on completion.
        /// </summary>
        public void WorkspaceDeleteItemAsync(string pszRequest, object userState) {
            if ((this.WorkspaceDeleteItemOperationCompleted == null)) {
                // Created once and then reused.
                this.WorkspaceDeleteItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkspaceDeleteItemOperationCompleted);
            }
            // Dispatches by C# method name.
            this.InvokeAsync("WorkspaceDeleteItem", new object[] {
                        pszRequest}, this.WorkspaceDeleteItemOperationCompleted, userState);
        }
        
        private void OnWorkspaceDeleteItemOperationCompleted(object arg) {
            // Does nothing if no one has subscribed.
            if ((this.WorkspaceDeleteItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed completion for WorkspaceDeleteItem.
                this.WorkspaceDeleteItemCompleted(this, new WorkspaceDeleteItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Workspace-SetItemGroup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Workspace-SetItemGroup", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Workspace-SetItemGroupResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkspaceSetItemGroup([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous call carrying the pszRequest string unchanged.
            object[] results = this.Invoke("WorkspaceSetItemGroup", new object[] {
                        pszRequest});
            // Slot 0 holds the COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        public void WorkspaceSetItemGroupAsync(string pszRequest) {
            // Null-state convenience overload.
            this.WorkspaceSetItemGroupAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts WorkspaceSetItemGroup without blocking.
        /// </summary>
        public void WorkspaceSetItemGroupAsync(string pszRequest, object userState) {
            if ((this.WorkspaceSetItemGroupOperationCompleted == null)) {
                // Lazily cached callback for this operation.
                this.WorkspaceSetItemGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkspaceSetItemGroupOperationCompleted);
            }
            // Must match the method name exactly.
            this.InvokeAsync("WorkspaceSetItemGroup", new object[] {
                        pszRequest}, this.WorkspaceSetItemGroupOperationCompleted, userState);
        }
        
        private void OnWorkspaceSetItemGroupOperationCompleted(object arg) {
            // Skipped when there are no subscribers.
            if ((this.WorkspaceSetItemGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in WorkspaceSetItemGroupCompletedEventArgs.
                this.WorkspaceSetItemGroupCompleted(this, new WorkspaceSetItemGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Workspace-SetItemNote.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Workspace-SetItemNote", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Workspace-SetItemNoteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkspaceSetItemNote([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call; the note text, if any, travels inside pszRequest.
            object[] results = this.Invoke("WorkspaceSetItemNote", new object[] {
                        pszRequest});
            // Returns the single response value.
            return ((COIResponse)(results[0]));
        }
        
        public void WorkspaceSetItemNoteAsync(string pszRequest) {
            // Forwards with null state.
            this.WorkspaceSetItemNoteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Background form; its completion reaches WorkspaceSetItemNoteCompleted.
        /// </summary>
        public void WorkspaceSetItemNoteAsync(string pszRequest, object userState) {
            if ((this.WorkspaceSetItemNoteOperationCompleted == null)) {
                // The delegate is built on first use.
                this.WorkspaceSetItemNoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkspaceSetItemNoteOperationCompleted);
            }
            // Same dispatch name as the blocking path.
            this.InvokeAsync("WorkspaceSetItemNote", new object[] {
                        pszRequest}, this.WorkspaceSetItemNoteOperationCompleted, userState);
        }
        
        private void OnWorkspaceSetItemNoteOperationCompleted(object arg) {
            // Without listeners, the reply is dropped.
            if ((this.WorkspaceSetItemNoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion.
                this.WorkspaceSetItemNoteCompleted(this, new WorkspaceSetItemNoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Vault-Create, the first of the Vault operations, which share this request
        /// and response shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking Vault-Create request.
            object[] results = this.Invoke("VaultCreate", new object[] {
                        pszRequest});
            // Unpacks pResponse from slot 0.
            return ((COIResponse)(results[0]));
        }
        
        public void VaultCreateAsync(string pszRequest) {
            // Stateless overload.
            this.VaultCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Asynchronous Vault-Create; userState is passed back unchanged.
        /// </summary>
        public void VaultCreateAsync(string pszRequest, object userState) {
            if ((this.VaultCreateOperationCompleted == null)) {
                // The callback is cached per proxy.
                this.VaultCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultCreateOperationCompleted);
            }
            // Dispatches by C# method name.
            this.InvokeAsync("VaultCreate", new object[] {
                        pszRequest}, this.VaultCreateOperationCompleted, userState);
        }
        
        private void OnVaultCreateOperationCompleted(object arg) {
            // Checks for subscribers first.
            if ((this.VaultCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed completion for VaultCreate.
                this.VaultCreateCompleted(this, new VaultCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Vault-Update.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Synchronous update call; faults surface as exceptions.
            object[] results = this.Invoke("VaultUpdate", new object[] {
                        pszRequest});
            // Single response value.
            return ((COIResponse)(results[0]));
        }
        
        public void VaultUpdateAsync(string pszRequest) {
            // Null-state forwarder.
            this.VaultUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Background form of VaultUpdate.
        /// </summary>
        public void VaultUpdateAsync(string pszRequest, object userState) {
            if ((this.VaultUpdateOperationCompleted == null)) {
                // Built once and reused.
                this.VaultUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultUpdateOperationCompleted);
            }
            // The name string must match VaultUpdate.
            this.InvokeAsync("VaultUpdate", new object[] {
                        pszRequest}, this.VaultUpdateOperationCompleted, userState);
        }
        
        private void OnVaultUpdateOperationCompleted(object arg) {
            // Skipped when there is no listener.
            if ((this.VaultUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises VaultUpdateCompleted with the typed args.
                this.VaultUpdateCompleted(this, new VaultUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Vault-GetList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking list request; the result comes back inside a COIResponse.
            object[] results = this.Invoke("VaultGetList", new object[] {
                        pszRequest});
            // Slot 0 holds the response.
            return ((COIResponse)(results[0]));
        }
        
        public void VaultGetListAsync(string pszRequest) {
            // Forwards with no state.
            this.VaultGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts VaultGetList in the background; its completion reaches VaultGetListCompleted.
        /// </summary>
        public void VaultGetListAsync(string pszRequest, object userState) {
            if ((this.VaultGetListOperationCompleted == null)) {
                // The delegate is created lazily and cached.
                this.VaultGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultGetListOperationCompleted);
            }
            // Same dispatch name as the blocking method.
            this.InvokeAsync("VaultGetList", new object[] {
                        pszRequest}, this.VaultGetListOperationCompleted, userState);
        }
        
        private void OnVaultGetListOperationCompleted(object arg) {
            // No subscriber means nothing is raised.
            if ((this.VaultGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion in VaultGetListCompletedEventArgs for subscribers.
                this.VaultGetListCompleted(this, new VaultGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
