using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The rafter under a roof insulation fixing. A change clears the fixing's design.
	/// </summary>
	public class RIFRafter
	{
		private MemberMaterial material;
		private MemberGrade grade;
		private WidthDepth width;
		private WidthDepth depth;

		[XmlIgnore]
		public RoofInsulationFixing RoofInsulationFixing { get; set; }

		[XmlIgnore]
		public MemberMaterial Material
		{
			get { return material; }
			set { if (material != value) { material = value; Changed(); } }
		}

		[XmlIgnore]
		public MemberGrade Grade
		{
			get { return grade; }
			set { if (grade != value) { grade = value; Changed(); } }
		}

		/// <summary>
		/// The IDs of Material and Grade, as the project file keeps them.
		/// </summary>
		[XmlAttribute("Material")]
		public int MaterialID
		{
			get { return material != null ? material.ID : 0; }
			set { material = MemberMaterial.FindByID(value); }
		}

		[XmlAttribute("Grade")]
		public int GradeID
		{
			get { return grade != null ? grade.ID : 0; }
			set { grade = MemberGrade.FindByID(value); }
		}

		public WidthDepth Width
		{
			get { return width; }
			set { if (width != value) { width = value; Changed(); } }
		}

		/// <summary>
		/// May stay empty: the screws need only the rafter's width.
		/// </summary>
		public WidthDepth Depth
		{
			get { return depth; }
			set { if (depth != value) { depth = value; Changed(); } }
		}

		/// <summary>
		/// At least 60 mm wide.
		/// </summary>
		[XmlIgnore]
		public ValidityEnum WidthValidity
		{
			get { return width != null && width.Value >= 60 ? ValidityEnum.OK : ValidityEnum.Error; }
		}

		private void Changed()
		{
			if (RoofInsulationFixing != null)
				RoofInsulationFixing.Invalidate();
		}
	}
}
