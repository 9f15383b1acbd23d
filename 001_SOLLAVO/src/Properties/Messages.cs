/*
 * Supplies the program's English texts through read-only static properties, each getter returning
 * one constant string. The load prefixes carry one composite format item, the joist and beam
 * validation messages one or two, and the labels, header, notice and tooltip none. A caller that
 * formats a text must pass as many values as that text has items.
 */
namespace SOLLAVO.Properties
{
	/// <summary>
	/// The program's messages, in English: each is also its key for LocalizedString. The member
	/// labels and the loads header are the names of the screens' child models ("Beam", "Joist",
	/// "Loads"), which their dependencies and validation paths name.
	/// </summary>
	public static class Messages
	{
		/// <summary>
		/// Each load prefix puts its value after the equals sign: formatting this one with "12.5
		/// kN" gives "Design load=12.5 kN".
		/// </summary>
		public static string CommonMessage_Load_PrefixDesign { get { return "Design load={0}"; } }
		public static string CommonMessage_Load_PrefixPermanent { get { return "Permanent load={0}"; } }
		public static string CommonMessage_Load_PrefixVariable { get { return "Variable load={0}"; } }
		public static string CommonMessage_Load_PrefixRoof { get { return "Roof load={0}"; } }
		public static string CommonMessage_Load_PrefixSnow { get { return "Snow load={0}"; } }
		public static string CommonMessage_Load_PrefixAccidentalSnow { get { return "Accidental snow load={0}"; } }
		public static string CommonMessage_Load_PrefixWind { get { return "Wind load={0}"; } }
		/// <summary>
		/// Unlike the seven prefixes above, this one leaves out the word "load".
		/// </summary>
		public static string CommonMessage_Load_PrefixWindUplift { get { return "Wind uplift={0}"; } }

		/// <summary>
		/// This label and the material list label return the same "Beam" text, so as keys they are
		/// one and the same; the member type text adds the member number.
		/// </summary>
		public static string JoistBeamConnectionControlModel_Beam_SizesSpecieLabel { get { return "Beam"; } }
		public static string JoistBeamConnectionControlModel_Beam_MemberType { get { return "Beam (member 1)"; } }
		public static string JoistBeamConnectionControlModel_Beam_MaterialListLabel { get { return "Beam"; } }
		public static string JoistBeamConnectionControlModel_Beam_MinWidth { get { return "The beam width must be at least {0}."; } }
		public static string JoistBeamConnectionControlModel_Beam_MinHeight { get { return "The beam depth must be at least {0}."; } }
		public static string JoistBeamConnectionControlModel_Joist_SectionLabel { get { return "Joist"; } }
		public static string JoistBeamConnectionControlModel_Joist_MemberType { get { return "Joist (member 2)"; } }
		public static string JoistBeamConnectionControlModel_Joist_NegativeFlangeWidth { get { return "The joist width must be at least {0}."; } }
		/// <summary>
		/// Range messages take the lower bound as {0} and the upper bound as {1}; the pitch message
		/// words it "from ... up to", the others "between".
		/// </summary>
		public static string JoistBeamConnectionControlModel_Joist_RangeDepth { get { return "The joist depth must be between {0} and {1}."; } }
		public static string JoistBeamConnectionControlModel_Angles_ValidationMessage { get { return "The pitch angle must be from {0} up to {1}."; } }
		public static string JoistBeamConnectionControlModel_Angles_dColSkewValidationMessage { get { return "The skew angle must be between {0} and {1}."; } }
		public static string JoistBeamConnectionControlModel_Angles_dRangeValidationMessage { get { return "The drill point distance must be between {0} and {1}."; } }
		public static string JoistBeamConnectionControlModel_BeamSpan_BeamPitchInclined { get { return "The joist is inclined at its pitch angle."; } }
		public static string JoistBeamConnectionControlModel_Loads_GroupBoxHeader { get { return "Loads"; } }
		public static string JoistBeamConnectionControlModel_Results_Tooltip { get { return "Click for details"; } }
	}
}
