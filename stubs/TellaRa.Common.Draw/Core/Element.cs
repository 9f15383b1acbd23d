// Stand-in for TellaRa.Common.Draw.Core.Element and Style (the GDI+ scene): an element is a box of
// Size at Position, turned by Angle, in its Parent's space; Draw draws its own box (its edges in the
// style's line colour over its faces in the style's Surface), not its children.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace TellaRa.Common.Draw.Core
{
	public class Style
	{
		public Color Line { get; set; }

		public Brush Surface { get; set; }

		public Font Font { get; set; }
	}

	public class Element
	{
		private Element parent;
		private readonly List<Element> childs = new List<Element>();

		public Element(PointV position, SizeV size)
		{
			Position = position;
			Size = size;
			Style = Standard.StyleFactory.DefaultWood;
			Display = true;
		}

		public PointV Position { get; set; }
		public SizeV Size { get; set; }
		public AngleV Angle { get; set; }
		public Style Style { get; set; }
		public bool Display { get; set; }

		/// <summary>
		/// Setting it makes the element one of the parent's Childs.
		/// </summary>
		public Element Parent
		{
			get { return parent; }
			set
			{
				if (parent != null)
					parent.childs.Remove(this);
				parent = value;
				if (parent != null)
					parent.childs.Add(this);
			}
		}

		public IEnumerable<Element> Childs
		{
			get { return childs; }
		}

		/// <summary>
		/// A point of the element's own space in the scene's space.
		/// </summary>
		public PointV ToScene(PointV p)
		{
			p = Angle.Turn(p) + Position;
			return parent == null ? p : parent.ToScene(p);
		}

		/// <summary>
		/// The corners of the box and of all children's boxes, in the scene's space.
		/// </summary>
		internal IEnumerable<PointV> Extent()
		{
			return Corners().Select(ToScene).Concat(childs.SelectMany(c => c.Extent()));
		}

		public virtual void Draw(Graphics g, ViewV view)
		{
			if (!Display)
				return;
			PointF[] c = Corners().Select(p => view.Project(ToScene(p))).ToArray();
			int[][] faces = { new[] { 0, 1, 3, 2 }, new[] { 4, 5, 7, 6 }, new[] { 0, 1, 5, 4 }, new[] { 2, 3, 7, 6 }, new[] { 0, 2, 6, 4 }, new[] { 1, 3, 7, 5 } };
			if (Style.Surface != null)
				foreach (int[] f in faces)
					g.FillPolygon(Style.Surface, f.Select(i => c[i]).ToArray());
			using (var pen = new Pen(Style.Line))
				foreach (int[] f in faces)
					g.DrawPolygon(pen, f.Select(i => c[i]).ToArray());
		}

		private PointV[] Corners()
		{
			var corners = new PointV[8];
			for (int i = 0; i < 8; i++)
				corners[i] = new PointV((i & 1) * Size.DX, (i >> 1 & 1) * Size.DY, (i >> 2 & 1) * Size.DZ);
			return corners;
		}
	}
}
