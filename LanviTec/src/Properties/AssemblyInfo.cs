using System.Reflection;
using System.Runtime.InteropServices;

// Application.UserAppDataPath (the error log's folder) is made of the company, product and version.
[assembly: AssemblyTitle("StatChamp")]
[assembly: AssemblyDescription("League manager for baseball and softball")]
[assembly: AssemblyCompany("LanviTec")]
[assembly: AssemblyProduct("StatChamp")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
