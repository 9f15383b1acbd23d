using System.Reflection;

[assembly: AssemblyTitle("SOLLAVO")]
[assembly: AssemblyProduct("SOLLAVO")]
[assembly: AssemblyVersion("1.0.0.0")]
