/*
 * Builds and parses the engine's text files. Input is built with chained Add calls and saved by
 * Write; output comes from Read and is queried by section name and key. Values are held as
 * strings, written and parsed with the invariant culture, so 1.5 always appears as "1.5".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A text file of the design engine: [section]s of key=value lines, numbers with '.' as
	/// decimal separator (the format is written down in stubs/Calcs_SOLLAVO).
	/// </summary>
	public class DesignFile
	{
		public class Section
		{
			/// <summary>
			/// A list rather than a dictionary, so repeated keys are kept in order; the indexer
			/// returns the first.
			/// </summary>
			private readonly List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();

			public Section(string name)
			{
				Name = name;
			}

			public string Name { get; private set; }

			public List<KeyValuePair<string, string>> Values
			{
				get { return values; }
			}

			/// <summary>
			/// The value of the key, or null.
			/// </summary>
			public string this[string key]
			{
				get { return values.Where(v => v.Key == key).Select(v => v.Value).FirstOrDefault(); }
			}

			public Section Add(string key, object value)
			{
				// Convert.ToString with a null value gives an empty string.
				values.Add(new KeyValuePair<string, string>(key, Convert.ToString(value, CultureInfo.InvariantCulture)));
				return this;
			}

			public double GetDouble(string key)
			{
				// A missing key passes null to double.Parse, which throws.
				return double.Parse(this[key], CultureInfo.InvariantCulture);
			}
		}

		private readonly List<Section> sections = new List<Section>();

		public Section Add(string name)
		{
			Section section = new Section(name);
			sections.Add(section);
			return section;
		}

		/// <summary>
		/// The sections of this name, in file order.
		/// </summary>
		public IEnumerable<Section> this[string name]
		{
			get { return sections.Where(s => s.Name == name); }
		}

		public void Write(string path)
		{
			using (StreamWriter writer = new StreamWriter(path))
			{
				foreach (Section section in sections)
				{
					writer.WriteLine("[" + section.Name + "]");
					foreach (KeyValuePair<string, string> value in section.Values)
						writer.WriteLine(value.Key + "=" + value.Value);
				}
			}
		}

		public static DesignFile Read(string path)
		{
			DesignFile file = new DesignFile();
			Section section = null;
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				// Blank lines and lines starting with ';' or '#' are skipped.
				if (line.Length == 0 || line[0] == ';' || line[0] == '#')
					continue;
				// "[result]" opens a section named "result"; later sections may repeat a name.
				if (line[0] == '[' && line[line.Length - 1] == ']')
					section = file.Add(line.Substring(1, line.Length - 2));
				else if (section != null && line.IndexOf('=') > 0)
					section.Values.Add(new KeyValuePair<string, string>(line.Substring(0, line.IndexOf('=')).Trim(), line.Substring(line.IndexOf('=') + 1).Trim()));
			}
			return file;
		}
	}
}
