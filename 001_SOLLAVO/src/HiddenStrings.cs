using System.Globalization;

/// <summary>
/// Stands for the tables of the program's hidden strings, which y.apc, StringTable.Get and
/// EncodedStrings.Get share. It decodes nothing: each key answers as its own number in invariant
/// culture, or as the token it is.
/// </summary>
internal static class y
{
	internal static string apc(int key)
	{
		return key.ToString(CultureInfo.InvariantCulture);
	}

	internal static string WjTP1NXM67(string key)
	{
		return key;
	}
}

internal static class StringTable
{
	internal static string Get(int key)
	{
		return y.apc(key);
	}
}

internal static class EncodedStrings
{
	internal static string Get(int key)
	{
		return y.apc(key);
	}
}

/// <summary>
/// The hidden strings of the drawing elements, from the same tables.
/// </summary>
internal static class Z
{
	internal static string A0(int key)
	{
		return y.apc(key);
	}
}
