using System.Collections.Generic;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The rafter libraries of the user, loaded from DefaultRaftersLibrariesFolder on first use.
	/// </summary>
	public class RaftersLibraries
	{
		private static string defaultFolder;
		private static RaftersLibraries current;
		private readonly List<RaftersLibrary> libraries;

		private RaftersLibraries(List<RaftersLibrary> libraries)
		{
			this.libraries = libraries;
		}

		/// <summary>
		/// Setting another folder makes Current load again from it.
		/// </summary>
		public static string DefaultRaftersLibrariesFolder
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

		public static RaftersLibraries Current
		{
			get
			{
				if (current == null)
					current = new RaftersLibraries(LibraryFiles.Load<RaftersLibrary>(defaultFolder));
				return current;
			}
		}

		public List<RaftersLibrary> Libraries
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
