using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("EID Tag Manager")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("Valbelio")]
[assembly: AssemblyProduct("EID Tag Manager")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("Valbelio.Tests")]
