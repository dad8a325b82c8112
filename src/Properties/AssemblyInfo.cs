using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("PC TimeOut")]
[assembly: AssemblyDescription("Parental control timer: session, daily quota and access window limits.")]
[assembly: AssemblyCompany("PCTimeOut")]
[assembly: AssemblyProduct("PCTimeOut")]
[assembly: AssemblyCopyright("")]
[assembly: ComVisible(false)]

// The single-instance mutex is named after this GUID (Program.appGuid).
[assembly: Guid("3f6f2c1e-8a4d-4d8e-9b55-6c1f0a7e2d41")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("PCTimeOut.Tests")]
