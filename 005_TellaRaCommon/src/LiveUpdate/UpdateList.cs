using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TellaRa.Common.LiveUpdate
{
	/// <summary>
	/// The updates the server offers, and the language to show them in. The same XML document is the server's
	/// answer to LiveUpdate.GetUpdates and the file that ApplyUpdates hands to the updater.
	/// </summary>
	public class UpdateList
	{
		[XmlAttribute]
		public string LanguageCode { get; set; }

		/// <summary>
		/// Null until a list was read, and after a file that could not be read.
		/// </summary>
		[XmlElement("Update")]
		public List<Update> Updates { get; set; }

		public void Load(string fileName)
		{
			try
			{
				using (StreamReader reader = new StreamReader(fileName))
					Read(reader);
			}
			catch (Exception)
			{
				LanguageCode = null;
				Updates = null;
			}
		}

		public void Save(string fileName)
		{
			using (StreamWriter writer = new StreamWriter(fileName))
				new XmlSerializer(typeof(UpdateList)).Serialize(writer, this);
		}

		internal void Read(TextReader reader)
		{
			UpdateList list = (UpdateList)new XmlSerializer(typeof(UpdateList)).Deserialize(reader);
			LanguageCode = list.LanguageCode;
			Updates = list.Updates ?? new List<Update>();
		}
	}
}
