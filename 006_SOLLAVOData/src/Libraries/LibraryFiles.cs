using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The files of a library folder: one XML-serialized library a file, named after it.
	/// </summary>
	internal static class LibraryFiles
	{
		/// <summary>
		/// Every library of the folder, in file-name order. A missing folder holds none; a file
		/// that is not such a library is left out.
		/// </summary>
		internal static List<T> Load<T>(string folder)
		{
			List<T> libraries = new List<T>();
			if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
				return libraries;
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			foreach (string file in Directory.GetFiles(folder, "*.xml").OrderBy(f => f, StringComparer.OrdinalIgnoreCase))
			{
				try
				{
					using (FileStream stream = File.OpenRead(file))
						libraries.Add((T)serializer.Deserialize(stream));
				}
				catch (InvalidOperationException)
				{
				}
			}
			return libraries;
		}

		internal static void Save<T>(string folder, List<T> libraries, Func<T, string> name)
		{
			Directory.CreateDirectory(folder);
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			foreach (T library in libraries)
				using (FileStream stream = File.Create(Path.Combine(folder, name(library) + ".xml")))
					serializer.Serialize(stream, library);
		}
	}
}
