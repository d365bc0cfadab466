/*
 * SOAP client calls for the administrator and user operations of the organisation service. Every
 * operation takes one request string and returns one response string, and comes in three parts: a
 * blocking method that sends it through Invoke, an Async pair that starts the same call through
 * InvokeAsync, and a private callback that turns the finished call into that operation's Completed
 * event. The wire element names (such as Org-GetAdmin) come from the attributes. The names passed
 * to Invoke must match the C# method names instead. Each callback delegate is created on first use
 * and kept per operation.
 */
namespace ValdaNex.OrgWebS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-GetAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-GetAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgGetAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks until the Org-GetAdmin reply arrives. The string "OrgGetAdmin" must equal
            // this method's name, because the base class finds the SOAP attribute through it.
            object[] results = this.Invoke("OrgGetAdmin", new object[] {
                        pszRequest});
            // The wrapped response has one part, pszResponse, so index 0 is the whole reply text.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void OrgGetAdminAsync(string pszRequest) {
            // Passes null as userState, so the completed event carries no state to tell this call
            // apart from others.
            this.OrgGetAdminAsync(pszRequest, null);
        }

        /// <remarks/>
        public void OrgGetAdminAsync(string pszRequest, object userState) {
            // The completion delegate is built on the first async call and reused by every later
            // one.
            if ((this.OrgGetAdminOperationCompleted == null)) {
                this.OrgGetAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgGetAdminOperationCompleted);
            }
            // Returns at once. The reply comes back later through the cached callback, on the
            // synchronization context captured when this call starts.
            this.InvokeAsync("OrgGetAdmin", new object[] {
                        pszRequest}, this.OrgGetAdminOperationCompleted, userState);
        }

        private void OnOrgGetAdminOperationCompleted(object arg) {
            // With no subscriber the finished call is dropped, including any error, so attach
            // OrgGetAdminCompleted before starting the call.
            if ((this.OrgGetAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. Results[0]
                // holds the reply string when Error is null.
                this.OrgGetAdminCompleted(this, new OrgGetAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-AddAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-AddAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgAddAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends the request as the Org-AddAdmin element in urn:OrgWebS. pszRequest is marked
            // nullable, so a null request goes out as a nil element rather than being left out.
            object[] results = this.Invoke("OrgAddAdmin", new object[] {
                        pszRequest});
            // A SOAP fault never reaches this cast, because Invoke throws a SoapException instead.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void OrgAddAdminAsync(string pszRequest) {
            // Same as the two-argument overload with no userState.
            this.OrgAddAdminAsync(pszRequest, null);
        }

        /// <remarks/>
        public void OrgAddAdminAsync(string pszRequest, object userState) {
            // One SendOrPostCallback per operation, so every Org-AddAdmin completion goes to
            // OnOrgAddAdminOperationCompleted.
            if ((this.OrgAddAdminOperationCompleted == null)) {
                this.OrgAddAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgAddAdminOperationCompleted);
            }
            // userState is kept with the pending call and handed back in the event args, so one
            // handler can match replies to the adds that caused them.
            this.InvokeAsync("OrgAddAdmin", new object[] {
                        pszRequest}, this.OrgAddAdminOperationCompleted, userState);
        }

        private void OnOrgAddAdminOperationCompleted(object arg) {
            // Without this null check, raising an event that has no subscribers would throw a
            // NullReferenceException.
            if ((this.OrgAddAdminCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs to this callback; the cast
                // exposes the reply array and the error.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OrgAddAdminCompleted(this, new OrgAddAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-RemoveAdmin", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-RemoveAdminResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgRemoveAdmin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Uses the same wrapped literal binding as the other calls; only the element names
            // Org-RemoveAdmin and Org-RemoveAdminResponse differ on the wire.
            object[] results = this.Invoke("OrgRemoveAdmin", new object[] {
                        pszRequest});
            // Connection failures and timeouts come out of Invoke as exceptions, so reaching this
            // line means a reply was received.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void OrgRemoveAdminAsync(string pszRequest) {
            // Passes no userState, so this call can't be cancelled by a state object.
            this.OrgRemoveAdminAsync(pszRequest, null);
        }

        /// <remarks/>
        public void OrgRemoveAdminAsync(string pszRequest, object userState) {
            // Builds the callback only once; later calls reuse the stored delegate.
            if ((this.OrgRemoveAdminOperationCompleted == null)) {
                this.OrgRemoveAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgRemoveAdminOperationCompleted);
            }
            // The call runs in the background. Cancelling it through the base class with the same
            // userState sets Cancelled in the event args.
            this.InvokeAsync("OrgRemoveAdmin", new object[] {
                        pszRequest}, this.OrgRemoveAdminOperationCompleted, userState);
        }

        private void OnOrgRemoveAdminOperationCompleted(object arg) {
            // OrgRemoveAdminCompleted is raised on the context captured when the call started, for
            // example the UI thread of a desktop app.
            if ((this.OrgRemoveAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one handler can serve several OrgWebS
                // objects.
                this.OrgRemoveAdminCompleted(this, new OrgRemoveAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Org-SetAdminWizard", RequestNamespace="urn:OrgWebS", ResponseElementName="Org-SetAdminWizardResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrgSetAdminWizard([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // The request goes out as Org-SetAdminWizard. What is sent is set by the attribute's
            // RequestElementName, not by this string.
            object[] results = this.Invoke("OrgSetAdminWizard", new object[] {
                        pszRequest});
            // The reply text is returned as received. Any status code inside it is left for the
            // caller to read.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void OrgSetAdminWizardAsync(string pszRequest) {
            // Same as the two-argument overload with null state.
            this.OrgSetAdminWizardAsync(pszRequest, null);
        }

        /// <remarks/>
        public void OrgSetAdminWizardAsync(string pszRequest, object userState) {
            // The completion delegate is created lazily, and the same instance serves every later
            // OrgSetAdminWizardAsync call.
            if ((this.OrgSetAdminWizardOperationCompleted == null)) {
                this.OrgSetAdminWizardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOrgSetAdminWizardOperationCompleted);
            }
            // The parameter array must follow the method's parameter list, here the single
            // pszRequest.
            this.InvokeAsync("OrgSetAdminWizard", new object[] {
                        pszRequest}, this.OrgSetAdminWizardOperationCompleted, userState);
        }

        private void OnOrgSetAdminWizardOperationCompleted(object arg) {
            // If nobody subscribed to OrgSetAdminWizardCompleted, the outcome of the async call is
            // discarded here.
            if ((this.OrgSetAdminWizardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the reply array together with Error, so a handler should
                // check Error before reading the result.
                this.OrgSetAdminWizardCompleted(this, new OrgSetAdminWizardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Create", RequestNamespace="urn:OrgWebS", ResponseElementName="User-CreateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserCreate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-Create and waits for User-CreateResponse. Renaming this method without
            // changing "UserCreate" makes Invoke fail to find the method at run time.
            object[] results = this.Invoke("UserCreate", new object[] {
                        pszRequest});
            // Only pszResponse comes back, so index 0 is the one result.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserCreateAsync(string pszRequest) {
            // The one-argument form gives up the userState used to pair replies with requests.
            this.UserCreateAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserCreateAsync(string pszRequest, object userState) {
            // The delegate is stored in a field after the first call, so repeated creates don't
            // allocate new callbacks.
            if ((this.UserCreateOperationCompleted == null)) {
                this.UserCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserCreateOperationCompleted);
            }
            // Returns at once, before the request is sent. Any failure is reported later through
            // Error in the event args, not thrown here.
            this.InvokeAsync("UserCreate", new object[] {
                        pszRequest}, this.UserCreateOperationCompleted, userState);
        }

        private void OnUserCreateOperationCompleted(object arg) {
            // Subscribe to UserCreateCompleted before calling UserCreateAsync, or the reply is
            // lost here.
            if ((this.UserCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the base-class results into UserCreateCompletedEventArgs for typed
                // access.
                this.UserCreateCompleted(this, new UserCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Update", RequestNamespace="urn:OrgWebS", ResponseElementName="User-UpdateResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserUpdate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocks for the User-Update round trip. The proxy's timeout and URL settings from the
            // base class apply to every call.
            object[] results = this.Invoke("UserUpdate", new object[] {
                        pszRequest});
            // The reply is opaque text at this level. Its content is parsed by callers.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserUpdateAsync(string pszRequest) {
            // Same as the two-argument form with null state.
            this.UserUpdateAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserUpdateAsync(string pszRequest, object userState) {
            // Cached per operation, so UserUpdate completions never go through another operation's
            // callback.
            if ((this.UserUpdateOperationCompleted == null)) {
                this.UserUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserUpdateOperationCompleted);
            }
            // userState comes back unchanged in UserUpdateCompletedEventArgs, which lets a caller
            // match each update with its reply.
            this.InvokeAsync("UserUpdate", new object[] {
                        pszRequest}, this.UserUpdateOperationCompleted, userState);
        }

        private void OnUserUpdateOperationCompleted(object arg) {
            // Completion is ignored when UserUpdateCompleted has no handlers.
            if ((this.UserUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was cancelled with its userState; Results then
                // holds no reply.
                this.UserUpdateCompleted(this, new UserUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-GetInfo. The one request string is the call's only input; nothing else
            // about the user is sent.
            object[] results = this.Invoke("UserGetInfo", new object[] {
                        pszRequest});
            // The cast assumes the one return part is text, as the attribute declares pszResponse
            // a string element.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserGetInfoAsync(string pszRequest) {
            // No state object, so concurrent UserGetInfoAsync calls raise the same event with
            // nothing to tell them apart.
            this.UserGetInfoAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserGetInfoAsync(string pszRequest, object userState) {
            // The callback is created once and kept for later calls.
            if ((this.UserGetInfoOperationCompleted == null)) {
                this.UserGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetInfoOperationCompleted);
            }
            // The method name string picks up this operation's SOAP attribute, just as in the
            // blocking call.
            this.InvokeAsync("UserGetInfo", new object[] {
                        pszRequest}, this.UserGetInfoOperationCompleted, userState);
        }

        private void OnUserGetInfoOperationCompleted(object arg) {
            // A missing subscriber means the user info fetched in the background is thrown away.
            if ((this.UserGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] of these args is the same text the blocking UserGetInfo would return.
                this.UserGetInfoCompleted(this, new UserGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetInfo2", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetInfo2Response", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetInfo2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // User-GetInfo2 is a separate operation from User-GetInfo, with its own element names,
            // callback field and event.
            object[] results = this.Invoke("UserGetInfo2", new object[] {
                        pszRequest});
            // Returns the pszResponse text of the User-GetInfo2Response element.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserGetInfo2Async(string pszRequest) {
            // Same as the two-argument overload without a state.
            this.UserGetInfo2Async(pszRequest, null);
        }

        /// <remarks/>
        public void UserGetInfo2Async(string pszRequest, object userState) {
            // Kept apart from the UserGetInfo callback, so handlers for the two operations never
            // receive each other's replies.
            if ((this.UserGetInfo2OperationCompleted == null)) {
                this.UserGetInfo2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetInfo2OperationCompleted);
            }
            // Background call. The reply is delivered through OnUserGetInfo2OperationCompleted.
            this.InvokeAsync("UserGetInfo2", new object[] {
                        pszRequest}, this.UserGetInfo2OperationCompleted, userState);
        }

        private void OnUserGetInfo2OperationCompleted(object arg) {
            // UserGetInfo2Completed must be attached beforehand, or the result is dropped.
            if ((this.UserGetInfo2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass straight through from the base class.
                this.UserGetInfo2Completed(this, new UserGetInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Enable", RequestNamespace="urn:OrgWebS", ResponseElementName="User-EnableResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserEnable([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-Enable and blocks until it answers. SOAP faults come out as exceptions.
            object[] results = this.Invoke("UserEnable", new object[] {
                        pszRequest});
            // The reply text is returned without looking at it, so the caller checks whether
            // enabling succeeded.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserEnableAsync(string pszRequest) {
            // Starts the call with no userState.
            this.UserEnableAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserEnableAsync(string pszRequest, object userState) {
            // Delegate creation happens only on the first UserEnableAsync call.
            if ((this.UserEnableOperationCompleted == null)) {
                this.UserEnableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserEnableOperationCompleted);
            }
            // Completion is posted through the cached SendOrPostCallback on the caller's
            // synchronization context.
            this.InvokeAsync("UserEnable", new object[] {
                        pszRequest}, this.UserEnableOperationCompleted, userState);
        }

        private void OnUserEnableOperationCompleted(object arg) {
            // No handler, no notice: the outcome of the enable is discarded.
            if ((this.UserEnableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler should read Error first; on failure there is no reply string in
                // Results.
                this.UserEnableCompleted(this, new UserEnableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-Delete", RequestNamespace="urn:OrgWebS", ResponseElementName="User-DeleteResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserDelete([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-Delete. The method name passed here must stay in step with the C# method
            // name.
            object[] results = this.Invoke("UserDelete", new object[] {
                        pszRequest});
            // A reply means the service answered. Whether the delete worked is in the returned
            // text.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserDeleteAsync(string pszRequest) {
            // No state object is attached to the delete.
            this.UserDeleteAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserDeleteAsync(string pszRequest, object userState) {
            // Lazily built callback, shared by every UserDeleteAsync call on this proxy.
            if ((this.UserDeleteOperationCompleted == null)) {
                this.UserDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserDeleteOperationCompleted);
            }
            // Passing a distinct userState per delete lets the handler tell which user each
            // completion belongs to.
            this.InvokeAsync("UserDelete", new object[] {
                        pszRequest}, this.UserDeleteOperationCompleted, userState);
        }

        private void OnUserDeleteOperationCompleted(object arg) {
            // Null check before raising; with no subscribers the completion is ignored.
            if ((this.UserDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base results in UserDeleteCompletedEventArgs for the handler.
                this.UserDeleteCompleted(this, new UserDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetPrimaryOrg", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetPrimaryOrgResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetPrimaryOrg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-SetPrimaryOrg and waits for User-SetPrimaryOrgResponse.
            object[] results = this.Invoke("UserSetPrimaryOrg", new object[] {
                        pszRequest});
            // Index 0 is the only response part.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserSetPrimaryOrgAsync(string pszRequest) {
            // Uses the two-argument overload with null state.
            this.UserSetPrimaryOrgAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserSetPrimaryOrgAsync(string pszRequest, object userState) {
            // Created once per proxy, then reused.
            if ((this.UserSetPrimaryOrgOperationCompleted == null)) {
                this.UserSetPrimaryOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetPrimaryOrgOperationCompleted);
            }
            // Returns right away. Errors show up later in the event args rather than as exceptions
            // here.
            this.InvokeAsync("UserSetPrimaryOrg", new object[] {
                        pszRequest}, this.UserSetPrimaryOrgOperationCompleted, userState);
        }

        private void OnUserSetPrimaryOrgOperationCompleted(object arg) {
            // Attach UserSetPrimaryOrgCompleted first, or the result is lost.
            if ((this.UserSetPrimaryOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the finished call's data unchanged to subscribers.
                this.UserSetPrimaryOrgCompleted(this, new UserSetPrimaryOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetOrg", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetOrgResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetOrg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // User-SetOrg is a different wire operation from User-SetPrimaryOrg, each with its own
            // element names.
            object[] results = this.Invoke("UserSetOrg", new object[] {
                        pszRequest});
            // The cast gives the raw reply text of User-SetOrgResponse.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserSetOrgAsync(string pszRequest) {
            // No userState, so the call can't be singled out for cancellation.
            this.UserSetOrgAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserSetOrgAsync(string pszRequest, object userState) {
            // The callback field for this operation is filled on the first async call.
            if ((this.UserSetOrgOperationCompleted == null)) {
                this.UserSetOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetOrgOperationCompleted);
            }
            // The request array holds just pszRequest, in the order of the method's parameters.
            this.InvokeAsync("UserSetOrg", new object[] {
                        pszRequest}, this.UserSetOrgOperationCompleted, userState);
        }

        private void OnUserSetOrgOperationCompleted(object arg) {
            // If nothing subscribed to UserSetOrgCompleted, the completion is silently dropped.
            if ((this.UserSetOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets this proxy as sender plus the finished call's results.
                this.UserSetOrgCompleted(this, new UserSetOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetOrg", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetOrgResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetOrg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Blocking User-GetOrg call that returns the service's reply text.
            object[] results = this.Invoke("UserGetOrg", new object[] {
                        pszRequest});
            // Only pszResponse is returned; its layout is read by the caller.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserGetOrgAsync(string pszRequest) {
            // Forwards with no state.
            this.UserGetOrgAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserGetOrgAsync(string pszRequest, object userState) {
            // The stored delegate means only the first call allocates a callback.
            if ((this.UserGetOrgOperationCompleted == null)) {
                this.UserGetOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetOrgOperationCompleted);
            }
            // Finishes through OnUserGetOrgOperationCompleted on the synchronization context
            // captured here.
            this.InvokeAsync("UserGetOrg", new object[] {
                        pszRequest}, this.UserGetOrgOperationCompleted, userState);
        }

        private void OnUserGetOrgOperationCompleted(object arg) {
            // Results are discarded when UserGetOrgCompleted has no handlers.
            if ((this.UserGetOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, Results[0] holds the same string UserGetOrg returns.
                this.UserGetOrgCompleted(this, new UserGetOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetAllOrg", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetAllOrgResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetAllOrg([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-GetAllOrg, a separate operation from User-GetOrg with its own response
            // element.
            object[] results = this.Invoke("UserGetAllOrg", new object[] {
                        pszRequest});
            // Returns the whole reply as one string, whatever its size.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserGetAllOrgAsync(string pszRequest) {
            // The state-less form of UserGetAllOrgAsync.
            this.UserGetAllOrgAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserGetAllOrgAsync(string pszRequest, object userState) {
            // Built once, then reused for every later call.
            if ((this.UserGetAllOrgOperationCompleted == null)) {
                this.UserGetAllOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetAllOrgOperationCompleted);
            }
            // A userState given here comes back unchanged in the completion args.
            this.InvokeAsync("UserGetAllOrg", new object[] {
                        pszRequest}, this.UserGetAllOrgOperationCompleted, userState);
        }

        private void OnUserGetAllOrgOperationCompleted(object arg) {
            // No subscriber means the fetched data is dropped.
            if ((this.UserGetAllOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results into UserGetAllOrgCompletedEventArgs.
                this.UserGetAllOrgCompleted(this, new UserGetAllOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-SetRole", RequestNamespace="urn:OrgWebS", ResponseElementName="User-SetRoleResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserSetRole([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-SetRole and blocks until it is answered.
            object[] results = this.Invoke("UserSetRole", new object[] {
                        pszRequest});
            // The reply text is returned as is; any status inside it is for the caller to check.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserSetRoleAsync(string pszRequest) {
            // Calls the full overload with null state.
            this.UserSetRoleAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserSetRoleAsync(string pszRequest, object userState) {
            // The callback is created on first use and kept in a field.
            if ((this.UserSetRoleOperationCompleted == null)) {
                this.UserSetRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserSetRoleOperationCompleted);
            }
            // The async call returns at once; the role change is reported through
            // UserSetRoleCompleted.
            this.InvokeAsync("UserSetRole", new object[] {
                        pszRequest}, this.UserSetRoleOperationCompleted, userState);
        }

        private void OnUserSetRoleOperationCompleted(object arg) {
            // Ignored when no handler is attached.
            if ((this.UserSetRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set in these args when the call failed.
                this.UserSetRoleCompleted(this, new UserSetRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetRole", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetRoleResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetRole([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // User-GetRole is the read side of User-SetRole, with its own element names and event.
            object[] results = this.Invoke("UserGetRole", new object[] {
                        pszRequest});
            // The single reply part, pszResponse.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserGetRoleAsync(string pszRequest) {
            // No userState is supplied.
            this.UserGetRoleAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserGetRoleAsync(string pszRequest, object userState) {
            // Caches the callback after the first UserGetRoleAsync call.
            if ((this.UserGetRoleOperationCompleted == null)) {
                this.UserGetRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetRoleOperationCompleted);
            }
            // Completes on the context captured at this point.
            this.InvokeAsync("UserGetRole", new object[] {
                        pszRequest}, this.UserGetRoleOperationCompleted, userState);
        }

        private void OnUserGetRoleOperationCompleted(object arg) {
            // With no subscriber the fetched roles are discarded.
            if ((this.UserGetRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled, Error and UserState come straight from the base class.
                this.UserGetRoleCompleted(this, new UserGetRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetFileSInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetFileSInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetFileSInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-GetFileSInfo and waits for User-GetFileSInfoResponse.
            object[] results = this.Invoke("UserGetFileSInfo", new object[] {
                        pszRequest});
            // Returns the reply text unchanged.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserGetFileSInfoAsync(string pszRequest) {
            // State-less overload.
            this.UserGetFileSInfoAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserGetFileSInfoAsync(string pszRequest, object userState) {
            // Built once per proxy instance.
            if ((this.UserGetFileSInfoOperationCompleted == null)) {
                this.UserGetFileSInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetFileSInfoOperationCompleted);
            }
            // The name string must match UserGetFileSInfo exactly, including case.
            this.InvokeAsync("UserGetFileSInfo", new object[] {
                        pszRequest}, this.UserGetFileSInfoOperationCompleted, userState);
        }

        private void OnUserGetFileSInfoOperationCompleted(object arg) {
            // Dropped when UserGetFileSInfoCompleted has no handler.
            if ((this.UserGetFileSInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for typed access in the handler.
                this.UserGetFileSInfoCompleted(this, new UserGetFileSInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="User-GetMobileInfo", RequestNamespace="urn:OrgWebS", ResponseElementName="User-GetMobileInfoResponse", ResponseNamespace="urn:OrgWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserGetMobileInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)] string pszRequest) {
            // Sends User-GetMobileInfo and blocks for the reply.
            object[] results = this.Invoke("UserGetMobileInfo", new object[] {
                        pszRequest});
            // The only response part is returned as a string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void UserGetMobileInfoAsync(string pszRequest) {
            // Passes null state to the full overload.
            this.UserGetMobileInfoAsync(pszRequest, null);
        }

        /// <remarks/>
        public void UserGetMobileInfoAsync(string pszRequest, object userState) {
            // The delegate is created on the first call and reused after that.
            if ((this.UserGetMobileInfoOperationCompleted == null)) {
                this.UserGetMobileInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserGetMobileInfoOperationCompleted);
            }
            // The background call reports back through OnUserGetMobileInfoOperationCompleted.
            this.InvokeAsync("UserGetMobileInfo", new object[] {
                        pszRequest}, this.UserGetMobileInfoOperationCompleted, userState);
        }

        private void OnUserGetMobileInfoOperationCompleted(object arg) {
            // Attach UserGetMobileInfoCompleted before calling, or the reply is dropped.
            if ((this.UserGetMobileInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this proxy plus the reply, error, cancel flag and state.
                this.UserGetMobileInfoCompleted(this, new UserGetMobileInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
