/*
 * Draws five evenly spaced load arrows across Width, each pointing down to y = 0 from a shaft top
 * at Height, and a band joining them along their tops and tips. GetPoints, GetLines and GetPaths
 * share one index layout: arrow i owns points i*7 to i*7+6, in the order tip, left head corner,
 * left shaft foot, left shaft top, right shaft top, right shaft foot, right head corner. Any
 * change to Width, Height, ArrowWidth or ArrowHeight calls UpdatePoints. A change to ArrowFill
 * only recolours the arrow paths that GetPaths last built.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using TellaRa.Common.Draw;

namespace SOLLAVO.DrawElements
{
	public class LinearLoadArrows : DElement
	{
		/// <summary>
		/// Holds the four unfilled faces between neighbouring arrows, rebuilt by each GetPaths
		/// call.
		/// </summary>
		private List<DPath> m_Bflf;

		/// <summary>
		/// Holds the five filled arrow outlines from the last GetPaths call, so OnArrowFillChanged
		/// can recolour them without a rebuild.
		/// </summary>
		private List<DPath> m_Bfl;

		public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(LinearLoadArrows), new UIPropertyMetadata(0.0, OnWidthChanged));

		public static readonly DependencyProperty HeightProperty = DependencyProperty.Register("Height", typeof(double), typeof(LinearLoadArrows), new UIPropertyMetadata(0.0, OnHeightChanged));

		public static readonly DependencyProperty ArrowWidthProperty = DependencyProperty.Register("ArrowWidth", typeof(double), typeof(LinearLoadArrows), new UIPropertyMetadata(0.0, OnArrowWidthChanged));

		public static readonly DependencyProperty ArrowHeightProperty = DependencyProperty.Register("ArrowHeight", typeof(double), typeof(LinearLoadArrows), new UIPropertyMetadata(0.0, OnArrowHeightChanged));

		public static readonly DependencyProperty ArrowFillProperty = DependencyProperty.Register("ArrowFill", typeof(Brush), typeof(LinearLoadArrows), new UIPropertyMetadata(Brushes.Black, OnArrowFillChanged));

		private static void OnWidthChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			LinearLoadArrows linearLoadArrows = obj as LinearLoadArrows;
			if (linearLoadArrows != null)
			{
				linearLoadArrows.OnWidthChanged((double)e.OldValue, (double)e.NewValue);
			}
		}

		protected virtual void OnWidthChanged(double oldValue, double newValue)
		{
			UpdatePoints();
		}

		public double Width
		{
			get
			{
				return (double)GetValue(WidthProperty);
			}
			set
			{
				SetValue(WidthProperty, value);
			}
		}

		private static void OnHeightChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			LinearLoadArrows linearLoadArrows = obj as LinearLoadArrows;
			if (linearLoadArrows != null)
			{
				linearLoadArrows.OnHeightChanged((double)e.OldValue, (double)e.NewValue);
			}
		}

		protected virtual void OnHeightChanged(double oldValue, double newValue)
		{
			UpdatePoints();
		}

		public double Height
		{
			get
			{
				return (double)GetValue(HeightProperty);
			}
			set
			{
				SetValue(HeightProperty, value);
			}
		}

		private static void OnArrowWidthChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			LinearLoadArrows linearLoadArrows = obj as LinearLoadArrows;
			if (linearLoadArrows != null)
			{
				linearLoadArrows.OnArrowWidthChanged((double)e.OldValue, (double)e.NewValue);
			}
		}

		protected virtual void OnArrowWidthChanged(double oldValue, double newValue)
		{
			UpdatePoints();
		}

		public double ArrowWidth
		{
			get
			{
				return (double)GetValue(ArrowWidthProperty);
			}
			set
			{
				SetValue(ArrowWidthProperty, value);
			}
		}

		private static void OnArrowHeightChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			LinearLoadArrows linearLoadArrows = obj as LinearLoadArrows;
			if (linearLoadArrows != null)
			{
				linearLoadArrows.OnArrowHeightChanged((double)e.OldValue, (double)e.NewValue);
			}
		}

		protected virtual void OnArrowHeightChanged(double oldValue, double newValue)
		{
			UpdatePoints();
		}

		public double ArrowHeight
		{
			get
			{
				return (double)GetValue(ArrowHeightProperty);
			}
			set
			{
				SetValue(ArrowHeightProperty, value);
			}
		}

		private static void OnArrowFillChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			LinearLoadArrows linearLoadArrows = obj as LinearLoadArrows;
			if (linearLoadArrows != null)
			{
				linearLoadArrows.OnArrowFillChanged((Brush)e.OldValue, (Brush)e.NewValue);
			}
		}

		protected virtual void OnArrowFillChanged(Brush oldValue, Brush newValue)
		{
			// The list stays null until GetPaths has run, so a fill set before that is only picked
			// up when the paths are first built. Only the arrows are recoloured, not the faces
			// between them.
			if (m_Bfl != null)
			{
				foreach (DPath item in m_Bfl)
				{
					item.Fill = newValue;
				}
			}
		}

		public Brush ArrowFill
		{
			get
			{
				return (Brush)GetValue(ArrowFillProperty);
			}
			set
			{
				SetValue(ArrowFillProperty, value);
			}
		}

		protected override Point3D[] GetPoints()
		{
			List<Point3D> list = new List<Point3D>();
			// Four gaps put the five tips at the ends and quarter points of Width. For example,
			// Width 100 gives tips at x = 0, 25, 50, 75 and 100.
			double num = Width / 4.0;
			for (int i = 0; i < 5; i++)
			{
				double num2 = (double)i * num;
				// The head spans ArrowWidth at y = ArrowHeight, and the shaft spans a third of
				// ArrowWidth from ArrowHeight up to Height.
				list.AddRange(new Point3D[7]
				{
					new Point3D(num2 + 0.0, 0.0, 0.0),
					new Point3D(num2 - ArrowWidth / 2.0, ArrowHeight, 0.0),
					new Point3D(num2 - ArrowWidth / 6.0, ArrowHeight, 0.0),
					new Point3D(num2 - ArrowWidth / 6.0, Height, 0.0),
					new Point3D(num2 + ArrowWidth / 6.0, Height, 0.0),
					new Point3D(num2 + ArrowWidth / 6.0, ArrowHeight, 0.0),
					new Point3D(num2 + ArrowWidth / 2.0, ArrowHeight, 0.0)
				});
			}
			return list.ToArray();
		}

		protected override DLine2[] GetLines()
		{
			List<DLine2> list = new List<DLine2>();
			for (int i = 0; i < 5; i++)
			{
				int num = i * 7;
				// Each arrow gets six edges, with no edge between its shaft tops (points +3 and
				// +4). The long lines added below draw the top instead.
				list.AddRange(new DLine2[6]
				{
					new DLine2(num, num + 1, base.Stroke),
					new DLine2(num + 1, num + 2, base.Stroke),
					new DLine2(num + 2, num + 3, base.Stroke),
					new DLine2(num + 4, num + 5, base.Stroke),
					new DLine2(num + 5, num + 6, base.Stroke),
					new DLine2(num + 6, num, base.Stroke)
				});
			}
			// Joins the first arrow's left shaft top (3) to the last arrow's right shaft top
			// (4*7+4 = 32).
			list.Add(new DLine2(3, 32, base.Stroke));
			// Joins the first tip (0) to the last tip (4*7 = 28).
			list.Add(new DLine2(0, 28, base.Stroke));
			return list.ToArray();
		}

		protected override DPath[] GetPaths()
		{
			m_Bflf = new List<DPath>();
			m_Bfl = new List<DPath>();
			for (int i = 0; i < 5; i++)
			{
				int num = i * 7;
				m_Bfl.Add(new DPath("M" + num + "L" + (num + 1) + "L" + (num + 2) + "L" + (num + 3) + "L" + (num + 4) + "L" + (num + 5) + "L" + (num + 6) + "z", ArrowFill));
			}
			// Each face runs from arrow j's tip up its right side (+6, +5, +4), across to arrow
			// j+1's left shaft top (+10), and back down its left side (+9, +8, +7). Four faces
			// fill the gaps between five arrows.
			for (int j = 0; j < 4; j++)
			{
				int num2 = j * 7;
				m_Bflf.Add(new DPath("M" + num2 + "L" + (num2 + 6) + "L" + (num2 + 5) + "L" + (num2 + 4) + "L" + (num2 + 10) + "L" + (num2 + 9) + "L" + (num2 + 8) + "L" + (num2 + 7) + "z"));
			}
			// The faces come first in the returned array and the arrows after them.
			return m_Bflf.Concat(m_Bfl).ToArray();
		}
	}
}
