using System.Collections.Generic;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The insulation libraries of the user, loaded from DefaultInsulationsLibrariesFolder on first use.
	/// </summary>
	public class InsulationsLibraries
	{
		private static string defaultFolder;
		private static InsulationsLibraries current;
		private readonly List<InsulationsLibrary> libraries;

		private InsulationsLibraries(List<InsulationsLibrary> libraries)
		{
			this.libraries = libraries;
		}

		/// <summary>
		/// Setting another folder makes Current load again from it.
		/// </summary>
		public static string DefaultInsulationsLibrariesFolder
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

		public static InsulationsLibraries Current
		{
			get
			{
				if (current == null)
					current = new InsulationsLibraries(LibraryFiles.Load<InsulationsLibrary>(defaultFolder));
				return current;
			}
		}

		public List<InsulationsLibrary> Libraries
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
