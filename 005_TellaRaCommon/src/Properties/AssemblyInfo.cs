using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("TellaRa.Common.Tests")]
