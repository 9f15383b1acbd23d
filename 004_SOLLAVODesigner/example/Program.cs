using System;
using System.IO;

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
			byte[] models = new byte[modelIDs.Length * sizeof(int)];
			Buffer.BlockCopy(modelIDs, 0, models, 0, models.Length);

			// Every address goes to the engine as a 32-bit int.
			int database = LowMemory.AllocAnsi(Path.Combine(folder, "database.txt"));
			int ptrModelsID = LowMemory.Alloc(models);
			int fileIn = LowMemory.AllocAnsi(Path.Combine(folder, "input.txt"));
			int fileOut = LowMemory.AllocAnsi(Path.Combine(folder, "output.txt"));

			Console.WriteLine("InitEngDB: " + Wrapper.InitEngDB(database, 6, 1, 0));
			Console.WriteLine("InitScrewsDB: " + Wrapper.InitScrewsDB(database, modelIDs.Length, ptrModelsID, 100, 600, 20));
			Console.WriteLine("Design: " + Wrapper.Design(fileIn, fileOut));
			Console.Write(File.ReadAllText(Path.Combine(folder, "output.txt")));
			Console.WriteLine("DesignerVersion: " + (Wrapper.DesignerVersion ?? "(none)"));
			Console.WriteLine("KillScrewsDB: " + Wrapper.KillScrewsDB());
			Console.WriteLine("KillEngDB: " + Wrapper.KillEngDB());
			Console.WriteLine("KillScrewsDB again: " + Wrapper.KillScrewsDB());

			LowMemory.Free(database);
			LowMemory.Free(ptrModelsID);
			LowMemory.Free(fileIn);
			LowMemory.Free(fileOut);
		}
	}
}
