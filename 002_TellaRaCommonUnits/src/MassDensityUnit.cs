/*
 * Defines the mass density unit table, which has a single entry: index 0, factor 1, precision 0.01
 * and two decimal digits. That entry serves as both KGperM3 and the storage unit.
 */
using System;
using System.Linq;
namespace TellaRa.Common.Units
{
	[Serializable]
	public partial class MassDensityUnit
		: Unit
	{
		private MassDensityUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
			: base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
		{
		}

		internal static MassDensityUnit[] Units
		{
			get { return units; }
		}

		private static readonly MassDensityUnit[] units = new[]
			{
				new MassDensityUnit(0, "", 1m, 0.01, 2, RemoveEndZeroMode.RemoveZero, new[] {"", ""})
			};

		internal static MassDensityUnit StorageUnit
		{
			get { return KGperM3; }
		}

		public static MassDensityUnit KGperM3
		{
			get { return 0; }
		}

		public static implicit operator MassDensityUnit(int i)
		{
			// Searches linearly by index; any index other than 0 makes First throw
			// InvalidOperationException.
			return units.First(x => (int) x == i);
		}
	}
}
