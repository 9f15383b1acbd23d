using System.Linq;
using System.Xml.Serialization;

namespace SOLLAVO.Data
{
	public partial class AssemblyScrewDesignResult
	{
		/// <summary>
		/// Some layout of the product is suitable.
		/// </summary>
		[XmlIgnore]
		public bool IsSuitable
		{
			get { return DesignResults.Any(d => d.IsSuitable); }
		}
	}

	public partial class AssemblyDesignResult
	{
		/// <summary>
		/// The largest ratio of action to resistance over the checks.
		/// </summary>
		[XmlAttribute]
		public double MaxStressRatio { get; set; }
	}
}
