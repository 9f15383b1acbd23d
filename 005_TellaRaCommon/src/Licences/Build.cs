namespace TellaRa.Common.Licences
{
	/// <summary>
	/// One build (edition) of a software.
	/// </summary>
	public class Build
	{
		public int ID { get; set; }

		public string Name { get; set; }

		public Software Software { get; set; }
	}
}
