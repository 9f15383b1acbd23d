namespace SOLLAVO.Data
{
	/// <summary>
	/// The standard partial factors γM of the screws under the current design code: axial
	/// withdrawal (Tax), head pull-through (Pax), shear (V), yield moment (My), tension (T) and
	/// compression (C).
	/// </summary>
	public static class SFSGammaM
	{
		public static double Tax { get; internal set; }
		public static double Pax { get; internal set; }
		public static double V { get; internal set; }
		public static double My { get; internal set; }
		public static double T { get; internal set; }
		public static double C { get; internal set; }
	}
}
