/*
 * A named list of counter battens, kept in XML by its default constructor and public properties;
 * changing the list raises no event, so the code that edits it calls RaiseCounterBattensChanged to
 * notify CounterBattensChanged subscribers.
 */
using System;
using System.Collections.Generic;

namespace SOLLAVO.Data
{
	public class CounterBattensLibrary
	{
		private List<CounterBatten> items = new List<CounterBatten>();

		public event EventHandler CounterBattensChanged;

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public CounterBattensLibrary()
		{
		}

		public CounterBattensLibrary(string name)
		{
			Name = name;
		}

		public string Name { get; set; }

		public List<CounterBatten> CounterBattens
		{
			get { return items; }
			set { items = value; }
		}

		public void RaiseCounterBattensChanged()
		{
			CounterBattensChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
