/*
 * Calls operations of a SOAP web service in the urn:ZenvitiaWebS namespace, each reachable either
 * as a blocking call or through the event-based asynchronous pattern. A blocking method hands its
 * one argument to Invoke, which serializes a wrapped literal request, posts it and deserializes
 * the reply into an object array whose first item is the result. An asynchronous method lazily
 * stores one SendOrPostCallback per operation in a field and passes it to InvokeAsync. That
 * callback later raises the operation's Completed event with a typed event-args object. Every
 * operation except Hello takes a request string and returns a COIResponse read from the pResponse
 * element.
 */
namespace taltevo.service.ZenvitiaWebS {
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="urn:ZenvitiaWebS", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Hello([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszValue) {
            // Invoke is given the name of this C# method, not a wire name; the framework finds the
            // method by that name and reads its SoapDocumentMethodAttribute to build the request,
            // so renaming the method without changing this string breaks the lookup. A SOAP fault
            // from the server surfaces here as an exception.
            object[] results = this.Invoke("Hello", new object[] {
                        pszValue});
            // The reply carries only pszResult, so the array holds one item; casting a null item
            // to string does not throw, so a nil result comes back as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void HelloAsync(string pszValue) {
            // A null user state means this call's completion cannot be told apart by UserState
            // from another pending Hello call.
            this.HelloAsync(pszValue, null);
        }
        
        /// <remarks/>
        public void HelloAsync(string pszValue, object userState) {
            // The delegate is created on first use and kept in a field, so later calls on this
            // proxy reuse it instead of allocating a new one.
            if ((this.HelloOperationCompleted == null)) {
                this.HelloOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloOperationCompleted);
            }
            // InvokeAsync returns at once; the outcome arrives later through the stored callback,
            // posted to the synchronization context current at this call, such as a UI thread.
            this.InvokeAsync("Hello", new object[] {
                        pszValue}, this.HelloOperationCompleted, userState);
        }
        
        private void OnHelloOperationCompleted(object arg) {
            // With no subscriber the finished call is dropped silently, including any error it
            // carried.
            if ((this.HelloCompleted != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, so this
                // cast matches what it receives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers should check Error and Cancelled before reading the result, since a
                // failed or cancelled call has no usable reply.
                this.HelloCompleted(this, new HelloCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WF-Callback", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="WF-CallbackResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WFCallback([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The wire request element is "WF-Callback", taken from the attribute above, since a
            // hyphen cannot appear in a C# name; this string must still match the C# name
            // WFCallback.
            object[] results = this.Invoke("WFCallback", new object[] {
                        pszRequest});
            // The pResponse element is deserialized as a COIResponse; a nil response casts to null
            // rather than throwing.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void WFCallbackAsync(string pszRequest) {
            // Forwards with a null user state, as the other single-argument overloads here do.
            this.WFCallbackAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void WFCallbackAsync(string pszRequest, object userState) {
            // Each operation keeps its own callback field, so completions of different operations
            // never share a delegate.
            if ((this.WFCallbackOperationCompleted == null)) {
                this.WFCallbackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWFCallbackOperationCompleted);
            }
            // Errors, including SOAP faults, are not thrown here; they arrive later in the Error
            // property of the completed event's arguments.
            this.InvokeAsync("WFCallback", new object[] {
                        pszRequest}, this.WFCallbackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous WFCallback finishes, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnWFCallbackOperationCompleted(object arg) {
            if ((this.WFCallbackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is passed through unchanged, so the value given to WFCallbackAsync
                // identifies which call finished.
                this.WFCallbackCompleted(this, new WFCallbackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comm-GetTabGroupInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Comm-GetTabGroupInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse CommGetTabGroupInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Wire element "Comm-GetTabGroupInfo"; the proxy carries pszRequest only as a string,
            // so any structure inside it is built by the caller.
            object[] results = this.Invoke("CommGetTabGroupInfo", new object[] {
                        pszRequest});
            // A reply that cannot be deserialized into COIResponse makes Invoke throw before this
            // cast.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void CommGetTabGroupInfoAsync(string pszRequest) {
            this.CommGetTabGroupInfoAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void CommGetTabGroupInfoAsync(string pszRequest, object userState) {
            if ((this.CommGetTabGroupInfoOperationCompleted == null)) {
                this.CommGetTabGroupInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCommGetTabGroupInfoOperationCompleted);
            }
            // Uses the C# method name, not "Comm-GetTabGroupInfo", because InvokeAsync looks up
            // the client method the same way Invoke does.
            this.InvokeAsync("CommGetTabGroupInfo", new object[] {
                        pszRequest}, this.CommGetTabGroupInfoOperationCompleted, userState);
        }
        
        private void OnCommGetTabGroupInfoOperationCompleted(object arg) {
            if ((this.CommGetTabGroupInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CommGetTabGroupInfoCompleted(this, new CommGetTabGroupInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetHomeWorkNum", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="User-GetHomeWorkNumResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse UserGetHomeWorkNum([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the "User-GetHomeWorkNum" element; the parameter is marked nullable, so a null
            // pszRequest is sent as an element with xsi:nil rather than left out.
            object[] results = this.Invoke("UserGetHomeWorkNum", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void UserGetHomeWorkNumAsync(string pszRequest) {
            this.UserGetHomeWorkNumAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserGetHomeWorkNumAsync(string pszRequest, object userState) {
            if ((this.UserGetHomeWorkNumOperationCompleted == null)) {
                this.UserGetHomeWorkNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetHomeWorkNumOperationCompleted);
            }
            // Subscribe to UserGetHomeWorkNumCompleted before calling, or the result is discarded
            // when it arrives.
            this.InvokeAsync("UserGetHomeWorkNum", new object[] {
                        pszRequest}, this.UserGetHomeWorkNumOperationCompleted, userState);
        }
        
        private void OnUserGetHomeWorkNumOperationCompleted(object arg) {
            if ((this.UserGetHomeWorkNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGetHomeWorkNumCompleted(this, new UserGetHomeWorkNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetRelation-WorkNum", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="User-GetRelation-WorkNumResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse UserGetRelationWorkNum([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The wire name "User-GetRelation-WorkNum" has two hyphens; the C# name drops both,
            // and this string follows the C# name.
            object[] results = this.Invoke("UserGetRelationWorkNum", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void UserGetRelationWorkNumAsync(string pszRequest) {
            this.UserGetRelationWorkNumAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void UserGetRelationWorkNumAsync(string pszRequest, object userState) {
            if ((this.UserGetRelationWorkNumOperationCompleted == null)) {
                this.UserGetRelationWorkNumOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetRelationWorkNumOperationCompleted);
            }
            this.InvokeAsync("UserGetRelationWorkNum", new object[] {
                        pszRequest}, this.UserGetRelationWorkNumOperationCompleted, userState);
        }
        
        private void OnUserGetRelationWorkNumOperationCompleted(object arg) {
            if ((this.UserGetRelationWorkNumCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserGetRelationWorkNumCompleted(this, new UserGetRelationWorkNumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectTemp-GetGroupList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectTemp-GetGroupListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTempGetGroupList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Every attribute here sets an empty SOAPAction, so only the body element name, here
            // "ProjectTemp-GetGroupList", tells the operations apart on the wire.
            object[] results = this.Invoke("ProjectTempGetGroupList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectTempGetGroupListAsync(string pszRequest) {
            this.ProjectTempGetGroupListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectTempGetGroupListAsync(string pszRequest, object userState) {
            if ((this.ProjectTempGetGroupListOperationCompleted == null)) {
                this.ProjectTempGetGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTempGetGroupListOperationCompleted);
            }
            this.InvokeAsync("ProjectTempGetGroupList", new object[] {
                        pszRequest}, this.ProjectTempGetGroupListOperationCompleted, userState);
        }
        
        private void OnProjectTempGetGroupListOperationCompleted(object arg) {
            if ((this.ProjectTempGetGroupListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProjectTempGetGroupListCompleted(this, new ProjectTempGetGroupListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ProjectTemp-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ProjectTemp-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectTempGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The reply is a "ProjectTemp-GetListResponse" wrapper whose pResponse child becomes
            // the result.
            object[] results = this.Invoke("ProjectTempGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ProjectTempGetListAsync(string pszRequest) {
            this.ProjectTempGetListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ProjectTempGetListAsync(string pszRequest, object userState) {
            if ((this.ProjectTempGetListOperationCompleted == null)) {
                this.ProjectTempGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectTempGetListOperationCompleted);
            }
            // Control returns before any reply; the result reaches code only through the
            // completion callback stored just above.
            this.InvokeAsync("ProjectTempGetList", new object[] {
                        pszRequest}, this.ProjectTempGetListOperationCompleted, userState);
        }
    }
}
