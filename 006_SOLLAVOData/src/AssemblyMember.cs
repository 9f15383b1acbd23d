using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A timber member of an assembly. A change clears the assembly's design.
	/// </summary>
	public class AssemblyMember
	{
		private MemberMaterial material;
		private MemberGrade grade;
		private MemberWoodSpecie specie;
		private Length length = new Length();
		private WidthDepth width = new WidthDepth();
		private WidthDepth height = new WidthDepth();
		private List<AssemblyMemberHole> holes = new List<AssemblyMemberHole>();

		/// <summary>
		/// Of the catalogue's first offered material (as the member panel offers them), its first
		/// grade and the first species, which a kind or the project file may replace. Also for the
		/// XML serializer; the owning assembly sets Assembly.
		/// </summary>
		public AssemblyMember()
		{
			material = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.FactorC).FirstOrDefault(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0);
			grade = MemberMaterialProperties.FindAvailableGradesByMaterial(material).FirstOrDefault();
			specie = MemberWoodSpecie.All.FirstOrDefault();
		}

		public AssemblyMember(Assembly assembly)
			: this()
		{
			Assembly = assembly;
		}

		[XmlIgnore]
		public Assembly Assembly { get; set; }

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

		[XmlIgnore]
		public MemberWoodSpecie Specie
		{
			get { return specie; }
			set { if (specie != value) { specie = value; Changed(); } }
		}

		/// <summary>
		/// The IDs of Material, Grade and Specie, as the project file keeps them.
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

		[XmlAttribute("Specie")]
		public int SpecieID
		{
			get { return specie != null ? specie.ID : 0; }
			set { specie = MemberWoodSpecie.FindByID(value); }
		}

		public Length Length
		{
			get { return length; }
			set { if (length != value) { length = value; Changed(); } }
		}

		public WidthDepth Width
		{
			get { return width; }
			set { if (width != value) { width = value; Changed(); } }
		}

		public WidthDepth Height
		{
			get { return height; }
			set { if (height != value) { height = value; Changed(); } }
		}

		/// <summary>
		/// The holes in the member (a hole reinforcement's beam).
		/// </summary>
		[XmlArrayItem("Hole")]
		public List<AssemblyMemberHole> Holes
		{
			get { return holes; }
		}

		private void Changed()
		{
			if (Assembly != null)
				Assembly.Invalidate();
		}
	}
}
