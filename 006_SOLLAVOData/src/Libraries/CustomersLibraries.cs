using System.Collections.Generic;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The customer libraries of the user, loaded from DefaultCustomersLibrariesFolder on first use.
	/// </summary>
	public class CustomersLibraries
	{
		private static string defaultFolder;
		private static CustomersLibraries current;
		private readonly List<CustomersLibrary> libraries;

		private CustomersLibraries(List<CustomersLibrary> libraries)
		{
			this.libraries = libraries;
		}

		/// <summary>
		/// Setting another folder makes Current load again from it.
		/// </summary>
		public static string DefaultCustomersLibrariesFolder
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

		public static CustomersLibraries Current
		{
			get
			{
				if (current == null)
					current = new CustomersLibraries(LibraryFiles.Load<CustomersLibrary>(defaultFolder));
				return current;
			}
		}

		public List<CustomersLibrary> Libraries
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
