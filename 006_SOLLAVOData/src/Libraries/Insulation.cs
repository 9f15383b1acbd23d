using System.Xml.Serialization;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// An insulation of the insulations library. Two insulations are equal when their data are;
	/// the name is the entry's label and is left out.
	/// </summary>
	public class Insulation
	{
		public Insulation()
		{
		}

		public Insulation(Insulation i)
		{
			Name = i.Name;
			InsulationType = i.InsulationType;
			Depth = i.Depth;
			ElasticityModulus = i.ElasticityModulus;
			CompressiveStrength = i.CompressiveStrength;
			CertificateName = i.CertificateName;
			Description = i.Description;
		}

		public string Name { get; set; }

		[XmlIgnore]
		public InsulationType InsulationType { get; set; }

		/// <summary>
		/// The ID of InsulationType, as the library file keeps it.
		/// </summary>
		[XmlAttribute("InsulationType")]
		public int InsulationTypeID
		{
			get { return InsulationType != null ? InsulationType.ID : 0; }
			set { InsulationType = InsulationType.FindByID(value); }
		}

		public WidthDepth Depth { get; set; }
		public Stress ElasticityModulus { get; set; }
		public Stress CompressiveStrength { get; set; }
		public string CertificateName { get; set; }
		public string Description { get; set; }

		public override bool Equals(object obj)
		{
			Insulation i = obj as Insulation;
			return i != null && InsulationType == i.InsulationType && Equals(Depth, i.Depth) && Equals(ElasticityModulus, i.ElasticityModulus)
				&& Equals(CompressiveStrength, i.CompressiveStrength) && CertificateName == i.CertificateName && Description == i.Description;
		}

		public override int GetHashCode()
		{
			return Depth != null ? Depth.GetHashCode() : 0;
		}

		public static bool operator ==(Insulation a, Insulation b)
		{
			return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
		}

		public static bool operator !=(Insulation a, Insulation b)
		{
			return !(a == b);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
