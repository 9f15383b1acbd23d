using System.Reflection;

[assembly: AssemblyTitle("SOLLAVO")]
[assembly: AssemblyProduct("SOLLAVO")]
[assembly: AssemblyCopyright("Copyright © DRAROZO")]
[assembly: AssemblyVersion("1.0.0.0")]
