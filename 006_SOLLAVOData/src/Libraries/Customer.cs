/*
 * Holds one customer's contact details. The copy constructor copies every field, and equality
 * covers all fields but Name, so entries with different labels but the same details compare equal.
 */
namespace SOLLAVO.Data
{
	/// <summary>
	/// A customer of the customers library. Two customers are equal when their details are; the
	/// name is the entry's label and is left out.
	/// </summary>
	public class Customer
	{
		public Customer()
		{
		}

		public Customer(Customer c)
		{
			Name = c.Name;
			Contact = c.Contact;
			Company = c.Company;
			Address = c.Address;
			ZipCode = c.ZipCode;
			City = c.City;
			Country = c.Country;
			Phone = c.Phone;
			Fax = c.Fax;
			Email = c.Email;
		}

		public string Name { get; set; }
		public string Contact { get; set; }
		public string Company { get; set; }
		public string Address { get; set; }
		public string ZipCode { get; set; }
		public string City { get; set; }
		public string Country { get; set; }
		public string Phone { get; set; }
		public string Fax { get; set; }
		public string Email { get; set; }

		public override bool Equals(object obj)
		{
			Customer c = obj as Customer;
			return c != null && Contact == c.Contact && Company == c.Company && Address == c.Address && ZipCode == c.ZipCode
				&& City == c.City && Country == c.Country && Phone == c.Phone && Fax == c.Fax && Email == c.Email;
		}

		public override int GetHashCode()
		{
			// The hash uses only Company, which Equals also compares, so equal customers hash
			// alike; a null Company hashes as the empty string.
			return (Company ?? string.Empty).GetHashCode();
		}

		public static bool operator ==(Customer a, Customer b)
		{
			// The same reference, including both null, is equal. A null left side with a non-null
			// right side is not, and otherwise Equals decides, which gives false for a null right
			// side.
			return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
		}

		public static bool operator !=(Customer a, Customer b)
		{
			return !(a == b);
		}

		public override string ToString()
		{
			// May be null, since Name is never checked.
			return Name;
		}
	}
}
