/*
 * Defines the frequency unit table, which has a single entry: index 0, factor 1, precision 0.1 and
 * one decimal digit. That entry is both the Hz accessor and the storage unit.
 */
using System;
using System.Linq;
namespace TellaRa.Common.Units
{
	[Serializable]
	public partial class FrequencyUnit
		: Unit
	{
		private FrequencyUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
			: base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
		{
		}

		internal static FrequencyUnit[] Units
		{
			get { return units; }
		}

		private static readonly FrequencyUnit[] units = new[]
			{
				new FrequencyUnit(0, "", 1m, 0.1, 1, RemoveEndZeroMode.RemoveZero, new[] {""})
			};

		internal static FrequencyUnit StorageUnit
		{
			get { return Hz; }
		}

		public static FrequencyUnit Hz
		{
			get { return 0; }
		}

		public static implicit operator FrequencyUnit(int i)
		{
			// Searches units linearly by integer index, so an index with no entry makes First
			// throw InvalidOperationException.
			return units.First(x => (int) x == i);
		}
	}
}
