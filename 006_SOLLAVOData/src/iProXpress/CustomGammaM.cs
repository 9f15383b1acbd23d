namespace iProXpress.Data
{
	/// <summary>
	/// A user's γM for one material. It is kept in the user settings and in project files, so it
	/// stays a plain XML-serializable class.
	/// </summary>
	public class CustomGammaM
	{
		public int MaterialID { get; set; }
		public double Value { get; set; }
	}
}
