namespace iProXpress.Data
{
	/// <summary>
	/// Summary of a design: Unknown until designed or when the input is not valid.
	/// </summary>
	public enum DesignResult
	{
		Unknown,
		Pass,
		Warning,
		Fail
	}
}
