using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// The counter batten of a roof insulation fixing, laid on the insulation along a rafter. A
	/// change clears the fixing's design.
	/// </summary>
	public class RIFCounterBatten
	{
		private MemberMaterial material;
		private MemberGrade grade;
		private Length length;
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

		/// <summary>
		/// The length entered; with none, the rafter length, which follows the building width.
		/// </summary>
		[XmlIgnore]
		public Length Length
		{
			get { return length ?? (RoofInsulationFixing != null ? RoofInsulationFixing.RafterLength : null); }
			set { if (length != value) { length = value; Changed(); } }
		}

		/// <summary>
		/// The length entered, as the project file keeps it.
		/// </summary>
		[XmlElement("Length")]
		public Length EnteredLength
		{
			get { return length; }
			set { length = value; }
		}

		public WidthDepth Width
		{
			get { return width; }
			set { if (width != value) { width = value; Changed(); } }
		}

		public WidthDepth Depth
		{
			get { return depth; }
			set { if (depth != value) { depth = value; Changed(); } }
		}

		/// <summary>
		/// Error when missing or longer than the rafter, Horizontal (a warning) under 1200 mm.
		/// </summary>
		[XmlIgnore]
		public ValidityEnum LengthValidity
		{
			get
			{
				Length l = Length;
				Length rafter = RoofInsulationFixing != null ? RoofInsulationFixing.RafterLength : null;
				if (l == null || l.Value <= 0 || (rafter != null && l.Value > rafter.Value))
					return ValidityEnum.Error;
				return l.Value < 1200 ? ValidityEnum.Horizontal : ValidityEnum.OK;
			}
		}

		/// <summary>
		/// At least 60 mm wide and 40 mm deep.
		/// </summary>
		[XmlIgnore]
		public ValidityEnum WidthValidity
		{
			get { return width != null && width.Value >= 60 ? ValidityEnum.OK : ValidityEnum.Error; }
		}

		[XmlIgnore]
		public ValidityEnum DepthValidity
		{
			get { return depth != null && depth.Value >= 40 ? ValidityEnum.OK : ValidityEnum.Error; }
		}

		private void Changed()
		{
			if (RoofInsulationFixing != null)
				RoofInsulationFixing.Invalidate();
		}
	}
}
