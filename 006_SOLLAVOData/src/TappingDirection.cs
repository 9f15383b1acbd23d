namespace SOLLAVO.Data
{
	/// <summary>
	/// The face the screws are driven from.
	/// </summary>
	public enum TappingDirection
	{
		Top,
		Bottom
	}
}
