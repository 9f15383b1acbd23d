using System;
using System.IO;
using SOLLAVO.Data;

namespace SOLLAVO.Designer.Example
{
	/// <summary>
	/// The caller's part of a design: load the engine's databases, design input.txt, print the output, unload.
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			int[] modelIDs = new int[] { 1, 2 };

			// Every address goes to the engine as a 32-bit int.
			using (LowMemory database = LowMemory.FromString(Path.Combine(folder, "database.txt")), models = LowMemory.FromInts(modelIDs),
				fileIn = LowMemory.FromString(Path.Combine(folder, "input.txt")), fileOut = LowMemory.FromString(Path.Combine(folder, "output.txt")))
			{
				Console.WriteLine("InitEngDB: " + Wrapper.InitEngDB(database.Address, 6, 1, 0));
				Console.WriteLine("InitScrewsDB: " + Wrapper.InitScrewsDB(database.Address, modelIDs.Length, models.Address, 100, 600, 20));
				Console.WriteLine("Design: " + Wrapper.Design(fileIn.Address, fileOut.Address));
			}
			Console.Write(File.ReadAllText(Path.Combine(folder, "output.txt")));
			Console.WriteLine("DesignerVersion: " + (Wrapper.DesignerVersion ?? "(none)"));
			Console.WriteLine("KillScrewsDB: " + Wrapper.KillScrewsDB());
			Console.WriteLine("KillEngDB: " + Wrapper.KillEngDB());
			Console.WriteLine("KillScrewsDB again: " + Wrapper.KillScrewsDB());
		}
	}
}
