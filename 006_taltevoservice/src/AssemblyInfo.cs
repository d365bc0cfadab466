using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("entdélche")]
[assembly: AssemblyVersion("1.0.0.0")]
