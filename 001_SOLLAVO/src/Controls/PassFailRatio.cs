namespace SOLLAVO.Controls
{
	/// <summary>
	/// A design ratio with its pass/fail limit: above 1 up to MaximalValue it passes with a warning.
	/// A negative value means there is no ratio.
	/// </summary>
	public class PassFailRatio
	{
		private double maximalValue = 1;

		public double Value { get; set; }

		public double MaximalValue
		{
			get { return maximalValue; }
		}

		public void SetRatioLimit(double limit)
		{
			maximalValue = limit;
		}
	}
}
