using System.Xml.Serialization;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The insulation of a roof insulation fixing. A change clears the fixing's design.
	/// </summary>
	public class RIFInsulation
	{
		private InsulationType insulationType;
		private WidthDepth depth;
		private Stress elasticityModulus;
		private Stress compressiveStrength;
		private string name = string.Empty;
		private string certificateName = string.Empty;

		[XmlIgnore]
		public RoofInsulationFixing RoofInsulationFixing { get; set; }

		[XmlIgnore]
		public InsulationType InsulationType
		{
			get { return insulationType; }
			set { if (insulationType != value) { insulationType = value; Changed(); } }
		}

		/// <summary>
		/// The ID of InsulationType, as the project file keeps it.
		/// </summary>
		[XmlAttribute("InsulationType")]
		public int InsulationTypeID
		{
			get { return insulationType != null ? insulationType.ID : 0; }
			set { insulationType = InsulationType.FindByID(value); }
		}

		public WidthDepth Depth
		{
			get { return depth; }
			set { if (depth != value) { depth = value; Changed(); } }
		}

		public Stress ElasticityModulus
		{
			get { return elasticityModulus; }
			set { if (elasticityModulus != value) { elasticityModulus = value; Changed(); } }
		}

		public Stress CompressiveStrength
		{
			get { return compressiveStrength; }
			set { if (compressiveStrength != value) { compressiveStrength = value; Changed(); } }
		}

		public string Name
		{
			get { return name; }
			set { if (name != value) { name = value; Changed(); } }
		}

		public string CertificateName
		{
			get { return certificateName; }
			set { if (certificateName != value) { certificateName = value; Changed(); } }
		}

		/// <summary>
		/// Error unless 0 &lt; depth &lt;= 400 mm.
		/// </summary>
		[XmlIgnore]
		public ValidityEnum DepthValidity
		{
			get { return depth == null || depth.Value <= 0 || depth.Value > 400 ? ValidityEnum.Error : ValidityEnum.OK; }
		}

		/// <summary>
		/// Incompressible insulation takes at least 0.05 N/mm², compressible insulation 0 to less
		/// than 0.05 N/mm².
		/// </summary>
		[XmlIgnore]
		public ValidityEnum CompressiveStrengthValidity
		{
			get
			{
				double strength = compressiveStrength;
				if (insulationType == InsulationType.IncompressibleInsulation)
					return compressiveStrength != null && strength >= 0.05 ? ValidityEnum.OK : ValidityEnum.Error;
				return strength >= 0 && strength < 0.05 ? ValidityEnum.OK : ValidityEnum.Error;
			}
		}

		private void Changed()
		{
			if (RoofInsulationFixing != null)
				RoofInsulationFixing.Invalidate();
		}
	}
}
