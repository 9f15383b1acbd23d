namespace TellaRa.Common.Localization
{
	/// <summary>
	/// A control that names the path under which its texts are localized.
	/// </summary>
	public interface ICustomControlPathProvider
	{
		string CustomControlPath { get; }
	}
}
