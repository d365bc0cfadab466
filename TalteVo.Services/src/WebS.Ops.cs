// Operations of the NetDisk, Mobox and Zenvitia servers that TalteVo.Web's services call and that TalteVo.Services'
// generated proxies lack, declared as taltevo.service's proxies of the same servers declare them.
namespace TalteVo.Services.NetDiskWebS
{
    public partial class NetDiskWebS
    {
        /// <summary>
        /// Invoke finds these attributes by the C# method name, so the wire elements ND-CleanAll
        /// and ND-CleanAllResponse come only from RequestElementName and ResponseElementName; the
        /// empty first argument sends an empty SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "ND-CleanAll", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "ND-CleanAllResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NDCleanAll([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // The name passed to Invoke must match this method's name exactly; renaming only one
            // of them leaves Invoke unable to find the attribute metadata at runtime.
            object[] results = this.Invoke("NDCleanAll", new object[] { pszRequest });
            // results[0] is the pszResponse element read as a plain string, so it is null when
            // that element comes back nil or absent.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Without RequestElementName the wrapper elements default to the method name,
        /// ReqApplyNetDisk and ReqApplyNetDiskResponse, unlike the hyphenated names of its
        /// neighbours.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "urn:NetDiskWebS", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReqApplyNetDisk([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // pszRequest is written as one unqualified child of the wrapper; because IsNullable is
            // set, a null request is sent as an xsi:nil element rather than dropped.
            object[] results = this.Invoke("ReqApplyNetDisk", new object[] { pszRequest });
            return ((string)(results[0]));
        }

        /// <summary>
        /// Unlike the string-returning calls, the pResponse element is deserialized by
        /// XmlSerializer into a COIResponse, so its shape must match that type's serialization
        /// attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "DataObj-Compose-GetList", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "DataObj-Compose-GetListResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjComposeGetList([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("DataObjComposeGetList", new object[] { pszRequest });
            // results[0] is already a COIResponse built from the return type, or null if the
            // element is nil.
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// Same wrapped-literal shape as DataObjComposeGetList; only the request and response
        /// element names tell the server which operation is meant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "DataObj-Compose-Add", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "DataObj-Compose-AddResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjComposeAdd([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // Each call is synchronous and blocks until the server replies or the proxy's timeout
            // elapses.
            object[] results = this.Invoke("DataObjComposeAdd", new object[] { pszRequest });
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// All NetDisk operations here qualify their wrappers with urn:NetDiskWebS, while the two
        /// inner elements stay unqualified through Form = Unqualified.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "DataObj-CheckIn", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "DataObj-CheckInResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjCheckIn([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("DataObjCheckIn", new object[] { pszRequest });
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// DataObj-SubmitProcess has the same one-string-in, COIResponse-out shape, and the request
        /// text is passed through untouched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "DataObj-SubmitProcess", RequestNamespace = "urn:NetDiskWebS", ResponseElementName = "DataObj-SubmitProcessResponse", ResponseNamespace = "urn:NetDiskWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse DataObjSubmitProcess([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("DataObjSubmitProcess", new object[] { pszRequest });
            // A server fault surfaces as an exception from Invoke rather than as a COIResponse, so
            // callers meet failures on two separate paths.
            return ((COIResponse)(results[0]));
        }
    }
}

namespace TalteVo.Services.OIMoboxWebS
{
    public partial class MoboxWebS
    {
        /// <summary>
        /// The Mobox operation is wrapped in urn:MoboxWebS and, like NDCleanAll, returns its
        /// pszResponse as raw text rather than as a COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "WF-Def-GenGoJsInfo", RequestNamespace = "urn:MoboxWebS", ResponseElementName = "WF-Def-GenGoJsInfoResponse", ResponseNamespace = "urn:MoboxWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pszResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WFDefGenGoJsInfo([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // Invoke sends the request through whatever Url and credentials the MoboxWebS instance
            // holds, because nothing in this method sets them.
            object[] results = this.Invoke("WFDefGenGoJsInfo", new object[] { pszRequest });
            return ((string)(results[0]));
        }
    }
}

namespace TalteVo.Services.ZenvitiaWebS
{
    public partial class ZenvitiaWebS
    {
        /// <summary>
        /// Zenvitia's work-report operations share one pattern: wrapped literal in
        /// urn:ZenvitiaWebS, a single pszRequest string in, and a pResponse element deserialized to
        /// COIResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "WorkReport-GetDefList", RequestNamespace = "urn:ZenvitiaWebS", ResponseElementName = "WorkReport-GetDefListResponse", ResponseNamespace = "urn:ZenvitiaWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkReportGetDefList([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            // Invoke matches the one-element array in order against the method's single parameter,
            // so the array length must stay one.
            object[] results = this.Invoke("WorkReportGetDefList", new object[] { pszRequest });
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// WorkReport-SaveDef differs from WorkReport-GetDefList only in its element names, and the
        /// format of the request is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "WorkReport-SaveDef", RequestNamespace = "urn:ZenvitiaWebS", ResponseElementName = "WorkReport-SaveDefResponse", ResponseNamespace = "urn:ZenvitiaWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkReportSaveDef([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("WorkReportSaveDef", new object[] { pszRequest });
            return ((COIResponse)(results[0]));
        }

        /// <summary>
        /// WorkReport-DeleteDef follows the same pattern, and its wire name is the only thing that
        /// selects the operation on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "WorkReport-DeleteDef", RequestNamespace = "urn:ZenvitiaWebS", ResponseElementName = "WorkReport-DeleteDefResponse", ResponseNamespace = "urn:ZenvitiaWebS", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("pResponse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public COIResponse WorkReportDeleteDef([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)] string pszRequest)
        {
            object[] results = this.Invoke("WorkReportDeleteDef", new object[] { pszRequest });
            // A nil pResponse element yields null here rather than an empty COIResponse.
            return ((COIResponse)(results[0]));
        }
    }
}
