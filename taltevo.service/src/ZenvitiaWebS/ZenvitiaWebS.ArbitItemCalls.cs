/*
 * Client calls for a SOAP service in the urn:ZenvitiaWebS namespace. They cover organisation
 * operations (members, arbitrator check, ACE get, set, add and remove), item operations (submit
 * and related lists, create, info, delete, process, logs) and a project group list query. Every
 * operation takes one request string and returns a COIResponse, in a blocking form and an
 * event-based asynchronous form. The blocking form passes its own method name to Invoke, which
 * reads that method's SOAP attributes, posts the wrapped request to Url and decodes the reply. The
 * asynchronous form passes the same name to InvokeAsync with a cached SendOrPostCallback, whose
 * private handler turns the outcome into event args and raises the operation's Completed event.
 */
namespace taltevo.service.ZenvitiaWebS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// C# identifiers cannot hold hyphens, so this attribute maps the method to the wire
        /// element Arbit-Org-AddMember. The empty first argument is the SOAPAction header value.
        /// Literal use with Wrapped style puts the single parameter inside that element, and the
        /// reply is read from Arbit-Org-AddMemberResponse. Any name here that drifts from the
        /// service contract stops the server from matching the request or stops the reply from
        /// deserializing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-AddMember", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-AddMemberResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgAddMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke looks up a method of this class by the exact string given, to find the
            // attributes above. Renaming the method without changing this string, or the reverse,
            // makes every call throw before anything is sent. The call blocks until the reply
            // arrives or Timeout (100 seconds unless changed) expires. A SOAP fault surfaces as
            // SoapException and a transport failure as WebException.
            object[] results = this.Invoke("ArbitOrgAddMember", new object[] {
                        pszRequest});
            // Invoke returns the return value first and then any out or ref values. With none
            // declared, the array has one entry: the decoded pResponse element.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState, so the completion args carry a null UserState. A
        /// handler cannot tell overlapping AddMember calls started through this overload apart.
        /// </summary>
        public void ArbitOrgAddMemberAsync(string pszRequest) {
            this.ArbitOrgAddMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued; the result, or any error, reaches the caller
        /// only through the ArbitOrgAddMemberCompleted event.
        /// </summary>
        public void ArbitOrgAddMemberAsync(string pszRequest, object userState) {
            // The callback delegate is built on first use and then reused for every later
            // AddMember call, so repeated calls don't allocate a new delegate.
            if ((this.ArbitOrgAddMemberOperationCompleted == null)) {
                this.ArbitOrgAddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgAddMemberOperationCompleted);
            }
            // InvokeAsync captures the calling thread's synchronization context, so the callback
            // runs back on that context, for example the UI thread in Windows Forms. Failures do
            // not throw here; they arrive in the event's Error. The userState is also the token
            // that CancelAsync takes to stop this particular call.
            this.InvokeAsync("ArbitOrgAddMember", new object[] {
                        pszRequest}, this.ArbitOrgAddMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class hands this callback an InvokeCompletedEventArgs, which is why the cast
        /// below always matches. It runs once per completed, failed or cancelled call.
        /// </summary>
        private void OnArbitOrgAddMemberOperationCompleted(object arg) {
            // If nothing is subscribed when the call finishes, the result and any Error are
            // dropped without an exception, so handlers must be attached before the call starts.
            if ((this.ArbitOrgAddMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed through unchanged with the error, the cancel
                // flag and the caller's userState. When Error is set or Cancelled is true, the
                // Results content is not a valid reply.
                this.ArbitOrgAddMemberCompleted(this, new ArbitOrgAddMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to the wire element Arbit-Org-RemoveMember in the same way. The element names are
        /// matched exactly, case included, so Arbit-Org-Removemember would not reach the same
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-RemoveMember", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-RemoveMemberResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgRemoveMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string goes into the pszRequest element as text. The serializer escapes
            // characters such as < and &, so XML inside the string travels as escaped text, not as
            // child elements. Because the parameter is marked IsNullable, a null string is sent as
            // an element flagged xsi:nil rather than being left out.
            object[] results = this.Invoke("ArbitOrgRemoveMember", new object[] {
                        pszRequest});
            // A reply whose pResponse element is marked nil yields a null entry here, and the
            // caller receives null rather than an exception.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState; the completion args then carry
        /// null as UserState.
        /// </summary>
        public void ArbitOrgRemoveMemberAsync(string pszRequest) {
            this.ArbitOrgRemoveMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Several RemoveMember calls may be in flight at once. They all complete through the one
        /// cached callback and the one ArbitOrgRemoveMemberCompleted event, so userState is how a
        /// handler matches a completion to its call.
        /// </summary>
        public void ArbitOrgRemoveMemberAsync(string pszRequest, object userState) {
            if ((this.ArbitOrgRemoveMemberOperationCompleted == null)) {
                this.ArbitOrgRemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgRemoveMemberOperationCompleted);
            }
            // The string names this class's ArbitOrgRemoveMember method, whose attributes supply
            // the wire names for the asynchronous request too. Both forms therefore always send
            // identical envelopes.
            this.InvokeAsync("ArbitOrgRemoveMember", new object[] {
                        pszRequest}, this.ArbitOrgRemoveMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the call was started, not on a network thread, so a
        /// handler on a UI thread may touch controls directly.
        /// </summary>
        private void OnArbitOrgRemoveMemberOperationCompleted(object arg) {
            if ((this.ArbitOrgRemoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are copied from the base class's args into the
                // operation-specific args type before the event is raised.
                this.ArbitOrgRemoveMemberCompleted(this, new ArbitOrgRemoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Org-IsArbitrator. Even though the operation's name suggests a yes/no
        /// check, the reply is still a COIResponse read from pResponse, like every other operation
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-IsArbitrator", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-IsArbitratorResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgIsArbitrator([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Uses the same lookup by name as the other blocking calls. Adding another operation
            // needs a method with its own attributes and this exact string pattern, or Invoke
            // reports that the name is not a valid web method.
            object[] results = this.Invoke("ArbitOrgIsArbitrator", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the two-argument overload.
        /// </summary>
        public void ArbitOrgIsArbitratorAsync(string pszRequest) {
            this.ArbitOrgIsArbitratorAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion callback, then queues the request. The event,
        /// not this method, delivers the outcome.
        /// </summary>
        public void ArbitOrgIsArbitratorAsync(string pszRequest, object userState) {
            if ((this.ArbitOrgIsArbitratorOperationCompleted == null)) {
                this.ArbitOrgIsArbitratorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgIsArbitratorOperationCompleted);
            }
            this.InvokeAsync("ArbitOrgIsArbitrator", new object[] {
                        pszRequest}, this.ArbitOrgIsArbitratorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is attached to ArbitOrgIsArbitratorCompleted.
        /// </summary>
        private void OnArbitOrgIsArbitratorOperationCompleted(object arg) {
            if ((this.ArbitOrgIsArbitratorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitOrgIsArbitratorCompleted(this, new ArbitOrgIsArbitratorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Org-GetAce. The response wrapper Arbit-Org-GetAceResponse must contain an
        /// unqualified pResponse element, meaning one without a namespace, or the return value will
        /// not be found.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-GetAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-GetAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread. On a UI thread the window stops responding until the
            // reply or the timeout, which is the case the Async form exists for.
            object[] results = this.Invoke("ArbitOrgGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ArbitOrgGetAceAsync(string pszRequest) {
            this.ArbitOrgGetAceAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns immediately after queuing. Errors such as an unreachable Url appear later as
        /// Error in ArbitOrgGetAceCompleted.
        /// </summary>
        public void ArbitOrgGetAceAsync(string pszRequest, object userState) {
            if ((this.ArbitOrgGetAceOperationCompleted == null)) {
                this.ArbitOrgGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgGetAceOperationCompleted);
            }
            this.InvokeAsync("ArbitOrgGetAce", new object[] {
                        pszRequest}, this.ArbitOrgGetAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished GetAce call in ArbitOrgGetAceCompletedEventArgs only when a
        /// subscriber exists.
        /// </summary>
        private void OnArbitOrgGetAceOperationCompleted(object arg) {
            if ((this.ArbitOrgGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitOrgGetAceCompleted(this, new ArbitOrgGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Org-SetAce, which has its own request and response element names. SetAce
        /// and AddAce therefore stay distinct on the wire even though both carry just one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-SetAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-SetAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request and waits. Because only one string is sent, all detail of the
            // change has to be encoded inside pszRequest by the caller.
            object[] results = this.Invoke("ArbitOrgSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ArbitOrgSetAceAsync(string pszRequest) {
            this.ArbitOrgSetAceAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The cached delegate in ArbitOrgSetAceOperationCompleted belongs to this operation only.
        /// SetAce completions never fire another operation's event.
        /// </summary>
        public void ArbitOrgSetAceAsync(string pszRequest, object userState) {
            if ((this.ArbitOrgSetAceOperationCompleted == null)) {
                this.ArbitOrgSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgSetAceOperationCompleted);
            }
            this.InvokeAsync("ArbitOrgSetAce", new object[] {
                        pszRequest}, this.ArbitOrgSetAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ArbitOrgSetAceCompleted only when it has handlers.
        /// </summary>
        private void OnArbitOrgSetAceOperationCompleted(object arg) {
            if ((this.ArbitOrgSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitOrgSetAceCompleted(this, new ArbitOrgSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Org-AddAce with the same literal, wrapped layout as the other ACE
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-AddAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-AddAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgAddAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The single results entry is cast to COIResponse. A reply of any other type makes the
            // cast throw InvalidCastException here.
            object[] results = this.Invoke("ArbitOrgAddAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ArbitOrgAddAceAsync(string pszRequest) {
            this.ArbitOrgAddAceAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Same pattern as the other asynchronous starters: cache the callback once, then queue.
        /// </summary>
        public void ArbitOrgAddAceAsync(string pszRequest, object userState) {
            if ((this.ArbitOrgAddAceOperationCompleted == null)) {
                this.ArbitOrgAddAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgAddAceOperationCompleted);
            }
            this.InvokeAsync("ArbitOrgAddAce", new object[] {
                        pszRequest}, this.ArbitOrgAddAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for AddAce; nothing is raised without subscribers.
        /// </summary>
        private void OnArbitOrgAddAceOperationCompleted(object arg) {
            if ((this.ArbitOrgAddAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitOrgAddAceCompleted(this, new ArbitOrgAddAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Org-RemoveAce.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Org-RemoveAce", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Org-RemoveAceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitOrgRemoveAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking request and reply, mapped through the ArbitOrgRemoveAce name.
            object[] results = this.Invoke("ArbitOrgRemoveAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ArbitOrgRemoveAceAsync(string pszRequest) {
            this.ArbitOrgRemoveAceAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues RemoveAce; the outcome arrives through ArbitOrgRemoveAceCompleted.
        /// </summary>
        public void ArbitOrgRemoveAceAsync(string pszRequest, object userState) {
            if ((this.ArbitOrgRemoveAceOperationCompleted == null)) {
                this.ArbitOrgRemoveAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitOrgRemoveAceOperationCompleted);
            }
            this.InvokeAsync("ArbitOrgRemoveAce", new object[] {
                        pszRequest}, this.ArbitOrgRemoveAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base args into ArbitOrgRemoveAceCompletedEventArgs before raising the
        /// event.
        /// </summary>
        private void OnArbitOrgRemoveAceOperationCompleted(object arg) {
            if ((this.ArbitOrgRemoveAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitOrgRemoveAceCompleted(this, new ArbitOrgRemoveAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The item operations start here, mapped to wire names with the Arbit-Item- prefix; this
        /// one is Arbit-Item-GetSubmitList. They use the same namespace, SOAPAction and layout as
        /// the organisation calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Item-GetSubmitList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Item-GetSubmitListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitItemGetSubmitList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Returns whatever list the service puts into pResponse. An empty result is still a
            // COIResponse, not an empty array, because the signature returns one object.
            object[] results = this.Invoke("ArbitItemGetSubmitList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ArbitItemGetSubmitListAsync(string pszRequest) {
            this.ArbitItemGetSubmitListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// A GetSubmitList call and, say, a GetList call can run together, since each uses its own
        /// callback field and event.
        /// </summary>
        public void ArbitItemGetSubmitListAsync(string pszRequest, object userState) {
            if ((this.ArbitItemGetSubmitListOperationCompleted == null)) {
                this.ArbitItemGetSubmitListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitItemGetSubmitListOperationCompleted);
            }
            this.InvokeAsync("ArbitItemGetSubmitList", new object[] {
                        pszRequest}, this.ArbitItemGetSubmitListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ArbitItemGetSubmitListCompleted only when it has handlers.
        /// </summary>
        private void OnArbitItemGetSubmitListOperationCompleted(object arg) {
            if ((this.ArbitItemGetSubmitListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitItemGetSubmitListCompleted(this, new ArbitItemGetSubmitListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Item-GetRelList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Item-GetRelList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Item-GetRelListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitItemGetRelList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call mapped through the name ArbitItemGetRelList.
            object[] results = this.Invoke("ArbitItemGetRelList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ArbitItemGetRelListAsync(string pszRequest) {
            this.ArbitItemGetRelListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Caches the callback, then queues GetRelList.
        /// </summary>
        public void ArbitItemGetRelListAsync(string pszRequest, object userState) {
            if ((this.ArbitItemGetRelListOperationCompleted == null)) {
                this.ArbitItemGetRelListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitItemGetRelListOperationCompleted);
            }
            this.InvokeAsync("ArbitItemGetRelList", new object[] {
                        pszRequest}, this.ArbitItemGetRelListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetRelList; it does nothing without subscribers.
        /// </summary>
        private void OnArbitItemGetRelListOperationCompleted(object arg) {
            if ((this.ArbitItemGetRelListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitItemGetRelListCompleted(this, new ArbitItemGetRelListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Item-GetList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Item-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Item-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitItemGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Same request and reply handling as the other list calls; only the wire element names
            // differ.
            object[] results = this.Invoke("ArbitItemGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ArbitItemGetListAsync(string pszRequest) {
            this.ArbitItemGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues GetList; a cancelled call still reaches the handler, with Cancelled set to true.
        /// </summary>
        public void ArbitItemGetListAsync(string pszRequest, object userState) {
            if ((this.ArbitItemGetListOperationCompleted == null)) {
                this.ArbitItemGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitItemGetListOperationCompleted);
            }
            this.InvokeAsync("ArbitItemGetList", new object[] {
                        pszRequest}, this.ArbitItemGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ArbitItemGetListCompleted if anyone listens.
        /// </summary>
        private void OnArbitItemGetListOperationCompleted(object arg) {
            if ((this.ArbitItemGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitItemGetListCompleted(this, new ArbitItemGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Item-Create.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Item-Create", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Item-CreateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitItemCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Each call sends a separate request, and nothing here deduplicates them. Calling
            // Create twice with the same string sends two creation requests to the service.
            object[] results = this.Invoke("ArbitItemCreate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant. Because concurrent Create calls then look identical in their
        /// completion args, the two-argument overload is the one that lets results be matched to
        /// requests.
        /// </summary>
        public void ArbitItemCreateAsync(string pszRequest) {
            this.ArbitItemCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues Create through the cached callback.
        /// </summary>
        public void ArbitItemCreateAsync(string pszRequest, object userState) {
            if ((this.ArbitItemCreateOperationCompleted == null)) {
                this.ArbitItemCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitItemCreateOperationCompleted);
            }
            this.InvokeAsync("ArbitItemCreate", new object[] {
                        pszRequest}, this.ArbitItemCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the Create outcome through ArbitItemCreateCompleted when it has subscribers.
        /// </summary>
        private void OnArbitItemCreateOperationCompleted(object arg) {
            if ((this.ArbitItemCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitItemCreateCompleted(this, new ArbitItemCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Item-GetInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Item-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Item-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitItemGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking GetInfo call; the service's answer is the pResponse element decoded into
            // COIResponse.
            object[] results = this.Invoke("ArbitItemGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ArbitItemGetInfoAsync(string pszRequest) {
            this.ArbitItemGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Caches the callback and queues GetInfo.
        /// </summary>
        public void ArbitItemGetInfoAsync(string pszRequest, object userState) {
            if ((this.ArbitItemGetInfoOperationCompleted == null)) {
                this.ArbitItemGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitItemGetInfoOperationCompleted);
            }
            this.InvokeAsync("ArbitItemGetInfo", new object[] {
                        pszRequest}, this.ArbitItemGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ArbitItemGetInfoCompleted only when handled.
        /// </summary>
        private void OnArbitItemGetInfoOperationCompleted(object arg) {
            if ((this.ArbitItemGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitItemGetInfoCompleted(this, new ArbitItemGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Item-Delete.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Item-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Item-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitItemDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A delete that the service rejects with a SOAP fault throws SoapException here, while
            // a rejection the service reports inside a normal reply comes back as an ordinary
            // COIResponse.
            object[] results = this.Invoke("ArbitItemDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ArbitItemDeleteAsync(string pszRequest) {
            this.ArbitItemDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues Delete; a fault appears as Error in the completion event rather than as an
        /// exception.
        /// </summary>
        public void ArbitItemDeleteAsync(string pszRequest, object userState) {
            if ((this.ArbitItemDeleteOperationCompleted == null)) {
                this.ArbitItemDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitItemDeleteOperationCompleted);
            }
            this.InvokeAsync("ArbitItemDelete", new object[] {
                        pszRequest}, this.ArbitItemDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ArbitItemDeleteCompleted when subscribed.
        /// </summary>
        private void OnArbitItemDeleteOperationCompleted(object arg) {
            if ((this.ArbitItemDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitItemDeleteCompleted(this, new ArbitItemDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Item-Process.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Item-Process", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Item-ProcessResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitItemProcess([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking Process call through the ArbitItemProcess name lookup.
            object[] results = this.Invoke("ArbitItemProcess", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void ArbitItemProcessAsync(string pszRequest) {
            this.ArbitItemProcessAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Caches the callback and queues Process.
        /// </summary>
        public void ArbitItemProcessAsync(string pszRequest, object userState) {
            if ((this.ArbitItemProcessOperationCompleted == null)) {
                this.ArbitItemProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitItemProcessOperationCompleted);
            }
            this.InvokeAsync("ArbitItemProcess", new object[] {
                        pszRequest}, this.ArbitItemProcessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for Process; nothing is raised without handlers.
        /// </summary>
        private void OnArbitItemProcessOperationCompleted(object arg) {
            if ((this.ArbitItemProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitItemProcessCompleted(this, new ArbitItemProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Item-AddLog.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Item-AddLog", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Item-AddLogResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitItemAddLog([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends one log request and waits for its COIResponse.
            object[] results = this.Invoke("ArbitItemAddLog", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ArbitItemAddLogAsync(string pszRequest) {
            this.ArbitItemAddLogAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Queues AddLog through its own cached callback.
        /// </summary>
        public void ArbitItemAddLogAsync(string pszRequest, object userState) {
            if ((this.ArbitItemAddLogOperationCompleted == null)) {
                this.ArbitItemAddLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitItemAddLogOperationCompleted);
            }
            this.InvokeAsync("ArbitItemAddLog", new object[] {
                        pszRequest}, this.ArbitItemAddLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ArbitItemAddLogCompleted when subscribed.
        /// </summary>
        private void OnArbitItemAddLogOperationCompleted(object arg) {
            if ((this.ArbitItemAddLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitItemAddLogCompleted(this, new ArbitItemAddLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Arbit-Item-GetLogList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Arbit-Item-GetLogList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Arbit-Item-GetLogListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ArbitItemGetLogList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking GetLogList call.
            object[] results = this.Invoke("ArbitItemGetLogList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void ArbitItemGetLogListAsync(string pszRequest) {
            this.ArbitItemGetLogListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Caches the callback and queues GetLogList.
        /// </summary>
        public void ArbitItemGetLogListAsync(string pszRequest, object userState) {
            if ((this.ArbitItemGetLogListOperationCompleted == null)) {
                this.ArbitItemGetLogListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnArbitItemGetLogListOperationCompleted);
            }
            this.InvokeAsync("ArbitItemGetLogList", new object[] {
                        pszRequest}, this.ArbitItemGetLogListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ArbitItemGetLogListCompleted if it has handlers.
        /// </summary>
        private void OnArbitItemGetLogListOperationCompleted(object arg) {
            if ((this.ArbitItemGetLogListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ArbitItemGetLogListCompleted(this, new ArbitItemGetLogListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the Project-Res- prefix instead of Arbit-, mapping to Project-Res-GetGroupList and
        /// its response element. It shares the namespace, layout and pResponse return element with
        /// the rest.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Project-Res-GetGroupList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Project-Res-GetGroupListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ProjectResGetGroupList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Mapped by the name ProjectResGetGroupList, so that string and the method name must
            // stay identical.
            object[] results = this.Invoke("ProjectResGetGroupList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ProjectResGetGroupListAsync(string pszRequest) {
            this.ProjectResGetGroupListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Creates the ProjectResGetGroupListOperationCompleted callback on first use from
        /// OnProjectResGetGroupListOperationCompleted.
        /// </summary>
        public void ProjectResGetGroupListAsync(string pszRequest, object userState) {
            if ((this.ProjectResGetGroupListOperationCompleted == null)) {
                this.ProjectResGetGroupListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProjectResGetGroupListOperationCompleted);
            }
            // Queues the group list request; the outcome is posted back through that cached
            // callback on the captured context.
            this.InvokeAsync("ProjectResGetGroupList", new object[] {
                        pszRequest}, this.ProjectResGetGroupListOperationCompleted, userState);
        }
    }
}
