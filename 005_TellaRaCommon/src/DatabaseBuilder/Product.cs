using System.Xml.Serialization;

namespace TellaRa.iProSuite.DatabaseBuilder
{
	/// <summary>
	/// A product whose data the product database holds.
	/// </summary>
	public class Product
	{
		[XmlAttribute]
		public int ID { get; set; }

		[XmlAttribute]
		public string Name { get; set; }
	}
}
