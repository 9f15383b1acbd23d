namespace SOLLAVO.Data
{
	/// <summary>
	/// Where the screw head sits: flush with the surface, centred in the member, or sunk by the
	/// tapping depth.
	/// </summary>
	public enum ScrewPosition
	{
		Flush,
		Centred,
		Distance
	}
}
