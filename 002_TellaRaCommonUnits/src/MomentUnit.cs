/*
 * Defines the moment unit table, with kN_M at index 0 as the storage unit at factor 1, plus named
 * accessors that return the entry for each index. The int conversion does a linear search, and it
 * throws InvalidOperationException for an index that is not in the table.
 */
using System;
using System.Linq;
namespace TellaRa.Common.Units
{
	[Serializable]
	public partial class MomentUnit
		: Unit
	{
		private MomentUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
			: base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
		{
		}

		internal static MomentUnit[] Units
		{
			get { return units; }
		}

		/// <summary>
		/// lbs_ft takes a decimal factor assembled from raw integer parts with scale 26, and it
		/// formats with precision 1 and no decimals. The others use 0.01 and two decimal digits,
		/// with factors 1, 1000 and 100.
		/// </summary>
		private static readonly MomentUnit[] units = new[]
			{
				new MomentUnit(0, "", 1m, 0.01, 2, RemoveEndZeroMode.KeepZero, new[] {"", "", "", ""}),
				new MomentUnit(1, "", new decimal(-1466949984, -225721329, -296634874, false, 26), 1d, 0,
				               RemoveEndZeroMode.KeepZero, new[] {"", "", ""}),
				new MomentUnit(2, "", 1000m, 0.01, 2, RemoveEndZeroMode.KeepZero, new[] {"", "", "", ""}),
				new MomentUnit(3, "", 100m, 0.01, 2, RemoveEndZeroMode.KeepZero, new[] {"", "", "", ""})
			};

		internal static MomentUnit StorageUnit
		{
			get { return kN_M; }
		}

		public static MomentUnit kN_M
		{
			get { return 0; }
		}

		public static MomentUnit lbs_ft
		{
			get { return 1; }
		}

		public static MomentUnit N_M
		{
			get { return 2; }
		}

		public static MomentUnit dN_M
		{
			get { return 3; }
		}

		public static implicit operator MomentUnit(int i)
		{
			return units.First(x => (int) x == i);
		}
	}
}
