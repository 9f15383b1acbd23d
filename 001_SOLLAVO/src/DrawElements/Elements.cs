/*
 * Builds parametric drawing elements on top of DElement: a row of dimension quotes one pitch
 * apart, a grid of screws laid along a member, and a single point at the origin. In the first two
 * types, every dependency property routes its change through a static callback to an instance
 * handler that calls Update. Update throws away the previous child elements and builds them again
 * from the current property values. The Changing flag is true by default and gates that rebuild:
 * while it is true, Update returns at once, so callers can set many properties and then set
 * Changing to false to rebuild once.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using TellaRa.Common.Draw;
using TellaRa.Common.Units;

namespace SOLLAVO.DrawElements
{
	/// <summary>
	/// Draws the dimension quotes between adjacent screws in a row, each labelled with the pitch
	/// A1.
	/// </summary>
	public class TPRScrewsQuotes : DElement
	{
		/// <summary>
		/// Because the default is true, a new instance draws nothing until Changing is set to
		/// false, and that change itself triggers Update.
		/// </summary>
		public static readonly DependencyProperty ChangingProperty =
			DependencyProperty.Register("Changing", typeof(Boolean), typeof(TPRScrewsQuotes), new UIPropertyMetadata(true, OnChangingChanged));
		public static readonly DependencyProperty A1Property =
			DependencyProperty.Register("A1", typeof(WidthDepth), typeof(TPRScrewsQuotes), new UIPropertyMetadata(new WidthDepth(0d), OnA1Changed));
		public static readonly DependencyProperty A2CProperty =
			DependencyProperty.Register("A2C", typeof(WidthDepth), typeof(TPRScrewsQuotes), new UIPropertyMetadata(new WidthDepth(0d), OnA2CChanged));
		public static readonly DependencyProperty NbScrewsProperty =
			DependencyProperty.Register("NbScrews", typeof(int), typeof(TPRScrewsQuotes), new UIPropertyMetadata(1, OnNbScrewsChanged));
		public static readonly DependencyProperty QuoteHeightProperty =
			DependencyProperty.Register("QuoteHeight", typeof(double), typeof(TPRScrewsQuotes), new UIPropertyMetadata(0.0, OnQuoteHeightChanged));

		/// <summary>
		/// The as-cast means a callback on an object of any other type does nothing.
		/// </summary>
		private static void OnChangingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRScrewsQuotes;
			if (target != null)
			{
				target.OnChangingChanged((Boolean)e.OldValue, (Boolean)e.NewValue);
			}
		}
		protected virtual void OnChangingChanged(Boolean oldValue, Boolean newValue) { Update(); }
		public Boolean Changing
		{
			get { return (Boolean)GetValue(ChangingProperty); }
			set { SetValue(ChangingProperty, value); }
		}
		private static void OnA1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRScrewsQuotes;
			if (target != null)
			{
				target.OnA1Changed((WidthDepth)e.OldValue, (WidthDepth)e.NewValue);
			}
		}
		protected virtual void OnA1Changed(WidthDepth oldValue, WidthDepth newValue) { Update(); }
		public WidthDepth A1
		{
			get { return (WidthDepth)GetValue(A1Property); }
			set { SetValue(A1Property, value); }
		}
		private static void OnA2CChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRScrewsQuotes;
			if (target != null)
			{
				target.OnA2CChanged((WidthDepth)e.OldValue, (WidthDepth)e.NewValue);
			}
		}
		protected virtual void OnA2CChanged(WidthDepth oldValue, WidthDepth newValue) { Update(); }
		public WidthDepth A2C
		{
			get { return (WidthDepth)GetValue(A2CProperty); }
			set { SetValue(A2CProperty, value); }
		}
		private static void OnNbScrewsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRScrewsQuotes;
			if (target != null)
			{
				target.OnNbScrewsChanged((int)e.OldValue, (int)e.NewValue);
			}
		}
		protected virtual void OnNbScrewsChanged(int oldValue, int newValue) { Update(); }
		public int NbScrews
		{
			get { return (int)GetValue(NbScrewsProperty); }
			set { SetValue(NbScrewsProperty, value); }
		}
		private static void OnQuoteHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRScrewsQuotes;
			if (target != null)
			{
				target.OnQuoteHeightChanged((double)e.OldValue, (double)e.NewValue);
			}
		}
		protected virtual void OnQuoteHeightChanged(double oldValue, double newValue) { Update(); }
		public double QuoteHeight
		{
			get { return (double)GetValue(QuoteHeightProperty); }
			set { SetValue(QuoteHeightProperty, value); }
		}

		/// <summary>
		/// Rebuilds the quote chain centred on zero, one quote per gap between NbScrews screws.
		/// </summary>
		protected override void Update()
		{
			// Lets callers batch several property changes without a rebuild after each one.
			if (this.Changing) return;

			// Clearing first stops quotes from earlier calls from piling up in Elements.
			base.Clear();

			// This centres the chain on zero. For example, A1 = 50 and NbScrews = 4 give an offset
			// of -75, so quotes start at -75, -25 and 25, and the last one ends at 75.
			var offset = -((double)A1 * (NbScrews - 1)) / 2;
			// NbScrews screws leave NbScrews - 1 gaps. A count of 1 or less skips the loop and
			// leaves the element empty.
			for (var nb = 0; nb < NbScrews - 1; nb++)
			{
				// DoubleTextOffset is true for even indexes, so alternate quotes move their text
				// and neighbouring labels stagger instead of overlapping.
				var quote = new TellaRa.Common.Draw.DElements.Quote
				{
					Width = (double)A1,
					Height = QuoteHeight,
					Text = A1.ToString(),
					OffsetX = offset,
					HorizontalViewNames = "Plan",
					DoubleTextOffset = nb%2 == 0,
				};
				Elements.Add(quote);
				// Each quote starts where the previous one ended, so the quotes tile the span
				// without gaps.
				offset += (double)A1;
			}
			// Called only after Elements has been refilled, so the base class sees the new quotes.
			base.Update();
		}
	}
	/// <summary>
	/// Places an NbX by Nb grid of translucent screws: columns spread across a width of YMax, rows
	/// running down a length.
	/// </summary>
	public sealed class TPRSideMemberScrews : DElement
	{
		/// <summary>
		/// Holds the same Screw objects added to Elements in the latest Update; it is emptied and
		/// refilled on every rebuild.
		/// </summary>
		private List<TellaRa.Common.Draw.DElements.Screw> _screws = new List<TellaRa.Common.Draw.DElements.Screw>();

		/// <summary>
		/// Same gating as the quote element: with the default true, no screws exist until Changing
		/// is set to false.
		/// </summary>
		public static readonly DependencyProperty ChangingProperty =
			DependencyProperty.Register("Changing", typeof(Boolean), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(true, OnChangingChanged));
		public static readonly DependencyProperty XPositionProperty =
			DependencyProperty.Register("XPosition", typeof(Double), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(0.0, OnXPositionChanged));
		public static readonly DependencyProperty OffsetZProperty =
			DependencyProperty.Register("OffsetZ", typeof(Double), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(0.0, OnOffsetZChanged));
		public static readonly DependencyProperty LengthProperty =
			DependencyProperty.Register("Length", typeof(Double), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(0.0, OnLengthChanged));
		public static readonly DependencyProperty NbProperty =
			DependencyProperty.Register("Nb", typeof(Int32), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(1, OnNbChanged));
		public static readonly DependencyProperty NbXProperty =
			DependencyProperty.Register("NbX", typeof(Int32), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(1, OnNbXChanged));
		public static readonly DependencyProperty YMinProperty =
			DependencyProperty.Register("YMin", typeof(Double), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(0.0, OnYMinChanged));
		public static readonly DependencyProperty YMaxProperty =
			DependencyProperty.Register("YMax", typeof(Double), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(0.0, OnYMaxChanged));
		public static readonly DependencyProperty ZOffsetProperty =
			DependencyProperty.Register("ZOffset", typeof(Double), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(0.0, OnZOffsetChanged));
		public static readonly DependencyProperty XOffsetProperty =
			DependencyProperty.Register("XOffset", typeof(Double), typeof(TPRSideMemberScrews),
										new UIPropertyMetadata(0.0, OnXOffsetChanged));

		private static void OnChangingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnChangingChanged((Boolean)e.OldValue, (Boolean)e.NewValue);
			}
		}
		protected void OnChangingChanged(Boolean oldValue, Boolean newValue) { Update(); }
		public Boolean Changing
		{
			get { return (Boolean)GetValue(ChangingProperty); }
			set { SetValue(ChangingProperty, value); }
		}
		private static void OnXPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnXPositionChanged((Double)e.OldValue, (Double)e.NewValue);
			}
		}
		protected void OnXPositionChanged(Double oldValue, Double newValue) { Update(); }
		public Double XPosition
		{
			get { return (Double)GetValue(XPositionProperty); }
			set { SetValue(XPositionProperty, value); }
		}
		private static void OnOffsetZChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnOffsetZChanged((Double)e.OldValue, (Double)e.NewValue);
			}
		}
		protected void OnOffsetZChanged(Double oldValue, Double newValue) { Update(); }
		public Double OffsetZ
		{
			get { return (Double)GetValue(OffsetZProperty); }
			set { SetValue(OffsetZProperty, value); }
		}
		private static void OnLengthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnLengthChanged((Double)e.OldValue, (Double)e.NewValue);
			}
		}
		protected void OnLengthChanged(Double oldValue, Double newValue) { Update(); }
		public Double Length
		{
			get { return (Double)GetValue(LengthProperty); }
			set { SetValue(LengthProperty, value); }
		}
		private static void OnNbChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnNbChanged((Int32)e.OldValue, (Int32)e.NewValue);
			}
		}
		protected void OnNbChanged(Int32 oldValue, Int32 newValue) { Update(); }
		public Int32 Nb
		{
			get { return (Int32)GetValue(NbProperty); }
			set { SetValue(NbProperty, value); }
		}
		private static void OnNbXChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnNbXChanged((Int32)e.OldValue, (Int32)e.NewValue);
			}
		}
		protected void OnNbXChanged(Int32 oldValue, Int32 newValue) { Update(); }
		public Int32 NbX
		{
			get { return (Int32)GetValue(NbXProperty); }
			set { SetValue(NbXProperty, value); }
		}
		private static void OnYMinChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnYMinChanged((Double)e.OldValue, (Double)e.NewValue);
			}
		}
		protected void OnYMinChanged(Double oldValue, Double newValue) { Update(); }
		public Double YMin
		{
			get { return (Double)GetValue(YMinProperty); }
			set { SetValue(YMinProperty, value); }
		}
		private static void OnYMaxChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnYMaxChanged((Double)e.OldValue, (Double)e.NewValue);
			}
		}
		protected void OnYMaxChanged(Double oldValue, Double newValue) { Update(); }
		public Double YMax
		{
			get { return (Double)GetValue(YMaxProperty); }
			set { SetValue(YMaxProperty, value); }
		}
		private static void OnZOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnZOffsetChanged((Double)e.OldValue, (Double)e.NewValue);
			}
		}
		protected void OnZOffsetChanged(Double oldValue, Double newValue) { Update(); }
		public Double ZOffset
		{
			get { return (Double)GetValue(ZOffsetProperty); }
			set { SetValue(ZOffsetProperty, value); }
		}
		private static void OnXOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var target = d as TPRSideMemberScrews;
			if (target != null)
			{
				target.OnXOffsetChanged((Double)e.OldValue, (Double)e.NewValue);
			}
		}
		protected void OnXOffsetChanged(Double oldValue, Double newValue) { Update(); }
		public Double XOffset
		{
			get { return (Double)GetValue(XOffsetProperty); }
			set { SetValue(XOffsetProperty, value); }
		}
		/// <summary>
		/// Builds the grid column by column, and within each column row by row, stepping Y in the
		/// negative direction.
		/// </summary>
		protected override void Update()
		{
			if (this.Changing) return;

			// Both the base elements and the local list are cleared so the two stay in step.
			base.Clear();
			_screws.Clear();

			// ZOffset becomes every screw's OffsetZ, whereas the OffsetZ property sets the screw
			// Length, so the two names map crosswise.
			var x = this.ZOffset;

			// The first column sits XPosition in from the left edge of a width YMax centred on
			// zero.
			var xs = -(this.YMax / 2) + this.XPosition;
			// For example, YMax = 200, XPosition = 20 and NbX = 3 give xs = -80 and xn = 80, so
			// the columns fall at -80, 0 and 80. With NbX = 1 the divisor is zero, but xn is added
			// only after the single column is placed.
			var xn = this.NbX == 0 ? 0 : (this.YMax - 2 * this.XPosition) / (this.NbX - 1);

			for (var nbX = 0; nbX < this.NbX; nbX++)
			{
				// Each column restarts at -YMin, so all columns share the same row positions.
				var y = -this.YMin;
				// For example, Length = 1000, YMin = 100, XOffset = 100 and Nb = 5 give yn = 200,
				// so the rows fall at -100, -300, -500, -700 and -900, with the last row XOffset
				// short of -Length.
				var yn = this.Nb == 0 ? 0 : (this.Length - this.YMin - this.XOffset) / (this.Nb - 1);
				for (var nb = 0; nb < this.Nb; nb++)
				{
					// RotateX of 180 flips each screw. An alpha of 64 on black draws the screws as
					// translucent dark shapes.
					var screw = new TellaRa.Common.Draw.DElements.Screw
					{
						Length = this.OffsetZ,
						OffsetX = xs,
						OffsetY = y,
						OffsetZ = x,
						RotateX = 180,
						Color = System.Windows.Media.Color.FromArgb(64, 0, 0, 0),
					};

					_screws.Add(screw);
					Elements.Add(screw);
					// Rows advance downwards, in the negative Y direction.
					y -= yn;
				}
				// Column spacing is applied only after a whole column is placed.
				xs += xn;
			}
			base.Update();
		}
	}
	/// <summary>
	/// An element whose geometry is a single point at the local origin.
	/// </summary>
	public sealed class VirtualPoint : DElement
	{
		/// <summary>
		/// Returns only the origin, so the element contributes one position and no extent.
		/// </summary>
		protected override Point3D[] GetPoints()
		{
			return new[]
				{
					new Point3D(0, 0, 0),
				};
		}
	}
}
