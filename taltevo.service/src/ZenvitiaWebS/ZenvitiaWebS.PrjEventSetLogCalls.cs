/*
 * Client-side SOAP proxy calls for the urn:ZenvitiaWebS service, covering PrjEvent operations
 * (delete, setters, summary and log calls) and ShopCalendar operations. Every operation sends one
 * string, pszRequest, and yields a COIResponse, and most are offered three ways: a blocking method
 * that returns the response, an Async overload without state, and an Async overload with a
 * caller-chosen userState. The async path runs XAsync, then InvokeAsync with a completion delegate
 * cached in XOperationCompleted, then OnXOperationCompleted, which raises the XCompleted event
 * with typed event args. The cached delegates are per-instance state shared by all async calls to
 * the same operation. A Completed handler must be attached before the Async call starts, or its
 * result is discarded.
 */
namespace taltevo.service.ZenvitiaWebS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ZenvitiaWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void PrjEventDeleteAsync(string pszRequest, object userState) {
            // The delete completion delegate is built on the first async call and kept in this
            // field, so later calls reuse one delegate instead of allocating a new one each time.
            if ((this.PrjEventDeleteOperationCompleted == null)) {
                this.PrjEventDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventDeleteOperationCompleted);
            }
            // InvokeAsync queues the SOAP call and returns at once. The string must name a method
            // of this class that carries the SOAP metadata, because the protocol looks the
            // operation up by that name, so renaming that method without changing this string
            // breaks the call. userState travels unchanged to the completion args and is the key
            // that CancelAsync(userState) matches.
            this.InvokeAsync("PrjEventDelete", new object[] {
                        pszRequest}, this.PrjEventDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this when the call ends, on the synchronization context captured when
        /// the call started (for example the UI thread in a forms app). It turns the untyped
        /// callback argument into the typed PrjEventDeleteCompletedEventArgs.
        /// </summary>
        private void OnPrjEventDeleteOperationCompleted(object arg) {
            // If nothing subscribes to PrjEventDeleteCompleted, the result is dropped without a
            // trace, along with any Error or cancellation flag. Subscribing after the call has
            // finished does not bring it back.
            if ((this.PrjEventDeleteCompleted != null)) {
                // The cast holds because this method is registered only as the InvokeAsync
                // completion callback, and that callback receives InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values pass through as they are. The typed args receive the raw Results
                // object array rather than a cast COIResponse, so unpacking the response is left
                // to that class.
                this.PrjEventDeleteCompleted(this, new PrjEventDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-SetTitle", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-SetTitleResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventSetTitle([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the reply arrives. The body is a PrjEvent-SetTitle element in
            // urn:ZenvitiaWebS wrapping an unqualified pszRequest element, and because IsNullable
            // is true a null pszRequest is sent as a nil element rather than left out. A SOAP
            // fault from the server surfaces as a SoapException, not as a COIResponse.
            object[] results = this.Invoke("PrjEventSetTitle", new object[] {
                        pszRequest});
            // Invoke puts the return value first, so index 0 holds the deserialized pResponse
            // child of PrjEvent-SetTitleResponse. This operation has no out parameters, so nothing
            // else is in the array.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventSetTitleAsync(string pszRequest) {
            // A null userState leaves UserState null in the completion args, so a handler cannot
            // tell two concurrent SetTitle calls apart, and CancelAsync cannot single this call
            // out.
            this.PrjEventSetTitleAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventSetTitleAsync(string pszRequest, object userState) {
            // On the first PrjEventSetTitleAsync call the field is null and gets filled. A second
            // call finds it set and goes straight to InvokeAsync.
            if ((this.PrjEventSetTitleOperationCompleted == null)) {
                this.PrjEventSetTitleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventSetTitleOperationCompleted);
            }
            // This uses the same "PrjEventSetTitle" name as the blocking method, so the wire
            // element names, namespace and literal wrapped encoding are identical on both paths.
            this.InvokeAsync("PrjEventSetTitle", new object[] {
                        pszRequest}, this.PrjEventSetTitleOperationCompleted, userState);
        }
        
        /// <summary>
        /// The sender passed to handlers is this proxy instance. That lets one handler serve
        /// several client objects and still tell them apart.
        /// </summary>
        private void OnPrjEventSetTitleOperationCompleted(object arg) {
            // Checked at completion time, not at call time, so a handler removed while the call is
            // in flight is not invoked.
            if ((this.PrjEventSetTitleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For example, after PrjEventSetTitleAsync(req, "row7") the handler sees
                // e.UserState equal to "row7", whether the call succeeded, failed or was
                // cancelled.
                this.PrjEventSetTitleCompleted(this, new PrjEventSetTitleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-SetContent", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-SetContentResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventSetContent([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The wire request is PrjEvent-SetContent, while the name passed to Invoke is the C#
            // method name without the hyphen. The attribute supplies the XML name and the string
            // supplies the lookup key, and both must stay in step with their own targets.
            object[] results = this.Invoke("PrjEventSetContent", new object[] {
                        pszRequest});
            // The explicit cast means that if the reply's pResponse element deserialized to
            // another type, the failure would be an InvalidCastException here rather than a SOAP
            // error.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventSetContentAsync(string pszRequest) {
            // A shorthand for callers that do not need to match replies to requests. It forwards
            // to the two-argument overload below with null state.
            this.PrjEventSetContentAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventSetContentAsync(string pszRequest, object userState) {
            // Both Async overloads of SetContent end up here, so the delegate is shared by calls
            // with and without state.
            if ((this.PrjEventSetContentOperationCompleted == null)) {
                this.PrjEventSetContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventSetContentOperationCompleted);
            }
            // Returns before any network traffic completes. Any exception raised while sending or
            // receiving is delivered later through the completion args, not thrown from this line.
            this.InvokeAsync("PrjEventSetContent", new object[] {
                        pszRequest}, this.PrjEventSetContentOperationCompleted, userState);
        }
        
        private void OnPrjEventSetContentOperationCompleted(object arg) {
            // PrjEventSetContentCompleted is tested for subscribers just before use; with none,
            // the reply is read and then thrown away.
            if ((this.PrjEventSetContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error travel in the args object, so a handler must check them
                // itself before touching the result.
                this.PrjEventSetContentCompleted(this, new PrjEventSetContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-SetTakeon", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-SetTakeonResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventSetTakeon([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends PrjEvent-SetTakeon and waits for PrjEvent-SetTakeonResponse. The single string
            // parameter is the whole request; its inner format is left to the caller and the
            // server.
            object[] results = this.Invoke("PrjEventSetTakeon", new object[] {
                        pszRequest});
            // Index 0 is the only slot, because the operation returns one pResponse element and
            // has no out or ref parameters.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventSetTakeonAsync(string pszRequest) {
            // Null state is allowed here, so several of these calls may be pending at once, none
            // of them carrying a key to match against.
            this.PrjEventSetTakeonAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventSetTakeonAsync(string pszRequest, object userState) {
            // The SendOrPostCallback wraps OnPrjEventSetTakeonOperationCompleted. Posting it
            // through the captured synchronization context is what moves the completion back to
            // the calling thread's context.
            if ((this.PrjEventSetTakeonOperationCompleted == null)) {
                this.PrjEventSetTakeonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventSetTakeonOperationCompleted);
            }
            // The object array must match the blocking method's parameter list in count and order.
            // Here that is one element, pszRequest.
            this.InvokeAsync("PrjEventSetTakeon", new object[] {
                        pszRequest}, this.PrjEventSetTakeonOperationCompleted, userState);
        }
        
        private void OnPrjEventSetTakeonOperationCompleted(object arg) {
            // Only SetTakeon subscribers are considered; other operations' Completed events are
            // never raised from this callback.
            if ((this.PrjEventSetTakeonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into
                // PrjEventSetTakeonCompletedEventArgs in that order, which is the order its
                // constructor takes them.
                this.PrjEventSetTakeonCompleted(this, new PrjEventSetTakeonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-SetRelPerson", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-SetRelPersonResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventSetRelPerson([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request element is PrjEvent-SetRelPerson. Because the binding is literal and
            // wrapped, pszRequest appears as a child element of it, not as the body root.
            object[] results = this.Invoke("PrjEventSetRelPerson", new object[] {
                        pszRequest});
            // The pResponse element was declared unqualified, so it is read without a namespace
            // even though the wrapper element is in urn:ZenvitiaWebS.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventSetRelPersonAsync(string pszRequest) {
            // Forwards to the state-taking overload. Its behaviour differs from that overload only
            // in the UserState the handler later sees.
            this.PrjEventSetRelPersonAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventSetRelPersonAsync(string pszRequest, object userState) {
            // The completion delegate for SetRelPerson is per-operation, so caching it has no
            // effect on the other operations' fields.
            if ((this.PrjEventSetRelPersonOperationCompleted == null)) {
                this.PrjEventSetRelPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventSetRelPersonOperationCompleted);
            }
            // Two SetRelPerson calls issued back to back may complete in either order. userState
            // is how a handler pairs each reply with its request.
            this.InvokeAsync("PrjEventSetRelPerson", new object[] {
                        pszRequest}, this.PrjEventSetRelPersonOperationCompleted, userState);
        }
        
        private void OnPrjEventSetRelPersonOperationCompleted(object arg) {
            // Reading the event once and invoking it within this block means only handlers
            // attached by the time the call completes are run.
            if ((this.PrjEventSetRelPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy passes itself as sender. The typed args are built fresh for each
                // completion, so nothing is shared between two finished calls.
                this.PrjEventSetRelPersonCompleted(this, new PrjEventSetRelPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-SetUrgentImportance", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-SetUrgentImportanceResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventSetUrgentImportance([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends PrjEvent-SetUrgentImportance. Like the other setters here it returns a
            // COIResponse, so the caller reads success or failure from that object rather than
            // from a void return.
            object[] results = this.Invoke("PrjEventSetUrgentImportance", new object[] {
                        pszRequest});
            // When the server returns a SOAP fault, Invoke throws before this line runs, so
            // reaching the cast means a response element was received.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventSetUrgentImportanceAsync(string pszRequest) {
            // Same as calling the two-argument form with null. Handlers then cannot use
            // e.UserState to identify which urgent-importance request finished.
            this.PrjEventSetUrgentImportanceAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventSetUrgentImportanceAsync(string pszRequest, object userState) {
            // As with the other operations, the null check lets the delegate be created lazily
            // instead of in the constructor.
            if ((this.PrjEventSetUrgentImportanceOperationCompleted == null)) {
                this.PrjEventSetUrgentImportanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventSetUrgentImportanceOperationCompleted);
            }
            // The name string "PrjEventSetUrgentImportance" ties this call to the blocking
            // method's SoapDocumentMethodAttribute, which is where PrjEvent-SetUrgentImportance
            // comes from.
            this.InvokeAsync("PrjEventSetUrgentImportance", new object[] {
                        pszRequest}, this.PrjEventSetUrgentImportanceOperationCompleted, userState);
        }
        
        private void OnPrjEventSetUrgentImportanceOperationCompleted(object arg) {
            // Without a subscriber the work still happens on the server; only the client-side
            // notification is skipped.
            if ((this.PrjEventSetUrgentImportanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // For example, a call with userState 42 that the server rejects with a fault
                // reaches the handler with e.Error set and e.UserState equal to 42.
                this.PrjEventSetUrgentImportanceCompleted(this, new PrjEventSetUrgentImportanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-SetDue", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-SetDueResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventSetDue([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends PrjEvent-SetDue. Any date or value formatting must already be inside the
            // pszRequest string, because the SOAP layer treats it as opaque text.
            object[] results = this.Invoke("PrjEventSetDue", new object[] {
                        pszRequest});
            // The cast unboxes nothing; COIResponse is a reference type produced by the XML
            // serializer from the pResponse element.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventSetDueAsync(string pszRequest) {
            // Convenience overload that supplies null state on the caller's behalf.
            this.PrjEventSetDueAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventSetDueAsync(string pszRequest, object userState) {
            // The first SetDue async call fills the field, and every later SetDue async call on
            // the same instance reuses it.
            if ((this.PrjEventSetDueOperationCompleted == null)) {
                this.PrjEventSetDueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventSetDueOperationCompleted);
            }
            // Calls started this way can be cancelled with CancelAsync only when a non-null
            // userState was passed. This line just passes it through.
            this.InvokeAsync("PrjEventSetDue", new object[] {
                        pszRequest}, this.PrjEventSetDueOperationCompleted, userState);
        }
        
        private void OnPrjEventSetDueOperationCompleted(object arg) {
            // A null check on PrjEventSetDueCompleted guards against invoking an empty event,
            // which would throw a NullReferenceException.
            if ((this.PrjEventSetDueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive PrjEventSetDueCompletedEventArgs built from the raw
                // InvokeCompletedEventArgs fields, not the InvokeCompletedEventArgs object itself.
                this.PrjEventSetDueCompleted(this, new PrjEventSetDueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-GetSummary", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-GetSummaryResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventGetSummary([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The read counterpart of the PrjEvent setters: it sends PrjEvent-GetSummary and
            // returns the server's summary wrapped in a COIResponse.
            object[] results = this.Invoke("PrjEventGetSummary", new object[] {
                        pszRequest});
            // The summary content, whatever its shape, is carried inside the COIResponse at index
            // 0. This method does not inspect it.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventGetSummaryAsync(string pszRequest) {
            // A fire-and-forget style start of GetSummary; the reply can only be picked up through
            // PrjEventGetSummaryCompleted.
            this.PrjEventGetSummaryAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventGetSummaryAsync(string pszRequest, object userState) {
            // The delegate cache check keeps repeated summary requests from allocating a new
            // SendOrPostCallback each time.
            if ((this.PrjEventGetSummaryOperationCompleted == null)) {
                this.PrjEventGetSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventGetSummaryOperationCompleted);
            }
            // The request array is one string, matching the blocking method's single pszRequest
            // parameter.
            this.InvokeAsync("PrjEventGetSummary", new object[] {
                        pszRequest}, this.PrjEventGetSummaryOperationCompleted, userState);
        }
        
        private void OnPrjEventGetSummaryOperationCompleted(object arg) {
            // If the caller has not subscribed, the fetched summary is lost, since this callback
            // is the only path an async reply takes.
            if ((this.PrjEventGetSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The summary reply lands in Results, which is handed to
                // PrjEventGetSummaryCompletedEventArgs for typed access.
                this.PrjEventGetSummaryCompleted(this, new PrjEventGetSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Log-GetAnalysisList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Log-GetAnalysisListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventLogGetAnalysisList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The wire name PrjEvent-Log-GetAnalysisList has two hyphens, and both are dropped in
            // the C# method name and the Invoke string.
            object[] results = this.Invoke("PrjEventLogGetAnalysisList", new object[] {
                        pszRequest});
            // The list is returned inside one COIResponse, not as an array, so any items are
            // unpacked from that object by the caller.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventLogGetAnalysisListAsync(string pszRequest) {
            // Forwards with null state, so concurrent list requests cannot be told apart in the
            // handler.
            this.PrjEventLogGetAnalysisListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventLogGetAnalysisListAsync(string pszRequest, object userState) {
            // The completion delegate for this log-list operation is stored apart from the other
            // operations' delegates.
            if ((this.PrjEventLogGetAnalysisListOperationCompleted == null)) {
                this.PrjEventLogGetAnalysisListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventLogGetAnalysisListOperationCompleted);
            }
            // The reply, including any SOAP fault, arrives later through
            // OnPrjEventLogGetAnalysisListOperationCompleted.
            this.InvokeAsync("PrjEventLogGetAnalysisList", new object[] {
                        pszRequest}, this.PrjEventLogGetAnalysisListOperationCompleted, userState);
        }
        
        private void OnPrjEventLogGetAnalysisListOperationCompleted(object arg) {
            // PrjEventLogGetAnalysisListCompleted must have a subscriber for the list to reach the
            // caller.
            if ((this.PrjEventLogGetAnalysisListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy, and the args repeat the caller's userState, so a
                // handler can route the list back to the view that asked for it.
                this.PrjEventLogGetAnalysisListCompleted(this, new PrjEventLogGetAnalysisListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Log-GetDiscList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Log-GetDiscListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventLogGetDiscList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends PrjEvent-Log-GetDiscList with the same literal wrapped encoding as the
            // analysis list call; only the element names differ.
            object[] results = this.Invoke("PrjEventLogGetDiscList", new object[] {
                        pszRequest});
            // Index 0 holds the deserialized pResponse, and the array is otherwise empty.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventLogGetDiscListAsync(string pszRequest) {
            // Null-state shortcut to the overload below.
            this.PrjEventLogGetDiscListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventLogGetDiscListAsync(string pszRequest, object userState) {
            // The first call sets PrjEventLogGetDiscListOperationCompleted; later calls skip this
            // branch.
            if ((this.PrjEventLogGetDiscListOperationCompleted == null)) {
                this.PrjEventLogGetDiscListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventLogGetDiscListOperationCompleted);
            }
            // The "PrjEventLogGetDiscList" string must stay identical to the blocking method's
            // name for the SOAP metadata lookup to succeed.
            this.InvokeAsync("PrjEventLogGetDiscList", new object[] {
                        pszRequest}, this.PrjEventLogGetDiscListOperationCompleted, userState);
        }
        
        private void OnPrjEventLogGetDiscListOperationCompleted(object arg) {
            // The callback does nothing at all when no handler is attached.
            if ((this.PrjEventLogGetDiscListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState accompany the Results, so a handler can tell a
                // failed list request from an empty list.
                this.PrjEventLogGetDiscListCompleted(this, new PrjEventLogGetDiscListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="PrjEvent-Log-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="PrjEvent-Log-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse PrjEventLogAdd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The only write in the log group: it sends PrjEvent-Log-Add and blocks until the
            // server acknowledges with a COIResponse.
            object[] results = this.Invoke("PrjEventLogAdd", new object[] {
                        pszRequest});
            // Reaching this line means the server answered without a SOAP fault. Whether the log
            // entry was accepted is up to the COIResponse contents.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void PrjEventLogAddAsync(string pszRequest) {
            // Starts a log add without state. Two adds started this way both report to
            // PrjEventLogAddCompleted with null UserState.
            this.PrjEventLogAddAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void PrjEventLogAddAsync(string pszRequest, object userState) {
            // Lazily builds the log-add completion delegate and reuses it after that.
            if ((this.PrjEventLogAddOperationCompleted == null)) {
                this.PrjEventLogAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPrjEventLogAddOperationCompleted);
            }
            // Passing a distinct userState for each add lets a handler, for example, mark entry 3
            // of 5 as saved when its reply arrives.
            this.InvokeAsync("PrjEventLogAdd", new object[] {
                        pszRequest}, this.PrjEventLogAddOperationCompleted, userState);
        }
        
        private void OnPrjEventLogAddOperationCompleted(object arg) {
            // With no PrjEventLogAddCompleted subscriber, the add still reaches the server, but no
            // acknowledgement reaches the caller.
            if ((this.PrjEventLogAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the acknowledgement in Results together with any Error from
                // the failed call.
                this.PrjEventLogAddCompleted(this, new PrjEventLogAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetOrgList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetOrgListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetOrgList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // First of the ShopCalendar operations. It uses the same urn:ZenvitiaWebS namespace
            // and encoding, with ShopCalendar-GetOrgList as the wrapper element.
            object[] results = this.Invoke("ShopCalendarGetOrgList", new object[] {
                        pszRequest});
            // Returns the organisation list wrapped in COIResponse, taken from slot 0 of the
            // Invoke results.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ShopCalendarGetOrgListAsync(string pszRequest) {
            // Null-state form of the org list request.
            this.ShopCalendarGetOrgListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ShopCalendarGetOrgListAsync(string pszRequest, object userState) {
            // The field is created on first use and shared by every later GetOrgList async call on
            // this instance.
            if ((this.ShopCalendarGetOrgListOperationCompleted == null)) {
                this.ShopCalendarGetOrgListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetOrgListOperationCompleted);
            }
            // Queues the call under the "ShopCalendarGetOrgList" name, which selects the
            // ShopCalendar-GetOrgList element names from the blocking method's attribute.
            this.InvokeAsync("ShopCalendarGetOrgList", new object[] {
                        pszRequest}, this.ShopCalendarGetOrgListOperationCompleted, userState);
        }
        
        private void OnShopCalendarGetOrgListOperationCompleted(object arg) {
            // Skips raising the event when nothing listens; the reply is then discarded.
            if ((this.ShopCalendarGetOrgListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get ShopCalendarGetOrgListCompletedEventArgs with the untouched
                // callback values.
                this.ShopCalendarGetOrgListCompleted(this, new ShopCalendarGetOrgListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetYearList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetYearListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetYearList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ShopCalendar-GetYearList, and its result is returned in pResponse like every
            // other call in this class.
            object[] results = this.Invoke("ShopCalendarGetYearList", new object[] {
                        pszRequest});
            // The cast trusts that the serializer mapped pResponse to COIResponse, as the return
            // attribute declares.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ShopCalendarGetYearListAsync(string pszRequest) {
            // Shortcut with null state.
            this.ShopCalendarGetYearListAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ShopCalendarGetYearListAsync(string pszRequest, object userState) {
            // The delegate cache for GetYearList is checked before every async start.
            if ((this.ShopCalendarGetYearListOperationCompleted == null)) {
                this.ShopCalendarGetYearListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetYearListOperationCompleted);
            }
            // Returns immediately. The year list arrives on the captured synchronization context
            // through the completed callback.
            this.InvokeAsync("ShopCalendarGetYearList", new object[] {
                        pszRequest}, this.ShopCalendarGetYearListOperationCompleted, userState);
        }
        
        private void OnShopCalendarGetYearListOperationCompleted(object arg) {
            // The year list is delivered only to subscribers present when the call completes.
            if ((this.ShopCalendarGetYearListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on, and the typed args class decides how to
                // expose it as a COIResponse.
                this.ShopCalendarGetYearListCompleted(this, new ShopCalendarGetYearListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-Create", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-CreateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ShopCalendar-Create. Like the other operations it takes the whole request as
            // one string, so the calendar's details must be encoded by the caller inside
            // pszRequest.
            object[] results = this.Invoke("ShopCalendarCreate", new object[] {
                        pszRequest});
            // The create outcome comes back as the COIResponse in slot 0. A SOAP fault would have
            // thrown before this point.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ShopCalendarCreateAsync(string pszRequest) {
            // Starts a create without state. Handlers then get a null UserState for it.
            this.ShopCalendarCreateAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ShopCalendarCreateAsync(string pszRequest, object userState) {
            // First-use creation of the ShopCalendarCreate completion delegate.
            if ((this.ShopCalendarCreateOperationCompleted == null)) {
                this.ShopCalendarCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarCreateOperationCompleted);
            }
            // The reply to the create request is delivered only through the completion callback,
            // never returned from this method.
            this.InvokeAsync("ShopCalendarCreate", new object[] {
                        pszRequest}, this.ShopCalendarCreateOperationCompleted, userState);
        }
        
        private void OnShopCalendarCreateOperationCompleted(object arg) {
            // With no handler on ShopCalendarCreateCompleted, the caller never learns whether the
            // create succeeded.
            if ((this.ShopCalendarCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args pass on Error and Cancelled so handlers can distinguish a failed create
                // from a successful one.
                this.ShopCalendarCreateCompleted(this, new ShopCalendarCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-SetWeekRest", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-SetWeekRestResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarSetWeekRest([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ShopCalendar-SetWeekRest as a literal wrapped request with one unqualified
            // string element.
            object[] results = this.Invoke("ShopCalendarSetWeekRest", new object[] {
                        pszRequest});
            // Slot 0 is the server's COIResponse for the week-rest update.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ShopCalendarSetWeekRestAsync(string pszRequest) {
            // Delegates to the two-argument overload with null state.
            this.ShopCalendarSetWeekRestAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ShopCalendarSetWeekRestAsync(string pszRequest, object userState) {
            // The callback field is filled once and then reused.
            if ((this.ShopCalendarSetWeekRestOperationCompleted == null)) {
                this.ShopCalendarSetWeekRestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarSetWeekRestOperationCompleted);
            }
            // Concurrent week-rest updates should carry distinct userState values if handlers need
            // to know which one finished.
            this.InvokeAsync("ShopCalendarSetWeekRest", new object[] {
                        pszRequest}, this.ShopCalendarSetWeekRestOperationCompleted, userState);
        }
        
        private void OnShopCalendarSetWeekRestOperationCompleted(object arg) {
            // No subscriber means the callback returns without raising anything.
            if ((this.ShopCalendarSetWeekRestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over as they are.
                this.ShopCalendarSetWeekRestCompleted(this, new ShopCalendarSetWeekRestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-SetException", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-SetExceptionResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarSetException([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ShopCalendar-SetException and blocks for ShopCalendar-SetExceptionResponse.
            // Server faults throw SoapException, which is a different thing from the operation's
            // name.
            object[] results = this.Invoke("ShopCalendarSetException", new object[] {
                        pszRequest});
            // The COIResponse at index 0 reports the server's handling of the exception entry.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ShopCalendarSetExceptionAsync(string pszRequest) {
            // Null-state overload of the SetException async call.
            this.ShopCalendarSetExceptionAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ShopCalendarSetExceptionAsync(string pszRequest, object userState) {
            // Builds the completion delegate on the first SetException async call only.
            if ((this.ShopCalendarSetExceptionOperationCompleted == null)) {
                this.ShopCalendarSetExceptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarSetExceptionOperationCompleted);
            }
            // The one-element array carries pszRequest, in the position the blocking method
            // declares it.
            this.InvokeAsync("ShopCalendarSetException", new object[] {
                        pszRequest}, this.ShopCalendarSetExceptionOperationCompleted, userState);
        }
        
        private void OnShopCalendarSetExceptionOperationCompleted(object arg) {
            // The SetException reply is raised only when a handler is attached.
            if ((this.ShopCalendarSetExceptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args wrap the raw completion values for ShopCalendarSetExceptionCompleted
                // subscribers.
                this.ShopCalendarSetExceptionCompleted(this, new ShopCalendarSetExceptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetIDByYearOrg", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetIDByYearOrgResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetIDByYearOrg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends ShopCalendar-GetIDByYearOrg. Both the year and the organisation must be
            // carried inside the single pszRequest string, because the SOAP call has no other
            // parameter.
            object[] results = this.Invoke("ShopCalendarGetIDByYearOrg", new object[] {
                        pszRequest});
            // The identifier comes back inside a COIResponse rather than as a bare number, so the
            // caller unpacks it from the object at index 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ShopCalendarGetIDByYearOrgAsync(string pszRequest) {
            // Null-state shortcut for the ID lookup.
            this.ShopCalendarGetIDByYearOrgAsync(pszRequest, null);
        }
        
        /// <remarks/>
        public void ShopCalendarGetIDByYearOrgAsync(string pszRequest, object userState) {
            // As with every operation here, the delegate is cached on the instance after the first
            // async call.
            if ((this.ShopCalendarGetIDByYearOrgOperationCompleted == null)) {
                this.ShopCalendarGetIDByYearOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetIDByYearOrgOperationCompleted);
            }
            // The lookup result returns later through
            // OnShopCalendarGetIDByYearOrgOperationCompleted, on the caller's synchronization
            // context.
            this.InvokeAsync("ShopCalendarGetIDByYearOrg", new object[] {
                        pszRequest}, this.ShopCalendarGetIDByYearOrgOperationCompleted, userState);
        }
        
        private void OnShopCalendarGetIDByYearOrgOperationCompleted(object arg) {
            // Without a ShopCalendarGetIDByYearOrgCompleted subscriber, the looked-up ID is
            // discarded.
            if ((this.ShopCalendarGetIDByYearOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this proxy as sender and the caller's userState, so lookups
                // for several year and organisation pairs can be matched to their replies.
                this.ShopCalendarGetIDByYearOrgCompleted(this, new ShopCalendarGetIDByYearOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
