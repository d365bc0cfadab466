/*
 * Client-side SOAP calls to the urn:OrgWebS service, grouped by wire element prefix into View-,
 * App- and Comb- request families. Every operation sends one string request and returns one string
 * response. The framework builds each request body from the method's SoapDocumentMethod attribute
 * and the parameter's XmlElement attribute. Each operation comes as a blocking method that calls
 * Invoke and casts the first result, an Async pair that lazily creates a reusable completion
 * delegate before calling InvokeAsync, and a private handler that turns the framework's completion
 * arguments into an operation-specific Completed event. Asynchronous results reach callers only
 * through that event, CancelAsync forwards to the base class, and a helper tests whether a URL
 * names localhost on a port of 1024 or higher.
 */
namespace ValdaNex.OrgWebS
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
  public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    public void ViewSetAccessInfoAsync(string pszRequest, object userState) {
      // The completion delegate is built on the first asynchronous call and kept in this field, so
      // later calls reuse it instead of allocating a new delegate per request; InvokeAsync below
      // must receive it non-null to report back at all.
      if ((this.ViewSetAccessInfoOperationCompleted == null)) {
        // Binding to the private handler routes every completion through
        // OnViewSetAccessInfoOperationCompleted, which is the only place the public
        // ViewSetAccessInfoCompleted event is raised.
        this.ViewSetAccessInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewSetAccessInfoOperationCompleted);
      }
      // The string must match the name of a proxy method carrying the SOAP attribute, because the
      // framework looks up the request shape by that name. The userState object travels unchanged
      // to the completion event and is what CancelAsync uses to identify this call, so calls that
      // must be cancelled separately need distinct userState objects.
      this.InvokeAsync("ViewSetAccessInfo", new object[] {
                  pszRequest}, this.ViewSetAccessInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs when the asynchronous call finishes, on the synchronization context that was current
    /// when InvokeAsync was called (a UI thread, for example), so subscribers can touch that
    /// context's objects without marshalling.
    /// </summary>
    private void OnViewSetAccessInfoOperationCompleted(object arg) {
      // With no subscriber the outcome is dropped silently, including any error it carries, so a
      // caller that needs failures reported must subscribe before starting the call.
      if ((this.ViewSetAccessInfoCompleted != null)) {
        // The framework hands this callback an InvokeCompletedEventArgs, which is why the cast
        // from object holds.
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Results holds the response values in the same order a synchronous Invoke would return
        // them. Error is non-null when the call failed, for example on a SOAP fault or a network
        // error, and Cancelled is set when CancelAsync stopped it, so handlers should check both
        // before reading the result.
        this.ViewSetAccessInfoCompleted(this, new ViewSetAccessInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-GetAccessInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="View-GetAccessInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ViewGetAccessInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Invoke blocks until the service replies. pszRequest is serialized as an unqualified child
      // of a View-GetAccessInfo element in the urn:OrgWebS namespace, and a null pszRequest is
      // still sent, as an element marked xsi:nil, because the parameter is declared nullable. A
      // SOAP fault or transport failure surfaces as an exception here rather than as a return
      // value.
      object[] results = this.Invoke("ViewGetAccessInfo", new object[] {
                  pszRequest});
      // With the wrapped parameter style and no out parameters, results holds only the
      // deserialized pszResponse element at index 0, so this cast yields the service's reply
      // string.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ViewGetAccessInfoAsync(string pszRequest) {
      // Passing null as userState makes the completion event report a null UserState, so
      // overlapping requests started through this overload cannot be told apart by their state.
      this.ViewGetAccessInfoAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void ViewGetAccessInfoAsync(string pszRequest, object userState) {
      // Same lazy setup as the other Async methods: the delegate is created once per proxy
      // instance and reused for every ViewGetAccessInfo request after that.
      if ((this.ViewGetAccessInfoOperationCompleted == null)) {
        this.ViewGetAccessInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetAccessInfoOperationCompleted);
      }
      // Returns immediately. The reply arrives later through
      // OnViewGetAccessInfoOperationCompleted, and any failure is carried in the event arguments
      // instead of being thrown here.
      this.InvokeAsync("ViewGetAccessInfo", new object[] {
                  pszRequest}, this.ViewGetAccessInfoOperationCompleted, userState);
    }
    
    /// <summary>
    /// Translates the generic completion data into the ViewGetAccessInfo-specific arguments that
    /// subscribers of ViewGetAccessInfoCompleted receive.
    /// </summary>
    private void OnViewGetAccessInfoOperationCompleted(object arg) {
      if ((this.ViewGetAccessInfoCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The sender passed to subscribers is this proxy instance, so one handler can serve
        // several proxies and still tell which one finished.
        this.ViewGetAccessInfoCompleted(this, new ViewGetAccessInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-AddAccessEm", RequestNamespace="urn:OrgWebS", ResponseElementName="View-AddAccessEmResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ViewAddAccessEm([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Sent wrapped in a View-AddAccessEm element, with the reply expected inside
      // View-AddAccessEmResponse. A mismatch with what the service actually returns shows up as a
      // deserialization exception from Invoke.
      object[] results = this.Invoke("ViewAddAccessEm", new object[] {
                  pszRequest});
      // Index 0 is the reply string. The cast yields null if the response element was nil, so
      // callers should not assume a non-null reply.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ViewAddAccessEmAsync(string pszRequest) {
      // Convenience overload that forwards with no state object.
      this.ViewAddAccessEmAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void ViewAddAccessEmAsync(string pszRequest, object userState) {
      // The field stays null until the first ViewAddAccessEmAsync call and keeps its delegate for
      // the lifetime of the proxy after that.
      if ((this.ViewAddAccessEmOperationCompleted == null)) {
        this.ViewAddAccessEmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewAddAccessEmOperationCompleted);
      }
      // Several ViewAddAccessEm calls may be pending at once. Each one's completion is matched to
      // its own userState, not to the order in which the calls were started.
      this.InvokeAsync("ViewAddAccessEm", new object[] {
                  pszRequest}, this.ViewAddAccessEmOperationCompleted, userState);
    }
    
    /// <summary>
    /// Called once per finished ViewAddAccessEm call, whether it succeeded, failed or was
    /// cancelled.
    /// </summary>
    private void OnViewAddAccessEmOperationCompleted(object arg) {
      // Reading the event field and invoking it happen as two separate steps, so a handler removed
      // between them may still be called.
      if ((this.ViewAddAccessEmCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The four framework values are copied straight through; nothing is inspected or unwrapped
        // here, so error handling is left to the subscriber.
        this.ViewAddAccessEmCompleted(this, new ViewAddAccessEmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="View-RemoveAccessEm", RequestNamespace="urn:OrgWebS", ResponseElementName="View-RemoveAccessEmResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ViewRemoveAccessEm([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Targets the View-RemoveAccessEm element. The request is a single opaque string whose inner
      // format is decided by the service, not by this proxy.
      object[] results = this.Invoke("ViewRemoveAccessEm", new object[] {
                  pszRequest});
      // The same single-result cast used by every blocking method in this class.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ViewRemoveAccessEmAsync(string pszRequest) {
      // Forwards to the two-argument overload with a null state object.
      this.ViewRemoveAccessEmAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void ViewRemoveAccessEmAsync(string pszRequest, object userState) {
      // Creating the delegate lazily lets a proxy that only makes blocking calls skip it entirely.
      if ((this.ViewRemoveAccessEmOperationCompleted == null)) {
        this.ViewRemoveAccessEmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewRemoveAccessEmOperationCompleted);
      }
      // The method name given here selects ViewRemoveAccessEm's SOAP attributes, so the request
      // goes out as View-RemoveAccessEm even though the string has no hyphen.
      this.InvokeAsync("ViewRemoveAccessEm", new object[] {
                  pszRequest}, this.ViewRemoveAccessEmOperationCompleted, userState);
    }
    
    /// <summary>
    /// Delivers the ViewRemoveAccessEm outcome to whoever subscribed to
    /// ViewRemoveAccessEmCompleted.
    /// </summary>
    private void OnViewRemoveAccessEmOperationCompleted(object arg) {
      if ((this.ViewRemoveAccessEmCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Raised synchronously on the posting context, so a slow subscriber delays any other work
        // queued on that context.
        this.ViewRemoveAccessEmCompleted(this, new ViewRemoveAccessEmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="App-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AppGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Requests the App-GetList operation. The whole query travels in pszRequest and the whole
      // list comes back as one string in pszResponse.
      object[] results = this.Invoke("AppGetList", new object[] {
                  pszRequest});
      // The list arrives as a single string, and parsing it is left to the caller.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void AppGetListAsync(string pszRequest) {
      // Forwards with null userState, which the completion event then reports as-is.
      this.AppGetListAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void AppGetListAsync(string pszRequest, object userState) {
      // First use of AppGetListAsync stores the delegate here; later calls skip this block.
      if ((this.AppGetListOperationCompleted == null)) {
        this.AppGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetListOperationCompleted);
      }
      // Starts the App-GetList request without waiting. The result surfaces only through
      // AppGetListCompleted.
      this.InvokeAsync("AppGetList", new object[] {
                  pszRequest}, this.AppGetListOperationCompleted, userState);
    }
    
    private void OnAppGetListOperationCompleted(object arg) {
      // Skips building event arguments when no one is listening.
      if ((this.AppGetListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Wraps the framework's result array, error, cancelled flag and state into the
        // App-GetList-specific argument type.
        this.AppGetListCompleted(this, new AppGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="App-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AppCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Calls App-Create. Like the other blocking methods here, it holds the calling thread until
      // the reply or an exception arrives.
      object[] results = this.Invoke("AppCreate", new object[] {
                  pszRequest});
      // Returns the service's App-Create reply unchanged.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void AppCreateAsync(string pszRequest) {
      this.AppCreateAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void AppCreateAsync(string pszRequest, object userState) {
      // The delegate is shared by all AppCreate async calls on this proxy instance.
      if ((this.AppCreateOperationCompleted == null)) {
        this.AppCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppCreateOperationCompleted);
      }
      // Begins App-Create asynchronously. Passing a userState that is already used by a pending
      // call can conflict with it, so each concurrent call should get its own object.
      this.InvokeAsync("AppCreate", new object[] {
                  pszRequest}, this.AppCreateOperationCompleted, userState);
    }
    
    private void OnAppCreateOperationCompleted(object arg) {
      // No subscriber means the App-Create outcome, success or error, is discarded.
      if ((this.AppCreateCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Subscribers learn whether App-Create succeeded only from Error and Cancelled on these
        // arguments.
        this.AppCreateCompleted(this, new AppCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="App-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AppUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Sends an App-Update request and waits for the App-UpdateResponse element.
      object[] results = this.Invoke("AppUpdate", new object[] {
                  pszRequest});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void AppUpdateAsync(string pszRequest) {
      // Null-state overload for AppUpdateAsync.
      this.AppUpdateAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void AppUpdateAsync(string pszRequest, object userState) {
      // Same one-time delegate creation as the other Async methods.
      if ((this.AppUpdateOperationCompleted == null)) {
        this.AppUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppUpdateOperationCompleted);
      }
      // The reply is posted back to the context that was active at this point, not necessarily to
      // the thread that later reads it.
      this.InvokeAsync("AppUpdate", new object[] {
                  pszRequest}, this.AppUpdateOperationCompleted, userState);
    }
    
    private void OnAppUpdateOperationCompleted(object arg) {
      if ((this.AppUpdateCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Raises AppUpdateCompleted with the framework's results array wrapped in the operation's
        // own argument type.
        this.AppUpdateCompleted(this, new AppUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="App-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AppGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Fetches App-GetInfo data as one response string.
      object[] results = this.Invoke("AppGetInfo", new object[] {
                  pszRequest});
      // The reply string sits at index 0 of the results.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void AppGetInfoAsync(string pszRequest) {
      this.AppGetInfoAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void AppGetInfoAsync(string pszRequest, object userState) {
      // Lazily creates the AppGetInfo completion delegate.
      if ((this.AppGetInfoOperationCompleted == null)) {
        this.AppGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetInfoOperationCompleted);
      }
      // Fires the App-GetInfo request and returns right away.
      this.InvokeAsync("AppGetInfo", new object[] {
                  pszRequest}, this.AppGetInfoOperationCompleted, userState);
    }
    
    private void OnAppGetInfoOperationCompleted(object arg) {
      if ((this.AppGetInfoCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Forwards the App-GetInfo outcome to subscribers.
        this.AppGetInfoCompleted(this, new AppGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="App-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AppDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Sends App-Delete and blocks until the service answers. Whatever the reply string says
      // about the deletion is returned without being checked here.
      object[] results = this.Invoke("AppDelete", new object[] {
                  pszRequest});
      // The reply is returned for the caller to interpret.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void AppDeleteAsync(string pszRequest) {
      this.AppDeleteAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void AppDeleteAsync(string pszRequest, object userState) {
      // The AppDelete delegate is created once and reused.
      if ((this.AppDeleteOperationCompleted == null)) {
        this.AppDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppDeleteOperationCompleted);
      }
      // A pending App-Delete can be stopped through CancelAsync with the same userState, but only
      // if it has not already completed on the service side.
      this.InvokeAsync("AppDelete", new object[] {
                  pszRequest}, this.AppDeleteOperationCompleted, userState);
    }
    
    private void OnAppDeleteOperationCompleted(object arg) {
      if ((this.AppDeleteCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Cancelled on these arguments tells the subscriber whether CancelAsync intervened.
        this.AppDeleteCompleted(this, new AppDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-SetUseInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="App-SetUseInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AppSetUseInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Sends App-SetUseInfo. The request string carries all the settings, and the reply string
      // the service's answer.
      object[] results = this.Invoke("AppSetUseInfo", new object[] {
                  pszRequest});
      // Index 0 is pszResponse.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void AppSetUseInfoAsync(string pszRequest) {
      this.AppSetUseInfoAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void AppSetUseInfoAsync(string pszRequest, object userState) {
      // Creates the AppSetUseInfo delegate on first use.
      if ((this.AppSetUseInfoOperationCompleted == null)) {
        this.AppSetUseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppSetUseInfoOperationCompleted);
      }
      // Queues App-SetUseInfo asynchronously.
      this.InvokeAsync("AppSetUseInfo", new object[] {
                  pszRequest}, this.AppSetUseInfoOperationCompleted, userState);
    }
    
    private void OnAppSetUseInfoOperationCompleted(object arg) {
      if ((this.AppSetUseInfoCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Passes the App-SetUseInfo completion data through to subscribers.
        this.AppSetUseInfoCompleted(this, new AppSetUseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-GetUseInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="App-GetUseInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AppGetUseInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Reads App-GetUseInfo and blocks until the reply arrives.
      object[] results = this.Invoke("AppGetUseInfo", new object[] {
                  pszRequest});
      // Cast of the single response value to string.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void AppGetUseInfoAsync(string pszRequest) {
      this.AppGetUseInfoAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void AppGetUseInfoAsync(string pszRequest, object userState) {
      // One-time creation of the AppGetUseInfo completion delegate.
      if ((this.AppGetUseInfoOperationCompleted == null)) {
        this.AppGetUseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppGetUseInfoOperationCompleted);
      }
      // The result is delivered later through AppGetUseInfoCompleted.
      this.InvokeAsync("AppGetUseInfo", new object[] {
                  pszRequest}, this.AppGetUseInfoOperationCompleted, userState);
    }
    
    private void OnAppGetUseInfoOperationCompleted(object arg) {
      if ((this.AppGetUseInfoCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Raises AppGetUseInfoCompleted with the wrapped results.
        this.AppGetUseInfoCompleted(this, new AppGetUseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-AddUseEm", RequestNamespace="urn:OrgWebS", ResponseElementName="App-AddUseEmResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AppAddUseEm([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Sends App-AddUseEm, a single-string request like every other operation here.
      object[] results = this.Invoke("AppAddUseEm", new object[] {
                  pszRequest});
      // Returns the App-AddUseEm reply unchanged.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void AppAddUseEmAsync(string pszRequest) {
      this.AppAddUseEmAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void AppAddUseEmAsync(string pszRequest, object userState) {
      // Creates the AppAddUseEm delegate the first time it is needed.
      if ((this.AppAddUseEmOperationCompleted == null)) {
        this.AppAddUseEmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppAddUseEmOperationCompleted);
      }
      // Starts App-AddUseEm without blocking the caller.
      this.InvokeAsync("AppAddUseEm", new object[] {
                  pszRequest}, this.AppAddUseEmOperationCompleted, userState);
    }
    
    private void OnAppAddUseEmOperationCompleted(object arg) {
      if ((this.AppAddUseEmCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Hands the App-AddUseEm outcome to subscribers, with the error left unthrown.
        this.AppAddUseEmCompleted(this, new AppAddUseEmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="App-RemoveUseEm", RequestNamespace="urn:OrgWebS", ResponseElementName="App-RemoveUseEmResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string AppRemoveUseEm([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Sends App-RemoveUseEm and waits for the matching response element.
      object[] results = this.Invoke("AppRemoveUseEm", new object[] {
                  pszRequest});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void AppRemoveUseEmAsync(string pszRequest) {
      this.AppRemoveUseEmAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void AppRemoveUseEmAsync(string pszRequest, object userState) {
      // Lazy one-time delegate creation for AppRemoveUseEm.
      if ((this.AppRemoveUseEmOperationCompleted == null)) {
        this.AppRemoveUseEmOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAppRemoveUseEmOperationCompleted);
      }
      // Asynchronous App-RemoveUseEm. Completion is reported through the handler below.
      this.InvokeAsync("AppRemoveUseEm", new object[] {
                  pszRequest}, this.AppRemoveUseEmOperationCompleted, userState);
    }
    
    private void OnAppRemoveUseEmOperationCompleted(object arg) {
      if ((this.AppRemoveUseEmCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Subscribers receive the App-RemoveUseEm outcome here.
        this.AppRemoveUseEmCompleted(this, new AppRemoveUseEmCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-GetList", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-GetListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CombGetList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // First of the Comb- family. It requests Comb-GetList with the same single string-in,
      // string-out shape as the App- and View- calls.
      object[] results = this.Invoke("CombGetList", new object[] {
                  pszRequest});
      // The list comes back as one string at index 0.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void CombGetListAsync(string pszRequest) {
      this.CombGetListAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void CombGetListAsync(string pszRequest, object userState) {
      // Creates the CombGetList delegate once per proxy.
      if ((this.CombGetListOperationCompleted == null)) {
        this.CombGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombGetListOperationCompleted);
      }
      // Starts Comb-GetList asynchronously.
      this.InvokeAsync("CombGetList", new object[] {
                  pszRequest}, this.CombGetListOperationCompleted, userState);
    }
    
    private void OnCombGetListOperationCompleted(object arg) {
      if ((this.CombGetListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Raises CombGetListCompleted with the wrapped results.
        this.CombGetListCompleted(this, new CombGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CombCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Sends Comb-Create and blocks until the reply arrives.
      object[] results = this.Invoke("CombCreate", new object[] {
                  pszRequest});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void CombCreateAsync(string pszRequest) {
      this.CombCreateAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void CombCreateAsync(string pszRequest, object userState) {
      // Shared CombCreate delegate, created on first use.
      if ((this.CombCreateOperationCompleted == null)) {
        this.CombCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombCreateOperationCompleted);
      }
      // Asynchronous Comb-Create. Failures arrive in Error rather than as exceptions.
      this.InvokeAsync("CombCreate", new object[] {
                  pszRequest}, this.CombCreateOperationCompleted, userState);
    }
    
    private void OnCombCreateOperationCompleted(object arg) {
      if ((this.CombCreateCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Passes the Comb-Create outcome to subscribers.
        this.CombCreateCompleted(this, new CombCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CombUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Sends Comb-Update and waits for the reply.
      object[] results = this.Invoke("CombUpdate", new object[] {
                  pszRequest});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void CombUpdateAsync(string pszRequest) {
      this.CombUpdateAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void CombUpdateAsync(string pszRequest, object userState) {
      // One-time creation of the CombUpdate delegate.
      if ((this.CombUpdateOperationCompleted == null)) {
        this.CombUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombUpdateOperationCompleted);
      }
      this.InvokeAsync("CombUpdate", new object[] {
                  pszRequest}, this.CombUpdateOperationCompleted, userState);
    }
    
    private void OnCombUpdateOperationCompleted(object arg) {
      if ((this.CombUpdateCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Raises CombUpdateCompleted.
        this.CombUpdateCompleted(this, new CombUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CombGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Reads Comb-GetInfo as one reply string.
      object[] results = this.Invoke("CombGetInfo", new object[] {
                  pszRequest});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void CombGetInfoAsync(string pszRequest) {
      this.CombGetInfoAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void CombGetInfoAsync(string pszRequest, object userState) {
      // CombGetInfo delegate, created lazily.
      if ((this.CombGetInfoOperationCompleted == null)) {
        this.CombGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombGetInfoOperationCompleted);
      }
      this.InvokeAsync("CombGetInfo", new object[] {
                  pszRequest}, this.CombGetInfoOperationCompleted, userState);
    }
    
    private void OnCombGetInfoOperationCompleted(object arg) {
      if ((this.CombGetInfoCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Forwards the Comb-GetInfo outcome.
        this.CombGetInfoCompleted(this, new CombGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CombDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Sends Comb-Delete and blocks until the service replies.
      object[] results = this.Invoke("CombDelete", new object[] {
                  pszRequest});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void CombDeleteAsync(string pszRequest) {
      this.CombDeleteAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void CombDeleteAsync(string pszRequest, object userState) {
      // Creates the CombDelete delegate on first use.
      if ((this.CombDeleteOperationCompleted == null)) {
        this.CombDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombDeleteOperationCompleted);
      }
      // A pending Comb-Delete can be targeted by CancelAsync through its userState.
      this.InvokeAsync("CombDelete", new object[] {
                  pszRequest}, this.CombDeleteOperationCompleted, userState);
    }
    
    private void OnCombDeleteOperationCompleted(object arg) {
      if ((this.CombDeleteCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Raises CombDeleteCompleted, with Cancelled set if CancelAsync stopped the call.
        this.CombDeleteCompleted(this, new CombDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-GetMember", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-GetMemberResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CombGetMember([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Requests Comb-GetMember and returns the reply string.
      object[] results = this.Invoke("CombGetMember", new object[] {
                  pszRequest});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void CombGetMemberAsync(string pszRequest) {
      this.CombGetMemberAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void CombGetMemberAsync(string pszRequest, object userState) {
      // One-time CombGetMember delegate creation.
      if ((this.CombGetMemberOperationCompleted == null)) {
        this.CombGetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombGetMemberOperationCompleted);
      }
      this.InvokeAsync("CombGetMember", new object[] {
                  pszRequest}, this.CombGetMemberOperationCompleted, userState);
    }
    
    private void OnCombGetMemberOperationCompleted(object arg) {
      if ((this.CombGetMemberCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Forwards the Comb-GetMember outcome.
        this.CombGetMemberCompleted(this, new CombGetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Comb-GetMemberUserList", RequestNamespace="urn:OrgWebS", ResponseElementName="Comb-GetMemberUserListResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string CombGetMemberUserList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
      // Requests Comb-GetMemberUserList. The reply comes back as one string like all other
      // operations here.
      object[] results = this.Invoke("CombGetMemberUserList", new object[] {
                  pszRequest});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void CombGetMemberUserListAsync(string pszRequest) {
      this.CombGetMemberUserListAsync(pszRequest, null);
    }
    
    /// <remarks/>
    public void CombGetMemberUserListAsync(string pszRequest, object userState) {
      // Creates the CombGetMemberUserList delegate on first use.
      if ((this.CombGetMemberUserListOperationCompleted == null)) {
        this.CombGetMemberUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCombGetMemberUserListOperationCompleted);
      }
      // Starts Comb-GetMemberUserList without blocking.
      this.InvokeAsync("CombGetMemberUserList", new object[] {
                  pszRequest}, this.CombGetMemberUserListOperationCompleted, userState);
    }
    
    private void OnCombGetMemberUserListOperationCompleted(object arg) {
      if ((this.CombGetMemberUserListCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Raises CombGetMemberUserListCompleted.
        this.CombGetMemberUserListCompleted(this, new CombGetMemberUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
      // Declared with new to hide the base member, but it only forwards. The base cancels the
      // pending call registered under userState, and that call's Completed event then reports
      // Cancelled.
      base.CancelAsync(userState);
    }
    
    private bool IsLocalFileSystemWebService(string url) {
      // Null or empty input returns false before any parsing, so the Uri constructor below only
      // sees non-empty text.
      if (((url == null) 
                  || (url == string.Empty))) {
        return false;
      }
      // A relative or malformed URL makes this constructor throw UriFormatException, which
      // propagates to the caller instead of producing false.
      System.Uri wsUri = new System.Uri(url);
      if (((wsUri.Port >= 1024) 
                  && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
        return true;
      }
      return false;
    }
  }
}
