namespace iProXpress.Data
{
	/// <summary>
	/// Shape of a hole in a member; the height of a circular hole is its diameter.
	/// </summary>
	public enum MemberHoleType
	{
		Circular,
		Rectangular,
		Obround
	}
}
