using System.Collections.Generic;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The counter batten libraries of the user, loaded from DefaultCounterBattensLibrariesFolder on first use.
	/// </summary>
	public class CounterBattensLibraries
	{
		private static string defaultFolder;
		private static CounterBattensLibraries current;
		private readonly List<CounterBattensLibrary> libraries;

		private CounterBattensLibraries(List<CounterBattensLibrary> libraries)
		{
			this.libraries = libraries;
		}

		/// <summary>
		/// Setting another folder makes Current load again from it.
		/// </summary>
		public static string DefaultCounterBattensLibrariesFolder
		{
			get { return defaultFolder; }
			set
			{
				if (defaultFolder != value)
				{
					defaultFolder = value;
					current = null;
				}
			}
		}

		public static CounterBattensLibraries Current
		{
			get
			{
				if (current == null)
					current = new CounterBattensLibraries(LibraryFiles.Load<CounterBattensLibrary>(defaultFolder));
				return current;
			}
		}

		public List<CounterBattensLibrary> Libraries
		{
			get { return libraries; }
		}

		/// <summary>
		/// Writes every library to the folder, which is created when missing.
		/// </summary>
		public void Save()
		{
			LibraryFiles.Save(defaultFolder, libraries, l => l.Name);
		}
	}
}
