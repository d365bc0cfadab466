/*
 * Exposes 17 remote operations of a SOAP service in the urn:ZenvitiaWebS namespace. They cover a
 * shop calendar, work report definitions, daily work tasks and reports, and each takes one request
 * string and answers with a COIResponse. The operations follow one pattern: a blocking method
 * passes its own C# name and the argument to the base class Invoke and casts the first result
 * slot. Alongside it, asynchronous overloads lazily create one completion delegate per operation,
 * start InvokeAsync, and later turn the library's completion arguments into a typed completed
 * event. The only state involved is those cached delegates and the events callers subscribe to.
 */
namespace taltevo.service.ZenvitiaWebS {
    public partial class ZenvitiaWebS : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The attribute fixes the wire shape: a wrapper element named ShopCalendar-GetInfo in
        /// urn:ZenvitiaWebS holds one pszRequest child with no namespace, and the reply wrapper
        /// holds a pResponse child that XmlSerializer turns into a COIResponse. Literal use means
        /// no SOAP encoding types are written. IsNullable=true on the parameter makes a null string
        /// go out as an element marked xsi:nil rather than being left out. Changing any of these
        /// names changes what the server sees, even if the C# method name stays the same.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetInfo([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke finds this method's SOAP metadata by the C# method name, not by the
            // hyphenated wire name. The string must therefore equal the method name exactly.
            // Renaming the method without changing this string makes the lookup fail at run time.
            // The call blocks until the reply is read, and a SOAP fault comes back as a
            // SoapException rather than as a result.
            object[] results = this.Invoke("ShopCalendarGetInfo", new object[] {
                        pszRequest});
            // With the wrapped style and no out or ref parameters, the results array holds just
            // the return value, so slot 0 is the deserialized pResponse element. The cast is to
            // COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState starts a call that completion handlers cannot tell apart from
        /// other null-state calls of the same operation.
        /// </summary>
        public void ShopCalendarGetInfoAsync(string pszRequest) {
            this.ShopCalendarGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The userState object is handed back unchanged in the completed event's arguments. This
        /// lets one handler match replies to the calls that started them when several calls are in
        /// flight.
        /// </summary>
        public void ShopCalendarGetInfoAsync(string pszRequest, object userState) {
            // The delegate is created on the first asynchronous call only and reused afterwards,
            // so repeated calls don't allocate a new callback each time.
            if ((this.ShopCalendarGetInfoOperationCompleted == null)) {
                this.ShopCalendarGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetInfoOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply, a fault or a cancellation arrives, the
            // base class calls the cached delegate through the synchronization context that was
            // current at this call. In a UI application that is typically the thread that started
            // the call.
            this.InvokeAsync("ShopCalendarGetInfo", new object[] {
                        pszRequest}, this.ShopCalendarGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This bridges the untyped library callback to the public typed event. It runs once per
        /// finished asynchronous call of this operation.
        /// </summary>
        private void OnShopCalendarGetInfoOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped without notice, including any
            // Error.
            if ((this.ShopCalendarGetInfoCompleted != null)) {
                // The base class passes its InvokeCompletedEventArgs as a plain object, so this
                // cast recovers the Results, Error, Cancelled and UserState it carries.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed on as is. When the call succeeded, its slot 0
                // holds the COIResponse, just as in the blocking method. The sender is this client
                // instance.
                this.ShopCalendarGetInfoCompleted(this, new ShopCalendarGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wire layout as ShopCalendar-GetInfo, but under the ShopCalendar-GetException
        /// wrapper and response element names. The child elements are still pszRequest and
        /// pResponse.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetException", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetExceptionResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetException([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The operation name here must match the C# method name ShopCalendarGetException for
            // Invoke's metadata lookup. Faults surface as exceptions from this call.
            object[] results = this.Invoke("ShopCalendarGetException", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState.
        /// </summary>
        public void ShopCalendarGetExceptionAsync(string pszRequest) {
            this.ShopCalendarGetExceptionAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. Its outcome arrives later through the
        /// ShopCalendarGetExceptionCompleted event, not as a return value.
        /// </summary>
        public void ShopCalendarGetExceptionAsync(string pszRequest, object userState) {
            // The completion delegate is cached on first use, then reused for later asynchronous
            // calls to this operation.
            if ((this.ShopCalendarGetExceptionOperationCompleted == null)) {
                this.ShopCalendarGetExceptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetExceptionOperationCompleted);
            }
            // The base class invokes the cached delegate when the exchange ends, whether it
            // succeeded, failed or was cancelled.
            this.InvokeAsync("ShopCalendarGetException", new object[] {
                        pszRequest}, this.ShopCalendarGetExceptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion callback into the operation's typed completed event.
        /// </summary>
        private void OnShopCalendarGetExceptionOperationCompleted(object arg) {
            // Without a subscriber the finished result and any error are discarded.
            if ((this.ShopCalendarGetExceptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the typed
                // event arguments.
                this.ShopCalendarGetExceptionCompleted(this, new ShopCalendarGetExceptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate wire operation, ShopCalendar-GetException2, with the same one-string request
        /// and pResponse reply shape as the other calendar calls.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetException2", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetException2Response", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetException2([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke looks up metadata by the C# name ShopCalendarGetException2, so the trailing
            // digit must stay in step with the method name.
            object[] results = this.Invoke("ShopCalendarGetException2", new object[] {
                        pszRequest});
            // Slot 0 is the only result, because the operation has no out parameters.
            return ((COIResponse)(results[0]));
        }
        
        public void ShopCalendarGetException2Async(string pszRequest) {
            this.ShopCalendarGetException2Async(pszRequest, null);
        }
        
        /// <summary>
        /// The outcome is reported through ShopCalendarGetException2Completed, together with the
        /// userState passed here.
        /// </summary>
        public void ShopCalendarGetException2Async(string pszRequest, object userState) {
            // The callback for this operation is created only once per client instance.
            if ((this.ShopCalendarGetException2OperationCompleted == null)) {
                this.ShopCalendarGetException2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetException2OperationCompleted);
            }
            // The call returns immediately, and the request is sent in the background by the base
            // class.
            this.InvokeAsync("ShopCalendarGetException2", new object[] {
                        pszRequest}, this.ShopCalendarGetException2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous exchange for this operation ends.
        /// </summary>
        private void OnShopCalendarGetException2OperationCompleted(object arg) {
            // Without a subscriber the result and any error are discarded.
            if ((this.ShopCalendarGetException2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are forwarded into the typed event arguments
                // unchanged.
                this.ShopCalendarGetException2Completed(this, new ShopCalendarGetException2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This maps to the "ShopCalendar-GetRestDay" wire element. Both the request and the
        /// response are plain unqualified elements inside the urn:ZenvitiaWebS wrapper.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetRestDay", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetRestDayResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetRestDay([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string is the C# method name rather than the hyphenated element name from the
            // attribute, because Invoke resolves metadata by method name.
            object[] results = this.Invoke("ShopCalendarGetRestDay", new object[] {
                        pszRequest});
            // On success the single result slot holds the deserialized pResponse element.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no caller state attached.
        /// </summary>
        public void ShopCalendarGetRestDayAsync(string pszRequest) {
            this.ShopCalendarGetRestDayAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The reply comes back through ShopCalendarGetRestDayCompleted, carrying this userState.
        /// </summary>
        public void ShopCalendarGetRestDayAsync(string pszRequest, object userState) {
            // The delegate is built on first use and then kept for later calls.
            if ((this.ShopCalendarGetRestDayOperationCompleted == null)) {
                this.ShopCalendarGetRestDayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetRestDayOperationCompleted);
            }
            // Non-blocking: the method returns before the request has been answered.
            this.InvokeAsync("ShopCalendarGetRestDay", new object[] {
                        pszRequest}, this.ShopCalendarGetRestDayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the library's untyped completion arguments for this operation.
        /// </summary>
        private void OnShopCalendarGetRestDayOperationCompleted(object arg) {
            // The event is raised only when someone has subscribed; otherwise the outcome is lost.
            if ((this.ShopCalendarGetRestDayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments are built from the same four values the library reported.
                this.ShopCalendarGetRestDayCompleted(this, new ShopCalendarGetRestDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request goes in a ShopCalendar-Delete wrapper, and the server's answer is read from
        /// pResponse like the query calls. The reply still has to be checked, because Invoke only
        /// throws on a SOAP fault, not on a failure the server reports inside pResponse.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarDelete([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Uses the C# method name ShopCalendarDelete for Invoke's metadata lookup.
            object[] results = this.Invoke("ShopCalendarDelete", new object[] {
                        pszRequest});
            // Returns the deserialized response object from result slot 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ShopCalendarDeleteAsync(string pszRequest) {
            this.ShopCalendarDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The result is delivered later through ShopCalendarDeleteCompleted, and nothing is
        /// returned here.
        /// </summary>
        public void ShopCalendarDeleteAsync(string pszRequest, object userState) {
            // The completion delegate is created on the first asynchronous call and reused
            // afterwards.
            if ((this.ShopCalendarDeleteOperationCompleted == null)) {
                this.ShopCalendarDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarDeleteOperationCompleted);
            }
            // Queues the exchange in the base class and returns at once.
            this.InvokeAsync("ShopCalendarDelete", new object[] {
                        pszRequest}, this.ShopCalendarDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion arguments into the ShopCalendarDeleteCompleted event.
        /// </summary>
        private void OnShopCalendarDeleteOperationCompleted(object arg) {
            // With no handler attached, the outcome of the call is silently ignored.
            if ((this.ShopCalendarDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded so the handler can tell a failed or cancelled
                // call from a good one.
                this.ShopCalendarDeleteCompleted(this, new ShopCalendarDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire names are ShopCalendar-GetUserRestDay for the request and
        /// ShopCalendar-GetUserRestDayResponse for the reply, with the same unqualified pszRequest
        /// and pResponse children.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetUserRestDay", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetUserRestDayResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetUserRestDay([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The method name string must match ShopCalendarGetUserRestDay exactly for the lookup
            // to succeed.
            object[] results = this.Invoke("ShopCalendarGetUserRestDay", new object[] {
                        pszRequest});
            // Slot 0 holds the COIResponse, since there are no other outputs.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience form that passes null as userState.
        /// </summary>
        public void ShopCalendarGetUserRestDayAsync(string pszRequest) {
            this.ShopCalendarGetUserRestDayAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is reported through ShopCalendarGetUserRestDayCompleted together with the
        /// userState.
        /// </summary>
        public void ShopCalendarGetUserRestDayAsync(string pszRequest, object userState) {
            // The callback is created once and then reused for this operation.
            if ((this.ShopCalendarGetUserRestDayOperationCompleted == null)) {
                this.ShopCalendarGetUserRestDayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetUserRestDayOperationCompleted);
            }
            // Starts the background exchange without waiting for the reply.
            this.InvokeAsync("ShopCalendarGetUserRestDay", new object[] {
                        pszRequest}, this.ShopCalendarGetUserRestDayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completed event when the call ends.
        /// </summary>
        private void OnShopCalendarGetUserRestDayOperationCompleted(object arg) {
            // If no handler is attached, the result is discarded.
            if ((this.ShopCalendarGetUserRestDayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the raw Results, Error, Cancelled and UserState values.
                this.ShopCalendarGetUserRestDayCompleted(this, new ShopCalendarGetUserRestDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire operation is ShopCalendar-GetDueWorkDate. The request and reply still travel as
        /// one opaque string out and one COIResponse back, so any date input goes inside
        /// pszRequest.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetDueWorkDate", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetDueWorkDateResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetDueWorkDate([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke resolves metadata by the C# name ShopCalendarGetDueWorkDate.
            object[] results = this.Invoke("ShopCalendarGetDueWorkDate", new object[] {
                        pszRequest});
            // Returns the deserialized response object from result slot 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no userState.
        /// </summary>
        public void ShopCalendarGetDueWorkDateAsync(string pszRequest) {
            this.ShopCalendarGetDueWorkDateAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The outcome arrives through ShopCalendarGetDueWorkDateCompleted.
        /// </summary>
        public void ShopCalendarGetDueWorkDateAsync(string pszRequest, object userState) {
            // The completion delegate is cached on first use.
            if ((this.ShopCalendarGetDueWorkDateOperationCompleted == null)) {
                this.ShopCalendarGetDueWorkDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetDueWorkDateOperationCompleted);
            }
            // Returns before the server answers, and the base class later calls the cached
            // delegate.
            this.InvokeAsync("ShopCalendarGetDueWorkDate", new object[] {
                        pszRequest}, this.ShopCalendarGetDueWorkDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished call's outcome to subscribers of the typed event.
        /// </summary>
        private void OnShopCalendarGetDueWorkDateOperationCompleted(object arg) {
            // No handler means the outcome is dropped.
            if ((this.ShopCalendarGetDueWorkDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw completion values are repackaged into the operation's typed arguments.
                this.ShopCalendarGetDueWorkDateCompleted(this, new ShopCalendarGetDueWorkDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps to the ShopCalendar-GetWorkPeriod element pair in urn:ZenvitiaWebS, with the same
        /// single-string request shape as the other calendar calls.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ShopCalendar-GetWorkPeriod", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="ShopCalendar-GetWorkPeriodResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ShopCalendarGetWorkPeriod([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string must match the C# method name ShopCalendarGetWorkPeriod for the metadata
            // lookup.
            object[] results = this.Invoke("ShopCalendarGetWorkPeriod", new object[] {
                        pszRequest});
            // The only result slot holds the COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ShopCalendarGetWorkPeriodAsync(string pszRequest) {
            this.ShopCalendarGetWorkPeriodAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The result is reported through ShopCalendarGetWorkPeriodCompleted along with this
        /// userState.
        /// </summary>
        public void ShopCalendarGetWorkPeriodAsync(string pszRequest, object userState) {
            // The delegate is created only on the first asynchronous call.
            if ((this.ShopCalendarGetWorkPeriodOperationCompleted == null)) {
                this.ShopCalendarGetWorkPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShopCalendarGetWorkPeriodOperationCompleted);
            }
            // Starts the non-blocking exchange.
            this.InvokeAsync("ShopCalendarGetWorkPeriod", new object[] {
                        pszRequest}, this.ShopCalendarGetWorkPeriodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous GetWorkPeriod call finishes.
        /// </summary>
        private void OnShopCalendarGetWorkPeriodOperationCompleted(object arg) {
            // Without subscribers, the completion is ignored.
            if ((this.ShopCalendarGetWorkPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are passed into the typed arguments as received.
                this.ShopCalendarGetWorkPeriodCompleted(this, new ShopCalendarGetWorkPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first of the work report operations, sent under the WorkReport-GetDefList wrapper.
        /// Its message layout is identical to the calendar calls, so only the element names differ.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkReport-GetDefList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="WorkReport-GetDefListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkReportGetDefList([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke looks up this method by its C# name, WorkReportGetDefList, not by the wire
            // name WorkReport-GetDefList.
            object[] results = this.Invoke("WorkReportGetDefList", new object[] {
                        pszRequest});
            // Returns the deserialized pResponse from slot 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the call with no userState.
        /// </summary>
        public void WorkReportGetDefListAsync(string pszRequest) {
            this.WorkReportGetDefListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is signalled through WorkReportGetDefListCompleted.
        /// </summary>
        public void WorkReportGetDefListAsync(string pszRequest, object userState) {
            // The callback is built once per client instance, then reused.
            if ((this.WorkReportGetDefListOperationCompleted == null)) {
                this.WorkReportGetDefListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkReportGetDefListOperationCompleted);
            }
            // Returns immediately, and the base class sends the request.
            this.InvokeAsync("WorkReportGetDefList", new object[] {
                        pszRequest}, this.WorkReportGetDefListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Adapts the untyped completion callback to the typed event.
        /// </summary>
        private void OnWorkReportGetDefListOperationCompleted(object arg) {
            // With no subscriber, the result and any error are lost.
            if ((this.WorkReportGetDefListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged.
                this.WorkReportGetDefListCompleted(this, new WorkReportGetDefListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sent as WorkReport-SaveDef. Like the other writes, its success can only be judged from
        /// the returned COIResponse or a thrown SOAP fault.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkReport-SaveDef", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="WorkReport-SaveDefResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkReportSaveDef([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string matches the C# method name WorkReportSaveDef, which Invoke requires.
            object[] results = this.Invoke("WorkReportSaveDef", new object[] {
                        pszRequest});
            // Slot 0 holds the server's response object.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the save with a null userState.
        /// </summary>
        public void WorkReportSaveDefAsync(string pszRequest) {
            this.WorkReportSaveDefAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The outcome comes through WorkReportSaveDefCompleted, and the userState lets a handler
        /// tell overlapping saves apart.
        /// </summary>
        public void WorkReportSaveDefAsync(string pszRequest, object userState) {
            // The delegate is created lazily and kept for later calls.
            if ((this.WorkReportSaveDefOperationCompleted == null)) {
                this.WorkReportSaveDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkReportSaveDefOperationCompleted);
            }
            // Queues the save and returns without waiting.
            this.InvokeAsync("WorkReportSaveDef", new object[] {
                        pszRequest}, this.WorkReportSaveDefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the asynchronous save ends.
        /// </summary>
        private void OnWorkReportSaveDefOperationCompleted(object arg) {
            // No handler means the save's outcome, including failure, goes unreported.
            if ((this.WorkReportSaveDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw completion values into the typed event arguments.
                this.WorkReportSaveDefCompleted(this, new WorkReportSaveDefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire names are WorkReport-DeleteDef and WorkReport-DeleteDefResponse, with the same
        /// child element layout as the other calls.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkReport-DeleteDef", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="WorkReport-DeleteDefResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkReportDeleteDef([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke resolves metadata by the C# name WorkReportDeleteDef.
            object[] results = this.Invoke("WorkReportDeleteDef", new object[] {
                        pszRequest});
            // Returns result slot 0 as a COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience form with a null userState.
        /// </summary>
        public void WorkReportDeleteDefAsync(string pszRequest) {
            this.WorkReportDeleteDefAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The result is delivered later through WorkReportDeleteDefCompleted.
        /// </summary>
        public void WorkReportDeleteDefAsync(string pszRequest, object userState) {
            // The completion delegate is created on first use only.
            if ((this.WorkReportDeleteDefOperationCompleted == null)) {
                this.WorkReportDeleteDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkReportDeleteDefOperationCompleted);
            }
            // Starts the non-blocking delete.
            this.InvokeAsync("WorkReportDeleteDef", new object[] {
                        pszRequest}, this.WorkReportDeleteDefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished call into a WorkReportDeleteDefCompleted event.
        /// </summary>
        private void OnWorkReportDeleteDefOperationCompleted(object arg) {
            // The event fires only if a handler is attached.
            if ((this.WorkReportDeleteDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the raw completion values unchanged.
                this.WorkReportDeleteDefCompleted(this, new WorkReportDeleteDefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sent under the WorkReport-GetUserDef wrapper, with the reply in pResponse.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkReport-GetUserDef", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="WorkReport-GetUserDefResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkReportGetUserDef([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name passed to Invoke must equal the C# method name WorkReportGetUserDef.
            object[] results = this.Invoke("WorkReportGetUserDef", new object[] {
                        pszRequest});
            // Slot 0 holds the deserialized response.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no userState.
        /// </summary>
        public void WorkReportGetUserDefAsync(string pszRequest) {
            this.WorkReportGetUserDefAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The reply arrives through WorkReportGetUserDefCompleted.
        /// </summary>
        public void WorkReportGetUserDefAsync(string pszRequest, object userState) {
            // The callback is cached after the first asynchronous call.
            if ((this.WorkReportGetUserDefOperationCompleted == null)) {
                this.WorkReportGetUserDefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkReportGetUserDefOperationCompleted);
            }
            // Returns before the server replies.
            this.InvokeAsync("WorkReportGetUserDef", new object[] {
                        pszRequest}, this.WorkReportGetUserDefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the completion callback to the typed event.
        /// </summary>
        private void OnWorkReportGetUserDefOperationCompleted(object arg) {
            // Without subscribers the result is dropped.
            if ((this.WorkReportGetUserDefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are forwarded unchanged.
                this.WorkReportGetUserDefCompleted(this, new WorkReportGetUserDefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire name has two hyphens, WorkDaily-Task-GetList, and both are removed to form the
        /// C# method name.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="WorkDaily-Task-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="WorkDaily-Task-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkDailyTaskGetList([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke needs the hyphen-free C# name WorkDailyTaskGetList here, not the wire name.
            object[] results = this.Invoke("WorkDailyTaskGetList", new object[] {
                        pszRequest});
            // Returns the COIResponse held in result slot 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void WorkDailyTaskGetListAsync(string pszRequest) {
            this.WorkDailyTaskGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The outcome is reported through WorkDailyTaskGetListCompleted.
        /// </summary>
        public void WorkDailyTaskGetListAsync(string pszRequest, object userState) {
            // The completion delegate is created once and then reused.
            if ((this.WorkDailyTaskGetListOperationCompleted == null)) {
                this.WorkDailyTaskGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWorkDailyTaskGetListOperationCompleted);
            }
            // Starts the exchange and returns at once.
            this.InvokeAsync("WorkDailyTaskGetList", new object[] {
                        pszRequest}, this.WorkDailyTaskGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous task list call ends.
        /// </summary>
        private void OnWorkDailyTaskGetListOperationCompleted(object arg) {
            // No subscriber means the result is discarded.
            if ((this.WorkDailyTaskGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState into the typed arguments.
                this.WorkDailyTaskGetListCompleted(this, new WorkDailyTaskGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first of the report operations, sent under the Report-GetList wrapper. It uses the
        /// same single-string request and pResponse reply shape.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Report-GetList", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Report-GetListResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ReportGetList([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The C# name ReportGetList is the key Invoke uses to find this method's metadata.
            object[] results = this.Invoke("ReportGetList", new object[] {
                        pszRequest});
            // Slot 0 holds the deserialized response.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ReportGetListAsync(string pszRequest) {
            this.ReportGetListAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Completion is signalled through ReportGetListCompleted.
        /// </summary>
        public void ReportGetListAsync(string pszRequest, object userState) {
            // The callback is built on the first asynchronous call only.
            if ((this.ReportGetListOperationCompleted == null)) {
                this.ReportGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportGetListOperationCompleted);
            }
            // Non-blocking start of the exchange.
            this.InvokeAsync("ReportGetList", new object[] {
                        pszRequest}, this.ReportGetListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the untyped completion arguments into the typed event.
        /// </summary>
        private void OnReportGetListOperationCompleted(object arg) {
            // If no handler is attached, the outcome is ignored.
            if ((this.ReportGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the unchanged completion values.
                this.ReportGetListCompleted(this, new ReportGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sent as Report-GetInfo. This is a different wire element from ShopCalendar-GetInfo,
        /// though both share the name fragment GetInfo.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Report-GetInfo", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Report-GetInfoResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ReportGetInfo([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The name passed to Invoke, ReportGetInfo, must match this method's C# name.
            object[] results = this.Invoke("ReportGetInfo", new object[] {
                        pszRequest});
            // Returns the COIResponse from slot 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no userState.
        /// </summary>
        public void ReportGetInfoAsync(string pszRequest) {
            this.ReportGetInfoAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The reply is delivered through ReportGetInfoCompleted.
        /// </summary>
        public void ReportGetInfoAsync(string pszRequest, object userState) {
            // The delegate is cached after its first creation.
            if ((this.ReportGetInfoOperationCompleted == null)) {
                this.ReportGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportGetInfoOperationCompleted);
            }
            // Starts the call without blocking.
            this.InvokeAsync("ReportGetInfo", new object[] {
                        pszRequest}, this.ReportGetInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event once the asynchronous call has finished.
        /// </summary>
        private void OnReportGetInfoOperationCompleted(object arg) {
            // Without a subscriber the result is lost.
            if ((this.ReportGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values into the typed arguments as received.
                this.ReportGetInfoCompleted(this, new ReportGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sent under the Report-Add wrapper. Whatever the server reports about the added report
        /// comes back only inside pResponse.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Report-Add", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Report-AddResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ReportAdd([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Invoke resolves metadata by the C# name ReportAdd.
            object[] results = this.Invoke("ReportAdd", new object[] {
                        pszRequest});
            // Slot 0 holds the deserialized COIResponse.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the add with a null userState.
        /// </summary>
        public void ReportAddAsync(string pszRequest) {
            this.ReportAddAsync(pszRequest, null);
        }
        
        /// <summary>
        /// The outcome arrives through ReportAddCompleted, tagged with this userState.
        /// </summary>
        public void ReportAddAsync(string pszRequest, object userState) {
            // The completion delegate is created lazily and then reused.
            if ((this.ReportAddOperationCompleted == null)) {
                this.ReportAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportAddOperationCompleted);
            }
            // Queues the add request and returns immediately.
            this.InvokeAsync("ReportAdd", new object[] {
                        pszRequest}, this.ReportAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous add finishes.
        /// </summary>
        private void OnReportAddOperationCompleted(object arg) {
            // No handler means success or failure goes unreported.
            if ((this.ReportAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry Results, Error, Cancelled and UserState unchanged.
                this.ReportAddCompleted(this, new ReportAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sent as Report-Delete, with a Report-DeleteResponse reply carrying pResponse.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Report-Delete", RequestNamespace="urn:ZenvitiaWebS", ResponseElementName="Report-DeleteResponse", ResponseNamespace="urn:ZenvitiaWebS", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: global::System.Xml.Serialization.XmlElementAttribute("pResponse", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ReportDelete([global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The string must stay equal to the C# method name ReportDelete for Invoke's lookup.
            object[] results = this.Invoke("ReportDelete", new object[] {
                        pszRequest});
            // Returns the response object from slot 0.
            return ((COIResponse)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload passing a null userState.
        /// </summary>
        public void ReportDeleteAsync(string pszRequest) {
            this.ReportDeleteAsync(pszRequest, null);
        }
        
        /// <summary>
        /// Starts the delete without waiting. The reply is handed to the
        /// OnReportDeleteOperationCompleted callback.
        /// </summary>
        public void ReportDeleteAsync(string pszRequest, object userState) {
            if ((this.ReportDeleteOperationCompleted == null)) {
                // The callback delegate is created once on first use and reused for later
                // asynchronous deletes.
                this.ReportDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportDeleteOperationCompleted);
            }
            // The base class calls the cached delegate when the exchange ends, passing its
            // InvokeCompletedEventArgs as the argument.
            this.InvokeAsync("ReportDelete", new object[] {
                        pszRequest}, this.ReportDeleteOperationCompleted, userState);
        }
    }
}
