namespace iProXpress.Data
{
	/// <summary>
	/// The service classes a roof insulation fixing offers, by their catalogue IDs.
	/// </summary>
	public enum ServiceClassID
	{
		Permanent = 1,
		Temporary = 2
	}
}
