// Stand-in for the parts of TellaRa.Common.Draw.Library (the GDI+ scene): timber (GenericTimber,
// SBeam), insulation, a screw (a line from its head along Size.DZ) and the measures: a quotation of
// Size.DX (its line offset by Size.DY, Size.DZ) and an angle between two rays.
using System;
using System.Drawing;
using TellaRa.Common.Draw.Core;
using TellaRa.Common.Draw.Core.Standard;

namespace TellaRa.Common.Draw.Library
{
	public class GenericTimber : Element
	{
		public GenericTimber(PointV position, SizeV size)
			: base(position, size)
		{
		}
	}

	public class SBeam : GenericTimber
	{
		public SBeam(PointV position, SizeV size)
			: base(position, size)
		{
		}
	}

	public class GenericInsulation : Element
	{
		public GenericInsulation(PointV position, SizeV size)
			: base(position, size)
		{
			Style = new BasicStyle(Color.Goldenrod, Color.LightYellow);
		}
	}

	public class GenericScrew : Element
	{
		public GenericScrew(PointV position, SizeV size)
			: base(position, size)
		{
			Style = new BasicStyle(Color.DimGray, Color.DimGray);
		}

		public override void Draw(Graphics g, ViewV view)
		{
			if (Display)
				using (var pen = new Pen(Style.Line, 2))
					g.DrawLine(pen, view.Project(ToScene(new PointV())), view.Project(ToScene(new PointV(0, 0, Size.DZ))));
		}
	}

	public class GenericMeasure : Element
	{
		public GenericMeasure(PointV position, SizeV size)
			: base(position, size)
		{
			Style = new BasicStyle(Color.Black, Color.Transparent);
			TextStyle = Style;
			AutoValue = true;
		}

		public Style TextStyle { get; set; }

		/// <summary>
		/// When set, the measure shows its own value; otherwise MeasureValue.
		/// </summary>
		public bool AutoValue { get; set; }

		public string MeasureValue { get; set; }

		protected void DrawText(Graphics g, string text, PointF at, ContentAlignment alignment)
		{
			Font font = TextStyle.Font ?? SystemFonts.DefaultFont;
			SizeF size = g.MeasureString(text, font);
			string a = alignment.ToString();
			float x = a.EndsWith("Left") ? at.X : (a.EndsWith("Right") ? at.X - size.Width : at.X - size.Width / 2);
			float y = a.StartsWith("Top") ? at.Y : (a.StartsWith("Bottom") ? at.Y - size.Height : at.Y - size.Height / 2);
			using (var brush = new SolidBrush(TextStyle.Line))
				g.DrawString(text, font, brush, x, y);
		}
	}

	/// <summary>
	/// SideQuote and MarkQuote are kept; the stand-in draws every quotation alike.
	/// </summary>
	public class QuotationMeasure : GenericMeasure
	{
		public QuotationMeasure(PointV position, SizeV size)
			: base(position, size)
		{
			TextAlignment = ContentAlignment.BottomCenter;
		}

		public ContentAlignment TextAlignment { get; set; }
		public SizeV TextOffset { get; set; }
		public bool SideQuote { get; set; }
		public bool MarkQuote { get; set; }

		public override void Draw(Graphics g, ViewV view)
		{
			if (!Display)
				return;
			PointF a = view.Project(ToScene(new PointV())), b = view.Project(ToScene(new PointV(Size.DX, 0, 0)));
			PointF c = view.Project(ToScene(new PointV(0, Size.DY, Size.DZ))), d = view.Project(ToScene(new PointV(Size.DX, Size.DY, Size.DZ)));
			using (var pen = new Pen(Style.Line))
			{
				g.DrawLine(pen, a, c);
				g.DrawLine(pen, b, d);
				g.DrawLine(pen, c, d);
			}
			PointV middle = new PointV(Size.DX / 2, Size.DY, Size.DZ) + TextOffset;
			DrawText(g, AutoValue ? Math.Abs(Size.DX).ToString("0") : MeasureValue ?? string.Empty, view.Project(ToScene(middle)), TextAlignment);
		}
	}

	/// <summary>
	/// Two rays from Position: the base ray of baseSize.DX along X and the second of size.DX turned
	/// by the measured angle, both in the element's Angle.
	/// </summary>
	public class AngleMeasure : GenericMeasure
	{
		private readonly SizeV baseSize;
		private readonly AngleV measured;

		public AngleMeasure(PointV position, SizeV baseSize, SizeV size, AngleV angle)
			: base(position, size)
		{
			this.baseSize = baseSize;
			measured = angle;
		}

		public override void Draw(Graphics g, ViewV view)
		{
			if (!Display)
				return;
			PointF o = view.Project(ToScene(new PointV()));
			PointV end = measured.Turn(new PointV(Size.DX, 0, 0));
			using (var pen = new Pen(Style.Line))
			{
				g.DrawLine(pen, o, view.Project(ToScene(new PointV(baseSize.DX, 0, 0))));
				g.DrawLine(pen, o, view.Project(ToScene(end)));
			}
			DrawText(g, AutoValue ? measured.B.ToString("0.#") + "°" : MeasureValue ?? string.Empty, view.Project(ToScene(end)), ContentAlignment.MiddleLeft);
		}
	}
}
