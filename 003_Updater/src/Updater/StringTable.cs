using System.Globalization;

namespace Updater
{
  /// <summary>
  /// Stands for the table of the updater's hidden strings. It decodes nothing: each key answers as its own
  /// number in invariant culture.
  /// </summary>
  internal static class StringTable
  {
    internal static string Get(int key)
    {
      return key.ToString(CultureInfo.InvariantCulture);
    }
  }
}
