using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("entdélche")]
[assembly: AssemblyVersion("1.0.0.0")]

// taltevo.work reads the anonymous results of these services through dynamic.
[assembly: InternalsVisibleTo("taltevo.work")]
