/*
 * Names the two roof shapes a value can take: duo-pitch or mono-pitch.
 */
namespace SOLLAVO.Data
{
	public enum RoofType
	{
		/// <summary>
		/// As the first member with no explicit value, DuoPitch is 0 and the default.
		/// </summary>
		DuoPitch,
		MonoPitch
	}
}
