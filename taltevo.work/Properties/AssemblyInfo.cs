using System.Runtime.CompilerServices;

// taltevo.service reads the anonymous requests of these controllers through dynamic
// (DataObjQuery, DataObjInfo, GetDocInfo, ArbitItemGetList, ...); anonymous types are internal.
[assembly: InternalsVisibleTo("taltevo.service")]
