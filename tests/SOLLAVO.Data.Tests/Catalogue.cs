/*
 * Points the static Config at a catalogue file and initialises it in metric units with
 * millimetres, kN and degrees, handing the InitResult back so each test can check it. TempFolder
 * gives a test its own empty directory under the system temp path.
 */
using System;
using System.IO;
using TellaRa.Common.Units;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SOLLAVO.Data.Tests
{
	/// <summary>
	/// Config's state is static: every test starts from the shipped catalogue and runs alone.
	/// </summary>
	internal static class Catalogue
	{
		public static readonly string ShippedFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SFS.xml");

		public static Config.InitResult Init(string file, string buildCode = "SOLLAVO", int designCode = 6)
		{
			// InitAll reads the catalogue from this path, so it must be set first; a path with no
			// file yields ConfigurationFileNotFound.
			Config.ConfigDBPath = file;
			return Config.InitAll(buildCode, "en", designCode, UnitSystem.Metric, LengthUnit.Millimeters, 0, WidthDepthUnit.Millimeters,
				SpacingUnit.Millimeters, AngleUnit.Degree, PointLoadUnit.kN, LinearLoadUnit.kNperM, AreaLoadUnit.kNperM2, MomentUnit.kN_M,
				StressUnit.NperMM2, false);
		}

		public static string TempFolder()
		{
			// The "N" format gives the Guid as 32 hex digits without hyphens, so every call makes
			// a new folder.
			string folder = Path.Combine(Path.GetTempPath(), "SOLLAVO.Data.Tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}
	}
}
