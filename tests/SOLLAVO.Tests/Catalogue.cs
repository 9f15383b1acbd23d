using System;
using System.IO;
using SOLLAVO.Data;
using TellaRa.Common.Units;
using Xunit;

namespace SOLLAVO.Tests
{
	/// <summary>
	/// Config's state is static: every test starts from the shipped catalogue, design code 6, in
	/// metric units.
	/// </summary>
	internal static class Catalogue
	{
		public static void Init()
		{
			Config.ConfigDBPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SFS.xml");
			Assert.Equal(Config.InitResult.Successful, Config.InitAll("SOLLAVO", "en", 6, UnitSystem.Metric, LengthUnit.Millimeters, 0, WidthDepthUnit.Millimeters,
				SpacingUnit.Millimeters, AngleUnit.Degree, PointLoadUnit.kN, LinearLoadUnit.kNperM, AreaLoadUnit.kNperM2, MomentUnit.kN_M, StressUnit.NperMM2, false));
		}
	}
}
