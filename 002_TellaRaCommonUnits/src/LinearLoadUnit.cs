/*
 * Defines the linear load unit table, with kNperM at index 0 as the storage unit at factor 1, plus
 * named accessors that look entries up by index. All entries format with precision 0.01 and two
 * decimal digits, and only plf uses RemoveZeroIfNoDecimalOnly.
 */
using System;
using System.Linq;
namespace TellaRa.Common.Units
{
	[Serializable]
	public partial class LinearLoadUnit
		: Unit
	{
		private LinearLoadUnit(int value, string displayString, decimal storeConvFactor, double precision, int numDecDigits, RemoveEndZeroMode removeEndZero, params string[] allDisplayStringsForParsing)
			: base(value, displayString, storeConvFactor, precision, numDecDigits, removeEndZero, allDisplayStringsForParsing)
		{
		}

		internal static LinearLoadUnit[] Units
		{
			get { return units; }
		}

		/// <summary>
		/// Apart from the storage entry's 1m, plf takes a decimal assembled from raw integer parts
		/// with scale 27. Indexes 2 to 5 take 1000, 10, 0.01 and 1.
		/// </summary>
		private static readonly LinearLoadUnit[] units = new[]
			{
				new LinearLoadUnit(0, "", 1m, 0.01, 2, RemoveEndZeroMode.KeepZero, new[] {"", ""}),
				new LinearLoadUnit(1, "", new decimal(-17863532, 961360370, -580394926, false, 27), 0.01, 2,
				                   RemoveEndZeroMode.RemoveZeroIfNoDecimalOnly, new[] {""}),
				new LinearLoadUnit(2, "", 1000m, 0.01, 2, RemoveEndZeroMode.KeepZero, new[] {"", ""}),
				new LinearLoadUnit(3, "", 10m, 0.01, 2, RemoveEndZeroMode.KeepZero, new[] {""}),
				new LinearLoadUnit(4, "", 0.01m, 0.01, 2, RemoveEndZeroMode.KeepZero, new[] {""}),
				new LinearLoadUnit(5, "", 1m, 0.01, 2, RemoveEndZeroMode.KeepZero, new[] {""})
			};

		internal static LinearLoadUnit StorageUnit
		{
			get { return kNperM; }
		}

		public static LinearLoadUnit kNperM
		{
			get { return 0; }
		}

		public static LinearLoadUnit plf
		{
			get { return 1; }
		}
		
		public static LinearLoadUnit NperM
		{
			get { return 2; }
		}

		public static LinearLoadUnit NperCM
		{
			get { return 3; }
		}

		public static LinearLoadUnit kNperCM
		{
			get { return 4; }
		}

		public static LinearLoadUnit NperMM
		{
			get { return 5; }
		}

		public static implicit operator LinearLoadUnit(int i)
		{
			// An index that is not in the table makes First throw InvalidOperationException.
			return units.First(x => (int) x == i);
		}
	}
}
