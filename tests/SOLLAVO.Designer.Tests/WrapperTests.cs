/*
 * Drives the designer Wrapper through text files. Each test writes an input of assembly, load case
 * and candidate sections, passes both file names as low memory addresses, and parses the output's
 * [result] sections into dictionaries. The engine and screw databases are initialised before a
 * design and killed after it. Killing when nothing loaded returns non-zero. Each test instance
 * gets a temporary folder, which Dispose deletes with its files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SOLLAVO.Data;
using Xunit;

namespace SOLLAVO.Designer.Tests
{
	public class WrapperTests : IDisposable
	{
		const string Assembly = "[assembly]\nkind=HoleReinforcement\n[input]\nBeamWidth=120\n";
		const string LoadCases = "[loadcase]\nid=1\naction.Withdrawal=18\n[loadcase]\nid=2\naction.Withdrawal=22.5\n";

		/// <summary>
		/// xUnit makes a new instance for each test, so every test gets its own fresh folder.
		/// </summary>
		readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		static string Candidate(int id, int count)
		{
			return "[candidate]\nid=" + id + "\nmodel=WR-T-9\nlength=300\ncount=" + count + "\nkmod=0.9\ngammaM=1.3\ncapacity.Withdrawal=12.4\n";
		}

		// Runs one design through the Wrapper, the file names passed as addresses below 2 GiB.
		uint Design(string input, out List<Dictionary<string, string>> results)
		{
			string fileIn = Path.Combine(folder, "in.txt"), fileOut = Path.Combine(folder, "out.txt");
			// A null input leaves no input file in the fresh folder, which is one of the failing
			// cases.
			if (input != null)
				File.WriteAllText(fileIn, input);
			uint res;
			using (LowMemory ptrIn = LowMemory.FromString(fileIn), ptrOut = LowMemory.FromString(fileOut))
				res = Wrapper.Design(ptrIn.Address, ptrOut.Address);

			results = new List<Dictionary<string, string>>();
			// Lines before the first [result] header are dropped. Each later line is split at its
			// first '=' into the latest result.
			if (File.Exists(fileOut))
				foreach (string line in File.ReadAllLines(fileOut))
					if (line == "[result]")
						results.Add(new Dictionary<string, string>());
					else if (results.Count > 0)
						results[results.Count - 1][line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
			return res;
		}

		[Fact]
		public void Design_OneCandidatePassesOneFails()
		{
			using (LowMemory database = LowMemory.FromString(typeof(Wrapper).Assembly.Location), models = LowMemory.FromInts(new[] { 1 }))
			{
				Assert.Equal(0u, Wrapper.InitEngDB(database.Address, 6, 1, 0));
				Assert.Equal(0u, Wrapper.InitScrewsDB(database.Address, 1, models.Address, 100, 600, 20));
			}

			// Candidate 1 carries 2 screws and candidate 2 carries 4, each at 12.4 capacity with
			// kmod 0.9 and gamma M 1.3.
			Assert.Equal(0u, Design(Assembly + LoadCases + Candidate(1, 2) + Candidate(2, 4), out var results));

			Assert.Equal(0u, Wrapper.KillScrewsDB());
			Assert.Equal(0u, Wrapper.KillEngDB());
			// The engine is found beside the wrapper and, with no version resource, has no version.
			Assert.Null(Wrapper.DesignerVersion);
			Assert.Equal(2, results.Count);
			Assert.Equal(new[] { "1", "Withdrawal", "2", "Fail" }, new[] { results[0]["candidate"], results[0]["check"], results[0]["loadcase"], results[0]["status"] });
			// 2 x 12.4 x 0.9 / 1.3 is about 17.17, so 22.5 gives a ratio near 1.31 and fails. Four
			// screws give about 0.66 and pass.
			Assert.Equal(22.5 / (2 * 12.4 * 0.9 / 1.3), double.Parse(results[0]["ratio"], System.Globalization.CultureInfo.InvariantCulture), 6);
			Assert.Equal(new[] { "2", "Pass" }, new[] { results[1]["candidate"], results[1]["status"] });
			Assert.Equal(22.5 / (4 * 12.4 * 0.9 / 1.3), double.Parse(results[1]["ratio"], System.Globalization.CultureInfo.InvariantCulture), 6);
		}

		[Theory]
		[InlineData(null)]
		[InlineData(Assembly + LoadCases + "[candidate]\nid=1\ncount=two\n")]
		[InlineData(Assembly + LoadCases + "[candidate]\nid=1\ncount=2\nkmod=0.9\ngammaM=1.3\ncapacity.Shear=6.1\n")]
		[InlineData(Assembly + "kmod\n")]
		public void Design_MissingOrMalformedInput_ReturnsNonZero(string input)
		{
			// Each case must fail before writing any result: a missing file, a count that isn't a
			// number, a candidate with only a shear capacity, and a line with no '='.
			Assert.NotEqual(0u, Design(input, out var results));
			Assert.Empty(results);
		}

		[Fact]
		public void Kill_BeforeAnyLoad_ReturnsNonZero()
		{
			using (LowMemory missing = LowMemory.FromString(Path.Combine(folder, "missing.txt")))
				Assert.NotEqual(0u, Wrapper.InitEngDB(missing.Address, 6, 1, 0));

			Assert.NotEqual(0u, Wrapper.KillEngDB());
			Assert.NotEqual(0u, Wrapper.KillScrewsDB());
		}
	}
}
