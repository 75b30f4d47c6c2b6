using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("2.0.2022.22073")]
