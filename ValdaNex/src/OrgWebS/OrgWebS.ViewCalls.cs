/*
 * Calls the role-membership and view operations of a SOAP service in namespace urn:OrgWebS; every
 * operation takes one request string and gives back one response string, and neither string is
 * read or checked here. The synchronous methods pass the string to the base class Invoke. Invoke
 * finds the wire names through the method's SoapDocumentMethod attribute, sends the envelope, and
 * returns the decoded pszResponse as element zero of the results. The Async overloads start the
 * same exchange through InvokeAsync. Each operation builds its SendOrPostCallback once and keeps
 * it in its own field. When the reply or a failure arrives, the base class calls the operation's
 * On...Completed method, which wraps the outcome in a typed event-args object and raises that
 * operation's Completed event.
 */
namespace ValdaNex.OrgWebS {
    using System.Xml.Serialization;

    public partial class OrgWebS : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Passes a null userState, so the RoleGetMemberCompleted event reports a null UserState.
        /// Callers that run several RoleGetMember calls at once then cannot tell the completions
        /// apart through it.
        /// </summary>
        public void RoleGetMemberAsync(string pszRequest) {
            this.RoleGetMemberAsync(pszRequest, null);
        }

        /// <summary>
        /// Starts RoleGetMember without blocking: the caller's thread returns at once and the
        /// outcome arrives later through RoleGetMemberCompleted. The userState object travels
        /// untouched to the event arguments. It is also the key that the base class CancelAsync
        /// uses to find the pending call.
        /// </summary>
        public void RoleGetMemberAsync(string pszRequest, object userState) {


            // The callback delegate is created on the first asynchronous call and kept in the
            // field, so later calls reuse the same instance instead of allocating one per request.
            if ((this.RoleGetMemberOperationCompleted == null)) {

                this.RoleGetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleGetMemberOperationCompleted);

            }

            // The string names the proxy method whose attributes describe the wire message, not
            // the wire element itself, and it must match that C# name exactly. The argument array
            // is in parameter order, here just pszRequest. InvokeAsync captures the current
            // synchronization context, so in a UI application the callback runs back on the thread
            // that started the call.
            this.InvokeAsync("RoleGetMember", new object[] {

                        pszRequest}, this.RoleGetMemberOperationCompleted, userState);

        }

        /// <summary>
        /// Runs through the captured synchronization context once the exchange ends, whether it
        /// succeeded, failed or was cancelled. The base class builds arg as an
        /// InvokeCompletedEventArgs, so the cast below only restores its real type.
        /// </summary>
        private void OnRoleGetMemberOperationCompleted(object arg) {
            // Subscribers are read at completion time, not when the call started, so a handler
            // attached after RoleGetMemberAsync still hears about it. With no handler attached,
            // the response and any error are dropped without notice.
            if ((this.RoleGetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed on, and the typed args pick the response out
                // of it. Errors are not thrown here but carried in Error, so a failed call shows
                // up only to a handler that checks it.
                this.RoleGetMemberCompleted(this, new RoleGetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps the C# method to the wire. The empty first argument sends an empty SOAPAction
        /// header, so the server must dispatch on the body element Role-AddMember, whose hyphen
        /// could not appear in a C# identifier. Wrapped style makes pszRequest the single child of
        /// that element. Literal use writes it by schema, with no SOAP-encoding type attributes.
        /// The reply is expected as Role-AddMemberResponse in the same namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Role-AddMember", RequestNamespace = "urn:OrgWebS", ResponseElementName = "Role-AddMemberResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleAddMember([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            // Blocks until the reply arrives. A SOAP fault from the server surfaces here as a
            // SoapException and a transport failure as a WebException, so the return below is
            // reached only on a normal response. Because the parameter is marked nullable, a null
            // request is sent as a nil pszRequest element rather than being left out.
            object[] results = this.Invoke("RoleAddMember", new object[] {
                        pszRequest});
            // Element zero is the pszResponse value named by the return attribute. The operation
            // has no out parameters, so nothing is expected at later indexes.
            return ((string)(results[0]));
        }

        public void RoleAddMemberAsync(string pszRequest) {
            this.RoleAddMemberAsync(pszRequest, null);
        }

        public void RoleAddMemberAsync(string pszRequest, object userState) {


            if ((this.RoleAddMemberOperationCompleted == null)) {

                this.RoleAddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleAddMemberOperationCompleted);

            }

            // Passes the synchronous method's name, so this asynchronous path reuses the
            // attributes on RoleAddMember above; changing the wire names there changes both paths
            // at once.
            this.InvokeAsync("RoleAddMember", new object[] {

                        pszRequest}, this.RoleAddMemberOperationCompleted, userState);

        }

        private void OnRoleAddMemberOperationCompleted(object arg) {
            if ((this.RoleAddMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Each operation has its own event-args type and event. A handler on
                // RoleAddMemberCompleted therefore receives only RoleAddMember results, but it
                // receives every one started on this proxy; UserState is what separates concurrent
                // calls.
                this.RoleAddMemberCompleted(this, new RoleAddMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Same mapping pattern as Role-AddMember; only the request and response element names
        /// differ. With an empty action these names are all the server has to identify the
        /// operation, so they must match its description character for character.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Role-RemoveMember", RequestNamespace = "urn:OrgWebS", ResponseElementName = "Role-RemoveMemberResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RoleRemoveMember([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            // The string is the C# name RoleRemoveMember, not the wire name Role-RemoveMember;
            // Invoke looks the method up by this name to read its attributes.
            object[] results = this.Invoke("RoleRemoveMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void RoleRemoveMemberAsync(string pszRequest) {
            this.RoleRemoveMemberAsync(pszRequest, null);
        }

        public void RoleRemoveMemberAsync(string pszRequest, object userState) {


            if ((this.RoleRemoveMemberOperationCompleted == null)) {

                this.RoleRemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRoleRemoveMemberOperationCompleted);

            }

            // Every RoleRemoveMember call started here shares the one cached callback. The
            // userState passed alongside is what lets each completion be matched to its call.
            this.InvokeAsync("RoleRemoveMember", new object[] {

                        pszRequest}, this.RoleRemoveMemberOperationCompleted, userState);

        }

        private void OnRoleRemoveMemberOperationCompleted(object arg) {
            if ((this.RoleRemoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was stopped through CancelAsync with this call's
                // userState. A handler should check it and Error before using the result.
                this.RoleRemoveMemberCompleted(this, new RoleRemoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// View-GetList uses the same wrapped literal layout: a View-GetList element in urn:OrgWebS
        /// holding one pszRequest child. Unqualified form means that child carries no namespace of
        /// its own, even though its parent does.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-GetList", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-GetListResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetList([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            // Invoke serializes the argument array against this method's parameters, so the array
            // must hold exactly one string, in the position of pszRequest.
            object[] results = this.Invoke("ViewGetList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewGetListAsync(string pszRequest) {
            this.ViewGetListAsync(pszRequest, null);
        }

        /// <summary>
        /// Starts ViewGetList in the background. Exceptions from the exchange are not thrown to
        /// this caller; they arrive in the Error property of the completion event.
        /// </summary>
        public void ViewGetListAsync(string pszRequest, object userState) {


            if ((this.ViewGetListOperationCompleted == null)) {

                this.ViewGetListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetListOperationCompleted);

            }

            this.InvokeAsync("ViewGetList", new object[] {

                        pszRequest}, this.ViewGetListOperationCompleted, userState);

        }

        private void OnViewGetListOperationCompleted(object arg) {
            if ((this.ViewGetListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one handler attached to several proxies
                // can tell which one finished.
                this.ViewGetListCompleted(this, new ViewGetListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewGetSubList to the View-GetSubList body element. The empty action string applies
        /// here too, so only this element name tells the service which operation is wanted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-GetSubList", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-GetSubListResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetSubList([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            // Synchronous counterpart of ViewGetSubListAsync; it holds the calling thread for the
            // whole round trip, up to any timeout set on the proxy.
            object[] results = this.Invoke("ViewGetSubList", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewGetSubListAsync(string pszRequest) {
            this.ViewGetSubListAsync(pszRequest, null);
        }

        public void ViewGetSubListAsync(string pszRequest, object userState) {


            if ((this.ViewGetSubListOperationCompleted == null)) {

                this.ViewGetSubListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetSubListOperationCompleted);

            }

            // The request string is placed in a fresh one-element array for each call, so the
            // caller may reuse its own variables once this returns.
            this.InvokeAsync("ViewGetSubList", new object[] {

                        pszRequest}, this.ViewGetSubListOperationCompleted, userState);

        }

        private void OnViewGetSubListOperationCompleted(object arg) {
            if ((this.ViewGetSubListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args object is built only when at least one handler is attached;
                // otherwise the completion ends here with no further work.
                this.ViewGetSubListCompleted(this, new ViewGetSubListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// View-SetOrg is the wire name and ViewSetOrg the C# one. Both wrappers live in
        /// urn:OrgWebS, while their single pszRequest and pszResponse children stay unqualified.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-SetOrg", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-SetOrgResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewSetOrg([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            // Whatever the service did with the request is reported only through the returned
            // string; nothing here reads or checks it.
            object[] results = this.Invoke("ViewSetOrg", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewSetOrgAsync(string pszRequest) {
            this.ViewSetOrgAsync(pszRequest, null);
        }

        public void ViewSetOrgAsync(string pszRequest, object userState) {


            if ((this.ViewSetOrgOperationCompleted == null)) {

                this.ViewSetOrgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewSetOrgOperationCompleted);

            }

            // Reuses the attributes of ViewSetOrg through this name, so the asynchronous request
            // goes out with the same envelope as the blocking call.
            this.InvokeAsync("ViewSetOrg", new object[] {

                        pszRequest}, this.ViewSetOrgOperationCompleted, userState);

        }

        private void OnViewSetOrgOperationCompleted(object arg) {
            if ((this.ViewSetOrgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed in the order the typed args
                // constructor expects them.
                this.ViewSetOrgCompleted(this, new ViewSetOrgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// View-GetSubStru maps to ViewGetSubStru. The wire name is used as it stands, since the
        /// service matches it literally.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-GetSubStru", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-GetSubStruResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetSubStru([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            // Returns only after the View-GetSubStruResponse element has been read and its
            // pszResponse child decoded.
            object[] results = this.Invoke("ViewGetSubStru", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewGetSubStruAsync(string pszRequest) {
            this.ViewGetSubStruAsync(pszRequest, null);
        }

        public void ViewGetSubStruAsync(string pszRequest, object userState) {


            if ((this.ViewGetSubStruOperationCompleted == null)) {

                this.ViewGetSubStruOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetSubStruOperationCompleted);

            }

            // Returns before the exchange finishes. A handler must be attached to
            // ViewGetSubStruCompleted for the outcome to be seen at all.
            this.InvokeAsync("ViewGetSubStru", new object[] {

                        pszRequest}, this.ViewGetSubStruOperationCompleted, userState);

        }

        private void OnViewGetSubStruOperationCompleted(object arg) {
            if ((this.ViewGetSubStruCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewGetSubStruCompleted(this, new ViewGetSubStruCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// View-Create maps to ViewCreate, with the same empty action, wrapped parameter style and
        /// literal use as every other operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-Create", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-CreateResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewCreate([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            // Unlike the asynchronous path, a failure here is thrown to the caller, so code that
            // calls ViewCreate directly needs its own exception handling.
            object[] results = this.Invoke("ViewCreate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewCreateAsync(string pszRequest) {
            this.ViewCreateAsync(pszRequest, null);
        }

        public void ViewCreateAsync(string pszRequest, object userState) {
            if ((this.ViewCreateOperationCompleted == null)) {
                this.ViewCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewCreateOperationCompleted);
            }
            // Several ViewCreate calls may be in flight at once. Each completion raises
            // ViewCreateCompleted separately, in whatever order the replies come back.
            this.InvokeAsync("ViewCreate", new object[] {
                        pszRequest}, this.ViewCreateOperationCompleted, userState);
        }

        private void OnViewCreateOperationCompleted(object arg) {
            if ((this.ViewCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewCreateCompleted(this, new ViewCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewUpdate to View-Update. Because IsNullable is set on the request, a null
        /// pszRequest is still sent as a present nil element, so the service receives an explicit
        /// nil rather than a missing value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-Update", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-UpdateResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewUpdate([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            object[] results = this.Invoke("ViewUpdate", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewUpdateAsync(string pszRequest) {
            this.ViewUpdateAsync(pszRequest, null);
        }

        public void ViewUpdateAsync(string pszRequest, object userState) {
            if ((this.ViewUpdateOperationCompleted == null)) {
                this.ViewUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewUpdateOperationCompleted);
            }
            // Hands the caller's userState to the base class. The base class keeps it with the
            // pending call until completion, then returns it in ViewUpdateCompletedEventArgs.
            this.InvokeAsync("ViewUpdate", new object[] {
                        pszRequest}, this.ViewUpdateOperationCompleted, userState);
        }

        private void OnViewUpdateOperationCompleted(object arg) {
            if ((this.ViewUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewUpdateCompleted(this, new ViewUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewGetInfo to View-GetInfo. The response is taken from the pszResponse child of
        /// View-GetInfoResponse, as declared by the return attribute below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-GetInfo", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-GetInfoResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetInfo([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            object[] results = this.Invoke("ViewGetInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewGetInfoAsync(string pszRequest) {
            this.ViewGetInfoAsync(pszRequest, null);
        }

        public void ViewGetInfoAsync(string pszRequest, object userState) {


            if ((this.ViewGetInfoOperationCompleted == null)) {

                this.ViewGetInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetInfoOperationCompleted);

            }

            // The name string selects the metadata of ViewGetInfo. A name that matched no
            // attributed method would fail only at run time, not at compile time.
            this.InvokeAsync("ViewGetInfo", new object[] {

                        pszRequest}, this.ViewGetInfoOperationCompleted, userState);

        }

        private void OnViewGetInfoOperationCompleted(object arg) {
            if ((this.ViewGetInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewGetInfoCompleted(this, new ViewGetInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewDelete to View-Delete in the same wrapped literal form. The request string
        /// alone must say what the service is to act on, since no other data goes into the body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-Delete", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-DeleteResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewDelete([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            object[] results = this.Invoke("ViewDelete", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewDeleteAsync(string pszRequest) {
            this.ViewDeleteAsync(pszRequest, null);
        }

        public void ViewDeleteAsync(string pszRequest, object userState) {


            if ((this.ViewDeleteOperationCompleted == null)) {

                this.ViewDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewDeleteOperationCompleted);

            }

            // The same cached callback serves every ViewDelete call and carries no per-call data;
            // that travels in the completion arguments instead.
            this.InvokeAsync("ViewDelete", new object[] {

                        pszRequest}, this.ViewDeleteOperationCompleted, userState);

        }

        private void OnViewDeleteOperationCompleted(object arg) {
            if ((this.ViewDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewDeleteCompleted(this, new ViewDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// View-Move is carried as ViewMove. As with every operation here, the response element is
        /// the request name with Response appended.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-Move", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-MoveResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewMove([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            object[] results = this.Invoke("ViewMove", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewMoveAsync(string pszRequest) {
            this.ViewMoveAsync(pszRequest, null);
        }

        public void ViewMoveAsync(string pszRequest, object userState) {
            if ((this.ViewMoveOperationCompleted == null)) {
                this.ViewMoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewMoveOperationCompleted);
            }
            // A null userState is accepted here too; the completion still fires, but with nothing
            // in it to match it to its call.
            this.InvokeAsync("ViewMove", new object[] {
                        pszRequest}, this.ViewMoveOperationCompleted, userState);
        }

        private void OnViewMoveOperationCompleted(object arg) {
            if ((this.ViewMoveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewMoveCompleted(this, new ViewMoveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewSetSubOrder to View-SetSubOrder. Like every operation here it carries one
        /// string each way, so any structure in the request must be built into that string by the
        /// caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-SetSubOrder", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-SetSubOrderResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewSetSubOrder([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            // Blocking call; the Url, credentials and timeout set on the base class apply to it as
            // to every other call made through this instance.
            object[] results = this.Invoke("ViewSetSubOrder", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewSetSubOrderAsync(string pszRequest) {
            this.ViewSetSubOrderAsync(pszRequest, null);
        }

        public void ViewSetSubOrderAsync(string pszRequest, object userState) {


            if ((this.ViewSetSubOrderOperationCompleted == null)) {

                this.ViewSetSubOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewSetSubOrderOperationCompleted);

            }

            this.InvokeAsync("ViewSetSubOrder", new object[] {

                        pszRequest}, this.ViewSetSubOrderOperationCompleted, userState);

        }

        private void OnViewSetSubOrderOperationCompleted(object arg) {
            if ((this.ViewSetSubOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised through the context captured when ViewSetSubOrderAsync ran. When the call
                // was started on a UI thread, the handler can update the UI directly.
                this.ViewSetSubOrderCompleted(this, new ViewSetSubOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewSetMember to View-SetMember. Form Unqualified on both the parameter and the
        /// return means neither pszRequest nor pszResponse is placed in urn:OrgWebS.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-SetMember", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-SetMemberResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewSetMember([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            object[] results = this.Invoke("ViewSetMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewSetMemberAsync(string pszRequest) {
            this.ViewSetMemberAsync(pszRequest, null);
        }

        public void ViewSetMemberAsync(string pszRequest, object userState) {


            if ((this.ViewSetMemberOperationCompleted == null)) {

                this.ViewSetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewSetMemberOperationCompleted);

            }

            this.InvokeAsync("ViewSetMember", new object[] {

                        pszRequest}, this.ViewSetMemberOperationCompleted, userState);

        }

        private void OnViewSetMemberOperationCompleted(object arg) {
            if ((this.ViewSetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds any SoapException or transport failure from the call and is null on
                // success.
                this.ViewSetMemberCompleted(this, new ViewSetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Separate from RoleGetMember: the two use different wire elements and different Completed
        /// events, so handlers for one never see the other's results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-GetMember", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-GetMemberResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewGetMember([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            object[] results = this.Invoke("ViewGetMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewGetMemberAsync(string pszRequest) {
            this.ViewGetMemberAsync(pszRequest, null);
        }

        public void ViewGetMemberAsync(string pszRequest, object userState) {


            if ((this.ViewGetMemberOperationCompleted == null)) {

                this.ViewGetMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewGetMemberOperationCompleted);

            }

            this.InvokeAsync("ViewGetMember", new object[] {

                        pszRequest}, this.ViewGetMemberOperationCompleted, userState);

        }

        private void OnViewGetMemberOperationCompleted(object arg) {
            if ((this.ViewGetMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewGetMemberCompleted(this, new ViewGetMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewAddMember to View-AddMember. It is distinct from Role-AddMember even though
        /// both carry a pszRequest child; only the wrapper element name tells them apart on the
        /// wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-AddMember", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-AddMemberResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewAddMember([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            object[] results = this.Invoke("ViewAddMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewAddMemberAsync(string pszRequest) {
            this.ViewAddMemberAsync(pszRequest, null);
        }

        public void ViewAddMemberAsync(string pszRequest, object userState) {


            if ((this.ViewAddMemberOperationCompleted == null)) {

                this.ViewAddMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewAddMemberOperationCompleted);

            }

            // Each call is tracked under its userState until completion, so CancelAsync with the
            // same object stops this particular ViewAddMember call.
            this.InvokeAsync("ViewAddMember", new object[] {

                        pszRequest}, this.ViewAddMemberOperationCompleted, userState);

        }

        private void OnViewAddMemberOperationCompleted(object arg) {
            if ((this.ViewAddMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewAddMemberCompleted(this, new ViewAddMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewRemoveMember to View-RemoveMember. Like Role-RemoveMember, it returns the
        /// service's answer as a string, and it signals failure in no other way unless the service
        /// sends a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-RemoveMember", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-RemoveMemberResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewRemoveMember([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            object[] results = this.Invoke("ViewRemoveMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewRemoveMemberAsync(string pszRequest) {
            this.ViewRemoveMemberAsync(pszRequest, null);
        }

        public void ViewRemoveMemberAsync(string pszRequest, object userState) {


            if ((this.ViewRemoveMemberOperationCompleted == null)) {

                this.ViewRemoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewRemoveMemberOperationCompleted);

            }

            this.InvokeAsync("ViewRemoveMember", new object[] {

                        pszRequest}, this.ViewRemoveMemberOperationCompleted, userState);

        }

        private void OnViewRemoveMemberOperationCompleted(object arg) {
            if ((this.ViewRemoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewRemoveMemberCompleted(this, new ViewRemoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewMoveMember to View-MoveMember, separate from View-Move; each has its own
        /// element names, callback field and Completed event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-MoveMember", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-MoveMemberResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewMoveMember([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            object[] results = this.Invoke("ViewMoveMember", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        public void ViewMoveMemberAsync(string pszRequest) {
            this.ViewMoveMemberAsync(pszRequest, null);
        }

        public void ViewMoveMemberAsync(string pszRequest, object userState) {


            if ((this.ViewMoveMemberOperationCompleted == null)) {

                this.ViewMoveMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnViewMoveMemberOperationCompleted);

            }

            this.InvokeAsync("ViewMoveMember", new object[] {

                        pszRequest}, this.ViewMoveMemberOperationCompleted, userState);

        }

        private void OnViewMoveMemberOperationCompleted(object arg) {
            if ((this.ViewMoveMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ViewMoveMemberCompleted(this, new ViewMoveMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }

        }

        /// <summary>
        /// Maps ViewSetAccessInfo to View-SetAccessInfo with the same layout as the other
        /// operations; the request string is passed through exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "View-SetAccessInfo", RequestNamespace = "urn:OrgWebS", ResponseElementName = "View-SetAccessInfoResponse", ResponseNamespace = "urn:OrgWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ViewSetAccessInfo([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest) {
            // Blocks for the round trip and returns the pszResponse text; faults are thrown just
            // as with every synchronous call here.
            object[] results = this.Invoke("ViewSetAccessInfo", new object[] {
                        pszRequest});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts ViewSetAccessInfo with no caller state by forwarding a null userState to the
        /// two-argument overload, so its outcome carries a null UserState.
        /// </summary>
        public void ViewSetAccessInfoAsync(string pszRequest) {
            this.ViewSetAccessInfoAsync(pszRequest, null);
        }
    }
}
