namespace SOLLAVO.Controls
{
	/// <summary>
	/// The names under which the assembly models raise their screw options' changes; each is the
	/// property's own name, so that DependsOn lists naming the property follow it.
	/// </summary>
	public static class ScrewInfoControlModel
	{
		public const string PropertyNamePreDrill = "PreDrill";
		public const string PropertyNameScrewPosition = "ScrewPosition";
		public const string PropertyNameTappingDepth = "TappingDepth";
		public const string PropertyTappingDirection = "TappingDirection";
		public const string PropertyNameUseCustomLengthScrews = "UseCustomLengthScrews";
		public const string PropertyNameCustomLengthScrewsMinLength = "CustomLengthScrewsMinLength";
		public const string PropertyNameCustomLengthScrewsMaxLength = "CustomLengthScrewsMaxLength";
	}
}
