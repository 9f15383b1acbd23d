namespace iProXpress.Data
{
	/// <summary>
	/// The kind of strength modification factor a material is designed with. Timber materials
	/// use kmod; the connection entry (ID 1000) has none.
	/// </summary>
	public enum MemberFactorType
	{
		None,
		Kmod,
		FactorC,
		AluFactor
	}
}
