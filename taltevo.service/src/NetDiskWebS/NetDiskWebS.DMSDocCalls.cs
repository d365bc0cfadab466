/*
 * Sends document-management requests to a SOAP web service and returns its replies, both as
 * blocking calls and as event-based asynchronous calls. Each operation has three parts: a
 * synchronous method that hands its one request string to the base class's Invoke and casts the
 * single result, two asynchronous overloads that start the same operation through InvokeAsync, and
 * a private handler that turns the finished call into an event. The asynchronous path shares
 * per-instance state: a cached SendOrPostCallback field and a Completed event for each operation.
 * Endpoint settings come from the base SoapHttpClientProtocol. A caller must subscribe to an
 * operation's Completed event before starting it asynchronously, or the result is dropped.
 */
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Rename2", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-Rename2Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocRename2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string passed to Invoke must be the exact C# name of this method, because the
            // base class finds the SOAP attribute metadata above by that name. It wraps pszRequest
            // in a DMS-Doc-Rename2 element in the urn:NetDiskWebS namespace, posts it, and blocks
            // until the reply arrives. A SOAP fault surfaces as a SoapException, and transport
            // failures surface as a WebException.
            object[] results = this.Invoke("DMSDocRename2", new object[] {
                        pszRequest});
            // results holds one entry per return value, here the deserialized pszResponse element.
            // If the reply has no such element, the entry is null, and the string cast passes that
            // null through without throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocRename2Async(string pszRequest) {
            // Passing null as userState lets several calls of this operation be outstanding at
            // once. Such a call carries no token that CancelAsync could match or that a Completed
            // subscriber could use to tell calls apart.
            this.DMSDocRename2Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocRename2Async(string pszRequest, object userState) {
            // The callback delegate is created on the first asynchronous call and cached in the
            // field, so later calls reuse one delegate instead of allocating a new one each time.
            if ((this.DMSDocRename2OperationCompleted == null)) {
                // The callback is bound to this instance's handler below, so completions always
                // return to the object that started the call.
                this.DMSDocRename2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocRename2OperationCompleted);
            }
            // InvokeAsync returns at once and sends the request in the background. The completion
            // is posted through the synchronization context captured at this point, so on a UI
            // thread the handler runs back on that thread. The base class rejects a non-null
            // userState that is still in use by an unfinished call.
            this.InvokeAsync("DMSDocRename2", new object[] {
                        pszRequest}, this.DMSDocRename2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous DMSDocRename2 call finishes. It unpacks the base class's
        /// completion data and republishes it as a typed event for subscribers.
        /// </summary>
        private void OnDMSDocRename2OperationCompleted(object arg) {
            // With no subscriber, both the result and any error of the finished call are discarded
            // here without a trace.
            if ((this.DMSDocRename2Completed != null)) {
                // The base class hands this callback an InvokeCompletedEventArgs, so the cast
                // matches what InvokeAsync produced for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same one-element array the synchronous path indexes. Error is set
                // on a fault or transport failure, Cancelled is set after CancelAsync, and
                // UserState echoes the token given at the start.
                this.DMSDocRename2Completed(this, new DMSDocRename2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same blocking path as the rename call. The request element is DMS-Doc-Delete, and
            // because the parameter is nullable, a null pszRequest is sent as an empty element
            // marked xsi:nil rather than left out.
            object[] results = this.Invoke("DMSDocDelete", new object[] {
                        pszRequest});
            // The response element must be named pszResponse with no namespace, as the return
            // attribute states. An element under another name is not bound, and this entry stays
            // null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocDeleteAsync(string pszRequest) {
            // Forwards to the two-argument overload with no user state. This is the variant to use
            // when only one delete can be pending at a time or when the caller does not need to
            // tell completions apart.
            this.DMSDocDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocDeleteAsync(string pszRequest, object userState) {
            // Same lazy caching as the other operations. The field is per operation, so each
            // operation's completions reach only its own handler.
            if ((this.DMSDocDeleteOperationCompleted == null)) {
                this.DMSDocDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocDeleteOperationCompleted);
            }
            // The first argument names the method whose metadata is used, so it must stay in step
            // with the synchronous DMSDocDelete above. The object array must match that method's
            // parameter list in order and count.
            this.InvokeAsync("DMSDocDelete", new object[] {
                        pszRequest}, this.DMSDocDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion of a DMS-Doc-Delete call into the typed
        /// DMSDocDeleteCompleted event.
        /// </summary>
        private void OnDMSDocDeleteOperationCompleted(object arg) {
            // The null test keeps the handler from invoking an event with no subscribers.
            // Subscribing after the call has finished does not replay its result.
            if ((this.DMSDocDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this instance as sender, so one handler can serve
                // several proxy instances and still tell which one completed.
                this.DMSDocDeleteCompleted(this, new DMSDocDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-GetInfo. Literal use means the body is plain XML shaped by
            // the serializer attributes, with no SOAP encoding type markers. Unqualified form puts
            // the pszRequest child in no namespace, even though its parent is in urn:NetDiskWebS.
            object[] results = this.Invoke("DMSDocGetInfo", new object[] {
                        pszRequest});
            // Returns the raw pszResponse text as the service sent it. Parsing that text is left
            // to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocGetInfoAsync(string pszRequest) {
            // A convenience overload that fixes userState at null.
            this.DMSDocGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocGetInfoAsync(string pszRequest, object userState) {
            // The check runs on every call, but the assignment only happens while the field is
            // still null.
            if ((this.DMSDocGetInfoOperationCompleted == null)) {
                this.DMSDocGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocGetInfoOperationCompleted);
            }
            // The operation name and argument list mirror the synchronous DMSDocGetInfo, so both
            // paths send an identical request.
            this.InvokeAsync("DMSDocGetInfo", new object[] {
                        pszRequest}, this.DMSDocGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DMS-Doc-GetInfo, invoked through the cached callback on the
        /// caller's synchronization context.
        /// </summary>
        private void OnDMSDocGetInfoOperationCompleted(object arg) {
            // A missing subscriber means an error from this call is never observed by anyone.
            if ((this.DMSDocGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, and the event argument class decides how
                // to expose the first element.
                this.DMSDocGetInfoCompleted(this, new DMSDocGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Move", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-MoveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-Move. Wrapped style means the single parameter travels as
            // a child named pszRequest inside the DMS-Doc-Move element, not as the body itself.
            object[] results = this.Invoke("DMSDocMove", new object[] {
                        pszRequest});
            // Index 0 is the only slot, because the operation declares a single return value and
            // no out or ref parameters.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocMoveAsync(string pszRequest) {
            // Delegates to the overload below so that the caching and dispatch logic lives in one
            // place.
            this.DMSDocMoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocMoveAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocMoveOperationCompleted == null)) {
                this.DMSDocMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocMoveOperationCompleted);
            }
            // The request goes out with the URL, credentials and timeout that are configured on
            // the base protocol at this moment.
            this.InvokeAsync("DMSDocMove", new object[] {
                        pszRequest}, this.DMSDocMoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns a finished DMS-Doc-Move call into the DMSDocMoveCompleted event.
        /// </summary>
        private void OnDMSDocMoveOperationCompleted(object arg) {
            // Same null-subscriber check as the other handlers.
            if ((this.DMSDocMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState comes back unchanged, so a caller with several moves outstanding can
                // match each completion to its request.
                this.DMSDocMoveCompleted(this, new DMSDocMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Archive", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-ArchiveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocArchive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-Archive. Because the call is synchronous, it ties up the
            // calling thread for the full round trip, up to the base class timeout.
            object[] results = this.Invoke("DMSDocArchive", new object[] {
                        pszRequest});
            // Same single-result cast as the other string operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocArchiveAsync(string pszRequest) {
            // Forwards with a null state token.
            this.DMSDocArchiveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocArchiveAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocArchiveOperationCompleted == null)) {
                this.DMSDocArchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocArchiveOperationCompleted);
            }
            // Starts DMS-Doc-Archive in the background. The method name string is what links this
            // call to the SOAP attributes on DMSDocArchive.
            this.InvokeAsync("DMSDocArchive", new object[] {
                        pszRequest}, this.DMSDocArchiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-Archive completions.
        /// </summary>
        private void OnDMSDocArchiveOperationCompleted(object arg) {
            if ((this.DMSDocArchiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied straight from the base class's
                // completion data.
                this.DMSDocArchiveCompleted(this, new DMSDocArchiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Unarchive", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-UnarchiveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocUnarchive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-Unarchive, built the same way as the archive call but with
            // its own request and response element names.
            object[] results = this.Invoke("DMSDocUnarchive", new object[] {
                        pszRequest});
            // Same single-result cast as the other string operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocUnarchiveAsync(string pszRequest) {
            // Null-state overload of the asynchronous unarchive call.
            this.DMSDocUnarchiveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocUnarchiveAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocUnarchiveOperationCompleted == null)) {
                this.DMSDocUnarchiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocUnarchiveOperationCompleted);
            }
            // Same dispatch as the archive call, with a different method name and therefore a
            // different request element.
            this.InvokeAsync("DMSDocUnarchive", new object[] {
                        pszRequest}, this.DMSDocUnarchiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-Unarchive completions.
        /// </summary>
        private void OnDMSDocUnarchiveOperationCompleted(object arg) {
            if ((this.DMSDocUnarchiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when the subscriber check above passed.
                this.DMSDocUnarchiveCompleted(this, new DMSDocUnarchiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Exist", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-ExistResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocExist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-Exist. The answer comes back as text in pszResponse, not
            // as a boolean, so the caller must interpret it.
            object[] results = this.Invoke("DMSDocExist", new object[] {
                        pszRequest});
            // Same single-result cast as the other string operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocExistAsync(string pszRequest) {
            // Null-state overload of the asynchronous existence check.
            this.DMSDocExistAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocExistAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocExistOperationCompleted == null)) {
                this.DMSDocExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocExistOperationCompleted);
            }
            // Starts the existence check in the background.
            this.InvokeAsync("DMSDocExist", new object[] {
                        pszRequest}, this.DMSDocExistOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-Exist completions.
        /// </summary>
        private void OnDMSDocExistOperationCompleted(object arg) {
            if ((this.DMSDocExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same forwarding of the base class's completion data into the typed event.
                this.DMSDocExistCompleted(this, new DMSDocExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-OpRegister", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-OpRegisterResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocOpRegister([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-OpRegister, a string-in, string-out call like the ones
            // above.
            object[] results = this.Invoke("DMSDocOpRegister", new object[] {
                        pszRequest});
            // Same single-result cast as the other string operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocOpRegisterAsync(string pszRequest) {
            // Null-state overload for the asynchronous OpRegister call.
            this.DMSDocOpRegisterAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocOpRegisterAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocOpRegisterOperationCompleted == null)) {
                this.DMSDocOpRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocOpRegisterOperationCompleted);
            }
            // Starts DMS-Doc-OpRegister in the background.
            this.InvokeAsync("DMSDocOpRegister", new object[] {
                        pszRequest}, this.DMSDocOpRegisterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-OpRegister completions. From this operation onward, the handlers
        /// test and raise members spelled with a lowercase dms prefix.
        /// </summary>
        private void OnDMSDocOpRegisterOperationCompleted(object arg) {
            // The member tested here and the one raised on the next line are the same, so the null
            // check protects exactly the delegate being invoked.
            if ((this.dmsDocOpRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the delegate stored in dmsDocOpRegisterCompleted with the typed argument.
                this.dmsDocOpRegisterCompleted(this, new DMSDocOpRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-SetFileID", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-SetFileIDResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocSetFileID([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-SetFileID.
            object[] results = this.Invoke("DMSDocSetFileID", new object[] {
                        pszRequest});
            // Same single-result cast as the other string operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocSetFileIDAsync(string pszRequest) {
            // Null-state overload for the asynchronous SetFileID call.
            this.DMSDocSetFileIDAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocSetFileIDAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocSetFileIDOperationCompleted == null)) {
                this.DMSDocSetFileIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocSetFileIDOperationCompleted);
            }
            // Starts DMS-Doc-SetFileID in the background.
            this.InvokeAsync("DMSDocSetFileID", new object[] {
                        pszRequest}, this.DMSDocSetFileIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-SetFileID completions.
        /// </summary>
        private void OnDMSDocSetFileIDOperationCompleted(object arg) {
            // Same lowercase-member pattern: the check and the raise name
            // dmsDocSetFileIDCompleted.
            if ((this.dmsDocSetFileIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same forwarding of the base class's completion data into the typed event.
                this.dmsDocSetFileIDCompleted(this, new DMSDocSetFileIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-SetExpireDate", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-SetExpireDateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocSetExpireDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-SetExpireDate. Whatever the date is, it travels inside the
            // request string, so the proxy applies no date format or validation of its own.
            object[] results = this.Invoke("DMSDocSetExpireDate", new object[] {
                        pszRequest});
            // Same single-result cast as the other string operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocSetExpireDateAsync(string pszRequest) {
            // Null-state overload for the asynchronous SetExpireDate call.
            this.DMSDocSetExpireDateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocSetExpireDateAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocSetExpireDateOperationCompleted == null)) {
                this.DMSDocSetExpireDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocSetExpireDateOperationCompleted);
            }
            // Starts DMS-Doc-SetExpireDate in the background.
            this.InvokeAsync("DMSDocSetExpireDate", new object[] {
                        pszRequest}, this.DMSDocSetExpireDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-SetExpireDate completions.
        /// </summary>
        private void OnDMSDocSetExpireDateOperationCompleted(object arg) {
            // The check and the raise both name dmsDocSetExpireDateCompleted.
            if ((this.dmsDocSetExpireDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same forwarding of the base class's completion data into the typed event.
                this.dmsDocSetExpireDateCompleted(this, new DMSDocSetExpireDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Lock", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-LockResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocLock([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-Lock. The proxy keeps no record of which documents are
            // locked; every call is a separate request.
            object[] results = this.Invoke("DMSDocLock", new object[] {
                        pszRequest});
            // Same single-result cast as the other string operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocLockAsync(string pszRequest) {
            // Null-state overload for the asynchronous lock call.
            this.DMSDocLockAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocLockAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocLockOperationCompleted == null)) {
                this.DMSDocLockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocLockOperationCompleted);
            }
            // Starts DMS-Doc-Lock in the background. Lock and unlock requests started together are
            // sent independently, and their completions can arrive in either order.
            this.InvokeAsync("DMSDocLock", new object[] {
                        pszRequest}, this.DMSDocLockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-Lock completions.
        /// </summary>
        private void OnDMSDocLockOperationCompleted(object arg) {
            // The check and the raise both name dmsDocLockCompleted.
            if ((this.dmsDocLockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber that needs to pair this completion with a later unlock can use
                // UserState to do so.
                this.dmsDocLockCompleted(this, new DMSDocLockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-Unlock", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-UnlockResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocUnlock([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-Unlock, the counterpart request to the lock call.
            object[] results = this.Invoke("DMSDocUnlock", new object[] {
                        pszRequest});
            // Same single-result cast as the other string operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocUnlockAsync(string pszRequest) {
            // Null-state overload for the asynchronous unlock call.
            this.DMSDocUnlockAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocUnlockAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocUnlockOperationCompleted == null)) {
                this.DMSDocUnlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocUnlockOperationCompleted);
            }
            // Starts DMS-Doc-Unlock in the background.
            this.InvokeAsync("DMSDocUnlock", new object[] {
                        pszRequest}, this.DMSDocUnlockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-Unlock completions.
        /// </summary>
        private void OnDMSDocUnlockOperationCompleted(object arg) {
            // The check and the raise both name dmsDocUnlockCompleted.
            if ((this.dmsDocUnlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same forwarding of the base class's completion data into the typed event.
                this.dmsDocUnlockCompleted(this, new DMSDocUnlockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-GetLockList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-GetLockListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSDocGetLockList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-GetLockList. Even a list comes back as one pszResponse
            // string.
            object[] results = this.Invoke("DMSDocGetLockList", new object[] {
                        pszRequest});
            // Same single-result cast as the other string operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocGetLockListAsync(string pszRequest) {
            // Null-state overload for the asynchronous lock-list query.
            this.DMSDocGetLockListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocGetLockListAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocGetLockListOperationCompleted == null)) {
                this.DMSDocGetLockListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocGetLockListOperationCompleted);
            }
            // Starts DMS-Doc-GetLockList in the background.
            this.InvokeAsync("DMSDocGetLockList", new object[] {
                        pszRequest}, this.DMSDocGetLockListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-GetLockList completions.
        /// </summary>
        private void OnDMSDocGetLockListOperationCompleted(object arg) {
            // The check and the raise both name dmsDocGetLockListCompleted.
            if ((this.dmsDocGetLockListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same forwarding of the base class's completion data into the typed event.
                this.dmsDocGetLockListCompleted(this, new DMSDocGetLockListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-History-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-History-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSDocHistoryGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-History-GetList. Unlike the calls above, the reply element
            // is named pResponse and is deserialized into a COIResponse object instead of a
            // string. The XML element name has an extra hyphen, while the C# method name passed
            // here has none; the attribute supplies the wire name.
            object[] results = this.Invoke("DMSDocHistoryGetList", new object[] {
                        pszRequest});
            // The cast holds because the serializer builds results[0] from the method's declared
            // return type. If no pResponse element is present, the entry is null and this method
            // returns null.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocHistoryGetListAsync(string pszRequest) {
            // Null-state overload for the asynchronous history listing.
            this.DMSDocHistoryGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocHistoryGetListAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocHistoryGetListOperationCompleted == null)) {
                this.DMSDocHistoryGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocHistoryGetListOperationCompleted);
            }
            // Starts the history listing in the background. Its completion carries a COIResponse
            // instead of a string.
            this.InvokeAsync("DMSDocHistoryGetList", new object[] {
                        pszRequest}, this.DMSDocHistoryGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-History-GetList completions.
        /// </summary>
        private void OnDMSDocHistoryGetListOperationCompleted(object arg) {
            // The check and the raise both name dmsDocHistoryGetListCompleted.
            if ((this.dmsDocHistoryGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array holds the deserialized COIResponse object, not text.
                this.dmsDocHistoryGetListCompleted(this, new DMSDocHistoryGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-History-SetActive", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-History-SetActiveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSDocHistorySetActive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-History-SetActive. It returns a COIResponse built from the
            // pResponse element, like the other history calls.
            object[] results = this.Invoke("DMSDocHistorySetActive", new object[] {
                        pszRequest});
            // Same typed cast as the history listing; a missing pResponse element yields null.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocHistorySetActiveAsync(string pszRequest) {
            // Null-state overload for the asynchronous SetActive call.
            this.DMSDocHistorySetActiveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocHistorySetActiveAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocHistorySetActiveOperationCompleted == null)) {
                this.DMSDocHistorySetActiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocHistorySetActiveOperationCompleted);
            }
            // Starts DMS-Doc-History-SetActive in the background.
            this.InvokeAsync("DMSDocHistorySetActive", new object[] {
                        pszRequest}, this.DMSDocHistorySetActiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-History-SetActive completions.
        /// </summary>
        private void OnDMSDocHistorySetActiveOperationCompleted(object arg) {
            // The check and the raise both name dmsDocHistorySetActiveCompleted.
            if ((this.dmsDocHistorySetActiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same forwarding of the base class's completion data into the typed event.
                this.dmsDocHistorySetActiveCompleted(this, new DMSDocHistorySetActiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-History-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-History-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSDocHistoryDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-History-Delete. This is a separate operation from the
            // document delete above: it has its own request element and returns a COIResponse.
            object[] results = this.Invoke("DMSDocHistoryDelete", new object[] {
                        pszRequest});
            // Same typed COIResponse cast as the other history calls.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocHistoryDeleteAsync(string pszRequest) {
            // Null-state overload for the asynchronous history delete.
            this.DMSDocHistoryDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocHistoryDeleteAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocHistoryDeleteOperationCompleted == null)) {
                this.DMSDocHistoryDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocHistoryDeleteOperationCompleted);
            }
            // Starts DMS-Doc-History-Delete in the background.
            this.InvokeAsync("DMSDocHistoryDelete", new object[] {
                        pszRequest}, this.DMSDocHistoryDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-History-Delete completions.
        /// </summary>
        private void OnDMSDocHistoryDeleteOperationCompleted(object arg) {
            // The check and the raise both name dmsDocHistoryDeleteCompleted.
            if ((this.dmsDocHistoryDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Same forwarding of the base class's completion data into the typed event.
                this.dmsDocHistoryDeleteCompleted(this, new DMSDocHistoryDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Doc-History-Clean", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Doc-History-CleanResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSDocHistoryClean([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call for DMS-Doc-History-Clean, the last of the COIResponse operations
            // here.
            object[] results = this.Invoke("DMSDocHistoryClean", new object[] {
                        pszRequest});
            // Same typed COIResponse cast as the other history calls.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void DMSDocHistoryCleanAsync(string pszRequest) {
            // Null-state overload for the asynchronous history clean.
            this.DMSDocHistoryCleanAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void DMSDocHistoryCleanAsync(string pszRequest, object userState) {
            // Same lazy callback caching as the other operations.
            if ((this.DMSDocHistoryCleanOperationCompleted == null)) {
                this.DMSDocHistoryCleanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSDocHistoryCleanOperationCompleted);
            }
            // Starts DMS-Doc-History-Clean in the background.
            this.InvokeAsync("DMSDocHistoryClean", new object[] {
                        pszRequest}, this.DMSDocHistoryCleanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for DMS-Doc-History-Clean completions.
        /// </summary>
        private void OnDMSDocHistoryCleanOperationCompleted(object arg) {
            // The check and the raise both name dmsDocHistoryCleanCompleted.
            if ((this.dmsDocHistoryCleanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This is the final typed event raised from this part of the class, forwarding the
                // same four pieces of completion data as every handler above.
                this.dmsDocHistoryCleanCompleted(this, new DMSDocHistoryCleanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
