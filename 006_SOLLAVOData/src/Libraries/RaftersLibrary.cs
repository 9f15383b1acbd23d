/*
 * A named list of rafters, kept in XML by its default constructor and public properties; the list
 * raises nothing itself, so editors call RaiseRaftersChanged after changing it.
 */
using System;
using System.Collections.Generic;

namespace SOLLAVO.Data
{
	public class RaftersLibrary
	{
		private List<Rafter> items = new List<Rafter>();

		public event EventHandler RaftersChanged;

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public RaftersLibrary()
		{
		}

		public RaftersLibrary(string name)
		{
			Name = name;
		}

		public string Name { get; set; }

		public List<Rafter> Rafters
		{
			get { return items; }
			set { items = value; }
		}

		public void RaiseRaftersChanged()
		{
			RaftersChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
