using System.Reflection;

[assembly: AssemblyTitle("SOLLAVO")]
[assembly: AssemblyProduct("SOLLAVO")]
[assembly: AssemblyVersion("1.0.0.0")]

// AssemblyControl's default style is in Themes/Generic.xaml.
[assembly: System.Windows.ThemeInfo(System.Windows.ResourceDictionaryLocation.None, System.Windows.ResourceDictionaryLocation.SourceAssembly)]
