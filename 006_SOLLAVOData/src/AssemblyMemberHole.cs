using System.Xml.Serialization;
using iProXpress.Data;
using TellaRa.Common.Units;

namespace SOLLAVO.Data
{
	/// <summary>
	/// A hole in a member. Position is relative: the first hole's centre from the member's end,
	/// each further hole's from the previous hole's centre. Height is the diameter of a circular
	/// hole; VerticalOffset moves the centre up from mid-height. A change clears the design.
	/// </summary>
	public class AssemblyMemberHole
	{
		private MemberHoleType shape;
		private Length position = new Length();
		private WidthDepth length = new WidthDepth();
		private WidthDepth height = new WidthDepth();
		private WidthDepth verticalOffset = new WidthDepth();

		/// <summary>
		/// For the XML serializer; the owning member sets Member.
		/// </summary>
		public AssemblyMemberHole()
		{
		}

		public AssemblyMemberHole(AssemblyMember member)
		{
			Member = member;
		}

		[XmlIgnore]
		public AssemblyMember Member { get; set; }

		[XmlAttribute]
		public MemberHoleType Shape
		{
			get { return shape; }
			set { if (shape != value) { shape = value; Changed(); } }
		}

		public Length Position
		{
			get { return position; }
			set { if (position != value) { position = value; Changed(); } }
		}

		public WidthDepth Length
		{
			get { return length; }
			set { if (length != value) { length = value; Changed(); } }
		}

		public WidthDepth Height
		{
			get { return height; }
			set { if (height != value) { height = value; Changed(); } }
		}

		public WidthDepth VerticalOffset
		{
			get { return verticalOffset; }
			set { if (verticalOffset != value) { verticalOffset = value; Changed(); } }
		}

		private void Changed()
		{
			if (Member != null && Member.Assembly != null)
				Member.Assembly.Invalidate();
		}
	}
}
