using System;
using System.IO;
using System.Linq;
using iProXpress.Data;
using SOLLAVO.Designer;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The managed side of the native design engine (Calcs_SOLLAVO through the Wrapper): Init
	/// loads its databases, Design writes an assembly's input file, runs the engine and reads its
	/// output file, Kill unloads the databases. The files are written to the temporary folder
	/// and kept only when Config.KeepDesignerInputFile / KeepDesignerOutputFile say so.
	/// </summary>
	public static class SFSDesign
	{
		private static bool engLoaded;
		private static bool scrLoaded;
		private static int[] loaded;

		/// <summary>
		/// The file version of the engine beside the Wrapper.
		/// </summary>
		public static string DesignerVersion
		{
			get { return Wrapper.DesignerVersion; }
		}

		/// <summary>
		/// Loads the engine's design database (the catalogue at Config.ConfigDBPath) for the
		/// country, language and altitude, and its screw database with every available screw
		/// model and the custom-length range. Nothing is reloaded when these are unchanged.
		/// Returns the engine's code, 0 when done.
		/// </summary>
		public static uint Init(int countryID, int languageID, int altitudeID, int lengthStart = 0, int lengthEnd = 0, int lengthIncrement = 0)
		{
			int[] key = new int[] { countryID, languageID, altitudeID, lengthStart, lengthEnd, lengthIncrement };
			if (engLoaded && scrLoaded && key.SequenceEqual(loaded))
				return 0;
			Kill();

			uint res;
			using (LowMemory file = LowMemory.FromString(Config.ConfigDBPath))
			{
				res = Wrapper.InitEngDB(file.Address, countryID, languageID, altitudeID);
				if (res != 0)
					return Log(res, "InitEngDB");
				engLoaded = true;

				int[] models = ScrewModel.All.Where(m => m.Available).Select(m => m.ID).ToArray();
				using (LowMemory ids = LowMemory.FromInts(models))
					res = Wrapper.InitScrewsDB(file.Address, models.Length, ids.Address, lengthStart, lengthEnd, lengthIncrement);
				if (res != 0)
					return Log(res, "InitScrewsDB");
				scrLoaded = true;
			}
			loaded = key;
			return 0;
		}

		/// <summary>
		/// Runs the engine on the assembly's input, with the databases of its project. The output
		/// is null unless the engine returns 0.
		/// </summary>
		public static uint Design(Assembly assembly, out DesignFile output)
		{
			output = null;
			Project project = assembly.Project;
			uint res = Init(project.CountryCode != null ? project.CountryCode.ID : -1, Config.LanguageID, (int)Math.Round(project.Altitude.Value));
			if (res != 0)
				return res;

			string kind = assembly.GetType().Name;
			DesignFile input = new DesignFile();
			input.Add("assembly").Add("kind", kind);
			assembly.WriteDesignInput(input);

			string inPath = Path.Combine(Path.GetTempPath(), "SOLLAVO." + kind + ".in.txt");
			string outPath = Path.Combine(Path.GetTempPath(), "SOLLAVO." + kind + ".out.txt");
			try
			{
				input.Write(inPath);
				using (LowMemory fileIn = LowMemory.FromString(inPath), fileOut = LowMemory.FromString(outPath))
					res = Wrapper.Design(fileIn.Address, fileOut.Address);
				if (res == 0)
					output = DesignFile.Read(outPath);
			}
			finally
			{
				if (!Config.KeepDesignerInputFile) File.Delete(inPath);
				if (!Config.KeepDesignerOutputFile) File.Delete(outPath);
			}
			return Log(res, "Design " + kind);
		}

		/// <summary>
		/// Unloads what Init loaded; with nothing loaded the engine is not called.
		/// </summary>
		public static void Kill()
		{
			if (scrLoaded)
				Wrapper.KillScrewsDB();
			if (engLoaded)
				Wrapper.KillEngDB();
			scrLoaded = engLoaded = false;
		}

		/// <summary>
		/// With Config.ErrorLog, a non-zero engine code is written to SOLLAVO.ErrorLog.txt in the
		/// temporary folder.
		/// </summary>
		private static uint Log(uint res, string call)
		{
			if (res != 0 && Config.ErrorLog)
				File.AppendAllText(Path.Combine(Path.GetTempPath(), "SOLLAVO.ErrorLog.txt"), DateTime.Now.ToString("s") + " " + call + ": " + res + Environment.NewLine);
			return res;
		}
	}
}
