namespace TellaRa.Common.Licences
{
	/// <summary>
	/// A program as the licences and the update server know it.
	/// </summary>
	public class Software
	{
		public int ID { get; set; }

		public string Name { get; set; }

		public string CompanyName { get; set; }
	}
}
