/*
 * Builds a drawable group of SFSScrew elements laid out in a grid from connection dimensions, and
 * recolours them from a design-check result. Every geometry property's change callback leads to
 * Update, which drops the previous screws and regenerates all of them. Status and IsResult only
 * call UpdateResult, which recolours the screws already built. Changing defaults to true and makes
 * Update return early, so a caller can set many properties and then set Changing to false, whose
 * callback runs a single full rebuild. The Screws list is the state the two share: Update fills it
 * and UpdateResult walks it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using TellaRa.Common.Draw;
using TellaRa.iProSuite.LoadWizards;
using TellaRa.Common.Units;
using iProXpress.Data;
using SOLLAVO.Data;

namespace SOLLAVO.DrawElements
{
	/// <summary>
	/// Screws are produced in mirrored pairs about Z = 0, optionally with a second, X-shifted pair
	/// per cell, and each new screw is added both to Screws and to the inherited Elements
	/// collection.
	/// </summary>
	public class DUBScrews : DElement
	{
		public DUBScrews()
		{
		}

		#region Changing
		/// <summary>
		/// The default of true means a new instance draws nothing at first; the first real Update
		/// runs when Changing is set to false and this property's callback fires.
		/// </summary>
		public static readonly DependencyProperty ChangingProperty =
			DependencyProperty.Register("Changing", typeof(bool), typeof(DUBScrews), new UIPropertyMetadata(true, OnChangingChanged));

		/// <summary>
		/// Static WPF property-changed callback, the pattern every property below repeats: it casts
		/// the sender and forwards the old and new values to the instance's virtual handler so a
		/// subclass can override the reaction. The cast guard ignores any other DependencyObject,
		/// and WPF raises it only when the value actually changes.
		/// </summary>
		private static void OnChangingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnChangingChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		/// <summary>
		/// This also runs when Changing turns true, but Update then returns at once, so only a
		/// change to false rebuilds.
		/// </summary>
		protected virtual void OnChangingChanged(bool oldValue, bool newValue)
		{
			Update();
		}

		public bool Changing
		{
			get { return (bool)GetValue(ChangingProperty); }

			set { SetValue(ChangingProperty, value); }
		}
		#endregion

		#region Screw
		/// <summary>
		/// Each SFSScrew receives this object, and its Length feeds the offsets in Update; null is
		/// accepted and Update then uses 200 as the length.
		/// </summary>
		public static readonly DependencyProperty ScrewProperty =
			DependencyProperty.Register("Screw", typeof(Screw), typeof(DUBScrews), new UIPropertyMetadata(null, OnScrewChanged));

		private static void OnScrewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnScrewChanged((Screw)e.OldValue, (Screw)e.NewValue);
		}

		protected virtual void OnScrewChanged(Screw oldValue, Screw newValue)
		{
			Update();
		}

		public Screw Screw
		{
			get { return (Screw)GetValue(ScrewProperty); }

			set { SetValue(ScrewProperty, value); }
		}
		#endregion
		
		#region Length
		/// <summary>
		/// Update starts the rows at -Length/2, so rows are measured from one end and the mirrored
		/// screws land symmetrically around Z = 0.
		/// </summary>
		public static readonly DependencyProperty LengthProperty =
			DependencyProperty.Register("Length", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnLengthChanged));

		private static void OnLengthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnLengthChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnLengthChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double Length
		{
			get { return (double)GetValue(LengthProperty); }

			set { SetValue(LengthProperty, value); }
		}
		#endregion

		#region ScrewAngle
		/// <summary>
		/// Given in degrees; Update converts it to radians for the trigonometry but passes it
		/// unconverted as RotateX.
		/// </summary>
		public static readonly DependencyProperty ScrewAngleProperty =
			DependencyProperty.Register("ScrewAngle", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnScrewAngleChanged));

		private static void OnScrewAngleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnScrewAngleChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnScrewAngleChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double ScrewAngle
		{
			get { return (double)GetValue(ScrewAngleProperty); }

			set { SetValue(ScrewAngleProperty, value); }
		}
		#endregion
		
		#region NbParallelScrewRows
		/// <summary>
		/// Rows of the main block; each row moves offsetZ on by E1.
		/// </summary>
		public static readonly DependencyProperty NbParallelScrewRowsProperty =
			DependencyProperty.Register("NbParallelScrewRows", typeof(int), typeof(DUBScrews), new UIPropertyMetadata(2, OnNbParallelScrewRowsChanged));

		private static void OnNbParallelScrewRowsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnNbParallelScrewRowsChanged((int)e.OldValue, (int)e.NewValue);
		}

		protected virtual void OnNbParallelScrewRowsChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int NbParallelScrewRows
		{
			get { return (int)GetValue(NbParallelScrewRowsProperty); }

			set { SetValue(NbParallelScrewRowsProperty, value); }
		}
		#endregion

		#region NbParallelScrewRows2
		/// <summary>
		/// Rows of the second block, spaced by E2. The block is drawn only when E2 is above zero,
		/// so while E2 keeps its default of 0 this default of 1 has no effect.
		/// </summary>
		public static readonly DependencyProperty NbParallelScrewRows2Property =
			DependencyProperty.Register("NbParallelScrewRows2", typeof(int), typeof(DUBScrews), new UIPropertyMetadata(1, OnNbParallelScrewRows2Changed));

		private static void OnNbParallelScrewRows2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnNbParallelScrewRows2Changed((int)e.OldValue, (int)e.NewValue);
		}

		protected virtual void OnNbParallelScrewRows2Changed(int oldValue, int newValue)
		{
			Update();
		}

		public int NbParallelScrewRows2
		{
			get { return (int)GetValue(NbParallelScrewRows2Property); }

			set { SetValue(NbParallelScrewRows2Property, value); }
		}
		#endregion

		#region NbPerpendicularScrewRows
		/// <summary>
		/// Screws per row, stepped along X by A2 and centred on X = 0 through gapY in Update.
		/// </summary>
		public static readonly DependencyProperty NbPerpendicularScrewRowsProperty =
			DependencyProperty.Register("NbPerpendicularScrewRows", typeof(int), typeof(DUBScrews), new UIPropertyMetadata(1, OnNbPerpendicularScrewRowsChanged));

		private static void OnNbPerpendicularScrewRowsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnNbPerpendicularScrewRowsChanged((int)e.OldValue, (int)e.NewValue);
		}

		protected virtual void OnNbPerpendicularScrewRowsChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int NbPerpendicularScrewRows
		{
			get { return (int)GetValue(NbPerpendicularScrewRowsProperty); }

			set { SetValue(NbPerpendicularScrewRowsProperty, value); }
		}
		#endregion
		
		#region A1End
		/// <summary>
		/// Distance from the -Length/2 end to the first row, before the ScrewPosition-dependent
		/// term is added.
		/// </summary>
		public static readonly DependencyProperty A1EndProperty =
			DependencyProperty.Register("A1End", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnA1EndChanged));

		private static void OnA1EndChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnA1EndChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnA1EndChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double A1End
		{
			get { return (double)GetValue(A1EndProperty); }

			set { SetValue(A1EndProperty, value); }
		}
		#endregion

		#region A2
		public static readonly DependencyProperty A2Property =
			DependencyProperty.Register("A2", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnA2Changed));

		private static void OnA2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnA2Changed((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnA2Changed(double oldValue, double newValue)
		{
			Update();
		}

		public double A2
		{
			get { return (double)GetValue(A2Property); }

			set { SetValue(A2Property, value); }
		}
		#endregion

		#region A2S
		/// <summary>
		/// X shift between each inner screw pair and its outer pair; Update reads it only when
		/// Config is 1 and NonStructMbr3 is false.
		/// </summary>
		public static readonly DependencyProperty A2SProperty =
			DependencyProperty.Register("A2S", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnA2SChanged));

		private static void OnA2SChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnA2SChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnA2SChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double A2S
		{
			get { return (double)GetValue(A2SProperty); }

			set { SetValue(A2SProperty, value); }
		}
		#endregion

		#region E1
		/// <summary>
		/// Row-to-row step along Z for the main block.
		/// </summary>
		public static readonly DependencyProperty E1Property =
			DependencyProperty.Register("E1", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnE1Changed));

		private static void OnE1Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnE1Changed((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnE1Changed(double oldValue, double newValue)
		{
			Update();
		}

		public double E1
		{
			get { return (double)GetValue(E1Property); }

			set { SetValue(E1Property, value); }
		}
		#endregion

		#region E2
		/// <summary>
		/// Row-to-row step along Z for the second block; it also sets that block's distance from
		/// the last main row.
		/// </summary>
		public static readonly DependencyProperty E2Property =
			DependencyProperty.Register("E2", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnE2Changed));

		private static void OnE2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnE2Changed((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnE2Changed(double oldValue, double newValue)
		{
			Update();
		}

		public double E2
		{
			get { return (double)GetValue(E2Property); }

			set { SetValue(E2Property, value); }
		}
		#endregion

		#region ScrewPosition
		/// <summary>
		/// Update tests for -1 and 0 only; every other value, positive or below -1, takes the
		/// TappingDepth branch.
		/// </summary>
		public static readonly DependencyProperty ScrewPositionProperty =
			DependencyProperty.Register("ScrewPosition", typeof(int), typeof(DUBScrews), new UIPropertyMetadata((int)0, OnScrewPositionChanged));

		private static void OnScrewPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnScrewPositionChanged((int)e.OldValue, (int)e.NewValue);
		}

		protected virtual void OnScrewPositionChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int ScrewPosition
		{
			get { return (int)GetValue(ScrewPositionProperty); }

			set { SetValue(ScrewPositionProperty, value); }
		}
		#endregion

		#region TappingDepth
		/// <summary>
		/// Used only when ScrewPosition is neither -1 nor 0, scaled by screwAngleSin for Z and by
		/// screwAngleCos for Y.
		/// </summary>
		public static readonly DependencyProperty TappingDepthProperty =
			DependencyProperty.Register("TappingDepth", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnTappingDepthChanged));

		private static void OnTappingDepthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnTappingDepthChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnTappingDepthChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double TappingDepth
		{
			get { return (double)GetValue(TappingDepthProperty); }

			set { SetValue(TappingDepthProperty, value); }
		}
		#endregion

		#region NonStructMbr3
		/// <summary>
		/// With Config 1, true makes Update add half of Member3Height to the Y offsets instead of
		/// adding the outer screw pairs.
		/// </summary>
		public static readonly DependencyProperty NonStructMbr3Property =
			DependencyProperty.Register("NonStructMbr3", typeof(bool), typeof(DUBScrews), new UIPropertyMetadata(false, OnNonStructMbr3Changed));

		private static void OnNonStructMbr3Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnNonStructMbr3Changed((bool)e.OldValue, (bool)e.NewValue);
		}

		protected virtual void OnNonStructMbr3Changed(bool oldValue, bool newValue)
		{
			Update();
		}

		public bool NonStructMbr3
		{
			get { return (bool)GetValue(NonStructMbr3Property); }

			set { SetValue(NonStructMbr3Property, value); }
		}
		#endregion

		#region Config
		/// <summary>
		/// Update compares only against 1, so 0 and any other value take the same branch.
		/// </summary>
		public static readonly DependencyProperty ConfigProperty =
			DependencyProperty.Register("Config", typeof(int), typeof(DUBScrews), new UIPropertyMetadata(0, OnConfigChanged));

		private static void OnConfigChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnConfigChanged((int)e.OldValue, (int)e.NewValue);
		}

		protected virtual void OnConfigChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int Config
		{
			get { return (int)GetValue(ConfigProperty); }

			set { SetValue(ConfigProperty, value); }
		}
		#endregion

		#region Member1Height
		/// <summary>
		/// Base of offsetLimit in both Y branches of Update.
		/// </summary>
		public static readonly DependencyProperty Member1HeightProperty =
			DependencyProperty.Register("Member1Height", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnMember1HeightChanged));

		private static void OnMember1HeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnMember1HeightChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnMember1HeightChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double Member1Height
		{
			get { return (double)GetValue(Member1HeightProperty); }

			set { SetValue(Member1HeightProperty, value); }
		}
		#endregion

		#region Member2Height
		/// <summary>
		/// Enters the Y offset for ScrewPosition -1 and other values, and MemberOutHeight for
		/// position 0.
		/// </summary>
		public static readonly DependencyProperty Member2HeightProperty =
			DependencyProperty.Register("Member2Height", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnMember2HeightChanged));

		private static void OnMember2HeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnMember2HeightChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnMember2HeightChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double Member2Height
		{
			get { return (double)GetValue(Member2HeightProperty); }

			set { SetValue(Member2HeightProperty, value); }
		}
		#endregion

		#region Member3Height
		/// <summary>
		/// In the Config 1 branches it is either halved into the stack or added whole to
		/// offsetLimit2.
		/// </summary>
		public static readonly DependencyProperty Member3HeightProperty =
			DependencyProperty.Register("Member3Height", typeof(double), typeof(DUBScrews), new UIPropertyMetadata((double)0.0, OnMember3HeightChanged));

		private static void OnMember3HeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnMember3HeightChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnMember3HeightChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double Member3Height
		{
			get { return (double)GetValue(Member3HeightProperty); }

			set { SetValue(Member3HeightProperty, value); }
		}
		#endregion

		#region Status
		/// <summary>
		/// Status and IsResult only recolour; they never rebuild geometry, and UpdateResult ignores
		/// Changing.
		/// </summary>
		public static readonly DependencyProperty StatusProperty =
			DependencyProperty.Register("Status", typeof(DesignResult), typeof(DUBScrews), new UIPropertyMetadata(DesignResult.Pass, OnStatusChanged));

		private static void OnStatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnStatusChanged((DesignResult)e.OldValue, (DesignResult)e.NewValue);
		}

		protected virtual void OnStatusChanged(DesignResult oldValue, DesignResult newValue)
		{
			UpdateResult();
		}

		public DesignResult Status
		{
			get { return (DesignResult)GetValue(StatusProperty); }

			set { SetValue(StatusProperty, value); }
		}
		#endregion

		#region IsResult
		public static readonly DependencyProperty IsResultProperty =
			DependencyProperty.Register("IsResult", typeof(bool), typeof(DUBScrews), new UIPropertyMetadata(false, OnIsResultChanged));

		private static void OnIsResultChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			DUBScrews target = d as DUBScrews;
			if (target != null)
				target.OnIsResultChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		protected virtual void OnIsResultChanged(bool oldValue, bool newValue)
		{
			UpdateResult();
		}

		public bool IsResult
		{
			get { return (bool)GetValue(IsResultProperty); }

			set { SetValue(IsResultProperty, value); }
		}
		#endregion

		/// <summary>
		/// Holds each SFSScrew from the last Update so UpdateResult can reach them. Update clears
		/// it first, so it never keeps screws from an earlier layout.
		/// </summary>
		readonly List<SFSScrew> Screws = new List<SFSScrew>();


		/// <summary>
		/// Colour comes from the check state alone: blue when no result is shown, dark grey for
		/// Pass and Warning, red for any other DesignResult. Unlike Update, it runs even
		/// while Changing is true.
		/// </summary>
		private void UpdateResult()
		{
			Color color;
			if (!IsResult)
				color = Colors.Blue;
			else if (Status == DesignResult.Pass)
			{
				color = Color.FromRgb(25, 25, 25);
			}
			else if (Status == DesignResult.Warning)
			{
				color = Color.FromRgb(25, 25, 25);
			}
			else
			{
				color = Colors.Red;
			}

			if (Screws != null)
			{
				foreach (SFSScrew screw in Screws)
				{
					screw.Color = color;
				}
			}
		}

		protected override void Update()
		{
			// While Changing is true, the screws built earlier stay as they are.
			if (Changing)
				return;

			// Both the list and the drawn content are reset before regeneration, so each run
			// replaces the whole layout instead of appending to it.
			Screws.Clear();
			Clear();

			// When Screw is null, the value 200, cast through WidthDepth, is used as the screw
			// length in all offsets below.
			double offsetSOLLAVOScrew = (double)(Screw == null ? (WidthDepth)200 : Screw.Length);
			// screwAngleSin holds the cosine and screwAngleCos the sine of ScrewAngle, and the
			// rest of Update uses them under these names. At 30 degrees screwAngleSin is about
			// 0.866 and screwAngleCos is 0.5.
			double screwAngleSin = Math.Cos(ScrewAngle * Math.PI / 180);
			double screwAngleCos = Math.Sin(ScrewAngle * Math.PI / 180);
			double screwAngleTan = Math.Tan(ScrewAngle * Math.PI / 180);

			// gapY is the X of the first screw in each row, chosen so the row centres on X = 0:
			// with A2 = 60 and three screws it is -60, giving -60, 0 and 60. In Config 1 without
			// NonStructMbr3 it also subtracts A2S/2, so with A2S = 40 the inner screws sit at -80,
			// -20 and 40 and the outer ones at -40, 20 and 80, which keeps the whole set centred.
			double gapY = -A2 * (NbPerpendicularScrewRows - 1) / 2 - (Config == 1 && !NonStructMbr3 ? A2S / 2 : 0);
			double offsetY = 0.0;
			double offsetZ = 0.0;
			// Read only when ScrewPosition is 0: Member2Height less half of screw length times
			// screwAngleCos. Dividing it by the tangent gives the extra Z travel.
			double MemberOutHeight = Member2Height - offsetSOLLAVOScrew * screwAngleCos / 2;

			SFSScrew screw;
			double tmpOffsetY, tmpOffsetZ;

			// Z of the first row. For -1 it is A1End from the end, for 0 it adds MemberOutHeight /
			// tan(ScrewAngle), and for any other value it adds TappingDepth times screwAngleSin.
			// With Length 400 and A1End 50, position -1 gives -150.
			if (ScrewPosition == -1)
			{
				offsetZ = -Length / 2 + A1End;
			}
			else if (ScrewPosition == 0)
			{
				offsetZ = -Length / 2 + A1End + MemberOutHeight / screwAngleTan;
			}
			else
			{
				offsetZ = -Length / 2 + A1End + TappingDepth * screwAngleSin;
			}

			double outScrewOffsetY = 0.0;
			double offsetLimit = 0.0;
			// Y of the inner screws for Config other than 1, or Config 1 with NonStructMbr3 true.
			// In that Config 1 case half of Member3Height is added to offsetLimit and added again
			// for positions -1 and other. Config 0 with Member1Height 100, Member2Height 80 and
			// position -1 gives offsetY 180.
			if (Config == 0 || ((Config == 1) && (NonStructMbr3 == true)))
			{
				offsetLimit = Member1Height + (((Config == 1) && (NonStructMbr3 == true)) ? Member3Height / 2 : 0);
				if (ScrewPosition == -1)
				{
					offsetY = offsetLimit + Member2Height + (((Config == 1) && (NonStructMbr3 == true)) ? Member3Height / 2 : 0);
				}
				else if (ScrewPosition == 0)
				{
					offsetY = offsetLimit + offsetSOLLAVOScrew * screwAngleCos / 2;
				}
				else
				{
					offsetY = offsetLimit + Member2Height + (((Config == 1) && (NonStructMbr3 == true)) ? Member3Height / 2 : 0) - TappingDepth * screwAngleCos;
				}
			}
			else // ((Config == 1) && (NonStructMbr3 == false))
			{
				// Config 1 without NonStructMbr3: inner screws are placed from Member1Height +
				// Member3Height. The outer pairs get their own Y in outScrewOffsetY: 0 for
				// position -1, Member1Height less half the projected screw length for 0, and
				// TappingDepth times screwAngleCos otherwise.
				offsetLimit = Member1Height;
				double offsetLimit2 = (Member1Height + Member3Height);
				if (ScrewPosition == -1)
				{
					outScrewOffsetY = 0.0;
					offsetY = offsetLimit2 + Member2Height;
				}
				else if (ScrewPosition == 0)
				{
					outScrewOffsetY = offsetLimit - offsetSOLLAVOScrew * screwAngleCos / 2;
					offsetY = offsetLimit2 + offsetSOLLAVOScrew * screwAngleCos / 2;
				}
				else
				{
					outScrewOffsetY = TappingDepth * screwAngleCos;
					offsetY = offsetLimit2 + Member2Height - TappingDepth * screwAngleCos;
				}
			}

			double screwsRowOffsetX;

			//
			// Screws arrangement
			//
			for (int row = 0; row < NbParallelScrewRows; ++row)
			{
				// X restarts at gapY for each row, while offsetZ carries over, so row r sits at
				// the start plus r times E1.
				screwsRowOffsetX = gapY;
				for (int i = 0; i < NbPerpendicularScrewRows; ++i)
				{
					tmpOffsetY = offsetY;
					tmpOffsetZ = offsetZ;
					// First screw of a mirrored pair, at +offsetZ rotated by ScrewAngle. The next
					// screw sits at -offsetZ with 180 - ScrewAngle, so each row appears at both
					// ends of Length.
					screw = new SFSScrew
					{
						Screw = this.Screw,
						OffsetX = screwsRowOffsetX,
						OffsetY = tmpOffsetY,
						OffsetZ = tmpOffsetZ,
						RotateX = ScrewAngle,
					};
					this.Screws.Add(screw);
					Elements.Add(screw);

					screw = new SFSScrew
					{
						Screw = this.Screw,
						OffsetX = screwsRowOffsetX,
						OffsetY = tmpOffsetY,
						OffsetZ = -tmpOffsetZ,
						RotateX = 180 - ScrewAngle,
					};
					this.Screws.Add(screw);
					Elements.Add(screw);

					// Adds a second mirrored pair shifted by A2S in X, at outScrewOffsetY, with Z
					// pushed outward by screw length times screwAngleSin and rotations 180 +
					// ScrewAngle and -ScrewAngle. Each grid cell then yields four screws instead
					// of two.
					if ((Config == 1) && (NonStructMbr3 == false))
					{
						screw = new SFSScrew
						{
							Screw = this.Screw,
							OffsetX = screwsRowOffsetX + A2S,
							OffsetY = outScrewOffsetY,
							OffsetZ = offsetZ + offsetSOLLAVOScrew * screwAngleSin,
							RotateX = 180 + ScrewAngle,
						};
						this.Screws.Add(screw);
						Elements.Add(screw);

						screw = new SFSScrew
						{
							Screw = this.Screw,
							OffsetX = screwsRowOffsetX + A2S,
							OffsetY = outScrewOffsetY,
							OffsetZ = -offsetZ - offsetSOLLAVOScrew * screwAngleSin,
							RotateX = -ScrewAngle,
						};
						this.Screws.Add(screw);
						Elements.Add(screw);
					}
					// Steps to the next screw position along X within the row.
					screwsRowOffsetX += A2;
				}
				// After the last pass offsetZ is one E1 beyond the last row, and the second block
				// undoes that step.
				offsetZ += E1;
			}

			//
			// Screw bis
			//
			if (E2 > 0.0 && NbParallelScrewRows2 > 0)
			{
				// Removing the trailing E1 and adding E2 puts the first extra row E2 past the last
				// main row. For example, a start of -100, E1 of 50 and two rows at -100 and -50
				// leave offsetZ at 0, and E2 of 30 then puts the extra rows at -20 and 10.
				offsetZ -= E1;
				offsetZ += E2;
				// Same cell layout as the main block, including the mirrored and optional outer
				// pairs, with rows spaced by E2. The total is 2 or 4 screws per cell, times
				// NbPerpendicularScrewRows, times NbParallelScrewRows plus this count when the
				// block runs. The defaults give 2 × 1 × 2 = 4 screws.
				for (int row = 0; row < NbParallelScrewRows2; ++row)
				{
					screwsRowOffsetX = gapY;
					for (int i = 0; i < NbPerpendicularScrewRows; ++i)
					{
						tmpOffsetY = offsetY;
						tmpOffsetZ = offsetZ;
						screw = new SFSScrew
						{
							Screw = this.Screw,
							OffsetX = screwsRowOffsetX,
							OffsetY = tmpOffsetY,
							OffsetZ = tmpOffsetZ,
							RotateX = ScrewAngle,
						};
						this.Screws.Add(screw);
						Elements.Add(screw);
	
						screw = new SFSScrew
						{
							Screw = this.Screw,
							OffsetX = screwsRowOffsetX,
							OffsetY = tmpOffsetY,
							OffsetZ = -tmpOffsetZ,
							RotateX = 180 - ScrewAngle,
						};
						this.Screws.Add(screw);
						Elements.Add(screw);
	
						if ((Config == 1) && (NonStructMbr3 == false))
						{
							screw = new SFSScrew
							{
								Screw = this.Screw,
								OffsetX = screwsRowOffsetX + A2S,
								OffsetY = outScrewOffsetY,
								OffsetZ = offsetZ + offsetSOLLAVOScrew * screwAngleSin,
								RotateX = 180 + ScrewAngle,
							};
							this.Screws.Add(screw);
							Elements.Add(screw);
	
							screw = new SFSScrew
							{
								Screw = this.Screw,
								OffsetX = screwsRowOffsetX + A2S,
								OffsetY = outScrewOffsetY,
								OffsetZ = -offsetZ - offsetSOLLAVOScrew * screwAngleSin,
								RotateX = -ScrewAngle,
							};
							this.Screws.Add(screw);
							Elements.Add(screw);
						}
						screwsRowOffsetX += A2;
					}
					offsetZ += E2;
				}
			}
			// Colours are applied after every rebuild, because the new SFSScrew instances have not
			// yet been given the result colour.
			UpdateResult();

			// Called last, once Elements already holds the new screws.
			base.Update();
		}
	}
}
