namespace SOLLAVO.Data
{
	/// <summary>
	/// The validity of an input of a roof insulation fixing: OK, an error, or (counter batten
	/// length) Horizontal, a counter batten too short to be laid along the slope, which is only a
	/// warning.
	/// </summary>
	public enum ValidityEnum
	{
		OK,
		Error,
		Horizontal
	}
}
