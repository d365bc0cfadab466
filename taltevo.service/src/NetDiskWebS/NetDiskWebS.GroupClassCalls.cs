/*
 * Provides blocking and event-based calls to a SOAP service in the urn:NetDiskWebS namespace,
 * covering group, group-membership and class operations. Every operation takes one request string
 * and sends it inside a document/literal wrapper element with a hyphenated wire name such as
 * Group-Create or Class-Compose-GetList. It returns a COIResponse read from the pResponse element.
 * Blocking methods pass their own method name as a string to the base Invoke, which uses
 * reflection on that name to find the SOAP mapping. Async methods create one SendOrPostCallback
 * per operation on first use and start InvokeAsync; when the base class posts completion, the
 * matching On...Completed handler wraps the results and raises the public Completed event.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace taltevo.service.NetDiskWebS {
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts GroupGetList without blocking the caller. The name string given to InvokeAsync
        /// must equal the C# name of the GroupGetList method, because the base class uses
        /// reflection on that name to find the wire element names and the return type.
        /// </summary>
        public void GroupGetListAsync(string pszRequest, object userState) {
            // The callback delegate is built on the first call and then reused from the field, so
            // every later GroupGetList call shares this one delegate instead of allocating a new
            // one.
            if ((this.GroupGetListOperationCompleted == null)) {
                this.GroupGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGroupGetListOperationCompleted);
            }
            // InvokeAsync ties the call to userState so that the completion event and CancelAsync
            // can tell calls apart. If a non-null userState is still bound to an unfinished call,
            // the base class throws an ArgumentException, so calls running at the same time need
            // distinct states or null.
            this.InvokeAsync("GroupGetList", new object[] {
                        pszRequest}, this.GroupGetListOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the base class posts completion through the synchronization context captured
        /// at InvokeAsync. For a caller on a UI thread, the event therefore fires back on that
        /// thread.
        /// </summary>
        private void OnGroupGetListOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any exception held in Error. A
            // caller that starts the call without subscribing never learns whether it failed.
            if ((this.GroupGetListCompleted != null)) {
                // The base class posts an InvokeCompletedEventArgs to this callback, so the cast
                // holds. Its Results array holds the deserialized reply, with the return value at
                // index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged, so handlers can
                // check for a fault or a cancellation before using the result.
                this.GroupGetListCompleted(this, new GroupGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps the call to the Group-Create request element in urn:NetDiskWebS. Wrapped style
        /// places pszRequest as a child element inside that wrapper, and Unqualified form keeps the
        /// child out of the namespace. IsNullable=true sends a null string as an element marked
        /// xsi:nil instead of leaving the element out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Group-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Group-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse GroupCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the calling thread until the HTTP reply arrives. A SOAP fault from the server
            // surfaces as a SoapException and a transport failure as a WebException, so in either
            // case the return line is never reached.
            object[] results = this.Invoke("GroupCreate", new object[] {
                        pszRequest});
            // Invoke returns the return value first, followed by any out parameters. With no out
            // parameters, the array holds only the COIResponse deserialized from pResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState means this call cannot be picked out later by state. It also
        /// never collides with another pending call's state, so it can be started again while an
        /// earlier one is still running.
        /// </summary>
        public void GroupCreateAsync(string pszRequest) {
            this.GroupCreateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Follows the same flow as the other async starters but is bound to the GroupCreate
        /// mapping. Its result reaches the caller only through the GroupCreateCompleted event.
        /// </summary>
        public void GroupCreateAsync(string pszRequest, object userState) {
            // GroupCreateOperationCompleted is separate from the other operations' callback
            // fields, so GroupCreate completions never reach another operation's handler.
            if ((this.GroupCreateOperationCompleted == null)) {
                this.GroupCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGroupCreateOperationCompleted);
            }
            // The object array must have one entry per declared parameter of GroupCreate, in
            // declaration order, because the base class pairs positions with parameters when it
            // serializes the request.
            this.InvokeAsync("GroupCreate", new object[] {
                        pszRequest}, this.GroupCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion into GroupCreateCompleted. Successes, faults and
        /// cancellations all arrive here.
        /// </summary>
        private void OnGroupCreateOperationCompleted(object arg) {
            if ((this.GroupCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object is created fresh for each completion, so handlers of
                // different calls never share one instance.
                this.GroupCreateCompleted(this, new GroupCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sent as the Group-Update element and answered by Group-UpdateResponse, both in
        /// urn:NetDiskWebS. The C# name GroupUpdate appears only in the Invoke string, so renaming
        /// the method without changing that string breaks the reflection lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Group-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Group-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse GroupUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request string is written as element text, so XML-special characters in it are
            // escaped by the serializer rather than treated as markup.
            object[] results = this.Invoke("GroupUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void GroupUpdateAsync(string pszRequest) {
            this.GroupUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is started. The COIResponse arrives later on the
        /// GroupUpdateCompleted event.
        /// </summary>
        public void GroupUpdateAsync(string pszRequest, object userState) {
            if ((this.GroupUpdateOperationCompleted == null)) {
                this.GroupUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGroupUpdateOperationCompleted);
            }
            this.InvokeAsync("GroupUpdate", new object[] {
                        pszRequest}, this.GroupUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers GroupUpdate completion to GroupUpdateCompleted subscribers, who should check
        /// Error before using the result.
        /// </summary>
        private void OnGroupUpdateOperationCompleted(object arg) {
            if ((this.GroupUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GroupUpdateCompleted(this, new GroupUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire mapping for Group-Delete. Literal use means the body carries only schema-shaped
        /// elements, with no SOAP-encoding type attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Group-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Group-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse GroupDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A server-side fault is thrown here rather than returned. The COIResponse seen by the
            // caller therefore always comes from a reply that was not a fault.
            object[] results = this.Invoke("GroupDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts GroupDelete with no userState, so it cannot be cancelled by state and can overlap
        /// other null-state calls.
        /// </summary>
        public void GroupDeleteAsync(string pszRequest) {
            this.GroupDeleteAsync(pszRequest, null);
        }
        
        public void GroupDeleteAsync(string pszRequest, object userState) {
            // The null check keeps a single delegate for GroupDelete across all calls on this
            // proxy instance.
            if ((this.GroupDeleteOperationCompleted == null)) {
                this.GroupDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGroupDeleteOperationCompleted);
            }
            this.InvokeAsync("GroupDelete", new object[] {
                        pszRequest}, this.GroupDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GroupDeleteCompleted only when at least one handler is attached.
        /// </summary>
        private void OnGroupDeleteOperationCompleted(object arg) {
            if ((this.GroupDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GroupDeleteCompleted(this, new GroupDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Group-SetMember. The reply's Group-SetMemberResponse wrapper must hold a
        /// pResponse element for the result to be filled.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Group-SetMember", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Group-SetMemberResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse GroupSetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The one-element array matches the single pszRequest parameter. The base class reads
            // parameter names and XML attributes from the method found by this name string.
            object[] results = this.Invoke("GroupSetMember", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void GroupSetMemberAsync(string pszRequest) {
            this.GroupSetMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Each call gets its own asynchronous operation in the base class, tied to userState. A
        /// later CancelAsync with that same state can stop this call.
        /// </summary>
        public void GroupSetMemberAsync(string pszRequest, object userState) {
            if ((this.GroupSetMemberOperationCompleted == null)) {
                this.GroupSetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGroupSetMemberOperationCompleted);
            }
            this.InvokeAsync("GroupSetMember", new object[] {
                        pszRequest}, this.GroupSetMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Cancelled calls also arrive here with Cancelled set, so GroupSetMemberCompleted handlers
        /// see cancellations as well as successes and failures.
        /// </summary>
        private void OnGroupSetMemberOperationCompleted(object arg) {
            if ((this.GroupSetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GroupSetMemberCompleted(this, new GroupSetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Group-GetMember request and Group-GetMemberResponse reply. The hyphenated names cannot
        /// be C# identifiers, which is why the attribute carries the wire names separately from the
        /// method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Group-GetMember", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Group-GetMemberResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse GroupGetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The blocking and async paths pass the same name string, so both reach the same
            // mapping and return the same COIResponse shape.
            object[] results = this.Invoke("GroupGetMember", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void GroupGetMemberAsync(string pszRequest) {
            this.GroupGetMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Any exception from the request is not thrown here. It is carried in Error on the
        /// GroupGetMemberCompleted event.
        /// </summary>
        public void GroupGetMemberAsync(string pszRequest, object userState) {
            if ((this.GroupGetMemberOperationCompleted == null)) {
                this.GroupGetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGroupGetMemberOperationCompleted);
            }
            this.InvokeAsync("GroupGetMember", new object[] {
                        pszRequest}, this.GroupGetMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// The GroupGetMember completion arrives on the synchronization context that was current
        /// when GroupGetMemberAsync was called.
        /// </summary>
        private void OnGroupGetMemberOperationCompleted(object arg) {
            if ((this.GroupGetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GroupGetMemberCompleted(this, new GroupGetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Group-AddMember in urn:NetDiskWebS, with the result read from the unqualified
        /// pResponse child of Group-AddMemberResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Group-AddMember", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Group-AddMemberResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse GroupAddMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply is read. Calling this on a UI thread freezes that thread for
            // the full round trip, which GroupAddMemberAsync avoids.
            object[] results = this.Invoke("GroupAddMember", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void GroupAddMemberAsync(string pszRequest) {
            this.GroupAddMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Shares the pattern of the other starters: create the callback once, then hand the
        /// request, callback and userState to InvokeAsync.
        /// </summary>
        public void GroupAddMemberAsync(string pszRequest, object userState) {
            if ((this.GroupAddMemberOperationCompleted == null)) {
                this.GroupAddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGroupAddMemberOperationCompleted);
            }
            this.InvokeAsync("GroupAddMember", new object[] {
                        pszRequest}, this.GroupAddMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when GroupAddMemberCompleted has no subscribers, so the reply is then
        /// discarded.
        /// </summary>
        private void OnGroupAddMemberOperationCompleted(object arg) {
            if ((this.GroupAddMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GroupAddMemberCompleted(this, new GroupAddMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Group-RemoveMember request element. A null pszRequest still produces the child element,
        /// marked nil, because IsNullable is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Group-RemoveMember", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Group-RemoveMemberResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse GroupRemoveMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Returns the COIResponse produced by deserializing pResponse. A SOAP fault raises an
            // exception instead of returning.
            object[] results = this.Invoke("GroupRemoveMember", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void GroupRemoveMemberAsync(string pszRequest) {
            this.GroupRemoveMemberAsync(pszRequest, null);
        }
        
        /// <summary>
        /// A userState still attached to an unfinished call makes InvokeAsync throw before any
        /// request is sent.
        /// </summary>
        public void GroupRemoveMemberAsync(string pszRequest, object userState) {
            if ((this.GroupRemoveMemberOperationCompleted == null)) {
                this.GroupRemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGroupRemoveMemberOperationCompleted);
            }
            this.InvokeAsync("GroupRemoveMember", new object[] {
                        pszRequest}, this.GroupRemoveMemberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the base-class results for GroupRemoveMember unchanged inside
        /// GroupRemoveMemberCompletedEventArgs.
        /// </summary>
        private void OnGroupRemoveMemberOperationCompleted(object arg) {
            if ((this.GroupRemoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GroupRemoveMemberCompleted(this, new GroupRemoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of the class operations, sent as Class-GetList. It uses the same wrapped literal
        /// layout and pResponse return element as the group calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name ClassGetList must stay in step with the method name, or the base class
            // cannot resolve the SOAP mapping.
            object[] results = this.Invoke("ClassGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassGetListAsync(string pszRequest) {
            this.ClassGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// ClassGetListOperationCompleted is created once and reused for every ClassGetList call on
        /// this proxy instance.
        /// </summary>
        public void ClassGetListAsync(string pszRequest, object userState) {
            if ((this.ClassGetListOperationCompleted == null)) {
                this.ClassGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGetListOperationCompleted);
            }
            this.InvokeAsync("ClassGetList", new object[] {
                        pszRequest}, this.ClassGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ClassGetListCompleted with the base-class results, error, cancel flag and user
        /// state.
        /// </summary>
        private void OnClassGetListOperationCompleted(object arg) {
            if ((this.ClassGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassGetListCompleted(this, new ClassGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Class-Add, answered by Class-AddResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The single request string is the whole payload, so all input for ClassAdd travels
            // inside pszRequest.
            object[] results = this.Invoke("ClassAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassAddAsync(string pszRequest) {
            this.ClassAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The result of ClassAdd reaches the caller only through ClassAddCompleted, never as a
        /// return value.
        /// </summary>
        public void ClassAddAsync(string pszRequest, object userState) {
            if ((this.ClassAddOperationCompleted == null)) {
                this.ClassAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassAddOperationCompleted);
            }
            this.InvokeAsync("ClassAdd", new object[] {
                        pszRequest}, this.ClassAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// When Error is set, handlers should not rely on the result of this ClassAdd call.
        /// </summary>
        private void OnClassAddOperationCompleted(object arg) {
            if ((this.ClassAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassAddCompleted(this, new ClassAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Class-Update request element and Class-UpdateResponse reply in urn:NetDiskWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking call. Faults and transport errors propagate to the caller as exceptions.
            object[] results = this.Invoke("ClassUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassUpdateAsync(string pszRequest) {
            this.ClassUpdateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starting ClassUpdate twice with the same non-null userState before the first finishes
        /// throws. Null userState never does.
        /// </summary>
        public void ClassUpdateAsync(string pszRequest, object userState) {
            if ((this.ClassUpdateOperationCompleted == null)) {
                this.ClassUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassUpdateOperationCompleted);
            }
            this.InvokeAsync("ClassUpdate", new object[] {
                        pszRequest}, this.ClassUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ClassUpdateCompleted, passing this proxy as the sender.
        /// </summary>
        private void OnClassUpdateOperationCompleted(object arg) {
            if ((this.ClassUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassUpdateCompleted(this, new ClassUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Class-GetInfo, with the reply read from Class-GetInfoResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-GetInfo", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-GetInfoResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The COIResponse at index 0 is the only element returned, because ClassGetInfo
            // declares no out parameters.
            object[] results = this.Invoke("ClassGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassGetInfoAsync(string pszRequest) {
            this.ClassGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Same start-and-callback sequence as the other class operations, keyed by the name
        /// ClassGetInfo.
        /// </summary>
        public void ClassGetInfoAsync(string pszRequest, object userState) {
            if ((this.ClassGetInfoOperationCompleted == null)) {
                this.ClassGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGetInfoOperationCompleted);
            }
            this.InvokeAsync("ClassGetInfo", new object[] {
                        pszRequest}, this.ClassGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers ClassGetInfo completions, including cancelled ones, to ClassGetInfoCompleted.
        /// </summary>
        private void OnClassGetInfoOperationCompleted(object arg) {
            if ((this.ClassGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassGetInfoCompleted(this, new ClassGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Class-Delete wire mapping. Only the element names differ from the other operations'
        /// mappings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The array holds only pszRequest; adding a parameter to the signature would require a
            // matching array entry here.
            object[] results = this.Invoke("ClassDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassDeleteAsync(string pszRequest) {
            this.ClassDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The callback field is filled on first use, so subscribing to ClassDeleteCompleted before
        /// or after that first call makes no difference to delivery.
        /// </summary>
        public void ClassDeleteAsync(string pszRequest, object userState) {
            if ((this.ClassDeleteOperationCompleted == null)) {
                this.ClassDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassDeleteOperationCompleted);
            }
            this.InvokeAsync("ClassDelete", new object[] {
                        pszRequest}, this.ClassDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Any exception captured by the base class reaches handlers through Error rather than
        /// being thrown.
        /// </summary>
        private void OnClassDeleteOperationCompleted(object arg) {
            if ((this.ClassDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassDeleteCompleted(this, new ClassDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Class-CreateTab and its Class-CreateTabResponse reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-CreateTab", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-CreateTabResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassCreateTab([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks the thread for the full round trip, then returns the deserialized
            // COIResponse.
            object[] results = this.Invoke("ClassCreateTab", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassCreateTabAsync(string pszRequest) {
            this.ClassCreateTabAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Passes ClassCreateTabOperationCompleted so that the completion is routed back through
        /// OnClassCreateTabOperationCompleted.
        /// </summary>
        public void ClassCreateTabAsync(string pszRequest, object userState) {
            if ((this.ClassCreateTabOperationCompleted == null)) {
                this.ClassCreateTabOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassCreateTabOperationCompleted);
            }
            this.InvokeAsync("ClassCreateTab", new object[] {
                        pszRequest}, this.ClassCreateTabOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips the event entirely when ClassCreateTabCompleted has no handlers.
        /// </summary>
        private void OnClassCreateTabOperationCompleted(object arg) {
            if ((this.ClassCreateTabCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassCreateTabCompleted(this, new ClassCreateTabCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Class-GetAce, with the result taken from pResponse inside Class-GetAceResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-GetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-GetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Uses the same name string, ClassGetAce, that the async path passes, so both reach
            // one mapping.
            object[] results = this.Invoke("ClassGetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassGetAceAsync(string pszRequest) {
            this.ClassGetAceAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Returns immediately; completion is reported later on ClassGetAceCompleted.
        /// </summary>
        public void ClassGetAceAsync(string pszRequest, object userState) {
            if ((this.ClassGetAceOperationCompleted == null)) {
                this.ClassGetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGetAceOperationCompleted);
            }
            this.InvokeAsync("ClassGetAce", new object[] {
                        pszRequest}, this.ClassGetAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the ClassGetAce results in ClassGetAceCompletedEventArgs before raising the event.
        /// </summary>
        private void OnClassGetAceOperationCompleted(object arg) {
            if ((this.ClassGetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassGetAceCompleted(this, new ClassGetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Class-SetAce request element, paired with Class-SetAceResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-SetAce", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-SetAceResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassSetAce([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // A SOAP fault here becomes a SoapException thrown to the caller.
            object[] results = this.Invoke("ClassSetAce", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassSetAceAsync(string pszRequest) {
            this.ClassSetAceAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Distinct userState values let several ClassSetAce calls run at once and be cancelled one
        /// at a time.
        /// </summary>
        public void ClassSetAceAsync(string pszRequest, object userState) {
            if ((this.ClassSetAceOperationCompleted == null)) {
                this.ClassSetAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassSetAceOperationCompleted);
            }
            this.InvokeAsync("ClassSetAce", new object[] {
                        pszRequest}, this.ClassSetAceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports successes, faults and cancellations of ClassSetAce through ClassSetAceCompleted.
        /// </summary>
        private void OnClassSetAceOperationCompleted(object arg) {
            if ((this.ClassSetAceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassSetAceCompleted(this, new ClassSetAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to the two-level wire name Class-Compose-GetList. The C# name drops both hyphens.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Compose-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-Compose-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassComposeGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The Invoke name string is ClassComposeGetList, the C# method name, not the
            // hyphenated wire element name.
            object[] results = this.Invoke("ClassComposeGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassComposeGetListAsync(string pszRequest) {
            this.ClassComposeGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Creates ClassComposeGetListOperationCompleted once, then starts the call.
        /// </summary>
        public void ClassComposeGetListAsync(string pszRequest, object userState) {
            if ((this.ClassComposeGetListOperationCompleted == null)) {
                this.ClassComposeGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassComposeGetListOperationCompleted);
            }
            this.InvokeAsync("ClassComposeGetList", new object[] {
                        pszRequest}, this.ClassComposeGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event checked and raised here is classComposeGetListCompleted, spelled with a
        /// lower-case c, so handlers must be attached to that member to receive this completion.
        /// </summary>
        private void OnClassComposeGetListOperationCompleted(object arg) {
            if ((this.classComposeGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classComposeGetListCompleted(this, new ClassComposeGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Class-Compose-GetDataList, with the reply read from
        /// Class-Compose-GetDataListResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Compose-GetDataList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-Compose-GetDataListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassComposeGetDataList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply arrives and returns the COIResponse from index 0.
            object[] results = this.Invoke("ClassComposeGetDataList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        public void ClassComposeGetDataListAsync(string pszRequest) {
            this.ClassComposeGetDataListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Routes completion through OnClassComposeGetDataListOperationCompleted, using the same
        /// cached-delegate pattern.
        /// </summary>
        public void ClassComposeGetDataListAsync(string pszRequest, object userState) {
            if ((this.ClassComposeGetDataListOperationCompleted == null)) {
                this.ClassComposeGetDataListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassComposeGetDataListOperationCompleted);
            }
            this.InvokeAsync("ClassComposeGetDataList", new object[] {
                        pszRequest}, this.ClassComposeGetDataListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises classComposeGetDataListCompleted, with a lower-case c, only when it has
        /// subscribers.
        /// </summary>
        private void OnClassComposeGetDataListOperationCompleted(object arg) {
            if ((this.classComposeGetDataListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classComposeGetDataListCompleted(this, new ClassComposeGetDataListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to Class-Compose-Add in urn:NetDiskWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Class-Compose-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="Class-Compose-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassComposeAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Like every blocking call here, faults are thrown and the deserialized pResponse is
            // returned.
            object[] results = this.Invoke("ClassComposeAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts ClassComposeAdd with a null userState by delegating to the two-argument overload.
        /// </summary>
        public void ClassComposeAddAsync(string pszRequest) {
            this.ClassComposeAddAsync(pszRequest, null);
        }
    }
}
