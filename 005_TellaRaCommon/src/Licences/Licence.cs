namespace TellaRa.Common.Licences
{
	public static class Licence
	{
		/// <summary>
		/// The outcome of a licence check.
		/// </summary>
		public enum Result
		{
			Valid,
			Invalid,
			Expired
		}
	}
}
