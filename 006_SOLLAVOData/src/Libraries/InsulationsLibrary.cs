/*
 * A named list of insulations, kept in XML by its default constructor and public properties; edits
 * to the list raise no event, so the editing code calls RaiseInsulationsChanged to notify
 * subscribers.
 */
using System;
using System.Collections.Generic;

namespace SOLLAVO.Data
{
	public class InsulationsLibrary
	{
		private List<Insulation> items = new List<Insulation>();

		public event EventHandler InsulationsChanged;

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public InsulationsLibrary()
		{
		}

		public InsulationsLibrary(string name)
		{
			Name = name;
		}

		public string Name { get; set; }

		public List<Insulation> Insulations
		{
			get { return items; }
			set { items = value; }
		}

		public void RaiseInsulationsChanged()
		{
			InsulationsChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
