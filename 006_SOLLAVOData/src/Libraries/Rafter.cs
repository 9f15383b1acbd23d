using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A rafter of the rafters library. Two rafters are equal when their data are; the name is
	/// the entry's label and is left out.
	/// </summary>
	public class Rafter
	{
		public Rafter()
		{
		}

		public Rafter(Rafter r)
		{
			Name = r.Name;
			Material = r.Material;
			Grade = r.Grade;
			Width = r.Width;
			Depth = r.Depth;
		}

		public string Name { get; set; }

		[XmlIgnore]
		public MemberMaterial Material { get; set; }

		[XmlIgnore]
		public MemberGrade Grade { get; set; }

		/// <summary>
		/// The IDs of Material and Grade, as the library file keeps them.
		/// </summary>
		[XmlAttribute("Material")]
		public int MaterialID
		{
			get { return Material != null ? Material.ID : 0; }
			set { Material = MemberMaterial.FindByID(value); }
		}

		[XmlAttribute("Grade")]
		public int GradeID
		{
			get { return Grade != null ? Grade.ID : 0; }
			set { Grade = MemberGrade.FindByID(value); }
		}

		public WidthDepth Width { get; set; }
		public WidthDepth Depth { get; set; }

		public override bool Equals(object obj)
		{
			Rafter r = obj as Rafter;
			return r != null && Material == r.Material && Grade == r.Grade && Equals(Width, r.Width) && Equals(Depth, r.Depth);
		}

		public override int GetHashCode()
		{
			return Width != null ? Width.GetHashCode() : 0;
		}

		public static bool operator ==(Rafter a, Rafter b)
		{
			return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
		}

		public static bool operator !=(Rafter a, Rafter b)
		{
			return !(a == b);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
