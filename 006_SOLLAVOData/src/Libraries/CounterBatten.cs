using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A counter batten of the counter battens library. Two counter battens are equal when their
	/// data are; the name is the entry's label and is left out.
	/// </summary>
	public class CounterBatten
	{
		public CounterBatten()
		{
		}

		public CounterBatten(CounterBatten c)
		{
			Name = c.Name;
			Material = c.Material;
			Grade = c.Grade;
			Length = c.Length;
			Width = c.Width;
			Depth = c.Depth;
			Description = c.Description;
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

		public Length Length { get; set; }
		public WidthDepth Width { get; set; }
		public WidthDepth Depth { get; set; }
		public string Description { get; set; }

		public override bool Equals(object obj)
		{
			CounterBatten c = obj as CounterBatten;
			return c != null && Material == c.Material && Grade == c.Grade && Equals(Length, c.Length) && Equals(Width, c.Width)
				&& Equals(Depth, c.Depth) && Description == c.Description;
		}

		public override int GetHashCode()
		{
			return Width != null ? Width.GetHashCode() : 0;
		}

		public static bool operator ==(CounterBatten a, CounterBatten b)
		{
			return ReferenceEquals(a, b) || (!ReferenceEquals(a, null) && a.Equals(b));
		}

		public static bool operator !=(CounterBatten a, CounterBatten b)
		{
			return !(a == b);
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
