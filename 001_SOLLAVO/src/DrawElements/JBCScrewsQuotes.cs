/*
 * Builds the dimension quotes for a screwed connection drawing from a set of WPF dependency
 * properties. Every geometric property's change callback calls Update, which does nothing while
 * Changing is true. Update discards the previous quotes and derives projected screw distances from
 * the screw length, the screw, pitch and skew angles, and the member widths. It then lays out a
 * chain of spacing quotes, either as a single chain or as a paired layout, chosen by
 * ScrewPairOrientation. Each quote is added both to the private quotes list and to the inherited
 * Elements collection before base.Update runs, while Status and IsResult are stored without
 * triggering a rebuild.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using TellaRa.Common.Draw;
using TellaRa.Common.Draw.DElements;
using TellaRa.Common.Units;
using iProXpress.Data;
using SOLLAVO.Data;
using Screw = SOLLAVO.Data.Screw;

namespace SOLLAVO.DrawElements
{
	public class JBCScrewsQuotes : DElement
	{
		/// <summary>
		/// Mirrors the quotes added to Elements during the latest Update; it is cleared at the
		/// start of each rebuild, so it never holds quotes from an earlier layout.
		/// </summary>
		readonly List<Quote> quotes = new List<Quote>();
		/// <summary>
		/// Defaults to true, so Update returns at once until a caller sets Changing to false; that
		/// change itself triggers a rebuild, which lets a caller set many inputs under Changing =
		/// true and redraw once.
		/// </summary>
		public static readonly DependencyProperty ChangingProperty = DependencyProperty.Register("Changing", typeof(bool), typeof(JBCScrewsQuotes), new UIPropertyMetadata(true, OnChangingPropertyChanged));
		public static readonly DependencyProperty ScrewProperty = DependencyProperty.Register("Screw", typeof(Screw), typeof(JBCScrewsQuotes), new UIPropertyMetadata(null, OnScrewPropertyChanged));
		/// <summary>
		/// ScrewAngle, PitchAngle and SkewAngle are in degrees and are converted to radians in
		/// Update; the defaults of 45 and 90 describe a 45 degree screw with no skew.
		/// </summary>
		public static readonly DependencyProperty ScrewAngleProperty = DependencyProperty.Register("ScrewAngle", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(45d, OnScrewAnglePropertyChanged));
		/// <summary>
		/// The values -1 and 0 select the computed layouts in Update; any other value makes Update
		/// use DrillPointDistance directly.
		/// </summary>
		public static readonly DependencyProperty ScrewPositionProperty = DependencyProperty.Register("ScrewPosition", typeof(int), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0, OnScrewPositionPropertyChanged));
		public static readonly DependencyProperty DrillPointDistanceProperty = DependencyProperty.Register("DrillPointDistance", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0d, OnDrillPointDistancePropertyChanged));
		/// <summary>
		/// A value of 0 selects the single-chain layout and 1 the paired layout; any other value
		/// makes Update add no quotes at all.
		/// </summary>
		public static readonly DependencyProperty ScrewPairOrientationProperty = DependencyProperty.Register("ScrewPairOrientation", typeof(int), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0, OnScrewPairOrientationPropertyChanged));
		public static readonly DependencyProperty ParallelScrewDrillMemberProperty = DependencyProperty.Register("ParallelScrewDrillMember", typeof(int), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0, OnParallelScrewDrillMemberPropertyChanged));
		public static readonly DependencyProperty JoistWidthProperty = DependencyProperty.Register("JoistWidth", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0d, OnJoistWidthPropertyChanged));
		public static readonly DependencyProperty BeamWidthProperty = DependencyProperty.Register("BeamWidth", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0d, OnBeamWidthPropertyChanged));
		public static readonly DependencyProperty PitchAngleProperty = DependencyProperty.Register("PitchAngle", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0d, OnPitchAnglePropertyChanged));
		public static readonly DependencyProperty SkewAngleProperty = DependencyProperty.Register("SkewAngle", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(90d, OnSkewAnglePropertyChanged));
		public static readonly DependencyProperty ScrewSkewOrientationProperty = DependencyProperty.Register("ScrewSkewOrientation", typeof(int), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0, OnScrewSkewOrientationPropertyChanged));
		public static readonly DependencyProperty ParallelScrewOptionProperty = DependencyProperty.Register("ParallelScrewOption", typeof(int), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0, OnParallelScrewOptionPropertyChanged));
		/// <summary>
		/// The row counts set the loop lengths in Update: zero or negative rows produce no spacing
		/// quotes in either layout, though the closing A2CG quote is still added.
		/// </summary>
		public static readonly DependencyProperty NbHorizontalScrewRowsProperty = DependencyProperty.Register("NbHorizontalScrewRows", typeof(int), typeof(JBCScrewsQuotes), new UIPropertyMetadata(2, OnNbHorizontalScrewRowsPropertyChanged));
		public static readonly DependencyProperty NbVerticalScrewRowsProperty = DependencyProperty.Register("NbVerticalScrewRows", typeof(int), typeof(JBCScrewsQuotes), new UIPropertyMetadata(2, OnNbVerticalScrewRowsPropertyChanged));
		/// <summary>
		/// ACS, A2, A1V and A2CG become quote widths and offsets, and each label is the text of new
		/// Spacing(value).
		/// </summary>
		public static readonly DependencyProperty ACSProperty = DependencyProperty.Register("ACS", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0d, OnACSPropertyChanged));
		public static readonly DependencyProperty A2Property = DependencyProperty.Register("A2", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0d, OnA2PropertyChanged));
		public static readonly DependencyProperty A1VProperty = DependencyProperty.Register("A1V", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0d, OnA1VPropertyChanged));
		public static readonly DependencyProperty A2CGProperty = DependencyProperty.Register("A2CG", typeof(double), typeof(JBCScrewsQuotes), new UIPropertyMetadata(0d, OnA2CGPropertyChanged));
		/// <summary>
		/// Status and IsResult have empty change hooks, so changing them does not rebuild the
		/// quotes.
		/// </summary>
		public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(DesignResult), typeof(JBCScrewsQuotes), new UIPropertyMetadata(DesignResult.Unknown, OnStatusPropertyChanged));
		public static readonly DependencyProperty IsResultProperty = DependencyProperty.Register("IsResult", typeof(bool), typeof(JBCScrewsQuotes), new UIPropertyMetadata(false, OnIsResultPropertyChanged));

		/// <summary>
		/// Every static callback below has this shape: the as cast skips owners of any other type,
		/// and the boxed old and new values are unboxed to the property type before the virtual
		/// hook runs.
		/// </summary>
		static void OnChangingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnChangingChanged((bool) e.OldValue, (bool) e.NewValue);
		}

		/// <summary>
		/// The base version rebuilds, and Update itself reads the new Changing value to decide
		/// whether to draw anything.
		/// </summary>
		protected virtual void OnChangingChanged(bool oldValue, bool newValue)
		{
			Update();
		}

		public bool Changing
		{
			get => (bool) GetValue(ChangingProperty);
			set => SetValue(ChangingProperty, value);
		}

		static void OnScrewPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnScrewChanged((Screw) e.OldValue, (Screw) e.NewValue);
		}

		/// <summary>
		/// A null Screw is allowed; Update then uses a length of 200.
		/// </summary>
		protected virtual void OnScrewChanged(Screw oldValue, Screw newValue)
		{
			Update();
		}

		public Screw Screw
		{
			get => (Screw) GetValue(ScrewProperty);
			set => SetValue(ScrewProperty, value);
		}

		static void OnScrewAnglePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnScrewAngleChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnScrewAngleChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double ScrewAngle
		{
			get => (double) GetValue(ScrewAngleProperty);
			set => SetValue(ScrewAngleProperty, value);
		}

		static void OnScrewPositionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnScrewPositionChanged((int) e.OldValue, (int) e.NewValue);
		}

		protected virtual void OnScrewPositionChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int ScrewPosition
		{
			get => (int) GetValue(ScrewPositionProperty);
			set => SetValue(ScrewPositionProperty, value);
		}

		static void OnDrillPointDistancePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnDrillPointDistanceChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnDrillPointDistanceChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double DrillPointDistance
		{
			get => (double) GetValue(DrillPointDistanceProperty);
			set => SetValue(DrillPointDistanceProperty, value);
		}

		static void OnScrewPairOrientationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnScrewPairOrientationChanged((int) e.OldValue, (int) e.NewValue);
		}

		protected virtual void OnScrewPairOrientationChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int ScrewPairOrientation
		{
			get => (int) GetValue(ScrewPairOrientationProperty);
			set => SetValue(ScrewPairOrientationProperty, value);
		}

		static void OnParallelScrewDrillMemberPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnParallelScrewDrillMemberChanged((int) e.OldValue, (int) e.NewValue);
		}

		protected virtual void OnParallelScrewDrillMemberChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int ParallelScrewDrillMember
		{
			get => (int) GetValue(ParallelScrewDrillMemberProperty);
			set => SetValue(ParallelScrewDrillMemberProperty, value);
		}

		static void OnJoistWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnJoistWidthChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnJoistWidthChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double JoistWidth
		{
			get => (double) GetValue(JoistWidthProperty);
			set => SetValue(JoistWidthProperty, value);
		}

		static void OnBeamWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnBeamWidthChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnBeamWidthChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double BeamWidth
		{
			get => (double) GetValue(BeamWidthProperty);
			set => SetValue(BeamWidthProperty, value);
		}

		static void OnPitchAnglePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnPitchAngleChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnPitchAngleChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double PitchAngle
		{
			get => (double) GetValue(PitchAngleProperty);
			set => SetValue(PitchAngleProperty, value);
		}

		static void OnSkewAnglePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnSkewAngleChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnSkewAngleChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double SkewAngle
		{
			get => (double) GetValue(SkewAngleProperty);
			set => SetValue(SkewAngleProperty, value);
		}

		static void OnScrewSkewOrientationPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnScrewSkewOrientationChanged((int) e.OldValue, (int) e.NewValue);
		}

		protected virtual void OnScrewSkewOrientationChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int ScrewSkewOrientation
		{
			get => (int) GetValue(ScrewSkewOrientationProperty);
			set => SetValue(ScrewSkewOrientationProperty, value);
		}

		static void OnParallelScrewOptionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnParallelScrewOptionChanged((int) e.OldValue, (int) e.NewValue);
		}

		protected virtual void OnParallelScrewOptionChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int ParallelScrewOption
		{
			get => (int) GetValue(ParallelScrewOptionProperty);
			set => SetValue(ParallelScrewOptionProperty, value);
		}

		static void OnNbHorizontalScrewRowsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnNbHorizontalScrewRowsChanged((int) e.OldValue, (int) e.NewValue);
		}

		protected virtual void OnNbHorizontalScrewRowsChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int NbHorizontalScrewRows
		{
			get => (int) GetValue(NbHorizontalScrewRowsProperty);
			set => SetValue(NbHorizontalScrewRowsProperty, value);
		}

		static void OnNbVerticalScrewRowsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnNbVerticalScrewRowsChanged((int) e.OldValue, (int) e.NewValue);
		}

		protected virtual void OnNbVerticalScrewRowsChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int NbVerticalScrewRows
		{
			get => (int) GetValue(NbVerticalScrewRowsProperty);
			set => SetValue(NbVerticalScrewRowsProperty, value);
		}

		static void OnACSPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnACSChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnACSChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double ACS
		{
			get => (double) GetValue(ACSProperty);
			set => SetValue(ACSProperty, value);
		}

		static void OnA2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnA2Changed((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnA2Changed(double oldValue, double newValue)
		{
			Update();
		}

		public double A2
		{
			get => (double) GetValue(A2Property);
			set => SetValue(A2Property, value);
		}

		static void OnA1VPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnA1VChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnA1VChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double A1V
		{
			get => (double) GetValue(A1VProperty);
			set => SetValue(A1VProperty, value);
		}

		static void OnA2CGPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnA2CGChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnA2CGChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double A2CG
		{
			get => (double) GetValue(A2CGProperty);
			set => SetValue(A2CGProperty, value);
		}

		static void OnStatusPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnStatusChanged((DesignResult) e.OldValue, (DesignResult) e.NewValue);
		}

		protected virtual void OnStatusChanged(DesignResult oldValue, DesignResult newValue) { }
		public DesignResult Status
		{
			get => (DesignResult) GetValue(StatusProperty);
			set => SetValue(StatusProperty, value);
		}

		static void OnIsResultPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			JBCScrewsQuotes owner = d as JBCScrewsQuotes;
			owner?.OnIsResultChanged((bool) e.OldValue, (bool) e.NewValue);
		}

		protected virtual void OnIsResultChanged(bool oldValue, bool newValue) { }
		public bool IsResult
		{
			get => (bool) GetValue(IsResultProperty);
			set => SetValue(IsResultProperty, value);
		}

		/// <summary>
		/// IsA to IsD classify the pitch and skew case by exact comparison with 0 and 90 degrees,
		/// and exactly one of the four is true for any pair of values, since NaN counts as nonzero
		/// pitch or non-90 skew.
		/// </summary>
		public bool IsA => PitchAngle == 0d && SkewAngle == 90d;
		public bool IsB => PitchAngle != 0d && SkewAngle == 90d;
		public bool IsC => PitchAngle == 0d && SkewAngle != 90d;
		public bool IsD => PitchAngle != 0d && SkewAngle != 90d;
		protected override void Update()
		{
			// While Changing is true nothing is cleared, so the previously built quotes are left
			// as they were.
			if (Changing) return;

			// Both clears run before anything is added, so repeated updates start from an empty
			// quotes list.
			Clear();
			quotes.Clear();

			// Without a screw a length of 200 is used; for example, gl = 200 gives ssl = 66.67,
			// which becomes the Height of every quote.
			double val = (double) (Screw == null ? (WidthDepth) 200 : Screw.Length);
			double gl = val; // through length
			double ssl = gl / 3;
			// Converts degrees to radians; a ScrewAngle of 45 gives sa = 0.7854.
			double sa = ScrewAngle * Math.PI / 180;
			double sk = SkewAngle * Math.PI / 180;
			double pa = PitchAngle * Math.PI / 180;
			double drpD;

			// Positions -1 and 0 both use half the screw length projected on the screw angle, so
			// gl 200 at 45 degrees gives drpD = 200 * 0.7071 / 2 = 70.71; other positions take
			// DrillPointDistance as given.
			if (ScrewPosition == -1) //end
			{
				drpD = gl * Math.Cos(sa) / 2;
			}
			else if (ScrewPosition == 0)
			{
				drpD = gl * Math.Cos(sa) / 2;
			}
			else
			{
				drpD = DrillPointDistance;
			}

			double phl; // pitched horizontal length

			// Only a skewed joint with ScrewSkewOrientation 0 stretches the beam width by
			// 1/sin(skew), so BeamWidth 100 at SkewAngle 60 gives phl = 100 / 0.866 = 115.47; a
			// skew of 0 or 180 makes the divisor zero or nearly so, which gives a huge or infinite
			// length.
			if ((SkewAngle != 90) && (ScrewSkewOrientation == 0))
			{
				phl = BeamWidth / Math.Sin(sk);
			}
			else
			{
				phl = BeamWidth;
			}

			double xy;

			// xy is the drill distance used in later steps: half the projected length at position
			// -1, DrillPointDistance elsewhere, and 0 at positions -1 or 0 when both
			// ScrewPairOrientation and ParallelScrewDrillMember are nonzero.
			if (ScrewPosition == -1)
			{
				if (ScrewPairOrientation == 0)
				{
					xy = gl * Math.Cos(sa) / 2;
				}
				else
				{
					if (ParallelScrewDrillMember == 0)
					{
						xy = gl * Math.Cos(sa) / 2;
					}
					else
					{
						xy = 0;
					}
				}
			}
			else
			{
				if (ScrewPosition == 0)
				{
					if (ScrewPairOrientation == 0)
					{
						xy = DrillPointDistance;
					}
					else
					{
						if (ParallelScrewDrillMember == 0)
						{
							xy = DrillPointDistance;
						}
						else
						{
							xy = 0;
						}
					}
				}
				else
				{
					xy = DrillPointDistance;
				}
			}

			double SLTx;

			// With no pitch the factor (1 + tan(pa)/tan(sa)) is 1, so SLTx equals xy, while pitch
			// 10 at screw angle 45 gives 1 + 0.1763 / 1 = 1.176; the paired cases use drpD, phl or
			// DrillPointDistance instead.
			if (ScrewPosition == -1)
			{
				if (ScrewPairOrientation == 0)
				{
					SLTx = xy * (1 + Math.Tan(pa) / Math.Tan(sa));
				}
				else
				{
					if (ParallelScrewDrillMember == 0)
					{
						SLTx = drpD;
					}
					else
					{
						SLTx = drpD;
					}
				}
			}
			else
			{
				if (ScrewPosition == 0)
				{
					if (ScrewPairOrientation == 0)
					{
						SLTx = xy * (1 + Math.Tan(pa) / Math.Tan(sa));
					}
					else
					{
						if (ParallelScrewDrillMember == 0)
						{
							SLTx = phl;
						}
						else
						{
							SLTx = DrillPointDistance;
						}
					}
				}
				else
				{
					SLTx = xy * (1 + Math.Tan(pa) / Math.Tan(sa));
				}
			}

			// This is the rise over xy caused by pitch, and it is zero when PitchAngle is 0.
			double xxTop = xy * Math.Tan(pa);

			double xp;

			// xp is nonzero only at position 0 outside the case of paired screws with a nonzero
			// drill member; for example, DrillPointDistance 100 and drpD 70.71 give xp = 29.29
			// and, at 45 degrees, Dx = 29.29.
			if (ScrewPosition == -1)
			{
				xp = 0;
			}
			else
			{
				if (ScrewPosition == 0)
				{
					if (ScrewPairOrientation == 0)
					{
						xp = xy - drpD;
					}
					else
					{
						if (ParallelScrewDrillMember == 0)
						{
							xp = xy - drpD;
						}
						else
						{
							xp = 0;
						}
					}
				}
				else
				{
					xp = 0;
				}
			}

			double Dx = xp * Math.Tan(sa);

			double xy2;
			double PDx;

			// When the pitched width covers SLTx, PDx stays 0 and xy2 runs from the drill point to
			// SLTx; otherwise the width limits xy2 and PDx is the matching rise, so phl 100, SLTx
			// 120 and drpD 70.71 give xy2 = 29.29 and PDx = 29.29 at 45 degrees.
			if (phl >= SLTx)
			{
				xy2 = SLTx - drpD;
				PDx = 0;
			}
			else
			{
				xy2 = phl - drpD;
				PDx = xy2 * Math.Tan(sa);
			}

			double Bx;

			// For skewed joints with ScrewSkewOrientation 1, Bx comes from xy2 or is the smaller
			// of the overhang past phl and DrillPointDistance; otherwise it combines the pitch
			// rise with the drill offset, and together with PDx it forms the negative OffsetY.
			if ((SkewAngle != 90) && (ScrewSkewOrientation == 1))
			{
				if (phl >= SLTx)
				{
					Bx = xy2 * Math.Tan(sa);
				}
				else
				{
					Bx = Math.Min(Math.Abs(SLTx - phl), DrillPointDistance);
				}
			}
			else
			{
				if (phl >= SLTx)
				{
					Bx = xxTop + Dx;
				}
				else
				{
					Bx = xy * (Math.Tan(pa) + Math.Tan(sa)) - phl * Math.Tan(sa);
				}
			}

			// The single chain has one ACS quote per horizontal row, an A2 - ACS quote between
			// rows and one closing A2CG quote, which gives 2n quotes for n rows (4 for the default
			// of 2), each starting where the previous one ended.
			if (ScrewPairOrientation == 0)
			{
				// oncx scales the drill distance by sin(skew) when ScrewSkewOrientation is 0; at
				// SkewAngle 90 it stays equal to drpD.
				double oncx = drpD * (ScrewSkewOrientation == 0 ? Math.Sin(sk) : 1);
				double QuoYQ8 = -(Bx + PDx);
				// The starting X is minus half the joist width measured along the skew, corrected
				// by oncx / tan(skew); at 90 degrees the tangent is huge, so the correction is
				// about 0 and JoistWidth 200 gives -100.
				double oncx_P = -((JoistWidth / 2 / Math.Sin(sk)) - (oncx / Math.Tan(sk)));
				double zru1 = QuoYQ8;
				double zru2 = oncx;
				// Quotes are turned by 90 - SkewAngle about Y only when ScrewSkewOrientation is 0.
				double xCord = ScrewSkewOrientation == 0 ? 90 - SkewAngle : 0;

				// Moves the start past the A2CG distance: at SkewAngle 90 with JoistWidth 200,
				// A2CG 50, ACS 20 and A2 80, the start is -50, the ACS quote sits at -50, the gap
				// quote at -30 with width 60, the next ACS quote at 30 and the closing quote at
				// 50.
				oncx_P += A2CG / (ScrewSkewOrientation == 0 ? Math.Sin(sk) : 1);

				for (int i = 0; i < NbHorizontalScrewRows; i++)
				{
					Quote Quo1 = new Quote
					             {
						             Width = ACS,
						             Height = ssl,
						             Text = new Spacing(ACS).ToString(),
						             OffsetX = oncx_P,
						             OffsetY = zru1,
						             OffsetZ = zru2,
						             RotateX = 90,
						             RotateY = xCord,
						             UseParentViewNames = false,
						             ViewNames = Z.A0(4072),
						             VerticalViewNames = Z.A0(4072)
					             };

					quotes.Add(Quo1);
					Elements.Add(Quo1);

					// Advances by ACS along the skew; together with the gap step below, each full
					// row advances by A2 / sin(skew).
					oncx_P += ACS / (ScrewSkewOrientation == 1 ? 1 : Math.Sin(sk));

					// No gap quote follows the last row.
					if (i < (NbHorizontalScrewRows - 1))
					{
						Quote Quo2 = new Quote
						             {
							             Width = A2 - ACS,
							             Height = ssl,
							             Text = new Spacing(A2 - ACS).ToString(),
							             OffsetX = oncx_P,
							             OffsetY = zru1,
							             OffsetZ = zru2,
							             RotateX = 90,
							             RotateY = xCord,
							             UseParentViewNames = false,
							             ViewNames = Z.A0(4072),
							             VerticalViewNames = Z.A0(4072)
						             };

						quotes.Add(Quo2);
						Elements.Add(Quo2);

						oncx_P += (A2 / (ScrewSkewOrientation == 1 ? 1 : Math.Sin(sk))) - (ACS / (ScrewSkewOrientation == 1 ? 1 : Math.Sin(sk)));
					}
				}

				// The closing quote starts where the last ACS quote ended, and it is added even
				// when NbHorizontalScrewRows is 0.
				Quote Quo3 = new Quote
				             {
					             Width = A2CG,
					             Height = ssl,
					             Text = new Spacing(A2CG).ToString(),
					             OffsetX = oncx_P,
					             OffsetY = zru1,
					             OffsetZ = zru2,
					             RotateX = 90,
					             RotateY = xCord,
					             UseParentViewNames = false,
					             ViewNames = Z.A0(4072),
					             VerticalViewNames = Z.A0(4072)
				             };

				quotes.Add(Quo3);
				Elements.Add(Quo3);
			}
			else if (ScrewPairOrientation == 1)
			{
				// The paired layout has one A2 quote per gap between horizontal rows, a column of
				// A1V quotes beside the first of them, and one closing A2CG quote.
				double farm = drpD * (ScrewSkewOrientation == 0 ? Math.Sin(sk) : 1);
				double QuoXP = -(Bx + PDx);
				// Uses the same starting X as the single chain, with the A2CG shift applied at
				// once.
				double oncx_P = -((JoistWidth / 2 / Math.Sin(sk)) - (farm / Math.Tan(sk))) + A2CG / (ScrewSkewOrientation == 0 ? Math.Sin(sk) : 1);

				// Listed pitch and skew cases replace the default offset with their own
				// projections of DrillPointDistance and half the screw length, and any other
				// combination keeps -(Bx + PDx); for IsA with member 1 and position 0,
				// DrillPointDistance 100 and gl 200 at 45 degrees give -(100 / 1 - 70.71) =
				// -29.29.
				if (IsA && ParallelScrewDrillMember == 1 && ScrewPosition == 0)
				{
					QuoXP = -((DrillPointDistance / Math.Tan(sa)) - (Math.Cos(sa) * gl / 2));
				}
				else if (IsB && ParallelScrewDrillMember == 0 && ScrewPosition == 0)
				{
					QuoXP = -(DrillPointDistance * Math.Sin(pa)) - (DrillPointDistance * (Math.Cos(pa) / Math.Tan(sa))) + ((gl / 2) * Math.Cos(sa));
				}
				else if (IsB && ParallelScrewDrillMember == 1 && ScrewPosition == 0)
				{
					QuoXP = -((DrillPointDistance / Math.Tan(sa)) - (Math.Cos(sa) * gl / 2));
				}
				else if (IsC && ScrewPosition == 0)
				{
					QuoXP = -(DrillPointDistance * Math.Sin(pa)) - (DrillPointDistance * (Math.Cos(pa) / Math.Tan(sa))) + ((gl / 2) * Math.Cos(sa));
				}
				else if (IsD && ScrewSkewOrientation == 1 && ScrewPosition == -1 && ParallelScrewDrillMember == 0)
				{
					QuoXP = -(gl / 2) * Math.Sin(sa) * Math.Tan(pa);
				}
				else if (IsD && ScrewSkewOrientation == 1 && ScrewPosition == 0 && ParallelScrewDrillMember == 0)
				{
					QuoXP = -((DrillPointDistance * (Math.Cos(pa) / Math.Tan(sa))) + (DrillPointDistance * Math.Sin(pa) - ((gl / 2) * Math.Cos(sa))));
				}
				else if (IsD && ScrewSkewOrientation == 1 && ScrewPosition == -1 && ParallelScrewDrillMember == 1)
				{
					QuoXP = -(((gl / 2) * Math.Cos(sa)) - (DrillPointDistance * Math.Tan(sa)));
				}
				else if (IsD && ScrewSkewOrientation == 1 && ScrewPosition == 0 && ParallelScrewDrillMember == 1)
				{
					QuoXP = 0;
				}

				double zru1 = oncx_P;
				// The Z offset flips sign with ParallelScrewDrillMember.
				double zru2 = (ParallelScrewDrillMember == 0 ? farm : (-farm));
				double xCord = ScrewSkewOrientation == 0 ? 90 - SkewAngle : 0;

				// The loop runs NbHorizontalScrewRows - 1 times, once per gap, so with 3 rows zru1
				// advances twice before the closing quote.
				for (int k = 0; k < (NbHorizontalScrewRows - 1); k++)
				{
					// faim restarts from QuoXP for each row and is only stepped in the first row.
					double faim = QuoXP;

					// For ScrewSkewOrientation 0 with ParallelScrewDrillMember 1, X is pulled back
					// by twice the drill distance times cos(skew); at SkewAngle 90 that term is
					// about 0.
					Quote Quo1 = new Quote
					             {
						             Width = A2,
						             Height = ssl,
						             Text = new Spacing(A2).ToString(),
						             OffsetX = zru1 - (ScrewSkewOrientation == 0 && ParallelScrewDrillMember == 1 ? ((drpD * 2) * Math.Cos(sk)) : 0),
						             OffsetY = faim,
						             OffsetZ = zru2,
						             RotateX = -90,
						             RotateY = xCord,
						             RotateZ = 0,
						             UseParentViewNames = false,
						             ViewNames = Z.A0(4072),
						             VerticalViewNames = Z.A0(4072)
					             };

					quotes.Add(Quo1);
					Elements.Add(Quo1);

					if (k == 0)
					{
						// The vertical quotes are drawn once, beside the first row, and stacked
						// downward, so NbVerticalScrewRows 3, A1V 40 and QuoXP -100 give quotes at
						// -100 and -140; they use RotateZ -90 and a different Z.A0 argument from
						// the horizontal quotes.
						for (int ki = 0; ki < (NbVerticalScrewRows - 1); ki++)
						{
							Quote Quo2 = new Quote
							             {
								             Width = A1V,
								             Height = ssl,
								             Text = new Spacing(A1V).ToString(),
								             OffsetX = zru1 - (ScrewSkewOrientation == 0 && ParallelScrewDrillMember == 1 ? ((drpD * 2) * Math.Cos(sk)) : 0),
								             OffsetY = faim,
								             OffsetZ = zru2,
								             RotateX = -90,
								             RotateY = 0,
								             RotateZ = -90,
								             UseParentViewNames = false,
								             ViewNames = Z.A0(4041),
								             VerticalViewNames = Z.A0(4041)
							             };

							quotes.Add(Quo2);
							Elements.Add(Quo2);

							faim -= A1V;
						}
					}

					// Each step moves by A2 along the skew, so the next quote starts where this
					// one ends.
					zru1 += (A2 / (ScrewSkewOrientation == 1 ? 1 : Math.Sin(sk)));
				}

				// With a single row the loop did not run, so this moves the closing quote back by
				// one A2 step; with zero rows no change is made.
				if (NbHorizontalScrewRows == 1)
				{
					zru1 -= A2 / (ScrewSkewOrientation == 1 ? 1 : Math.Sin(sk));
				}

				// The closing quote uses QuoXP rather than the stepped faim, so it stays level
				// with the A2 quotes.
				Quote Quo3 = new Quote
				             {
					             Width = A2CG,
					             Height = ssl,
					             Text = new Spacing(A2CG).ToString(),
					             OffsetX = zru1 - (ScrewSkewOrientation == 0 && ParallelScrewDrillMember == 1 ? ((drpD * 2) * Math.Cos(sk)) : 0),
					             OffsetY = QuoXP,
					             OffsetZ = zru2,
					             RotateX = -90,
					             RotateY = xCord,
					             RotateZ = 0,
					             UseParentViewNames = false,
					             ViewNames = Z.A0(4072),
					             VerticalViewNames = Z.A0(4072)
				             };

				quotes.Add(Quo3);
				Elements.Add(Quo3);
			}

			// The base update runs last, after Elements holds the new quotes, and is skipped
			// entirely while Changing is true.
			base.Update();
		}
	}
}
