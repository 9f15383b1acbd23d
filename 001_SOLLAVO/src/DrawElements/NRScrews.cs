/*
 * Builds a row of screws for drawing from a set of dependency properties. It rebuilds the whole
 * row when a geometry property changes and only recolours it when the result state changes. Each
 * geometry change callback leads to Update, which creates one SFSScrew per parallel row, spaced
 * along X by A2 from A2C and placed vertically by ScrewPosition and TappingDirection. Each new
 * screw goes into both a private list and Elements. Changing defaults to true, and while it is
 * true Update returns at once, so values can be set one by one and setting Changing to false then
 * runs a single rebuild. Status and IsResult only call UpdateColor, which walks the private list
 * and leaves the geometry alone.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using TellaRa.Common.Draw;
using TellaRa.Common.Units;
using iProXpress.Data;
using SOLLAVO.Data;

namespace SOLLAVO.DrawElements
{
	public class NRScrews : DElement
	{
		#region Variables

		/// <summary>
		/// Screws made by the last full Update run, kept so UpdateColor can recolour them without a
		/// rebuild; null until an Update first gets past the Changing check.
		/// </summary>
		List<SFSScrew> _screws;

		#endregion

		#region Changing

		/// <summary>
		/// Any change of this flag calls Update. A change to true therefore does nothing, while a
		/// change to false performs the rebuild that earlier property changes skipped.
		/// </summary>
		public static readonly DependencyProperty ChangingProperty = DependencyProperty.Register(
			y.apc(65099482), typeof(bool), typeof(NRScrews),
			new UIPropertyMetadata(true, OnChangingChanged));

		/// <summary>
		/// Every static callback in this class follows this pattern: it casts to NRScrews, ignores
		/// any other owner, and forwards the old and new values to the virtual instance handler.
		/// </summary>
		private static void OnChangingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnChangingChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		/// <summary>
		/// An override that does not call base skips the rebuild for this property.
		/// </summary>
		protected virtual void OnChangingChanged(bool oldValue, bool newValue)
		{
			Update();
		}

		public bool Changing
		{
			get
			{
				return (bool)GetValue(ChangingProperty);
			}
			set
			{
				SetValue(ChangingProperty, value);
			}

		}

		#endregion

		#region Screw

		/// <summary>
		/// A null Screw is allowed; Update then places the screws as if their length were 200 and
		/// passes the null on to each SFSScrew.
		/// </summary>
		public static readonly DependencyProperty ScrewProperty = DependencyProperty.Register(
			y.apc(65099499), typeof(Screw), typeof(NRScrews),
			new UIPropertyMetadata(null, OnScrewChanged));

		private static void OnScrewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnScrewChanged((Screw)e.OldValue, (Screw)e.NewValue);
		}

		protected virtual void OnScrewChanged(Screw oldValue, Screw newValue)
		{
			Update();
		}

		public Screw Screw
		{
			get
			{
				return (Screw)GetValue(ScrewProperty);
			}
			set
			{
				SetValue(ScrewProperty, value);
			}

		}

		#endregion

		#region A1C

		/// <summary>
		/// Passed unchanged as OffsetZ of every screw, so all rows share one Z offset.
		/// </summary>
		public static readonly DependencyProperty A1CProperty = DependencyProperty.Register(
			y.apc(65099889), typeof(double), typeof(NRScrews),
			new UIPropertyMetadata(0D, OnA1CChanged));

		private static void OnA1CChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnA1CChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnA1CChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double A1C
		{
			get
			{
				return (double)GetValue(A1CProperty);
			}
			set
			{
				SetValue(A1CProperty, value);
			}

		}

		#endregion

		#region TappingDepth

		/// <summary>
		/// Read only when ScrewPosition is neither Flush nor Centred: it gives -TappingDepth for
		/// Top and -BeamHeight+TappingDepth for any other direction.
		/// </summary>
		public static readonly DependencyProperty TappingDepthProperty = DependencyProperty.Register(
			y.apc(65098855), typeof(double), typeof(NRScrews),
			new UIPropertyMetadata(0D, OnTappingDepthChanged));

		private static void OnTappingDepthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnTappingDepthChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnTappingDepthChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double TappingDepth
		{
			get
			{
				return (double)GetValue(TappingDepthProperty);
			}
			set
			{
				SetValue(TappingDepthProperty, value);
			}

		}

		#endregion

		#region TappingDirection

		/// <summary>
		/// Stored as an int and compared with casts of the TappingDirection enum; Bottom turns the
		/// screws by -90 about X and any other value by 90.
		/// </summary>
		public static readonly DependencyProperty TappingDirectionProperty = DependencyProperty.Register(
			y.apc(65099783), typeof(int), typeof(NRScrews),
			new UIPropertyMetadata(0, OnTappingDirectionChanged));

		private static void OnTappingDirectionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnTappingDirectionChanged((int)e.OldValue, (int)e.NewValue);
		}

		protected virtual void OnTappingDirectionChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int TappingDirection
		{
			get
			{
				return (int)GetValue(TappingDirectionProperty);
			}
			set
			{
				SetValue(TappingDirectionProperty, value);
			}

		}

		#endregion

		#region ScrewPosition

		/// <summary>
		/// Stored as an int and compared with casts of the ScrewPosition enum; any value other than
		/// Flush or Centred falls into the tapping-depth branch of Update.
		/// </summary>
		public static readonly DependencyProperty ScrewPositionProperty = DependencyProperty.Register(
			y.apc(65098827), typeof(int), typeof(NRScrews),
			new UIPropertyMetadata(0, OnScrewPositionChanged));

		private static void OnScrewPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnScrewPositionChanged((int)e.OldValue, (int)e.NewValue);
		}

		protected virtual void OnScrewPositionChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int ScrewPosition
		{
			get
			{
				return (int)GetValue(ScrewPositionProperty);
			}
			set
			{
				SetValue(ScrewPositionProperty, value);
			}
		}
		#endregion

		/// <summary>
		/// Read only for the Centred position, where it sets the vertical offset together with the
		/// screw length.
		/// </summary>
		public static readonly DependencyProperty HEffProperty = DependencyProperty.Register(
			y.apc(65099792), typeof(double), typeof(NRScrews),
			new UIPropertyMetadata(0D, OnHEffChanged));

		private static void OnHEffChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnHEffChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnHEffChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double HEff
		{
			get
			{
				return (double)GetValue(HEffProperty);
			}
			set
			{
				SetValue(HEffProperty, value);
			}

		}

		#region NbParallelScrewRows

		/// <summary>
		/// Defaults to 1. Zero or a negative value makes the loop in Update run no times, so the
		/// element is cleared and no screws are drawn.
		/// </summary>
		public static readonly DependencyProperty NbParallelScrewRowsProperty = DependencyProperty.Register(
			y.apc(65099223), typeof(int), typeof(NRScrews),
			new UIPropertyMetadata(1, OnNbParallelScrewRowsChanged));

		private static void OnNbParallelScrewRowsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnNbParallelScrewRowsChanged((int)e.OldValue, (int)e.NewValue);
		}

		protected virtual void OnNbParallelScrewRowsChanged(int oldValue, int newValue)
		{
			Update();
		}

		public int NbParallelScrewRows
		{
			get
			{
				return (int)GetValue(NbParallelScrewRowsProperty);
			}
			set
			{
				SetValue(NbParallelScrewRowsProperty, value);
			}

		}

		#endregion

		#region A2C

		/// <summary>
		/// X offset of the first screw; later rows add A2 to it.
		/// </summary>
		public static readonly DependencyProperty A2CProperty = DependencyProperty.Register(
			y.apc(65099813), typeof(double), typeof(NRScrews),
			new UIPropertyMetadata(0D, OnA2CChanged));

		private static void OnA2CChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnA2CChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnA2CChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double A2C
		{
			get
			{
				return (double)GetValue(A2CProperty);
			}
			set
			{
				SetValue(A2CProperty, value);
			}

		}

		#endregion

		#region A2

		/// <summary>
		/// Spacing along X between neighbouring rows; with A2C 30 and A2 50, three rows sit at 30,
		/// 80 and 130.
		/// </summary>
		public static readonly DependencyProperty A2Property = DependencyProperty.Register(
			y.apc(65099085), typeof(double), typeof(NRScrews),
			new UIPropertyMetadata(0D, OnA2Changed));

		private static void OnA2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnA2Changed((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnA2Changed(double oldValue, double newValue)
		{
			Update();
		}

		public double A2
		{
			get
			{
				return (double)GetValue(A2Property);
			}
			set
			{
				SetValue(A2Property, value);
			}

		}

		#endregion

		#region BeamWidth

		public static readonly DependencyProperty BeamWidthProperty = DependencyProperty.Register(
			y.apc(65098967), typeof(double), typeof(NRScrews),
			new UIPropertyMetadata(0D, OnBeamWidthChanged));

		private static void OnBeamWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnBeamWidthChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnBeamWidthChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double BeamWidth
		{
			get
			{
				return (double)GetValue(BeamWidthProperty);
			}
			set
			{
				SetValue(BeamWidthProperty, value);
			}

		}

		#endregion

		#region BeamHeight

		/// <summary>
		/// Used for the vertical offset of screws driven from the bottom, in the Flush and
		/// tapping-depth positions.
		/// </summary>
		public static readonly DependencyProperty BeamHeightProperty = DependencyProperty.Register(
			y.apc(65098983), typeof(double), typeof(NRScrews),
			new UIPropertyMetadata(0D, OnBeamHeightChanged));

		private static void OnBeamHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnBeamHeightChanged((double)e.OldValue, (double)e.NewValue);
		}

		protected virtual void OnBeamHeightChanged(double oldValue, double newValue)
		{
			Update();
		}

		public double BeamHeight
		{
			get
			{
				return (double)GetValue(BeamHeightProperty);
			}
			set
			{
				SetValue(BeamHeightProperty, value);
			}

		}

		#endregion

		#region Status

		/// <summary>
		/// Defaults to Pass. A change only recolours the existing screws and never rebuilds them.
		/// </summary>
		public static readonly DependencyProperty StatusProperty = DependencyProperty.Register(
			y.apc(65062882), typeof(DesignResult), typeof(NRScrews),
			new UIPropertyMetadata(DesignResult.Pass, new PropertyChangedCallback(OnStatusChanged)));

		private static void OnStatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnStatusChanged((DesignResult)e.OldValue, (DesignResult)e.NewValue);
		}

		protected virtual void OnStatusChanged(DesignResult oldValue, DesignResult newValue)
		{
			UpdateColor();
		}

		public DesignResult Status
		{
			get
			{
				return (DesignResult)GetValue(StatusProperty);
			}
			set
			{
				SetValue(StatusProperty, value);
			}
		}

		#endregion

		#region IsResult

		/// <summary>
		/// Defaults to false, so screws stay blue until a result is flagged, whatever Status holds.
		/// </summary>
		public static readonly DependencyProperty IsResultProperty = DependencyProperty.Register(
			y.apc(65099092), typeof(bool), typeof(NRScrews),
			new UIPropertyMetadata(false, OnIsResultChanged));

		private static void OnIsResultChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			NRScrews element = d as NRScrews;
			if (element == null)
			{
				return;
			}
			element.OnIsResultChanged((bool)e.OldValue, (bool)e.NewValue);
		}

		protected virtual void OnIsResultChanged(bool oldValue, bool newValue)
		{
			UpdateColor();
		}

		public bool IsResult
		{
			get
			{
				return (bool)GetValue(IsResultProperty);
			}
			set
			{
				SetValue(IsResultProperty, value);
			}

		}

		#endregion

		#region UpdateColor

		/// <summary>
		/// Before a result, screws are always blue, whatever Status holds. After one, Pass and
		/// Warning both give the same dark grey, and any other status gives red.
		/// </summary>
		private void UpdateColor()
		{
			Color color;

			if (!IsResult)
			{
				color = Colors.Blue;
			}
			else if (Status == DesignResult.Pass)
			{
				color = Color.FromRgb(25,25,25);
			}
			else if (Status == DesignResult.Warning)
			{
				color = Color.FromRgb(25, 25, 25);
			}
			else
			{
				color = Colors.Red;
			}
			// Before the first rebuild there are no screws, so the colour is computed and then
			// dropped.
			if (_screws != null)
			{
				foreach (SFSScrew screw in _screws)
				{
					screw.Color = color;
				}
			}
		}

		#endregion

		#region Update

		/// <summary>
		/// Rebuilds the row from the current property values unless Changing is set, then colours
		/// it and hands over to the base update.
		/// </summary>
		protected override void Update()
		{
			if (Changing)
			{
				return;
			}

			// Clear runs before the new screws are added to Elements, which keeps them from
			// stacking on top of the ones from the previous run.
			Clear();

			// A fresh list replaces the old one, so UpdateColor no longer reaches the screws from
			// the previous run.
			_screws = new List<SFSScrew>();


			// Without a Screw, 200 is used as the length for placement only.
			WidthDepth screwLength = Screw == null ? 200 : Screw.Length;
			double a2c = A2C;
			double a1c = A1C;

			double offsetY = 0;

			// Screws are turned by 90 about X for every direction except Bottom, which uses -90.
			double angleX = 90;
			if (TappingDirection == (int)SOLLAVO.Data.TappingDirection.Bottom)
			{
				angleX = -90;
			}

			// OffsetY places the screws vertically, by ScrewPosition and TappingDirection. In the
			// Flush position, screws driven from the top stay at 0 and screws driven from the bottom
			// sit at -BeamHeight.
			if (ScrewPosition == (int)SOLLAVO.Data.ScrewPosition.Flush)
			{
				if (TappingDirection == (int)SOLLAVO.Data.TappingDirection.Bottom)
				{
					offsetY = -BeamHeight;
				}
			}

			else if (ScrewPosition == (int)SOLLAVO.Data.ScrewPosition.Centred)
			{
				// Centred centres the screw half a length past -HEff, on the side it is driven from.
				// With HEff 60 and a length of 200, this gives 40 for Top and -160 otherwise.
				if (TappingDirection == (int)SOLLAVO.Data.TappingDirection.Top)
				{
					offsetY = -HEff+screwLength/2;
				}
				else
				{
					offsetY = -HEff -screwLength/2;
				}
			}
			else
			{
				// Tapping-depth position: it measures down from the top or up from the bottom.
				// With TappingDepth 20 and BeamHeight 240, this gives -20 for Top and -220
				// otherwise.
				if (TappingDirection == (int)SOLLAVO.Data.TappingDirection.Top)
				{
					offsetY = -TappingDepth;
				}
				else
				{
					offsetY = -BeamHeight+TappingDepth;
				}
			}


			// Each pass creates one screw for one parallel row; every screw shares the Y and Z
			// offsets and the rotation, and only X changes between rows.
			for (int i = 0; i < NbParallelScrewRows; i++)
			{
				SFSScrew screw = new SFSScrew();

				screw.Screw = Screw;
				// a2c holds the X position of the current row and starts at A2C.
				screw.OffsetX = a2c;
				screw.OffsetY = offsetY;
				screw.OffsetZ = a1c;
				screw.RotateX = angleX;

				_screws.Add(screw);
				// Adding to both collections lets Elements draw the screw while the private list
				// lets colour changes reach it later.
				Elements.Add(screw);

				// Moves the next row A2 further along X.
				a2c += A2;
			}

			// Colouring after the loop gives the new screws the colour for the current Status and
			// IsResult without waiting for either to change.
			UpdateColor();

			// The base update runs last, once Elements already holds the rebuilt screws.
			base.Update();
		}

		#endregion
	}
}
