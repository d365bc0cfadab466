using System.Runtime.CompilerServices;

// The controllers hand anonymous objects (internal types) to the services of TalteVo.Services,
// which read them through dynamic: that assembly may see this one's internals.
[assembly: InternalsVisibleTo("TalteVo.Services")]
