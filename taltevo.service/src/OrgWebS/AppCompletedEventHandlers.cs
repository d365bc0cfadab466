using System.CodeDom.Compiler;
using System.Web.Services;
using System.Xml.Serialization;

namespace taltevo.service.OrgWebS {
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppAddUseEmCompletedEventHandler(object sender, AppAddUseEmCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    public delegate void AppCreateCompletedEventHandler(object sender, AppCreateCompletedEventArgs e);
}
