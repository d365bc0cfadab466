/*
 * Exposes document-management operations of the urn:NetDiskWebS SOAP service (cabinet queries,
 * recycle-bin actions, tags and catalogs) as methods of a SoapHttpClientProtocol proxy. Each
 * operation follows the same path. A blocking method passes the request string to Invoke and casts
 * the first result. A pair of Async overloads starts the same call through InvokeAsync, using a
 * SendOrPostCallback that is created once and then cached. A private On...Completed method turns
 * the framework's InvokeCompletedEventArgs into the operation's own completion args and calls the
 * matching delegate field. The only shared state is these per-operation callback and completion
 * fields. Operations differ only in their wire element names and in whether the reply is read as
 * COIResponse or as a plain string.
 */
namespace taltevo.service.NetDiskWebS {
    /// <remarks/>
    public partial class NetDiskWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {
    /// <summary>
    /// Completion callback for the DMSCabinetProcArchiveDoc operation. SoapHttpClientProtocol
    /// passes its InvokeCompletedEventArgs boxed as object, on the synchronization context that was
    /// current when the asynchronous call began.
    /// </summary>
    private void OnDMSCabinetProcArchiveDocOperationCompleted(object arg) {
        // With no handler assigned, the outcome is dropped, including any Error. Nothing is
        // rethrown to the code that started the call.
        if ((this.dmsCabinetProcArchiveDocCompleted != null)) {
            // This cast holds because InvokeAsync is what supplies the argument. Calling this
            // method with any other object would throw InvalidCastException.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState are forwarded unchanged with this proxy as
            // sender, so a handler gets back the exact userState object it passed in.
            this.dmsCabinetProcArchiveDocCompleted(this, new DMSCabinetProcArchiveDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-Query", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-QueryResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCabinetQuery([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Invoke finds the operation by this C# method name, not by the hyphenated
            // DMS-Cabinet-Query element, so renaming the method means changing this string too. It
            // blocks until the reply is parsed, and it throws SoapException for a server fault or
            // WebException for a transport failure instead of returning.
            object[] results = this.Invoke("DMSCabinetQuery", new object[] {
                        pszRequest});
            // results[0] holds the deserialized pResponse element, because the wrapped style with
            // no out parameters gives exactly one entry. The cast must agree with the declared
            // return type.
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void DMSCabinetQueryAsync(string pszRequest) {
            // Passes null as userState, so the completion cannot be told apart from other
            // DMSCabinetQuery calls started through this overload.
            this.DMSCabinetQueryAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCabinetQueryAsync(string pszRequest, object userState) {
            // The callback delegate is built on first use and kept in the field, so every later
            // DMSCabinetQuery async call on this proxy reuses the same instance.
            if ((this.DMSCabinetQueryOperationCompleted == null)) {
                this.DMSCabinetQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetQueryOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, it runs the cached
            // callback, which turns the outcome into a dmsCabinetQueryCompleted call carrying
            // userState.
            this.InvokeAsync("DMSCabinetQuery", new object[] {
                        pszRequest}, this.DMSCabinetQueryOperationCompleted, userState);
        }

        /// <summary>
        /// Runs where SynchronizationContext.Current pointed when DMSCabinetQueryAsync was called,
        /// for example the UI thread of a Windows Forms client. Handlers there can touch controls
        /// without marshalling.
        /// </summary>
        private void OnDMSCabinetQueryOperationCompleted(object arg) {
            // The check happens only at completion time, so a handler assigned after the reply has
            // arrived never sees it.
            if ((this.dmsCabinetQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call still reaches this line, with Error or Cancelled set,
                // so handlers need to check those before relying on Results.
                this.dmsCabinetQueryCompleted(this, new DMSCabinetQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-QueryProject", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-QueryProjectResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCabinetQueryProject([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Same path as DMSCabinetQuery but wrapped in a DMS-Cabinet-QueryProject element.
            // Because the parameter is declared nullable, a null pszRequest is sent as an element
            // marked xsi:nil rather than being left out.
            object[] results = this.Invoke("DMSCabinetQueryProject", new object[] {
                        pszRequest});
            // The pResponse element arrives already deserialized as COIResponse, the only entry in
            // results.
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void DMSCabinetQueryProjectAsync(string pszRequest) {
            // Convenience overload, equivalent to passing null as userState.
            this.DMSCabinetQueryProjectAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCabinetQueryProjectAsync(string pszRequest, object userState) {
            // The delegate is created once per proxy instance. Two proxies each build their own,
            // since the field is per instance.
            if ((this.DMSCabinetQueryProjectOperationCompleted == null)) {
                this.DMSCabinetQueryProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetQueryProjectOperationCompleted);
            }
            // The operation name and parameter array must match those of the blocking method,
            // because InvokeAsync looks up the same method metadata by this name.
            this.InvokeAsync("DMSCabinetQueryProject", new object[] {
                        pszRequest}, this.DMSCabinetQueryProjectOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the outcome of DMSCabinetQueryProjectAsync to dmsCabinetQueryProjectCompleted,
        /// in the same shape as every other completion method in this class.
        /// </summary>
        private void OnDMSCabinetQueryProjectOperationCompleted(object arg) {
            if ((this.dmsCabinetQueryProjectCompleted != null)) {
                // invokeArgs.Results is the same object[] the blocking call would have returned,
                // so element 0 is the COIResponse for this query.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dmsCabinetQueryProjectCompleted(this, new DMSCabinetQueryProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-RecycleBin-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-RecycleBin-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCabinetRecycleBinGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Posts a DMS-Cabinet-RecycleBin-GetList element in the urn:NetDiskWebS namespace with
            // literal, wrapped encoding. The hyphenated wire name comes from the method attribute
            // and is independent of the C# name used here.
            object[] results = this.Invoke("DMSCabinetRecycleBinGetList", new object[] {
                        pszRequest});
            // The return attribute maps pResponse to COIResponse. Changing the return type means
            // changing this cast and that attribute together.
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void DMSCabinetRecycleBinGetListAsync(string pszRequest) {
            // Starts the call without a userState. The result comes back only through
            // dmsCabinetRecycleBinGetListCompleted.
            this.DMSCabinetRecycleBinGetListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCabinetRecycleBinGetListAsync(string pszRequest, object userState) {
            // Stays null until the first asynchronous DMSCabinetRecycleBinGetList call on this
            // proxy.
            if ((this.DMSCabinetRecycleBinGetListOperationCompleted == null)) {
                this.DMSCabinetRecycleBinGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetRecycleBinGetListOperationCompleted);
            }
            // Unlike the blocking method, a fault or network error here is not thrown. It comes
            // back as Error in the completion args.
            this.InvokeAsync("DMSCabinetRecycleBinGetList", new object[] {
                        pszRequest}, this.DMSCabinetRecycleBinGetListOperationCompleted, userState);
        }

        private void OnDMSCabinetRecycleBinGetListOperationCompleted(object arg) {
            // If nothing is assigned, the list result is discarded once the call ends.
            if ((this.dmsCabinetRecycleBinGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the operation's own args object from the four framework fields, so
                // handlers receive a type specific to this operation.
                this.dmsCabinetRecycleBinGetListCompleted(this, new DMSCabinetRecycleBinGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-RecycleBin-Restore", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-RecycleBin-RestoreResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCabinetRecycleBinRestore([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends DMS-Cabinet-RecycleBin-Restore and holds the calling thread for the whole
            // round trip. DMSCabinetRecycleBinRestoreAsync avoids that wait.
            object[] results = this.Invoke("DMSCabinetRecycleBinRestore", new object[] {
                        pszRequest});
            // Hands back the deserialized pResponse as COIResponse, the same reply shape the other
            // cabinet calls use.
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void DMSCabinetRecycleBinRestoreAsync(string pszRequest) {
            // Null userState, so a caller that cancels or tracks several restores at once should
            // use the two-argument overload.
            this.DMSCabinetRecycleBinRestoreAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCabinetRecycleBinRestoreAsync(string pszRequest, object userState) {
            // Lazy one-time creation of the restore completion delegate.
            if ((this.DMSCabinetRecycleBinRestoreOperationCompleted == null)) {
                this.DMSCabinetRecycleBinRestoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetRecycleBinRestoreOperationCompleted);
            }
            // userState travels with the request and is returned untouched in the completion args.
            // It is the caller's way to match replies to requests.
            this.InvokeAsync("DMSCabinetRecycleBinRestore", new object[] {
                        pszRequest}, this.DMSCabinetRecycleBinRestoreOperationCompleted, userState);
        }

        private void OnDMSCabinetRecycleBinRestoreOperationCompleted(object arg) {
            // Skipped when no handler is assigned, so a restore can complete with nobody notified.
            if ((this.dmsCabinetRecycleBinRestoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the restore outcome together with the userState from
                // DMSCabinetRecycleBinRestoreAsync.
                this.dmsCabinetRecycleBinRestoreCompleted(this, new DMSCabinetRecycleBinRestoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-RecycleBin-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-RecycleBin-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCabinetRecycleBinDelete([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Cabinet-RecycleBin-Delete element. pszRequest is written as an
            // unqualified child element, so it carries no namespace of its own even though the
            // wrapper is in urn:NetDiskWebS.
            object[] results = this.Invoke("DMSCabinetRecycleBinDelete", new object[] {
                        pszRequest});
            // COIResponse from the pResponse element, results[0].
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void DMSCabinetRecycleBinDeleteAsync(string pszRequest) {
            // Two-argument overload with a null userState.
            this.DMSCabinetRecycleBinDeleteAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCabinetRecycleBinDeleteAsync(string pszRequest, object userState) {
            // Created on the first async delete, then reused for every later one.
            if ((this.DMSCabinetRecycleBinDeleteOperationCompleted == null)) {
                this.DMSCabinetRecycleBinDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetRecycleBinDeleteOperationCompleted);
            }
            // Returns before the server has done anything. Completion is reported only through
            // dmsCabinetRecycleBinDeleteCompleted.
            this.InvokeAsync("DMSCabinetRecycleBinDelete", new object[] {
                        pszRequest}, this.DMSCabinetRecycleBinDeleteOperationCompleted, userState);
        }

        private void OnDMSCabinetRecycleBinDeleteOperationCompleted(object arg) {
            // Any Error from the delete is lost if no handler is assigned.
            if ((this.dmsCabinetRecycleBinDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Cancelled along, so a handler can tell a call cancelled with the same
                // userState from one that finished.
                this.dmsCabinetRecycleBinDeleteCompleted(this, new DMSCabinetRecycleBinDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Cabinet-RecycleBin-Clean", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Cabinet-RecycleBin-CleanResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCabinetRecycleBinClean([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Cabinet-RecycleBin-Clean request. Like the other cabinet operations, its
            // reply is a structured COIResponse rather than a string.
            object[] results = this.Invoke("DMSCabinetRecycleBinClean", new object[] {
                        pszRequest});
            // Single result entry, cast to COIResponse.
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void DMSCabinetRecycleBinCleanAsync(string pszRequest) {
            // Delegates with a null userState.
            this.DMSCabinetRecycleBinCleanAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCabinetRecycleBinCleanAsync(string pszRequest, object userState) {
            // One delegate per operation per proxy, built on demand.
            if ((this.DMSCabinetRecycleBinCleanOperationCompleted == null)) {
                this.DMSCabinetRecycleBinCleanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCabinetRecycleBinCleanOperationCompleted);
            }
            // The request string is passed through as given. Its content is entirely up to the
            // caller.
            this.InvokeAsync("DMSCabinetRecycleBinClean", new object[] {
                        pszRequest}, this.DMSCabinetRecycleBinCleanOperationCompleted, userState);
        }

        private void OnDMSCabinetRecycleBinCleanOperationCompleted(object arg) {
            // No assigned handler means the clean result is silently dropped.
            if ((this.dmsCabinetRecycleBinCleanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the clean outcome to dmsCabinetRecycleBinCleanCompleted, with this proxy
                // as sender.
                this.dmsCabinetRecycleBinCleanCompleted(this, new DMSCabinetRecycleBinCleanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Tag-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Tag-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSTagGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // From here the tag operations use a different reply shape. The return element is
            // pszResponse, and it is read as a plain string rather than as COIResponse.
            object[] results = this.Invoke("DMSTagGetList", new object[] {
                        pszRequest});
            // The serializer yields the element's text. Any structure inside that text is left to
            // the caller to interpret.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DMSTagGetListAsync(string pszRequest) {
            // Starts the tag list call with no userState.
            this.DMSTagGetListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSTagGetListAsync(string pszRequest, object userState) {
            // The tag list completion delegate is created on first use.
            if ((this.DMSTagGetListOperationCompleted == null)) {
                this.DMSTagGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSTagGetListOperationCompleted);
            }
            // The completion later reaches dmsTagGetListCompleted, with the result as the string
            // in Results[0].
            this.InvokeAsync("DMSTagGetList", new object[] {
                        pszRequest}, this.DMSTagGetListOperationCompleted, userState);
        }

        private void OnDMSTagGetListOperationCompleted(object arg) {
            // Without a handler, the returned tag list text is discarded.
            if ((this.dmsTagGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the tag list outcome unchanged.
                this.dmsTagGetListCompleted(this, new DMSTagGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Tag-Add", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Tag-AddResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSTagAdd([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Tag-Add element. The pszRequest text goes unchanged into the unqualified
            // pszRequest child, and a null value becomes xsi:nil.
            object[] results = this.Invoke("DMSTagAdd", new object[] {
                        pszRequest});
            // The result is the pszResponse text, returned as a string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DMSTagAddAsync(string pszRequest) {
            // Null userState overload of DMSTagAddAsync.
            this.DMSTagAddAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSTagAddAsync(string pszRequest, object userState) {
            // Created once, then reused for every async tag add on this proxy.
            if ((this.DMSTagAddOperationCompleted == null)) {
                this.DMSTagAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSTagAddOperationCompleted);
            }
            // Failures come back as Error in dmsTagAddCompleted rather than as an exception here.
            this.InvokeAsync("DMSTagAdd", new object[] {
                        pszRequest}, this.DMSTagAddOperationCompleted, userState);
        }

        private void OnDMSTagAddOperationCompleted(object arg) {
            if ((this.dmsTagAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the add result and the caller's userState to dmsTagAddCompleted.
                this.dmsTagAddCompleted(this, new DMSTagAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Tag-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Tag-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSTagDelete([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Tag-Delete element and blocks until the string reply arrives or a
            // SoapException or WebException is thrown.
            object[] results = this.Invoke("DMSTagDelete", new object[] {
                        pszRequest});
            // String reply from pszResponse.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DMSTagDeleteAsync(string pszRequest) {
            // Starts the delete with a null userState.
            this.DMSTagDeleteAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSTagDeleteAsync(string pszRequest, object userState) {
            // Lazy creation of the tag delete callback.
            if ((this.DMSTagDeleteOperationCompleted == null)) {
                this.DMSTagDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSTagDeleteOperationCompleted);
            }
            // Asynchronous counterpart of DMSTagDelete, using the same operation name string.
            this.InvokeAsync("DMSTagDelete", new object[] {
                        pszRequest}, this.DMSTagDeleteOperationCompleted, userState);
        }

        private void OnDMSTagDeleteOperationCompleted(object arg) {
            if ((this.dmsTagDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the delete outcome to dmsTagDeleteCompleted.
                this.dmsTagDeleteCompleted(this, new DMSTagDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Tag-Rename", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Tag-RenameResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSTagRename([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Tag-Rename element. The wire name comes from RequestElementName, while
            // Invoke resolves the method by the C# name given here.
            object[] results = this.Invoke("DMSTagRename", new object[] {
                        pszRequest});
            // The pszResponse text is cast to string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DMSTagRenameAsync(string pszRequest) {
            // Convenience overload with null userState.
            this.DMSTagRenameAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSTagRenameAsync(string pszRequest, object userState) {
            // Built the first time DMSTagRenameAsync runs.
            if ((this.DMSTagRenameOperationCompleted == null)) {
                this.DMSTagRenameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSTagRenameOperationCompleted);
            }
            // Returns immediately. dmsTagRenameCompleted reports the result later on the captured
            // context.
            this.InvokeAsync("DMSTagRename", new object[] {
                        pszRequest}, this.DMSTagRenameOperationCompleted, userState);
        }

        private void OnDMSTagRenameOperationCompleted(object arg) {
            if ((this.dmsTagRenameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the rename outcome, including any Error.
                this.dmsTagRenameCompleted(this, new DMSTagRenameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Tag-QueryDoc", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Tag-QueryDocResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSTagQueryDoc([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Tag-QueryDoc element. Like the other tag calls, it yields a string
            // rather than a COIResponse.
            object[] results = this.Invoke("DMSTagQueryDoc", new object[] {
                        pszRequest});
            // The query result is plain text from pszResponse.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DMSTagQueryDocAsync(string pszRequest) {
            // Starts the query with no userState.
            this.DMSTagQueryDocAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSTagQueryDocAsync(string pszRequest, object userState) {
            // The query completion delegate is created on first use.
            if ((this.DMSTagQueryDocOperationCompleted == null)) {
                this.DMSTagQueryDocOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSTagQueryDocOperationCompleted);
            }
            // Results arrive through dmsTagQueryDocCompleted, never as a return value.
            this.InvokeAsync("DMSTagQueryDoc", new object[] {
                        pszRequest}, this.DMSTagQueryDocOperationCompleted, userState);
        }

        private void OnDMSTagQueryDocOperationCompleted(object arg) {
            if ((this.dmsTagQueryDocCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the query outcome to dmsTagQueryDocCompleted.
                this.dmsTagQueryDocCompleted(this, new DMSTagQueryDocCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-GetStruct", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-GetStructResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCatalogGetStruct([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // The catalog structure calls return COIResponse read from pResponse, unlike the
            // catalog list, create, update and delete calls below, which return strings.
            object[] results = this.Invoke("DMSCatalogGetStruct", new object[] {
                        pszRequest});
            // COIResponse taken from the single result entry.
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void DMSCatalogGetStructAsync(string pszRequest) {
            // Null userState overload.
            this.DMSCatalogGetStructAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCatalogGetStructAsync(string pszRequest, object userState) {
            // Lazily created completion delegate for DMSCatalogGetStruct.
            if ((this.DMSCatalogGetStructOperationCompleted == null)) {
                this.DMSCatalogGetStructOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogGetStructOperationCompleted);
            }
            // Failures surface as Error in dmsCatalogGetStructCompleted.
            this.InvokeAsync("DMSCatalogGetStruct", new object[] {
                        pszRequest}, this.DMSCatalogGetStructOperationCompleted, userState);
        }

        private void OnDMSCatalogGetStructOperationCompleted(object arg) {
            if ((this.dmsCatalogGetStructCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the structure outcome unchanged.
                this.dmsCatalogGetStructCompleted(this, new DMSCatalogGetStructCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-CreateStruct", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-CreateStructResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DMSCatalogCreateStruct([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Catalog-CreateStruct element and waits for a COIResponse reply.
            object[] results = this.Invoke("DMSCatalogCreateStruct", new object[] {
                        pszRequest});
            // Cast to COIResponse, matching the pResponse return attribute.
            return ((COIResponse)(results[0]));
        }

        /// <remarks/>
        public void DMSCatalogCreateStructAsync(string pszRequest) {
            // Delegates with a null userState.
            this.DMSCatalogCreateStructAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCatalogCreateStructAsync(string pszRequest, object userState) {
            // Created on the first async CreateStruct call.
            if ((this.DMSCatalogCreateStructOperationCompleted == null)) {
                this.DMSCatalogCreateStructOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogCreateStructOperationCompleted);
            }
            // userState is echoed back in dmsCatalogCreateStructCompleted.
            this.InvokeAsync("DMSCatalogCreateStruct", new object[] {
                        pszRequest}, this.DMSCatalogCreateStructOperationCompleted, userState);
        }

        private void OnDMSCatalogCreateStructOperationCompleted(object arg) {
            if ((this.dmsCatalogCreateStructCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the create-structure outcome to its completion delegate.
                this.dmsCatalogCreateStructCompleted(this, new DMSCatalogCreateStructCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-GetList", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-GetListResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogGetList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Catalog-GetList element. The reply is the pszResponse string, not
            // COIResponse.
            object[] results = this.Invoke("DMSCatalogGetList", new object[] {
                        pszRequest});
            // String result from results[0].
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DMSCatalogGetListAsync(string pszRequest) {
            // Starts the catalog list with a null userState.
            this.DMSCatalogGetListAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCatalogGetListAsync(string pszRequest, object userState) {
            // One callback instance per proxy, built on first use.
            if ((this.DMSCatalogGetListOperationCompleted == null)) {
                this.DMSCatalogGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogGetListOperationCompleted);
            }
            // The reply is reported through DMSCatalogGetListCompleted, whose name uses the
            // capitalized prefix.
            this.InvokeAsync("DMSCatalogGetList", new object[] {
                        pszRequest}, this.DMSCatalogGetListOperationCompleted, userState);
        }

        private void OnDMSCatalogGetListOperationCompleted(object arg) {
            // This delegate field is spelled DMSCatalogGetListCompleted rather than in the
            // lower-case dms style of the cabinet and tag fields, so handlers must be assigned
            // under that exact name.
            if ((this.DMSCatalogGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the catalog list outcome with this proxy as sender.
                this.DMSCatalogGetListCompleted(this, new DMSCatalogGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-Create", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-CreateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogCreate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Catalog-Create element and blocks until the string reply is parsed.
            object[] results = this.Invoke("DMSCatalogCreate", new object[] {
                        pszRequest});
            // The pszResponse text is returned as a string.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DMSCatalogCreateAsync(string pszRequest) {
            // Null userState overload.
            this.DMSCatalogCreateAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCatalogCreateAsync(string pszRequest, object userState) {
            // Lazily created callback for DMSCatalogCreate.
            if ((this.DMSCatalogCreateOperationCompleted == null)) {
                this.DMSCatalogCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogCreateOperationCompleted);
            }
            // Completion goes to DMSCatalogCreateCompleted.
            this.InvokeAsync("DMSCatalogCreate", new object[] {
                        pszRequest}, this.DMSCatalogCreateOperationCompleted, userState);
        }

        private void OnDMSCatalogCreateOperationCompleted(object arg) {
            // With no handler on DMSCatalogCreateCompleted, the create result is dropped.
            if ((this.DMSCatalogCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DMSCatalogCreateCompleted(this, new DMSCatalogCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-Update", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-UpdateResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogUpdate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Catalog-Update element. A null request is still sent, as an xsi:nil
            // element.
            object[] results = this.Invoke("DMSCatalogUpdate", new object[] {
                        pszRequest});
            // String reply from pszResponse.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void DMSCatalogUpdateAsync(string pszRequest) {
            // Starts the update with no userState.
            this.DMSCatalogUpdateAsync(pszRequest, null);
        }

        /// <remarks/>
        public void DMSCatalogUpdateAsync(string pszRequest, object userState) {
            // Created once and then reused for async updates.
            if ((this.DMSCatalogUpdateOperationCompleted == null)) {
                this.DMSCatalogUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDMSCatalogUpdateOperationCompleted);
            }
            // Errors arrive in DMSCatalogUpdateCompleted instead of being thrown here.
            this.InvokeAsync("DMSCatalogUpdate", new object[] {
                        pszRequest}, this.DMSCatalogUpdateOperationCompleted, userState);
        }

        private void OnDMSCatalogUpdateOperationCompleted(object arg) {
            if ((this.DMSCatalogUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the update outcome unchanged.
                this.DMSCatalogUpdateCompleted(this, new DMSCatalogUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="DMS-Catalog-Delete", RequestNamespace="urn:NetDiskWebS", ResponseElementName="DMS-Catalog-DeleteResponse", ResponseNamespace="urn:NetDiskWebS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DMSCatalogDelete([System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string pszRequest) {
            // Sends a DMS-Catalog-Delete element. The string passed to Invoke must stay equal to
            // this method's name so the proxy can find its SOAP metadata.
            object[] results = this.Invoke("DMSCatalogDelete", new object[] {
                        pszRequest});
            // The pszResponse text is returned as a string. A server fault throws before this line
            // is reached.
            return ((string)(results[0]));
        }
    }
}
