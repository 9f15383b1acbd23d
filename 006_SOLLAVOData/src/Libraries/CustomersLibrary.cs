/*
 * A named list of customers, kept in XML by its default constructor and public properties; the
 * list raises nothing itself, so editors call RaiseCustomersChanged after changing it.
 */
using System;
using System.Collections.Generic;

namespace SOLLAVO.Data
{
	public class CustomersLibrary
	{
		private List<Customer> items = new List<Customer>();

		public event EventHandler CustomersChanged;

		/// <summary>
		/// For the XML serializer.
		/// </summary>
		public CustomersLibrary()
		{
		}

		public CustomersLibrary(string name)
		{
			Name = name;
		}

		public string Name { get; set; }

		public List<Customer> Customers
		{
			get { return items; }
			set { items = value; }
		}

		public void RaiseCustomersChanged()
		{
			CustomersChanged?.Invoke(this, EventArgs.Empty);
		}
	}
}
