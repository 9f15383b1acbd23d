using System.Xml.Serialization;

namespace SOLLAVO.Data
{
	public partial class AssemblyDesignResult
	{
		/// <summary>
		/// The largest ratio of action to resistance over the checks.
		/// </summary>
		[XmlAttribute]
		public double MaxStressRatio { get; set; }
	}
}
