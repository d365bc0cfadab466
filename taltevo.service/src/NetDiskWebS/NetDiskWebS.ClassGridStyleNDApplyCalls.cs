/*
 * Wraps operations of the urn:NetDiskWebS SOAP service as methods on the client proxy, mostly in
 * three forms: a blocking call, an Async call that returns at once, and a private completion
 * handler. The blocking form passes the single pszRequest string to Invoke and casts the first
 * result: a COIResponse for the Class calls, a plain string for ReqApplyNetDisk and the ND calls.
 * The Async form lazily creates and caches one SendOrPostCallback per operation, then hands the
 * request, that callback and the caller's userState to InvokeAsync. When the call ends, the
 * callback gets InvokeCompletedEventArgs and raises the operation's completed event with typed
 * arguments, but only if a handler is subscribed.
 */
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
namespace taltevo.service.NetDiskWebS
{
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// Returns once the request is queued; the outcome, including any server fault or transport
        /// error, is delivered through ClassSetAttrAceCompleted rather than returned here.
        /// </summary>
        public void ClassSetAttrAceAsync(string pszRequest, object userState)
        {
            // The callback is built on first use and kept in this member, so later ClassSetAttrAce
            // async calls reuse the same delegate instead of creating a new one.
            if ((this.ClassSetAttrAceOperationCompleted == null))
            {
                this.ClassSetAttrAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassSetAttrAceOperationCompleted);
            }
            // The method-name string must match the proxy method that carries this operation's
            // SOAP attribute, because InvokeAsync looks up the wire names by it; the array holds
            // the arguments in parameter order.
            this.InvokeAsync("ClassSetAttrAce", new object[] {
                        pszRequest}, this.ClassSetAttrAceOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when InvokeAsync finishes, posted to the synchronization context that was current
        /// when the call started (such as a UI thread) where there is one, otherwise on a worker
        /// thread.
        /// </summary>
        private void OnClassSetAttrAceOperationCompleted(object arg)
        {
            // With no subscriber the completion is dropped; nothing stores it for a handler
            // attached afterwards.
            if ((this.classSetAttrAceCompleted != null))
            {
                // The cast relies on InvokeAsync passing its callback an InvokeCompletedEventArgs;
                // this method is reached only through the callback built in ClassSetAttrAceAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged; extracting the
                // typed result from Results is left to ClassSetAttrAceCompletedEventArgs.
                this.classSetAttrAceCompleted(this, new ClassSetAttrAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Document-literal, wrapped style: the body is one Class-GetAttrAce element in
        /// urn:NetDiskWebS holding an unqualified pszRequest child, and the reply is read from the
        /// pResponse child of Class-GetAttrAceResponse. The hyphenated wire names come only from
        /// this attribute, so renaming the C# method also means changing the string passed to
        /// Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-GetAttrAce", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-GetAttrAceResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGetAttrAce([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // Blocks until the reply arrives; a SOAP fault returned by the server is thrown as a
            // SoapException instead of being returned.
            object[] results = this.Invoke("ClassGetAttrAce", new object[] {
                        pszRequest});
            // results holds the return value first, followed by any out parameters; with none
            // declared, index 0 is the pResponse value.
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Passing null as userState leaves the ClassGetAttrAceCompleted handler no state to tell
        /// overlapping calls apart.
        /// </summary>
        public void ClassGetAttrAceAsync(string pszRequest)
        {
            this.ClassGetAttrAceAsync(pszRequest, null);
        }

        public void ClassGetAttrAceAsync(string pszRequest, object userState)
        {
            // The test and assignment take no lock, so two threads making the first call together
            // may each build a callback; both wrap the same handler, so either one works.
            if ((this.ClassGetAttrAceOperationCompleted == null))
            {
                this.ClassGetAttrAceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGetAttrAceOperationCompleted);
            }
            // The request array and the cached callback go to InvokeAsync together with userState,
            // which comes back unchanged in the completed event's arguments.
            this.InvokeAsync("ClassGetAttrAce", new object[] {
                        pszRequest}, this.ClassGetAttrAceOperationCompleted, userState);
        }

        private void OnClassGetAttrAceOperationCompleted(object arg)
        {
            // Only the member written by the ClassGetAttrAceCompleted add/remove pair is checked,
            // so handlers attached there are the ones that run.
            if ((this.classGetAttrAceCompleted != null))
            {
                // Error is set when the call failed and Cancelled when it was cancelled; this
                // method forwards both without inspecting them.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classGetAttrAceCompleted(this, new ClassGetAttrAceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sent as a Class-GetEventList element; the reply is taken from pResponse inside
        /// Class-GetEventListResponse and deserialized into COIResponse like the other Class calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-GetEventList", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-GetEventListResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGetEventList([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // Invoke receives the string ClassGetEventList, not the hyphenated wire name, and uses
            // it to find this method's SOAP mapping.
            object[] results = this.Invoke("ClassGetEventList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Shorthand overload that forwards with a null userState to the two-argument form, where
        /// the work happens.
        /// </summary>
        public void ClassGetEventListAsync(string pszRequest)
        {
            this.ClassGetEventListAsync(pszRequest, null);
        }

        public void ClassGetEventListAsync(string pszRequest, object userState)
        {
            // Created once per proxy instance; every ClassGetEventList async call after the first
            // reuses this callback.
            if ((this.ClassGetEventListOperationCompleted == null))
            {
                this.ClassGetEventListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGetEventListOperationCompleted);
            }
            this.InvokeAsync("ClassGetEventList", new object[] {
                        pszRequest}, this.ClassGetEventListOperationCompleted, userState);
        }

        private void OnClassGetEventListOperationCompleted(object arg)
        {
            // A completion that finds no subscriber is silently discarded; the response is not
            // kept anywhere.
            if ((this.classGetEventListCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender, so one handler shared across
                // several proxies can tell which one finished.
                this.classGetEventListCompleted(this, new ClassGetEventListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Add, Update and Delete for class events share the Class call shape: one pszRequest
        /// string in, one COIResponse out, each under its own hyphenated wire element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-AddEvent", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-AddEventResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassAddEvent([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // The call runs on the caller's thread and holds it until the server replies or the
            // request fails.
            object[] results = this.Invoke("ClassAddEvent", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ClassAddEventAsync(string pszRequest)
        {
            this.ClassAddEventAsync(pszRequest, null);
        }

        /// <summary>
        /// userState comes back in the completed arguments, so a caller firing several
        /// ClassAddEvent calls can pass a distinct object for each one to match replies to
        /// requests.
        /// </summary>
        public void ClassAddEventAsync(string pszRequest, object userState)
        {
            if ((this.ClassAddEventOperationCompleted == null))
            {
                this.ClassAddEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassAddEventOperationCompleted);
            }
            this.InvokeAsync("ClassAddEvent", new object[] {
                        pszRequest}, this.ClassAddEventOperationCompleted, userState);
        }

        private void OnClassAddEventOperationCompleted(object arg)
        {
            // The handler list is read from classAddEventCompleted, which only the
            // ClassAddEventCompleted accessors write.
            if ((this.classAddEventCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classAddEventCompleted(this, new ClassAddEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wire names Class-UpdateEvent and Class-UpdateEventResponse come from this attribute;
        /// changing them here changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-UpdateEvent", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-UpdateEventResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassUpdateEvent([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // Any content of the COIResponse, including server-side status, is returned as is;
            // this method does not inspect it.
            object[] results = this.Invoke("ClassUpdateEvent", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ClassUpdateEventAsync(string pszRequest)
        {
            this.ClassUpdateEventAsync(pszRequest, null);
        }

        public void ClassUpdateEventAsync(string pszRequest, object userState)
        {
            // The cached callback belongs to this operation alone; reusing another operation's
            // callback would raise the wrong completed event.
            if ((this.ClassUpdateEventOperationCompleted == null))
            {
                this.ClassUpdateEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassUpdateEventOperationCompleted);
            }
            this.InvokeAsync("ClassUpdateEvent", new object[] {
                        pszRequest}, this.ClassUpdateEventOperationCompleted, userState);
        }

        private void OnClassUpdateEventOperationCompleted(object arg)
        {
            // Handlers attached through ClassUpdateEventCompleted are what run here; unsubscribing
            // between the start and the end of a call means the reply goes unseen.
            if ((this.classUpdateEventCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classUpdateEventCompleted(this, new ClassUpdateEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same request and response shape as the other class-event calls, under the
        /// Class-DeleteEvent element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-DeleteEvent", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-DeleteEventResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassDeleteEvent([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // A null pszRequest is still sent, as a nil element, so the server decides how to
            // treat it.
            object[] results = this.Invoke("ClassDeleteEvent", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ClassDeleteEventAsync(string pszRequest)
        {
            this.ClassDeleteEventAsync(pszRequest, null);
        }

        public void ClassDeleteEventAsync(string pszRequest, object userState)
        {
            // Built lazily because most proxy instances may never use this operation; the delegate
            // is then kept for later calls.
            if ((this.ClassDeleteEventOperationCompleted == null))
            {
                this.ClassDeleteEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassDeleteEventOperationCompleted);
            }
            this.InvokeAsync("ClassDeleteEvent", new object[] {
                        pszRequest}, this.ClassDeleteEventOperationCompleted, userState);
        }

        private void OnClassDeleteEventOperationCompleted(object arg)
        {
            // The arguments passed on are a ClassDeleteEventCompletedEventArgs wrapping the raw
            // Results array.
            if ((this.classDeleteEventCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classDeleteEventCompleted(this, new ClassDeleteEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Grid-style wire names add a hyphenated segment, as in Class-GridStyle-GetList, while the
        /// C# name drops the hyphens.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-GridStyle-GetList", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-GridStyle-GetListResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGridStyleGetList([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // results[0] is cast straight to COIResponse; any value of another type would fail the
            // cast here rather than later.
            object[] results = this.Invoke("ClassGridStyleGetList", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ClassGridStyleGetListAsync(string pszRequest)
        {
            this.ClassGridStyleGetListAsync(pszRequest, null);
        }

        public void ClassGridStyleGetListAsync(string pszRequest, object userState)
        {
            // The same lazy caching as every other operation here; the delegate captures this
            // proxy instance.
            if ((this.ClassGridStyleGetListOperationCompleted == null))
            {
                this.ClassGridStyleGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGridStyleGetListOperationCompleted);
            }
            this.InvokeAsync("ClassGridStyleGetList", new object[] {
                        pszRequest}, this.ClassGridStyleGetListOperationCompleted, userState);
        }

        private void OnClassGridStyleGetListOperationCompleted(object arg)
        {
            // Reads classGridStyleGetListCompleted, the member fed by the
            // ClassGridStyleGetListCompleted accessor pair.
            if ((this.classGridStyleGetListCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classGridStyleGetListCompleted(this, new ClassGridStyleGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adding a grid style uses the Class-GridStyle-Add wrapper; the reply comes back under
        /// pResponse as with every Class call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-GridStyle-Add", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-GridStyle-AddResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGridStyleAdd([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("ClassGridStyleAdd", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ClassGridStyleAddAsync(string pszRequest)
        {
            this.ClassGridStyleAddAsync(pszRequest, null);
        }

        /// <summary>
        /// Queues the call and returns; the reply arrives through ClassGridStyleAddCompleted.
        /// </summary>
        public void ClassGridStyleAddAsync(string pszRequest, object userState)
        {
            if ((this.ClassGridStyleAddOperationCompleted == null))
            {
                this.ClassGridStyleAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGridStyleAddOperationCompleted);
            }
            this.InvokeAsync("ClassGridStyleAdd", new object[] {
                        pszRequest}, this.ClassGridStyleAddOperationCompleted, userState);
        }

        private void OnClassGridStyleAddOperationCompleted(object arg)
        {
            // Subscribers added through ClassGridStyleAddCompleted land in this member and run
            // here.
            if ((this.classGridStyleAddCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.classGridStyleAddCompleted(this, new ClassGridStyleAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Update of a grid style, sent as Class-GridStyle-Update with the usual single pszRequest
        /// child.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-GridStyle-Update", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-GridStyle-UpdateResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGridStyleUpdate([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("ClassGridStyleUpdate", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ClassGridStyleUpdateAsync(string pszRequest)
        {
            this.ClassGridStyleUpdateAsync(pszRequest, null);
        }

        public void ClassGridStyleUpdateAsync(string pszRequest, object userState)
        {
            // Cached after first use, like the callbacks of the other operations.
            if ((this.ClassGridStyleUpdateOperationCompleted == null))
            {
                this.ClassGridStyleUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGridStyleUpdateOperationCompleted);
            }
            this.InvokeAsync("ClassGridStyleUpdate", new object[] {
                        pszRequest}, this.ClassGridStyleUpdateOperationCompleted, userState);
        }

        /// <summary>
        /// This handler tests and raises ClassGridStyleUpdateCompleted itself, not a lowercase
        /// member written by an add/remove pair as the earlier handlers do.
        /// </summary>
        private void OnClassGridStyleUpdateOperationCompleted(object arg)
        {
            if ((this.ClassGridStyleUpdateCompleted != null))
            {
                // The cast and the forwarding of result, error, cancelled flag and state match the
                // other completion handlers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassGridStyleUpdateCompleted(this, new ClassGridStyleUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Delete of a grid style, under the Class-GridStyle-Delete wire names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-GridStyle-Delete", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-GridStyle-DeleteResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGridStyleDelete([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("ClassGridStyleDelete", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ClassGridStyleDeleteAsync(string pszRequest)
        {
            this.ClassGridStyleDeleteAsync(pszRequest, null);
        }

        public void ClassGridStyleDeleteAsync(string pszRequest, object userState)
        {
            // First use builds the callback; later calls on the same proxy reuse it.
            if ((this.ClassGridStyleDeleteOperationCompleted == null))
            {
                this.ClassGridStyleDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGridStyleDeleteOperationCompleted);
            }
            this.InvokeAsync("ClassGridStyleDelete", new object[] {
                        pszRequest}, this.ClassGridStyleDeleteOperationCompleted, userState);
        }

        private void OnClassGridStyleDeleteOperationCompleted(object arg)
        {
            // Like the Update handler, this one checks and raises ClassGridStyleDeleteCompleted
            // directly.
            if ((this.ClassGridStyleDeleteCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassGridStyleDeleteCompleted(this, new ClassGridStyleDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches one grid style's details through the Class-GridStyle-GetInfo element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-GridStyle-GetInfo", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-GridStyle-GetInfoResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGridStyleGetInfo([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("ClassGridStyleGetInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ClassGridStyleGetInfoAsync(string pszRequest)
        {
            this.ClassGridStyleGetInfoAsync(pszRequest, null);
        }

        public void ClassGridStyleGetInfoAsync(string pszRequest, object userState)
        {
            // Only the delegate is cached; each call builds a new request array.
            if ((this.ClassGridStyleGetInfoOperationCompleted == null))
            {
                this.ClassGridStyleGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGridStyleGetInfoOperationCompleted);
            }
            this.InvokeAsync("ClassGridStyleGetInfo", new object[] {
                        pszRequest}, this.ClassGridStyleGetInfoOperationCompleted, userState);
        }

        private void OnClassGridStyleGetInfoOperationCompleted(object arg)
        {
            // The completed event is raised only when at least one handler is attached.
            if ((this.ClassGridStyleGetInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassGridStyleGetInfoCompleted(this, new ClassGridStyleGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same single-string request as GetInfo but a separate operation,
        /// Class-GridStyle-GetDefaultInfo, with its own callback and completed event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Class-GridStyle-GetDefaultInfo", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "Class-GridStyle-GetDefaultInfoResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse ClassGridStyleGetDefaultInfo([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("ClassGridStyleGetDefaultInfo", new object[] {
                        pszRequest});
            return ((COIResponse)(results[0]));
        }

        public void ClassGridStyleGetDefaultInfoAsync(string pszRequest)
        {
            this.ClassGridStyleGetDefaultInfoAsync(pszRequest, null);
        }

        public void ClassGridStyleGetDefaultInfoAsync(string pszRequest, object userState)
        {
            // Callback creation follows the same create-once rule as the other operations.
            if ((this.ClassGridStyleGetDefaultInfoOperationCompleted == null))
            {
                this.ClassGridStyleGetDefaultInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClassGridStyleGetDefaultInfoOperationCompleted);
            }
            this.InvokeAsync("ClassGridStyleGetDefaultInfo", new object[] {
                        pszRequest}, this.ClassGridStyleGetDefaultInfoOperationCompleted, userState);
        }

        private void OnClassGridStyleGetDefaultInfoOperationCompleted(object arg)
        {
            // Handlers on ClassGridStyleGetDefaultInfoCompleted receive the forwarded result,
            // error, cancelled flag and state.
            if ((this.ClassGridStyleGetDefaultInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClassGridStyleGetDefaultInfoCompleted(this, new ClassGridStyleGetDefaultInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// No RequestElementName or ResponseElementName is set, so the wrapper elements default to
        /// ReqApplyNetDisk and ReqApplyNetDiskResponse, unlike the hyphenated names elsewhere.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "urn:NetDiskWebS", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReqApplyNetDisk([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("ReqApplyNetDisk", new object[] {
                        pszRequest});
            // The returned string is passed back without parsing; interpreting it is left to the
            // caller.
            return ((string)(results[0]));
        }

        public void ReqApplyNetDiskAsync(string pszRequest)
        {
            this.ReqApplyNetDiskAsync(pszRequest, null);
        }

        public void ReqApplyNetDiskAsync(string pszRequest, object userState)
        {
            // The callback is cached here the same way as for the Class operations.
            if ((this.ReqApplyNetDiskOperationCompleted == null))
            {
                this.ReqApplyNetDiskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReqApplyNetDiskOperationCompleted);
            }
            this.InvokeAsync("ReqApplyNetDisk", new object[] {
                        pszRequest}, this.ReqApplyNetDiskOperationCompleted, userState);
        }

        private void OnReqApplyNetDiskOperationCompleted(object arg)
        {
            // The result is wrapped in ReqApplyNetDiskCompletedEventArgs, whose Results hold the
            // string reply.
            if ((this.ReqApplyNetDiskCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReqApplyNetDiskCompleted(this, new ReqApplyNetDiskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The ND calls use ND-Apply-... wire names and return a string under pszResponse, not a
        /// COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "ND-Apply-GetCount", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "ND-Apply-GetCountResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDApplyGetCount([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("NDApplyGetCount", new object[] {
                        pszRequest});
            // The reply comes back as a string even for a count, so any numeric conversion is up
            // to the caller.
            return ((string)(results[0]));
        }

        public void NDApplyGetCountAsync(string pszRequest)
        {
            this.NDApplyGetCountAsync(pszRequest, null);
        }

        public void NDApplyGetCountAsync(string pszRequest, object userState)
        {
            // Built on first use and reused by later NDApplyGetCount async calls.
            if ((this.NDApplyGetCountOperationCompleted == null))
            {
                this.NDApplyGetCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDApplyGetCountOperationCompleted);
            }
            this.InvokeAsync("NDApplyGetCount", new object[] {
                        pszRequest}, this.NDApplyGetCountOperationCompleted, userState);
        }

        private void OnNDApplyGetCountOperationCompleted(object arg)
        {
            // No subscriber means the string reply is discarded.
            if ((this.NDApplyGetCountCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDApplyGetCountCompleted(this, new NDApplyGetCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// List request under ND-Apply-GetList; the reply is a single string, in whatever form the
        /// server sends it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "ND-Apply-GetList", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "ND-Apply-GetListResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDApplyGetList([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("NDApplyGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void NDApplyGetListAsync(string pszRequest)
        {
            this.NDApplyGetListAsync(pszRequest, null);
        }

        public void NDApplyGetListAsync(string pszRequest, object userState)
        {
            // Same lazy creation of the per-operation callback.
            if ((this.NDApplyGetListOperationCompleted == null))
            {
                this.NDApplyGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDApplyGetListOperationCompleted);
            }
            this.InvokeAsync("NDApplyGetList", new object[] {
                        pszRequest}, this.NDApplyGetListOperationCompleted, userState);
        }

        private void OnNDApplyGetListOperationCompleted(object arg)
        {
            // Raised only if something is attached to NDApplyGetListCompleted at completion time.
            if ((this.NDApplyGetListCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDApplyGetListCompleted(this, new NDApplyGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply wrapper name is the request name with Response appended, which gives the
        /// doubled ND-Apply-ResponseResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "ND-Apply-Response", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "ND-Apply-ResponseResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDApplyResponse([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("NDApplyResponse", new object[] {
                        pszRequest});
            // The string reply is returned exactly as deserialized from pszResponse.
            return ((string)(results[0]));
        }

        public void NDApplyResponseAsync(string pszRequest)
        {
            this.NDApplyResponseAsync(pszRequest, null);
        }

        public void NDApplyResponseAsync(string pszRequest, object userState)
        {
            // Each operation owns its own callback member; this one is only ever set to
            // OnNDApplyResponseOperationCompleted.
            if ((this.NDApplyResponseOperationCompleted == null))
            {
                this.NDApplyResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDApplyResponseOperationCompleted);
            }
            this.InvokeAsync("NDApplyResponse", new object[] {
                        pszRequest}, this.NDApplyResponseOperationCompleted, userState);
        }

        private void OnNDApplyResponseOperationCompleted(object arg)
        {
            // The handler is checked and raised through the NDApplyResponseCompleted name.
            if ((this.NDApplyResponseCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDApplyResponseCompleted(this, new NDApplyResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sent as ND-PreDef-GetList; like the other ND calls it trades one request string for one
        /// response string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "ND-PreDef-GetList", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "ND-PreDef-GetListResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDPreDefGetList([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("NDPreDefGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void NDPreDefGetListAsync(string pszRequest)
        {
            this.NDPreDefGetListAsync(pszRequest, null);
        }

        public void NDPreDefGetListAsync(string pszRequest, object userState)
        {
            // Cached on first use, as for every other operation here.
            if ((this.NDPreDefGetListOperationCompleted == null))
            {
                this.NDPreDefGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDPreDefGetListOperationCompleted);
            }
            this.InvokeAsync("NDPreDefGetList", new object[] {
                        pszRequest}, this.NDPreDefGetListOperationCompleted, userState);
        }

        private void OnNDPreDefGetListOperationCompleted(object arg)
        {
            // Completed arguments wrap the raw results together with any error and the caller's
            // userState.
            if ((this.NDPreDefGetListCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDPreDefGetListCompleted(this, new NDPreDefGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adds through the ND-PreDef-Add element, with the string reply under
        /// ND-PreDef-AddResponse/pszResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "ND-PreDef-Add", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "ND-PreDef-AddResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDPreDefAdd([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // Blocks the caller until the server answers or the call throws.
            object[] results = this.Invoke("NDPreDefAdd", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState, so the completed event carries no per-call state.
        /// </summary>
        public void NDPreDefAddAsync(string pszRequest)
        {
            this.NDPreDefAddAsync(pszRequest, null);
        }

        /// <summary>
        /// Like the other Async methods, this only queues the call; the callback it registers is
        /// OnNDPreDefAddOperationCompleted.
        /// </summary>
        public void NDPreDefAddAsync(string pszRequest, object userState)
        {
            // The delegate is created once per proxy and then reused.
            if ((this.NDPreDefAddOperationCompleted == null))
            {
                this.NDPreDefAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDPreDefAddOperationCompleted);
            }
            // The request array, cached callback and userState go to InvokeAsync, which returns
            // before the server replies.
            this.InvokeAsync("NDPreDefAdd", new object[] {
                        pszRequest}, this.NDPreDefAddOperationCompleted, userState);
        }
    }
}
