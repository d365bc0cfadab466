/*
 * Exposes operations of the urn:NetDiskWebS SOAP service as proxy methods that each take one
 * request string and yield a COIResponse. A blocking method passes its own name and the string to
 * the base class Invoke. Invoke reads that method's SOAP attributes to build a wrapped literal
 * request, parses the pResponse element and returns the decoded value as the first array entry.
 * The asynchronous overloads use InvokeAsync instead: a per-operation SendOrPostCallback field is
 * created on first use and then reused. When the call finishes, a private handler raises the
 * matching Completed event, which must already have a subscriber for the result, error or
 * cancellation to reach anyone.
 */
namespace taltevo.service.NetDiskWebS {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-GetList2", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-GetList2Response", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultGetList2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string given to Invoke must equal this method's C# name, not the hyphenated wire
            // name, because the base class looks the method up by that name to read its
            // attributes. Renaming one without the other breaks the call at run time. Invoke
            // blocks until the reply arrives or the proxy's Timeout expires, and it throws a
            // SoapException when the server answers with a fault.
            object[] results = this.Invoke("VaultGetList2", new object[] {
                        pszRequest});
            // Invoke returns the decoded return value first, followed by any out parameters. This
            // operation has none, so the array holds one element, and the cast relies on the
            // return attribute mapping pResponse to COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultGetList2Async(string pszRequest) {
            // A null userState cannot be told apart from other pending calls in a Completed
            // handler, so the two-argument overload is the one to use when several calls run at
            // once.
            this.VaultGetList2Async(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultGetList2Async(string pszRequest, object userState) {
            // The callback delegate is created once and kept in a field, so later asynchronous
            // calls of this operation reuse it instead of allocating a new delegate each time.
            if ((this.VaultGetList2OperationCompleted == null)) {
                this.VaultGetList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultGetList2OperationCompleted);
            }
            // InvokeAsync returns at once. The callback is later posted to the synchronization
            // context that was current when this call was made, so a call started on a UI thread
            // completes on that thread.
            this.InvokeAsync("VaultGetList2", new object[] {
                        pszRequest}, this.VaultGetList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives whatever InvokeAsync posted for this operation; arg is always an
        /// InvokeCompletedEventArgs because only that path uses this callback.
        /// </summary>
        private void OnVaultGetList2OperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so a failed
            // asynchronous call leaves no trace.
            if ((this.VaultGetList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, error, cancellation flag and caller's state are handed to
                // the operation-specific args type, which gives subscribers a typed view of the
                // same outcome.
                this.VaultGetList2Completed(this, new VaultGetList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The attribute above names the wire element Vault-GetInfo, while Invoke receives
            // VaultGetInfo. A C# identifier cannot hold a hyphen, so the attribute carries the
            // wire form and the string carries the method name.
            object[] results = this.Invoke("VaultGetInfo", new object[] {
                        pszRequest});
            // A successful reply is returned as a COIResponse; a server fault never reaches this
            // line because Invoke has already thrown.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultGetInfoAsync(string pszRequest) {
            // Delegates to the state-taking overload with null state, the same way as every other
            // single-argument overload in this class.
            this.VaultGetInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultGetInfoAsync(string pszRequest, object userState) {
            // This field and its event belong only to VaultGetInfo, so completions of other
            // operations never raise VaultGetInfoCompleted.
            if ((this.VaultGetInfoOperationCompleted == null)) {
                this.VaultGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultGetInfoOperationCompleted);
            }
            this.InvokeAsync("VaultGetInfo", new object[] {
                        pszRequest}, this.VaultGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when VaultGetInfoAsync started, not on a network thread.
        /// </summary>
        private void OnVaultGetInfoOperationCompleted(object arg) {
            if ((this.VaultGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error and Cancelled before using the result, because
                // all three outcomes arrive through this one event.
                this.VaultGetInfoCompleted(this, new VaultGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-CleanAll", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-CleanAllResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCleanAll([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Because the request parameter is marked IsNullable, a null pszRequest is sent as an
            // element flagged xsi:nil rather than left out of the message.
            object[] results = this.Invoke("VaultCleanAll", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultCleanAllAsync(string pszRequest) {
            // Starts VaultCleanAll without blocking; completion arrives only through
            // VaultCleanAllCompleted.
            this.VaultCleanAllAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultCleanAllAsync(string pszRequest, object userState) {
            // The null check makes the delegate creation happen on the first asynchronous
            // VaultCleanAll call only.
            if ((this.VaultCleanAllOperationCompleted == null)) {
                this.VaultCleanAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultCleanAllOperationCompleted);
            }
            // The argument array must match the order of the blocking method's parameters, here
            // the single request string.
            this.InvokeAsync("VaultCleanAll", new object[] {
                        pszRequest}, this.VaultCleanAllOperationCompleted, userState);
        }
        
        private void OnVaultCleanAllOperationCompleted(object arg) {
            // Without a handler attached to VaultCleanAllCompleted, the reply is discarded.
            if ((this.VaultCleanAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VaultCleanAllCompleted(this, new VaultCleanAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string is opaque to the proxy, and the XML serializer escapes characters
            // such as angle brackets. Markup inside pszRequest therefore travels as text, not as
            // child elements.
            object[] results = this.Invoke("VaultDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultDeleteAsync(string pszRequest) {
            // Null state again; use the other overload to correlate concurrent VaultDelete calls.
            this.VaultDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultDeleteAsync(string pszRequest, object userState) {
            if ((this.VaultDeleteOperationCompleted == null)) {
                this.VaultDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultDeleteOperationCompleted);
            }
            // The same proxy instance serves both paths, so its Url and credentials apply to this
            // call exactly as to the blocking VaultDelete.
            this.InvokeAsync("VaultDelete", new object[] {
                        pszRequest}, this.VaultDeleteOperationCompleted, userState);
        }
        
        private void OnVaultDeleteOperationCompleted(object arg) {
            if ((this.VaultDeleteCompleted != null)) {
                // The cast is safe for this callback because InvokeAsync is its only source.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VaultDeleteCompleted(this, new VaultDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-GetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-GetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Form Unqualified writes the request child element with no namespace, while the
            // wrapper element Vault-GetAce sits in urn:NetDiskWebS; a server expecting a qualified
            // child would not find it.
            object[] results = this.Invoke("VaultGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultGetAceAsync(string pszRequest) {
            this.VaultGetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultGetAceAsync(string pszRequest, object userState) {
            if ((this.VaultGetAceOperationCompleted == null)) {
                this.VaultGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultGetAceOperationCompleted);
            }
            // The userState passed here comes back unchanged in
            // VaultGetAceCompletedEventArgs.UserState, which is how a handler matches a reply to
            // its request.
            this.InvokeAsync("VaultGetAce", new object[] {
                        pszRequest}, this.VaultGetAceOperationCompleted, userState);
        }
        
        private void OnVaultGetAceOperationCompleted(object arg) {
            if ((this.VaultGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the captured context with the VaultGetAce outcome.
                this.VaultGetAceCompleted(this, new VaultGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-SetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-SetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wrapped parameter style puts pszRequest inside a Vault-SetAce element, and the reply
            // is read from inside Vault-SetAceResponse.
            object[] results = this.Invoke("VaultSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultSetAceAsync(string pszRequest) {
            this.VaultSetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultSetAceAsync(string pszRequest, object userState) {
            if ((this.VaultSetAceOperationCompleted == null)) {
                this.VaultSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultSetAceOperationCompleted);
            }
            // Starts the exchange and returns before any reply; a later synchronous call on the
            // same proxy may overlap it.
            this.InvokeAsync("VaultSetAce", new object[] {
                        pszRequest}, this.VaultSetAceOperationCompleted, userState);
        }
        
        private void OnVaultSetAceOperationCompleted(object arg) {
            // A handler attached after completion misses this outcome, because the check happens
            // only once, at completion time.
            if ((this.VaultSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VaultSetAceCompleted(this, new VaultSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Enable", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-EnableResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultEnable([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Literal use means the body follows the schema as written, with no SOAP encoding type
            // attributes added to the elements.
            object[] results = this.Invoke("VaultEnable", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultEnableAsync(string pszRequest) {
            this.VaultEnableAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultEnableAsync(string pszRequest, object userState) {
            if ((this.VaultEnableOperationCompleted == null)) {
                this.VaultEnableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultEnableOperationCompleted);
            }
            // The method name string again must match VaultEnable so the base class finds the
            // right attributes for the asynchronous path too.
            this.InvokeAsync("VaultEnable", new object[] {
                        pszRequest}, this.VaultEnableOperationCompleted, userState);
        }
        
        private void OnVaultEnableOperationCompleted(object arg) {
            if ((this.VaultEnableCompleted != null)) {
                // arg holds the outcome prepared by the base class for this VaultEnable call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VaultEnableCompleted(this, new VaultEnableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-GetPreArchiveList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-GetPreArchiveListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultGetPreArchiveList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The wire name Vault-GetPreArchiveList maps to the name string VaultGetPreArchiveList
            // passed here.
            object[] results = this.Invoke("VaultGetPreArchiveList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultGetPreArchiveListAsync(string pszRequest) {
            this.VaultGetPreArchiveListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultGetPreArchiveListAsync(string pszRequest, object userState) {
            if ((this.VaultGetPreArchiveListOperationCompleted == null)) {
                this.VaultGetPreArchiveListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultGetPreArchiveListOperationCompleted);
            }
            // The shared completion delegate for this operation is cached in
            // VaultGetPreArchiveListOperationCompleted before the call starts.
            this.InvokeAsync("VaultGetPreArchiveList", new object[] {
                        pszRequest}, this.VaultGetPreArchiveListOperationCompleted, userState);
        }
        
        private void OnVaultGetPreArchiveListOperationCompleted(object arg) {
            if ((this.VaultGetPreArchiveListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the outcome to VaultGetPreArchiveListCompleted subscribers in a typed
                // wrapper.
                this.VaultGetPreArchiveListCompleted(this, new VaultGetPreArchiveListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-ProcArchiveObj", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-ProcArchiveObjResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultProcArchiveObj([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Like the other blocking calls, this one ties up the calling thread for the full
            // round trip, up to the proxy's Timeout.
            object[] results = this.Invoke("VaultProcArchiveObj", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultProcArchiveObjAsync(string pszRequest) {
            this.VaultProcArchiveObjAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultProcArchiveObjAsync(string pszRequest, object userState) {
            if ((this.VaultProcArchiveObjOperationCompleted == null)) {
                this.VaultProcArchiveObjOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultProcArchiveObjOperationCompleted);
            }
            // The callback and state are handed over together, so the posted completion carries
            // the state back to the handler.
            this.InvokeAsync("VaultProcArchiveObj", new object[] {
                        pszRequest}, this.VaultProcArchiveObjOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished VaultProcArchiveObjAsync call.
        /// </summary>
        private void OnVaultProcArchiveObjOperationCompleted(object arg) {
            if ((this.VaultProcArchiveObjCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VaultProcArchiveObjCompleted(this, new VaultProcArchiveObjCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Query", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-QueryResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultQuery([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Returns the COIResponse parsed from the pResponse element of the Vault-QueryResponse
            // body.
            object[] results = this.Invoke("VaultQuery", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultQueryAsync(string pszRequest) {
            this.VaultQueryAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultQueryAsync(string pszRequest, object userState) {
            if ((this.VaultQueryOperationCompleted == null)) {
                this.VaultQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultQueryOperationCompleted);
            }
            // Each call starts its own request; repeated calls are not merged or queued by this
            // method.
            this.InvokeAsync("VaultQuery", new object[] {
                        pszRequest}, this.VaultQueryOperationCompleted, userState);
        }
        
        private void OnVaultQueryOperationCompleted(object arg) {
            if ((this.VaultQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the same results array that InvokeAsync produced.
                this.VaultQueryCompleted(this, new VaultQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Catalog-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-Catalog-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCatalogGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Catalog operations use three-part wire names such as Vault-Catalog-GetList, but the
            // method name passed to Invoke drops both hyphens.
            object[] results = this.Invoke("VaultCatalogGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultCatalogGetListAsync(string pszRequest) {
            this.VaultCatalogGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultCatalogGetListAsync(string pszRequest, object userState) {
            if ((this.VaultCatalogGetListOperationCompleted == null)) {
                this.VaultCatalogGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultCatalogGetListOperationCompleted);
            }
            // Completion of this call is reported only through VaultCatalogGetListCompleted.
            this.InvokeAsync("VaultCatalogGetList", new object[] {
                        pszRequest}, this.VaultCatalogGetListOperationCompleted, userState);
        }
        
        private void OnVaultCatalogGetListOperationCompleted(object arg) {
            if ((this.VaultCatalogGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Error property is set instead of a thrown exception when the asynchronous
                // call fails.
                this.VaultCatalogGetListCompleted(this, new VaultCatalogGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Catalog-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-Catalog-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCatalogCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A null request is allowed and sent as a nil element, and what the server does with
            // it is not decided here.
            object[] results = this.Invoke("VaultCatalogCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultCatalogCreateAsync(string pszRequest) {
            this.VaultCatalogCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultCatalogCreateAsync(string pszRequest, object userState) {
            if ((this.VaultCatalogCreateOperationCompleted == null)) {
                this.VaultCatalogCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultCatalogCreateOperationCompleted);
            }
            // Uses the cached VaultCatalogCreateOperationCompleted delegate to post the outcome
            // back.
            this.InvokeAsync("VaultCatalogCreate", new object[] {
                        pszRequest}, this.VaultCatalogCreateOperationCompleted, userState);
        }
        
        private void OnVaultCatalogCreateOperationCompleted(object arg) {
            if ((this.VaultCatalogCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the proxy itself as sender, so one handler can serve several
                // proxies.
                this.VaultCatalogCreateCompleted(this, new VaultCatalogCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Catalog-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-Catalog-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCatalogDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request inside Vault-Catalog-Delete and returns the decoded pResponse.
            object[] results = this.Invoke("VaultCatalogDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultCatalogDeleteAsync(string pszRequest) {
            this.VaultCatalogDeleteAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultCatalogDeleteAsync(string pszRequest, object userState) {
            if ((this.VaultCatalogDeleteOperationCompleted == null)) {
                this.VaultCatalogDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultCatalogDeleteOperationCompleted);
            }
            // Returns immediately; the caller learns of success or failure only through the event.
            this.InvokeAsync("VaultCatalogDelete", new object[] {
                        pszRequest}, this.VaultCatalogDeleteOperationCompleted, userState);
        }
        
        private void OnVaultCatalogDeleteOperationCompleted(object arg) {
            // Skips event creation entirely when nobody listens to VaultCatalogDeleteCompleted.
            if ((this.VaultCatalogDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VaultCatalogDeleteCompleted(this, new VaultCatalogDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Catalog-Rename", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-Catalog-RenameResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCatalogRename([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name string must stay in step with the method name VaultCatalogRename for the
            // attribute lookup to succeed.
            object[] results = this.Invoke("VaultCatalogRename", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultCatalogRenameAsync(string pszRequest) {
            this.VaultCatalogRenameAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultCatalogRenameAsync(string pszRequest, object userState) {
            if ((this.VaultCatalogRenameOperationCompleted == null)) {
                this.VaultCatalogRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultCatalogRenameOperationCompleted);
            }
            // State given here is echoed back in the completion arguments.
            this.InvokeAsync("VaultCatalogRename", new object[] {
                        pszRequest}, this.VaultCatalogRenameOperationCompleted, userState);
        }
        
        private void OnVaultCatalogRenameOperationCompleted(object arg) {
            if ((this.VaultCatalogRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises VaultCatalogRenameCompleted with the wrapped outcome.
                this.VaultCatalogRenameCompleted(this, new VaultCatalogRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Catalog-Move", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-Catalog-MoveResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCatalogMove([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wire name Vault-Catalog-Move, method name string VaultCatalogMove.
            object[] results = this.Invoke("VaultCatalogMove", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultCatalogMoveAsync(string pszRequest) {
            this.VaultCatalogMoveAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultCatalogMoveAsync(string pszRequest, object userState) {
            if ((this.VaultCatalogMoveOperationCompleted == null)) {
                this.VaultCatalogMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultCatalogMoveOperationCompleted);
            }
            // The cached callback is specific to VaultCatalogMove, so its completion cannot
            // trigger another operation's event.
            this.InvokeAsync("VaultCatalogMove", new object[] {
                        pszRequest}, this.VaultCatalogMoveOperationCompleted, userState);
        }
        
        private void OnVaultCatalogMoveOperationCompleted(object arg) {
            if ((this.VaultCatalogMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should check Cancelled and Error before reading the result.
                this.VaultCatalogMoveCompleted(this, new VaultCatalogMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Catalog-Exist", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-Catalog-ExistResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCatalogExist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Even this check-style operation returns a full COIResponse, and any answer has to be
            // read from that object.
            object[] results = this.Invoke("VaultCatalogExist", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultCatalogExistAsync(string pszRequest) {
            this.VaultCatalogExistAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultCatalogExistAsync(string pszRequest, object userState) {
            if ((this.VaultCatalogExistOperationCompleted == null)) {
                this.VaultCatalogExistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultCatalogExistOperationCompleted);
            }
            // Starts VaultCatalogExist asynchronously with the caller's state.
            this.InvokeAsync("VaultCatalogExist", new object[] {
                        pszRequest}, this.VaultCatalogExistOperationCompleted, userState);
        }
        
        private void OnVaultCatalogExistOperationCompleted(object arg) {
            if ((this.VaultCatalogExistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the context captured when the call began.
                this.VaultCatalogExistCompleted(this, new VaultCatalogExistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Catalog-GetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-Catalog-GetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCatalogGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wire name Vault-Catalog-GetAce maps to the name string VaultCatalogGetAce.
            object[] results = this.Invoke("VaultCatalogGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void VaultCatalogGetAceAsync(string pszRequest) {
            this.VaultCatalogGetAceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void VaultCatalogGetAceAsync(string pszRequest, object userState) {
            if ((this.VaultCatalogGetAceOperationCompleted == null)) {
                this.VaultCatalogGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVaultCatalogGetAceOperationCompleted);
            }
            // Posts completion through the cached VaultCatalogGetAceOperationCompleted delegate.
            this.InvokeAsync("VaultCatalogGetAce", new object[] {
                        pszRequest}, this.VaultCatalogGetAceOperationCompleted, userState);
        }
        
        private void OnVaultCatalogGetAceOperationCompleted(object arg) {
            if ((this.VaultCatalogGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw outcome to VaultCatalogGetAceCompleted subscribers.
                this.VaultCatalogGetAceCompleted(this, new VaultCatalogGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Vault-Catalog-SetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Vault-Catalog-SetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse VaultCatalogSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // VaultCatalogSetAce is exposed here only as a blocking call. It sends the request
            // inside Vault-Catalog-SetAce and throws on a fault like the other methods.
            object[] results = this.Invoke("VaultCatalogSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
    }
}

#pragma warning restore 1591
