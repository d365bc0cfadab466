using System.Runtime.CompilerServices;

// The services hand anonymous types (internal) to TalteVo.Web, which reads them through dynamic.
[assembly: InternalsVisibleTo("TalteVo.Web")]
