using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyCompany("Autodesk")]
[assembly: AssemblyProduct("Autodesk CCGO")]
[assembly: AssemblyCopyright("Copyright © 2015")]
[assembly: ComVisible(false)]

[assembly: AssemblyVersion("2.1.10.5")]
[assembly: AssemblyFileVersion("2.1.10.7")]
