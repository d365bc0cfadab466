/*
 * Acts as the client side of a set of SOAP operations in the urn:OrgWebS namespace, each taking
 * one request string and returning one response string. Each operation has up to three shapes: a
 * blocking method that calls Invoke and casts the first result, Async overloads that start
 * InvokeAsync with a completion callback, and a private handler that wraps the base class's
 * InvokeCompletedEventArgs in an operation-specific argument and raises the matching Completed
 * event. The callback delegate for each operation is built on its first asynchronous call and kept
 * in a field for later calls. The strings pass through unchanged, so their format is set entirely
 * by the server.
 */
namespace ValdaNex.OrgWebS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts a GetRoleMember call and returns at once; the reply arrives later through
        /// OnGetRoleMemberOperationCompleted. A non-null userState identifies this call for
        /// CancelAsync and must not be reused while another call with the same value is still
        /// pending, or InvokeAsync throws ArgumentException.
        /// </summary>
        public void GetRoleMemberAsync(string pszRequest, object userState) {
            // The delegate is created only on the first asynchronous call and then reused, so
            // every GetRoleMember call reports through the same callback instance.
            if ((this.GetRoleMemberOperationCompleted == null)) {
                // Binding to the instance method ties the callback to this client, so completions
                // raise this object's own event.
                this.GetRoleMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoleMemberOperationCompleted);
            }
            // The operation name must match the client method that carries the SOAP mapping,
            // because the base class looks that method up by name to get the wire element names;
            // the one array slot carries pszRequest.
            this.InvokeAsync("GetRoleMember", new object[] {
                        pszRequest}, this.GetRoleMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished GetRoleMember call, on the synchronization context captured when
        /// the call began, for example the UI thread of a forms application.
        /// </summary>
        private void OnGetRoleMemberOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is dropped without notice.
            if ((this.GetRoleMemberCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as they are, so a handler
                // should check Error and Cancelled before using the result.
                this.GetRoleMemberCompleted(this, new GetRoleMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps BaseSetInfo to the document/literal wrapped element Base-SetInfo in urn:OrgWebS; a
        /// hyphen cannot appear in a C# name, so this attribute, not the method name, sets what
        /// goes on the wire. The empty first argument sends an empty SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the server answers, bounded by the client's Timeout; a SOAP fault
            // surfaces as SoapException and a transport failure as WebException, so no value is
            // returned then. The string here is the C# method name, which Invoke uses to find this
            // method's attributes.
            object[] results = this.Invoke("BaseSetInfo", new object[] {
                        pszRequest});
            // The wrapped response declares only pszResponse, so the result sits in the first
            // slot; a nil element comes back as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so overlapping replies cannot be told apart by UserState.
        /// </summary>
        public void BaseSetInfoAsync(string pszRequest) {
            this.BaseSetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns before the exchange finishes; the outcome is delivered only through
        /// BaseSetInfoCompleted, so subscribe to that event before calling.
        /// </summary>
        public void BaseSetInfoAsync(string pszRequest, object userState) {
            // Lazy creation means no delegate is allocated for an operation that is never called
            // asynchronously.
            if ((this.BaseSetInfoOperationCompleted == null)) {
                this.BaseSetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSetInfoOperationCompleted);
            }
            // The callback and userState travel with the request and come back inside
            // InvokeCompletedEventArgs.
            this.InvokeAsync("BaseSetInfo", new object[] {
                        pszRequest}, this.BaseSetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion whether the call succeeded, failed or was cancelled.
        /// </summary>
        private void OnBaseSetInfoOperationCompleted(object arg) {
            if ((this.BaseSetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client instance, so one handler can serve several clients by
                // inspecting sender.
                this.BaseSetInfoCompleted(this, new BaseSetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request element Base-GetInfo and response element Base-GetInfoResponse, both in
        /// urn:OrgWebS; Literal use means the XML follows the schema without SOAP-encoding type
        /// attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // IsNullable on the parameter makes a null pszRequest travel as an element marked
            // xsi:nil rather than being left out.
            object[] results = this.Invoke("BaseGetInfo", new object[] {
                        pszRequest});
            // Only the first slot is read, since the response wrapper declares no other output.
            return ((string)(results[0]));
        }
        
        public void BaseGetInfoAsync(string pszRequest) {
            // Forwards with a null userState.
            this.BaseGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// To match a reply to this request, pass a distinct userState and read it back from the
        /// event's UserState.
        /// </summary>
        public void BaseGetInfoAsync(string pszRequest, object userState) {
            if ((this.BaseGetInfoOperationCompleted == null)) {
                this.BaseGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetInfoOperationCompleted);
            }
            // The base class performs the HTTP exchange off the calling thread.
            this.InvokeAsync("BaseGetInfo", new object[] {
                        pszRequest}, this.BaseGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because it runs on the captured context, BaseGetInfoCompleted handlers may touch UI
        /// objects when the call was started from a UI thread.
        /// </summary>
        private void OnBaseGetInfoOperationCompleted(object arg) {
            if ((this.BaseGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new argument object is built for each completion.
                this.BaseGetInfoCompleted(this, new BaseGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names Base-SetLogo and Base-SetLogoResponse; the whole payload must fit in the one
        /// string element pszRequest, because the mapping declares no other parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SetLogo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SetLogoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSetLogo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string is only XML-serialized, which escapes characters such as < and &; the
            // proxy applies no other transformation.
            object[] results = this.Invoke("BaseSetLogo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseSetLogoAsync(string pszRequest) {
            this.BaseSetLogoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Calling this twice with the same non-null userState before the first reply arrives makes
        /// InvokeAsync throw.
        /// </summary>
        public void BaseSetLogoAsync(string pszRequest, object userState) {
            if ((this.BaseSetLogoOperationCompleted == null)) {
                this.BaseSetLogoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSetLogoOperationCompleted);
            }
            this.InvokeAsync("BaseSetLogo", new object[] {
                        pszRequest}, this.BaseSetLogoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Success, failure and cancellation of BaseSetLogo all end here.
        /// </summary>
        private void OnBaseSetLogoOperationCompleted(object arg) {
            if ((this.BaseSetLogoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries the exception that the blocking BaseSetLogo would have thrown.
                this.BaseSetLogoCompleted(this, new BaseSetLogoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Base-GetLogo mapping; Form=Unqualified writes pszRequest and pszResponse without a
        /// namespace, while the wrapper elements sit in urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetLogo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetLogoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetLogo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Calling this from a UI thread freezes that thread until the reply or a timeout.
            object[] results = this.Invoke("BaseGetLogo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseGetLogoAsync(string pszRequest) {
            this.BaseGetLogoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Prefer this overload on UI threads; its result comes back through BaseGetLogoCompleted.
        /// </summary>
        public void BaseGetLogoAsync(string pszRequest, object userState) {
            if ((this.BaseGetLogoOperationCompleted == null)) {
                this.BaseGetLogoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetLogoOperationCompleted);
            }
            this.InvokeAsync("BaseGetLogo", new object[] {
                        pszRequest}, this.BaseGetLogoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Not called directly; InvokeAsync posts it through the stored delegate.
        /// </summary>
        private void OnBaseGetLogoOperationCompleted(object arg) {
            if ((this.BaseGetLogoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BaseGetLogoCompleted(this, new BaseGetLogoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Base-SetSysAdmin; with the Wrapped style pszRequest is a child of the request element
        /// rather than a direct child of the SOAP body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-SetSysAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-SetSysAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseSetSysAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request goes to the client's current Url, using whatever Credentials are set on
            // the instance, as for every operation here.
            object[] results = this.Invoke("BaseSetSysAdmin", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseSetSysAdminAsync(string pszRequest) {
            this.BaseSetSysAdminAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Apart from base-class settings, this operation shares no state with the others: it has
        /// its own callback field and its own event.
        /// </summary>
        public void BaseSetSysAdminAsync(string pszRequest, object userState) {
            if ((this.BaseSetSysAdminOperationCompleted == null)) {
                this.BaseSetSysAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseSetSysAdminOperationCompleted);
            }
            this.InvokeAsync("BaseSetSysAdmin", new object[] {
                        pszRequest}, this.BaseSetSysAdminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when no one listens to BaseSetSysAdminCompleted.
        /// </summary>
        private void OnBaseSetSysAdminOperationCompleted(object arg) {
            if ((this.BaseSetSysAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BaseSetSysAdminCompleted(this, new BaseSetSysAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Base-GetSysAdmin mapping; the response element name is the request name followed by
        /// Response, as in every mapping here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetSysAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetSysAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetSysAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The same one-string contract as the other operations: the server reads only what is
            // inside pszRequest.
            object[] results = this.Invoke("BaseGetSysAdmin", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseGetSysAdminAsync(string pszRequest) {
            this.BaseGetSysAdminAsync(pszRequest, null);
        }
        
        /// <summary>
        /// If the client is cancelled through CancelAsync with this userState, the handler still
        /// runs, with Cancelled set.
        /// </summary>
        public void BaseGetSysAdminAsync(string pszRequest, object userState) {
            if ((this.BaseGetSysAdminOperationCompleted == null)) {
                this.BaseGetSysAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetSysAdminOperationCompleted);
            }
            this.InvokeAsync("BaseGetSysAdmin", new object[] {
                        pszRequest}, this.BaseGetSysAdminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the base-class outcome for BaseGetSysAdmin as it is.
        /// </summary>
        private void OnBaseGetSysAdminOperationCompleted(object arg) {
            if ((this.BaseGetSysAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BaseGetSysAdminCompleted(this, new BaseGetSysAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Base-AddSysAdmin mapping; the attribute arguments must mirror the service description,
        /// or the server will not recognise the request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-AddSysAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-AddSysAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseAddSysAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A failed call throws here instead of returning an error string, so callers wrap it
            // in exception handling.
            object[] results = this.Invoke("BaseAddSysAdmin", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseAddSysAdminAsync(string pszRequest) {
            this.BaseAddSysAdminAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The delegate field check and the InvokeAsync call run on the caller's thread; only the
        /// network exchange runs elsewhere.
        /// </summary>
        public void BaseAddSysAdminAsync(string pszRequest, object userState) {
            if ((this.BaseAddSysAdminOperationCompleted == null)) {
                this.BaseAddSysAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseAddSysAdminOperationCompleted);
            }
            this.InvokeAsync("BaseAddSysAdmin", new object[] {
                        pszRequest}, this.BaseAddSysAdminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for BaseAddSysAdmin.
        /// </summary>
        private void OnBaseAddSysAdminOperationCompleted(object arg) {
            if ((this.BaseAddSysAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers see this client as sender and the caller's userState in UserState.
                this.BaseAddSysAdminCompleted(this, new BaseAddSysAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Base-RemoveSysAdmin mapping in urn:OrgWebS with literal, wrapped parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-RemoveSysAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-RemoveSysAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseRemoveSysAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The same instance can be used for this blocking call and for asynchronous calls;
            // they share only base-class settings.
            object[] results = this.Invoke("BaseRemoveSysAdmin", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseRemoveSysAdminAsync(string pszRequest) {
            this.BaseRemoveSysAdminAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The request string is captured in the array now, so changing the caller's variable
        /// afterwards does not affect what is sent.
        /// </summary>
        public void BaseRemoveSysAdminAsync(string pszRequest, object userState) {
            if ((this.BaseRemoveSysAdminOperationCompleted == null)) {
                this.BaseRemoveSysAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseRemoveSysAdminOperationCompleted);
            }
            this.InvokeAsync("BaseRemoveSysAdmin", new object[] {
                        pszRequest}, this.BaseRemoveSysAdminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the remove request finishes in any way.
        /// </summary>
        private void OnBaseRemoveSysAdminOperationCompleted(object arg) {
            if ((this.BaseRemoveSysAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BaseRemoveSysAdminCompleted(this, new BaseRemoveSysAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the Base- and FileS- elements, this request element carries the WeChat- prefix,
        /// yet it lives in the same urn:OrgWebS namespace and follows the same one-string shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WeChat-GetCorpInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="WeChat-GetCorpInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WeChatGetCorpInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke is given WeChatGetCorpInfo, the C# name, not the wire name
            // WeChat-GetCorpInfo.
            object[] results = this.Invoke("WeChatGetCorpInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void WeChatGetCorpInfoAsync(string pszRequest) {
            this.WeChatGetCorpInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, stored in
        /// WeChatGetCorpInfoOperationCompleted.
        /// </summary>
        public void WeChatGetCorpInfoAsync(string pszRequest, object userState) {
            if ((this.WeChatGetCorpInfoOperationCompleted == null)) {
                this.WeChatGetCorpInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWeChatGetCorpInfoOperationCompleted);
            }
            this.InvokeAsync("WeChatGetCorpInfo", new object[] {
                        pszRequest}, this.WeChatGetCorpInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the WeChatGetCorpInfo reply.
        /// </summary>
        private void OnWeChatGetCorpInfoOperationCompleted(object arg) {
            if ((this.WeChatGetCorpInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WeChatGetCorpInfoCompleted(this, new WeChatGetCorpInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FileS-GetList mapping; this one and the other FileS- operations share the namespace,
        /// binding use and parameter style of the Base- ones.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Whatever structure the reply holds is returned as one string for the caller to
            // parse.
            object[] results = this.Invoke("FileSGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSGetListAsync(string pszRequest) {
            this.FileSGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Overlapping list requests need distinct userState values if their replies must be told
        /// apart.
        /// </summary>
        public void FileSGetListAsync(string pszRequest, object userState) {
            if ((this.FileSGetListOperationCompleted == null)) {
                this.FileSGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSGetListOperationCompleted);
            }
            this.InvokeAsync("FileSGetList", new object[] {
                        pszRequest}, this.FileSGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per FileSGetList call.
        /// </summary>
        private void OnFileSGetListOperationCompleted(object arg) {
            if ((this.FileSGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FileSGetListCompleted(this, new FileSGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FileS-GetInfo request and FileS-GetInfoResponse response elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The reply is not cached; each call makes a new round trip.
            object[] results = this.Invoke("FileSGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSGetInfoAsync(string pszRequest) {
            this.FileSGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the FileSGetInfo exchange without waiting.
        /// </summary>
        public void FileSGetInfoAsync(string pszRequest, object userState) {
            if ((this.FileSGetInfoOperationCompleted == null)) {
                this.FileSGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSGetInfoOperationCompleted);
            }
            this.InvokeAsync("FileSGetInfo", new object[] {
                        pszRequest}, this.FileSGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the FileSGetInfo reply.
        /// </summary>
        private void OnFileSGetInfoOperationCompleted(object arg) {
            if ((this.FileSGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FileSGetInfoCompleted(this, new FileSGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FileS-Add mapping; any item data must be packed into pszRequest.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-Add", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-AddResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The call is not retried on failure; a WebException or SoapException reaches the
            // caller.
            object[] results = this.Invoke("FileSAdd", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSAddAsync(string pszRequest) {
            this.FileSAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Raises FileSAddCompleted later rather than returning a value.
        /// </summary>
        public void FileSAddAsync(string pszRequest, object userState) {
            if ((this.FileSAddOperationCompleted == null)) {
                this.FileSAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSAddOperationCompleted);
            }
            this.InvokeAsync("FileSAdd", new object[] {
                        pszRequest}, this.FileSAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per FileSAdd call, including failed ones.
        /// </summary>
        private void OnFileSAddOperationCompleted(object arg) {
            if ((this.FileSAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FileSAddCompleted(this, new FileSAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FileS-Update mapping with the same single string in and out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks for the full round trip, like every synchronous method here.
            object[] results = this.Invoke("FileSUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSUpdateAsync(string pszRequest) {
            this.FileSUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Reuses the stored FileSUpdateOperationCompleted delegate after the first call.
        /// </summary>
        public void FileSUpdateAsync(string pszRequest, object userState) {
            if ((this.FileSUpdateOperationCompleted == null)) {
                this.FileSUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSUpdateOperationCompleted);
            }
            this.InvokeAsync("FileSUpdate", new object[] {
                        pszRequest}, this.FileSUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the FileSUpdate completion.
        /// </summary>
        private void OnFileSUpdateOperationCompleted(object arg) {
            if ((this.FileSUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FileSUpdateCompleted(this, new FileSUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FileS-Delete request and FileS-DeleteResponse response elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The client adds no confirmation step; the request is sent as soon as this runs.
            object[] results = this.Invoke("FileSDelete", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSDeleteAsync(string pszRequest) {
            this.FileSDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the FileSDelete exchange and returns at once.
        /// </summary>
        public void FileSDeleteAsync(string pszRequest, object userState) {
            if ((this.FileSDeleteOperationCompleted == null)) {
                this.FileSDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSDeleteOperationCompleted);
            }
            this.InvokeAsync("FileSDelete", new object[] {
                        pszRequest}, this.FileSDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per FileSDelete call.
        /// </summary>
        private void OnFileSDeleteOperationCompleted(object arg) {
            if ((this.FileSDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FileSDeleteCompleted(this, new FileSDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// FileS-SetDefault mapping in urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="FileS-SetDefault", RequestNamespace="urn:OrgWebS", ResponseElementName="FileS-SetDefaultResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileSSetDefault([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The response string is returned as the server sent it, without inspection.
            object[] results = this.Invoke("FileSSetDefault", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void FileSSetDefaultAsync(string pszRequest) {
            this.FileSSetDefaultAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is reported through FileSSetDefaultCompleted.
        /// </summary>
        public void FileSSetDefaultAsync(string pszRequest, object userState) {
            if ((this.FileSSetDefaultOperationCompleted == null)) {
                this.FileSSetDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFileSSetDefaultOperationCompleted);
            }
            this.InvokeAsync("FileSSetDefault", new object[] {
                        pszRequest}, this.FileSSetDefaultOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the FileSSetDefault completion.
        /// </summary>
        private void OnFileSSetDefaultOperationCompleted(object arg) {
            if ((this.FileSSetDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FileSSetDefaultCompleted(this, new FileSSetDefaultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Base-GetLicenceInfo request and Base-GetLicenceInfoResponse response elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-GetLicenceInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-GetLicenceInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseGetLicenceInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends pszRequest unchanged and waits for the reply.
            object[] results = this.Invoke("BaseGetLicenceInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseGetLicenceInfoAsync(string pszRequest) {
            this.BaseGetLicenceInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the BaseGetLicenceInfo exchange without blocking.
        /// </summary>
        public void BaseGetLicenceInfoAsync(string pszRequest, object userState) {
            if ((this.BaseGetLicenceInfoOperationCompleted == null)) {
                this.BaseGetLicenceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseGetLicenceInfoOperationCompleted);
            }
            this.InvokeAsync("BaseGetLicenceInfo", new object[] {
                        pszRequest}, this.BaseGetLicenceInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the BaseGetLicenceInfo reply.
        /// </summary>
        private void OnBaseGetLicenceInfoOperationCompleted(object arg) {
            if ((this.BaseGetLicenceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BaseGetLicenceInfoCompleted(this, new BaseGetLicenceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Base-ExistLicenceApp mapping; its result is still a string, so any yes/no answer must be
        /// parsed by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Base-ExistLicenceApp", RequestNamespace="urn:OrgWebS", ResponseElementName="Base-ExistLicenceAppResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BaseExistLicenceApp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends pszRequest unchanged and waits for the reply.
            object[] results = this.Invoke("BaseExistLicenceApp", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }
        
        public void BaseExistLicenceAppAsync(string pszRequest) {
            this.BaseExistLicenceAppAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Reports through BaseExistLicenceAppCompleted once the exchange ends.
        /// </summary>
        public void BaseExistLicenceAppAsync(string pszRequest, object userState) {
            if ((this.BaseExistLicenceAppOperationCompleted == null)) {
                this.BaseExistLicenceAppOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaseExistLicenceAppOperationCompleted);
            }
            this.InvokeAsync("BaseExistLicenceApp", new object[] {
                        pszRequest}, this.BaseExistLicenceAppOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the BaseExistLicenceApp completion.
        /// </summary>
        private void OnBaseExistLicenceAppOperationCompleted(object arg) {
            if ((this.BaseExistLicenceAppCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with every handler here, Error and Cancelled must be checked before using the
                // result.
                this.BaseExistLicenceAppCompleted(this, new BaseExistLicenceAppCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
