/*
 * Holds one project's customer contact strings; every setter goes through Set, which stores a
 * value only when it differs and then flags the owning project.
 */
namespace SOLLAVO.Data
{
	/// <summary>
	/// The customer details of a project. A change marks the project modified.
	/// </summary>
	public class ProjectCustomer
	{
		/// <summary>
		/// Initialised so that every getter returns a non-null string before the first assignment.
		/// </summary>
		private string contact = string.Empty, company = string.Empty, address = string.Empty, city = string.Empty, country = string.Empty, phone = string.Empty, fax = string.Empty, email = string.Empty;

		/// <summary>
		/// Internal, so only this assembly attaches a project; while it is null, Set still stores
		/// values but flags nothing.
		/// </summary>
		internal Project Project { get; set; }

		public string Contact { get { return contact; } set { Set(ref contact, value); } }
		public string Company { get { return company; } set { Set(ref company, value); } }
		public string Address { get { return address; } set { Set(ref address, value); } }
		public string City { get { return city; } set { Set(ref city, value); } }
		public string Country { get { return country; } set { Set(ref country, value); } }
		public string Phone { get { return phone; } set { Set(ref phone, value); } }
		public string Fax { get { return fax; } set { Set(ref fax, value); } }
		public string Email { get { return email; } set { Set(ref email, value); } }

		private void Set(ref string field, string value)
		{
			// Compares string contents, so assigning an equal string does nothing.
			if (field != value)
			{
				field = value;
				if (Project != null) Project.Modified = true;
			}
		}
	}
}
