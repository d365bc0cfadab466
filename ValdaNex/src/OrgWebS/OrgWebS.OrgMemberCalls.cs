/*
 * Sends organisation and member requests to a SOAP endpoint, each as one string, and returns the
 * string the server answers with. Most operations come in three forms: a blocking method that
 * calls Invoke and casts the first result, two Async overloads that start InvokeAsync with a
 * completion callback, and a private handler that turns the finished call into the matching
 * Completed event. Each operation stores its callback delegate in its own field, creates it on the
 * first Async call and reuses it afterwards. An Async call reports its result only through that
 * event, raised on the synchronization context captured when the call started. No request or
 * response text is parsed here; its content is left to callers and the server.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ValdaNex.OrgWebS {
public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Starts the call without blocking: it returns at once and the answer arrives through
    /// OrgDepartToUnitCompleted. userState comes back in the event arguments so a handler can match
    /// replies to requests, and it is the key that CancelAsync takes. While a call with a given
    /// userState is still pending, starting another with the same value makes InvokeAsync throw.
    /// </summary>
    public void OrgDepartToUnitAsync(string pszRequest, object userState) {
        // The delegate is built only on the first call and then kept in the field, so every
        // OrgDepartToUnit completion goes through OnOrgDepartToUnitOperationCompleted.
        if ((this.OrgDepartToUnitOperationCompleted == null)) {
            // InvokeAsync posts this delegate to the synchronization context it captures, so when
            // the call starts on a UI thread the handler, and the event it raises, run back on
            // that thread.
            this.OrgDepartToUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgDepartToUnitOperationCompleted);
        }
        // The base class looks up the method with this name by reflection to read its SOAP
        // attributes, so the string must match a method name of this class exactly, and the array
        // must list that method's arguments in order.
        this.InvokeAsync("OrgDepartToUnit", new object[] {
                    pszRequest}, this.OrgDepartToUnitOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs once when the call finishes; arg is the InvokeCompletedEventArgs built by InvokeAsync.
    /// </summary>
    private void OnOrgDepartToUnitOperationCompleted(object arg) {
        // With no subscriber the outcome is dropped without notice, any error included, because
        // nothing else here reports it.
        if ((this.OrgDepartToUnitCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results is the decoded response array with the server's string at index 0, Error
            // holds any exception from transport or a SOAP fault, and Cancelled reports whether
            // the call was cancelled; all four pass unchanged into the typed arguments, with this
            // proxy as sender.
            this.OrgDepartToUnitCompleted(this, new OrgDepartToUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Document/literal wrapped style: the request goes out as an Org-SetSubOrder element in the
    /// urn:OrgWebS namespace holding one pszRequest child, and the reply is read from the
    /// pszResponse child of Org-SetSubOrderResponse. A C# name cannot contain a hyphen, which is
    /// why the wire names are spelled out here; changing them changes the message the server
    /// receives.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-SetSubOrder", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-SetSubOrderResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgSetSubOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // Invoke blocks the calling thread until the reply arrives or the call fails. A SOAP fault
        // is thrown as SoapException and an HTTP or network failure as WebException, so callers
        // get exceptions rather than an error string.
        object[] results = this.Invoke("OrgSetSubOrder", new object[] {
                    pszRequest});
        // results holds the return value first, followed by any out or ref values; with none of
        // those, index 0 is the pszResponse text. A pszResponse element marked nil comes back as
        // null, so the cast yields null rather than throwing.
        return ((string)(results[0]));
    }
    
    /// <summary>
    /// Passes null as userState. The base class files every such call under one shared key, so only
    /// one null-state call may be pending on this proxy at a time, and a second one started before
    /// the first completes throws.
    /// </summary>
    public void OrgSetSubOrderAsync(string pszRequest) {
        this.OrgSetSubOrderAsync(pszRequest, null);
    }
    
    /// <summary>
    /// Same steps as OrgDepartToUnitAsync, aimed at the OrgSetSubOrder method with its own callback
    /// field and event.
    /// </summary>
    public void OrgSetSubOrderAsync(string pszRequest, object userState) {
        if ((this.OrgSetSubOrderOperationCompleted == null)) {
            this.OrgSetSubOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgSetSubOrderOperationCompleted);
        }
        this.InvokeAsync("OrgSetSubOrder", new object[] {
                    pszRequest}, this.OrgSetSubOrderOperationCompleted, userState);
    }
    
    /// <summary>
    /// The handler does not check Error itself; a failed call still raises OrgSetSubOrderCompleted,
    /// and the subscriber must look at the arguments to tell failure from success.
    /// </summary>
    private void OnOrgSetSubOrderOperationCompleted(object arg) {
        if ((this.OrgSetSubOrderCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgSetSubOrderCompleted(this, new OrgSetSubOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Only this attribute decides which server operation runs, because the method body differs
    /// from the others only in the name passed to Invoke; two methods declaring the same element
    /// names would send identical messages.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetAllSub", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetAllSubResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgGetAllSub([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // Because the parameter is declared IsNullable, a null pszRequest is still sent, as a
        // pszRequest element marked xsi:nil, rather than left out.
        object[] results = this.Invoke("OrgGetAllSub", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    /// <summary>
    /// Shortcut for the two-argument form with null userState, so it inherits the limit of one
    /// pending null-state call per proxy.
    /// </summary>
    public void OrgGetAllSubAsync(string pszRequest) {
        this.OrgGetAllSubAsync(pszRequest, null);
    }
    
    /// <summary>
    /// A second OrgGetAllSubAsync started while an earlier one is pending needs a different
    /// userState; since overlapping calls can finish in any order, that object is how the handler
    /// pairs each reply with its request.
    /// </summary>
    public void OrgGetAllSubAsync(string pszRequest, object userState) {
        if ((this.OrgGetAllSubOperationCompleted == null)) {
            this.OrgGetAllSubOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetAllSubOperationCompleted);
        }
        this.InvokeAsync("OrgGetAllSub", new object[] {
                    pszRequest}, this.OrgGetAllSubOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs on the context captured when InvokeAsync started rather than on the thread that
    /// received the response, so subscribers may touch objects bound to that context.
    /// </summary>
    private void OnOrgGetAllSubOperationCompleted(object arg) {
        if ((this.OrgGetAllSubCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgGetAllSubCompleted(this, new OrgGetAllSubCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Both pszRequest and pszResponse are unqualified, so they carry no namespace even though
    /// their wrapper elements Org-GetParent and Org-GetParentResponse sit in urn:OrgWebS.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetParent", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetParentResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgGetParent([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // The endpoint address and time limit for this blocking call come from the base class Url
        // and Timeout properties, shared by every method on this proxy; Timeout is in milliseconds
        // and applies to each Invoke separately.
        object[] results = this.Invoke("OrgGetParent", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgGetParentAsync(string pszRequest) {
        this.OrgGetParentAsync(pszRequest, null);
    }
    
    /// <summary>
    /// Each operation has its own callback field, so OrgGetParent completions never reach another
    /// operation's handler, even when calls of several kinds overlap.
    /// </summary>
    public void OrgGetParentAsync(string pszRequest, object userState) {
        if ((this.OrgGetParentOperationCompleted == null)) {
            this.OrgGetParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetParentOperationCompleted);
        }
        this.InvokeAsync("OrgGetParent", new object[] {
                    pszRequest}, this.OrgGetParentOperationCompleted, userState);
    }
    
    /// <summary>
    /// If the event has several subscribers, each gets the same arguments object in subscription
    /// order, and an exception thrown by one stops the rest from being called.
    /// </summary>
    private void OnOrgGetParentOperationCompleted(object arg) {
        if ((this.OrgGetParentCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgGetParentCompleted(this, new OrgGetParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetFileSFlag", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetFileSFlagResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgGetFileSFlag([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // Ties up the calling thread for the whole round trip, whereas OrgGetFileSFlagAsync
        // returns at once and reports through OrgGetFileSFlagCompleted.
        object[] results = this.Invoke("OrgGetFileSFlag", new object[] {
                    pszRequest});
        // The cast only changes the static type; the serializer has already read the pszResponse
        // element into a string, with XML escaping undone.
        return ((string)(results[0]));
    }
    
    public void OrgGetFileSFlagAsync(string pszRequest) {
        this.OrgGetFileSFlagAsync(pszRequest, null);
    }
    
    /// <summary>
    /// Only the first call pays for creating the delegate; if the field were cleared, the next call
    /// would build a new one pointing at the same handler.
    /// </summary>
    public void OrgGetFileSFlagAsync(string pszRequest, object userState) {
        if ((this.OrgGetFileSFlagOperationCompleted == null)) {
            this.OrgGetFileSFlagOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetFileSFlagOperationCompleted);
        }
        this.InvokeAsync("OrgGetFileSFlag", new object[] {
                    pszRequest}, this.OrgGetFileSFlagOperationCompleted, userState);
    }
    
    /// <summary>
    /// The event is read only when the call finishes, so subscribers added after the call started
    /// still receive its outcome.
    /// </summary>
    private void OnOrgGetFileSFlagOperationCompleted(object arg) {
        if ((this.OrgGetFileSFlagCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgGetFileSFlagCompleted(this, new OrgGetFileSFlagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The pszRequest and pszResponse names are the same for every operation in this class, so one
    /// operation's message differs from another's only by its wrapper elements, set here.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-SetWeChatTime", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-SetWeChatTimeResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgSetWeChatTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // Any failure surfaces as an exception from this line; no code here inspects the returned
        // text for an error reported inside it.
        object[] results = this.Invoke("OrgSetWeChatTime", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgSetWeChatTimeAsync(string pszRequest) {
        this.OrgSetWeChatTimeAsync(pszRequest, null);
    }
    
    /// <summary>
    /// Nothing here queues calls: each InvokeAsync sends its request straight away, so several may
    /// be in flight at once. Their userState values must be distinct across the whole proxy, not
    /// only within one operation, because pending calls share one table keyed by userState.
    /// </summary>
    public void OrgSetWeChatTimeAsync(string pszRequest, object userState) {
        if ((this.OrgSetWeChatTimeOperationCompleted == null)) {
            this.OrgSetWeChatTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgSetWeChatTimeOperationCompleted);
        }
        this.InvokeAsync("OrgSetWeChatTime", new object[] {
                    pszRequest}, this.OrgSetWeChatTimeOperationCompleted, userState);
    }
    
    /// <summary>
    /// The proxy itself is passed as sender, so one handler attached to several proxies can tell
    /// which one answered.
    /// </summary>
    private void OnOrgSetWeChatTimeOperationCompleted(object arg) {
        if ((this.OrgSetWeChatTimeCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgSetWeChatTimeCompleted(this, new OrgSetWeChatTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The string given to Invoke is the C# method name, not the hyphenated element name; the base
    /// class finds the attributes through that method name.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-CheckWeChatID", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-CheckWeChatIDResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgCheckWeChatID([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        object[] results = this.Invoke("OrgCheckWeChatID", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgCheckWeChatIDAsync(string pszRequest) {
        this.OrgCheckWeChatIDAsync(pszRequest, null);
    }
    
    public void OrgCheckWeChatIDAsync(string pszRequest, object userState) {
        if ((this.OrgCheckWeChatIDOperationCompleted == null)) {
            this.OrgCheckWeChatIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgCheckWeChatIDOperationCompleted);
        }
        this.InvokeAsync("OrgCheckWeChatID", new object[] {
                    pszRequest}, this.OrgCheckWeChatIDOperationCompleted, userState);
    }
    
    /// <summary>
    /// Nothing is rethrown here: an exception from the call reaches the caller only as Error in the
    /// event arguments, so a subscriber that ignores Error misses the failure.
    /// </summary>
    private void OnOrgCheckWeChatIDOperationCompleted(object arg) {
        if ((this.OrgCheckWeChatIDCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgCheckWeChatIDCompleted(this, new OrgCheckWeChatIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Whatever text pszRequest holds goes out as XML element content, escaped by the serializer;
    /// this class adds no framing or checks of its own.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-SetMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-SetMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgSetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // The object array lists arguments in the method's parameter order; this method has just
        // pszRequest.
        object[] results = this.Invoke("OrgSetMember", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgSetMemberAsync(string pszRequest) {
        this.OrgSetMemberAsync(pszRequest, null);
    }
    
    /// <summary>
    /// Does not wait for earlier OrgSetMemberAsync calls, so their completions may arrive in a
    /// different order from the one in which they were started.
    /// </summary>
    public void OrgSetMemberAsync(string pszRequest, object userState) {
        if ((this.OrgSetMemberOperationCompleted == null)) {
            this.OrgSetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgSetMemberOperationCompleted);
        }
        this.InvokeAsync("OrgSetMember", new object[] {
                    pszRequest}, this.OrgSetMemberOperationCompleted, userState);
    }
    
    private void OnOrgSetMemberOperationCompleted(object arg) {
        if ((this.OrgSetMemberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // A new arguments object is created for each completion, so a subscriber may keep it
            // after returning.
            this.OrgSetMemberCompleted(this, new OrgSetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The response wrapper is the request element name with Response appended, here
    /// Org-GetMemberResponse; the reply is matched against that exact name.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgGetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // The SOAP message goes out as an HTTP POST; the returned array has one entry because the
        // method has a return value and no out or ref parameters.
        object[] results = this.Invoke("OrgGetMember", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgGetMemberAsync(string pszRequest) {
        this.OrgGetMemberAsync(pszRequest, null);
    }
    
    public void OrgGetMemberAsync(string pszRequest, object userState) {
        if ((this.OrgGetMemberOperationCompleted == null)) {
            this.OrgGetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetMemberOperationCompleted);
        }
        this.InvokeAsync("OrgGetMember", new object[] {
                    pszRequest}, this.OrgGetMemberOperationCompleted, userState);
    }
    
    private void OnOrgGetMemberOperationCompleted(object arg) {
        if ((this.OrgGetMemberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgGetMemberCompleted(this, new OrgGetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetAllMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetAllMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgGetAllMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        object[] results = this.Invoke("OrgGetAllMember", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgGetAllMemberAsync(string pszRequest) {
        this.OrgGetAllMemberAsync(pszRequest, null);
    }
    
    /// <summary>
    /// Operations are independent at this level: nothing stops OrgGetAllMemberAsync from running
    /// while calls of other operations are pending, as long as the userState values differ.
    /// </summary>
    public void OrgGetAllMemberAsync(string pszRequest, object userState) {
        if ((this.OrgGetAllMemberOperationCompleted == null)) {
            this.OrgGetAllMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetAllMemberOperationCompleted);
        }
        this.InvokeAsync("OrgGetAllMember", new object[] {
                    pszRequest}, this.OrgGetAllMemberOperationCompleted, userState);
    }
    
    private void OnOrgGetAllMemberOperationCompleted(object arg) {
        if ((this.OrgGetAllMemberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgGetAllMemberCompleted(this, new OrgGetAllMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The Unqualified settings on request and return mean the server must expect pszRequest and
    /// pszResponse in no namespace, while their wrappers are in urn:OrgWebS.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetMemberRole", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetMemberRoleResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgGetMemberRole([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        object[] results = this.Invoke("OrgGetMemberRole", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgGetMemberRoleAsync(string pszRequest) {
        this.OrgGetMemberRoleAsync(pszRequest, null);
    }
    
    public void OrgGetMemberRoleAsync(string pszRequest, object userState) {
        if ((this.OrgGetMemberRoleOperationCompleted == null)) {
            this.OrgGetMemberRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetMemberRoleOperationCompleted);
        }
        this.InvokeAsync("OrgGetMemberRole", new object[] {
                    pszRequest}, this.OrgGetMemberRoleOperationCompleted, userState);
    }
    
    /// <summary>
    /// If a subscriber throws, the exception surfaces on the thread where this handler runs, not in
    /// the code that started the call.
    /// </summary>
    private void OnOrgGetMemberRoleOperationCompleted(object arg) {
        if ((this.OrgGetMemberRoleCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgGetMemberRoleCompleted(this, new OrgGetMemberRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// XML names are case-sensitive and compared exactly, so Org-GetRoleMember and
    /// Org-GetMemberRole, which differ only in word order, are separate operations.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetRoleMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetRoleMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgGetRoleMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        object[] results = this.Invoke("OrgGetRoleMember", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgGetRoleMemberAsync(string pszRequest) {
        this.OrgGetRoleMemberAsync(pszRequest, null);
    }
    
    public void OrgGetRoleMemberAsync(string pszRequest, object userState) {
        if ((this.OrgGetRoleMemberOperationCompleted == null)) {
            this.OrgGetRoleMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetRoleMemberOperationCompleted);
        }
        this.InvokeAsync("OrgGetRoleMember", new object[] {
                    pszRequest}, this.OrgGetRoleMemberOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises OrgGetRoleMemberCompleted once per finished call; a call that fails is reported
    /// through the same event, with Error set.
    /// </summary>
    private void OnOrgGetRoleMemberOperationCompleted(object arg) {
        if ((this.OrgGetRoleMemberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgGetRoleMemberCompleted(this, new OrgGetRoleMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetParentRoleMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetParentRoleMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgGetParentRoleMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        object[] results = this.Invoke("OrgGetParentRoleMember", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgGetParentRoleMemberAsync(string pszRequest) {
        this.OrgGetParentRoleMemberAsync(pszRequest, null);
    }
    
    /// <summary>
    /// Pending async calls of every operation share the proxy's table keyed by userState, so a key
    /// still held by an OrgGetRoleMemberAsync call also blocks this one.
    /// </summary>
    public void OrgGetParentRoleMemberAsync(string pszRequest, object userState) {
        if ((this.OrgGetParentRoleMemberOperationCompleted == null)) {
            this.OrgGetParentRoleMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetParentRoleMemberOperationCompleted);
        }
        this.InvokeAsync("OrgGetParentRoleMember", new object[] {
                    pszRequest}, this.OrgGetParentRoleMemberOperationCompleted, userState);
    }
    
    private void OnOrgGetParentRoleMemberOperationCompleted(object arg) {
        if ((this.OrgGetParentRoleMemberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgGetParentRoleMemberCompleted(this, new OrgGetParentRoleMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-AddMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-AddMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgAddMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // The request and reply each carry exactly one string; any structure inside them comes
        // only from what callers put in pszRequest and what the server returns.
        object[] results = this.Invoke("OrgAddMember", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgAddMemberAsync(string pszRequest) {
        this.OrgAddMemberAsync(pszRequest, null);
    }
    
    public void OrgAddMemberAsync(string pszRequest, object userState) {
        if ((this.OrgAddMemberOperationCompleted == null)) {
            this.OrgAddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgAddMemberOperationCompleted);
        }
        this.InvokeAsync("OrgAddMember", new object[] {
                    pszRequest}, this.OrgAddMemberOperationCompleted, userState);
    }
    
    private void OnOrgAddMemberOperationCompleted(object arg) {
        if ((this.OrgAddMemberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgAddMemberCompleted(this, new OrgAddMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-RemoveMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-RemoveMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgRemoveMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // Returns as soon as the pszResponse text is decoded; the string is passed back unchanged,
        // with no check on its content.
        object[] results = this.Invoke("OrgRemoveMember", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgRemoveMemberAsync(string pszRequest) {
        this.OrgRemoveMemberAsync(pszRequest, null);
    }
    
    public void OrgRemoveMemberAsync(string pszRequest, object userState) {
        if ((this.OrgRemoveMemberOperationCompleted == null)) {
            this.OrgRemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgRemoveMemberOperationCompleted);
        }
        // The callback field was set just above if it was null, so InvokeAsync always receives a
        // delegate here.
        this.InvokeAsync("OrgRemoveMember", new object[] {
                    pszRequest}, this.OrgRemoveMemberOperationCompleted, userState);
    }
    
    private void OnOrgRemoveMemberOperationCompleted(object arg) {
        if ((this.OrgRemoveMemberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgRemoveMemberCompleted(this, new OrgRemoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-MoveMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-MoveMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgMoveMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // Like every blocking method here, this one waits on the calling thread; the matching
        // Async overloads report through OrgMoveMemberCompleted instead.
        object[] results = this.Invoke("OrgMoveMember", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgMoveMemberAsync(string pszRequest) {
        this.OrgMoveMemberAsync(pszRequest, null);
    }
    
    public void OrgMoveMemberAsync(string pszRequest, object userState) {
        if ((this.OrgMoveMemberOperationCompleted == null)) {
            this.OrgMoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgMoveMemberOperationCompleted);
        }
        this.InvokeAsync("OrgMoveMember", new object[] {
                    pszRequest}, this.OrgMoveMemberOperationCompleted, userState);
    }
    
    private void OnOrgMoveMemberOperationCompleted(object arg) {
        if ((this.OrgMoveMemberCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The Results array from the base class is passed on as is, so
            // OrgMoveMemberCompletedEventArgs sees the server's string at index 0.
            this.OrgMoveMemberCompleted(this, new OrgMoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-SetMemberLead", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-SetMemberLeadResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgSetMemberLead([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        // A response whose pszResponse element is missing or nil yields null here, so callers
        // should be ready for a null return as well as for exceptions.
        object[] results = this.Invoke("OrgSetMemberLead", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgSetMemberLeadAsync(string pszRequest) {
        this.OrgSetMemberLeadAsync(pszRequest, null);
    }
    
    public void OrgSetMemberLeadAsync(string pszRequest, object userState) {
        if ((this.OrgSetMemberLeadOperationCompleted == null)) {
            this.OrgSetMemberLeadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgSetMemberLeadOperationCompleted);
        }
        // userState is not sent to the server; it stays on this side and is used only to track and
        // report this call.
        this.InvokeAsync("OrgSetMemberLead", new object[] {
                    pszRequest}, this.OrgSetMemberLeadOperationCompleted, userState);
    }
    
    private void OnOrgSetMemberLeadOperationCompleted(object arg) {
        if ((this.OrgSetMemberLeadCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.OrgSetMemberLeadCompleted(this, new OrgSetMemberLeadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The last operation in this part of the class follows the same wrapped, unqualified mapping,
    /// with Org-SetAdmin and Org-SetAdminResponse as its wrappers.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-SetAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-SetAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OrgSetAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
        object[] results = this.Invoke("OrgSetAdmin", new object[] {
                    pszRequest});
        return ((string)(results[0]));
    }
    
    public void OrgSetAdminAsync(string pszRequest) {
        this.OrgSetAdminAsync(pszRequest, null);
    }
    
    /// <summary>
    /// If a second call reuses the userState of one still pending, InvokeAsync throws here and that
    /// second call is never sent; the first call is left running.
    /// </summary>
    public void OrgSetAdminAsync(string pszRequest, object userState) {
        if ((this.OrgSetAdminOperationCompleted == null)) {
            this.OrgSetAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgSetAdminOperationCompleted);
        }
        this.InvokeAsync("OrgSetAdmin", new object[] {
                    pszRequest}, this.OrgSetAdminOperationCompleted, userState);
    }
    
    private void OnOrgSetAdminOperationCompleted(object arg) {
        if ((this.OrgSetAdminCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The same userState given to OrgSetAdminAsync comes back here, so a subscriber can
            // tell which OrgSetAdmin request this completion belongs to.
            this.OrgSetAdminCompleted(this, new OrgSetAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}
