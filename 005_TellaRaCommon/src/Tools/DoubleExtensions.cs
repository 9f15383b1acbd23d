namespace TellaRa.Common.Tools
{
	public static class DoubleExtensions
	{
		/// <summary>
		/// The value, or the minimum when the value lies below it.
		/// </summary>
		public static double LimitToMinimum(this double value, double minimum)
		{
			return value < minimum ? minimum : value;
		}
	}
}
