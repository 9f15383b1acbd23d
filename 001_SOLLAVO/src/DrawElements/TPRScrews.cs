/*
 * Draws one or more rows of screws in a beam from WPF dependency properties that can be bound. A
 * change to a geometry property calls Update, which clears the element, builds one SFSScrew per
 * row and per side with computed offsets and rotation, and then recolours them. Status and
 * IsResult only recolour the screws already built. Changing is true by default and makes Update
 * return at once, so properties can be set in any order while it is true; switching it to false
 * triggers one rebuild with all values in place.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using SOLLAVO.Data;
using iProXpress.Data;
using TellaRa.Common.Draw;
using TellaRa.Common.Units;

namespace SOLLAVO.DrawElements {
	/// <summary>
	/// Every property follows the same pattern: a static callback casts the owner and forwards to a
	/// virtual hook, so a subclass can override how one property reacts.
	/// </summary>
	public class TPRScrews : DElement {
//
// Changing
//
		public static readonly DependencyProperty ChangingProperty = DependencyProperty.Register(
			"Changing", typeof(bool), typeof(TPRScrews),
			new UIPropertyMetadata(true, new PropertyChangedCallback(OnChangingChanged)));

		/// <summary>
		/// The ?. skips the call when the owner is not a TPRScrews, so such an owner is never
		/// redrawn.
		/// </summary>
		private static void OnChangingChanged(DependencyObject obj, DependencyPropertyChangedEventArgs evt) {
			(obj as TPRScrews)?.OnChangingChanged((bool) evt.OldValue, (bool) evt.NewValue);
		}

		/// <summary>
		/// Update runs on both transitions, but it returns early while Changing is true, so only a
		/// switch to false rebuilds.
		/// </summary>
		protected virtual void OnChangingChanged(bool oldValue, bool newValue) {
			Update();
		}

		/// <summary>
		/// Its default is true, so nothing is drawn until a caller sets this to false.
		/// </summary>
		public bool Changing {
			get { return (bool) GetValue(ChangingProperty); }
			set { SetValue(ChangingProperty, value); }
		}
//
// Screw
//
		public static readonly DependencyProperty ScrewProperty = DependencyProperty.Register(
			"Screw", typeof(SOLLAVO.Data.Screw), typeof(TPRScrews),
			new UIPropertyMetadata(null, new PropertyChangedCallback(OnScrewChanged)));

		private static void OnScrewChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnScrewChanged((SOLLAVO.Data.Screw) e.OldValue, (SOLLAVO.Data.Screw) e.NewValue);
		}

		/// <summary>
		/// A null Screw is allowed; Update then uses a length of 200 and passes null on to each
		/// SFSScrew.
		/// </summary>
		protected virtual void OnScrewChanged(SOLLAVO.Data.Screw oldValue, SOLLAVO.Data.Screw newValue) {
			Update();
		}

		public SOLLAVO.Data.Screw Screw {
			get { return (SOLLAVO.Data.Screw) GetValue(ScrewProperty); }
			set { SetValue(ScrewProperty, value); }
		}
//
// A1
//
		public static readonly DependencyProperty A1Property = DependencyProperty.Register(
			"A1", typeof(double), typeof(TPRScrews),
			new UIPropertyMetadata(0.0, new PropertyChangedCallback(OnA1Changed)));

		private static void OnA1Changed(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnA1Changed((double) e.OldValue, (double) e.NewValue);
		}

		/// <summary>
		/// A1 is the X spacing between parallel rows and also sets how far the first row is shifted
		/// so the rows are centred.
		/// </summary>
		protected virtual void OnA1Changed(double oldValue, double newValue) {
			Update();
		}

		public double A1 {
			get { return (double) GetValue(A1Property); }
			set { SetValue(A1Property, value); }
		}
//
// TappingDepth
//
		public static readonly DependencyProperty TappingDepthProperty = DependencyProperty.Register(
			"TappingDepth", typeof(double), typeof(TPRScrews),
			new UIPropertyMetadata(0.0, new PropertyChangedCallback(OnTappingDepthChanged)));

		private static void OnTappingDepthChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnTappingDepthChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnTappingDepthChanged(double oldValue, double newValue) {
			Update();
		}

		public double TappingDepth {
			get { return (double) GetValue(TappingDepthProperty); }
			set { SetValue(TappingDepthProperty, value); }
		}
//
// TappingDirection
//
		public static readonly DependencyProperty TappingDirectionProperty = DependencyProperty.Register(
			"TappingDirection", typeof(int), typeof(TPRScrews),
			new UIPropertyMetadata(0, new PropertyChangedCallback(OnTappingDirectionChanged)));

		private static void OnTappingDirectionChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnTappingDirectionChanged((int) e.OldValue, (int) e.NewValue);
		}

		/// <summary>
		/// A value of 1 turns the screws to -90 degrees and picks the second Y formula in Update.
		/// </summary>
		protected virtual void OnTappingDirectionChanged(int oldValue, int newValue) {
			Update();
		}

		public int TappingDirection {
			get { return (int) GetValue(TappingDirectionProperty); }
			set { SetValue(TappingDirectionProperty, value); }
		}
//
// ScrewPosition
//
		public static readonly DependencyProperty ScrewPositionProperty = DependencyProperty.Register(
			"ScrewPosition", typeof(int), typeof(TPRScrews),
			new UIPropertyMetadata(0, new PropertyChangedCallback(OnScrewPositionChanged)));

		private static void OnScrewPositionChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnScrewPositionChanged((int) e.OldValue, (int) e.NewValue);
		}

		protected virtual void OnScrewPositionChanged(int oldValue, int newValue) {
			Update();
		}

		/// <summary>
		/// Update treats 0 and 1 as their own cases and every other value as a third case that
		/// applies TappingDepth.
		/// </summary>
		public int ScrewPosition {
			get { return (int) GetValue(ScrewPositionProperty); }
			set { SetValue(ScrewPositionProperty, value); }
		}
//
// TopHoleDistanceToBottom
//
		public static readonly DependencyProperty TopHoleDistanceToBottomProperty = DependencyProperty.Register(
			"TopHoleDistanceToBottom", typeof(double), typeof(TPRScrews),
			new UIPropertyMetadata(0.0, new PropertyChangedCallback(OnTopHoleDistanceToBottomChanged)));

		private static void OnTopHoleDistanceToBottomChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnTopHoleDistanceToBottomChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnTopHoleDistanceToBottomChanged(double oldValue, double newValue) {
			Update();
		}

		public double TopHoleDistanceToBottom {
			get { return (double) GetValue(TopHoleDistanceToBottomProperty); }
			set { SetValue(TopHoleDistanceToBottomProperty, value); }
		}
//
// NbParallelScrewRows
//
		public static readonly DependencyProperty NbParallelScrewRowsProperty = DependencyProperty.Register(
			"NbParallelScrewRows", typeof(int), typeof(TPRScrews),
			new UIPropertyMetadata(1, new PropertyChangedCallback(OnNbParallelScrewRowsChanged)));

		private static void OnNbParallelScrewRowsChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnNbParallelScrewRowsChanged((int) e.OldValue, (int) e.NewValue);
		}

		protected virtual void OnNbParallelScrewRowsChanged(int oldValue, int newValue) {
			Update();
		}

		/// <summary>
		/// The default is one row; zero or a negative count leaves the inner loop empty, so no
		/// screws are drawn.
		/// </summary>
		public int NbParallelScrewRows {
			get { return (int) GetValue(NbParallelScrewRowsProperty); }
			set { SetValue(NbParallelScrewRowsProperty, value); }
		}
//
// A2C
//
		public static readonly DependencyProperty A2CProperty = DependencyProperty.Register(
			"A2C", typeof(double), typeof(TPRScrews),
			new UIPropertyMetadata(0.0, new PropertyChangedCallback(OnA2CChanged)));

		private static void OnA2CChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnA2CChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnA2CChanged(double oldValue, double newValue) {
			Update();
		}

		public double A2C {
			get { return (double) GetValue(A2CProperty); }
			set { SetValue(A2CProperty, value); }
		}
//
// BothSides
//
		public static readonly DependencyProperty BothSidesProperty = DependencyProperty.Register(
			"BothSides", typeof(bool), typeof(TPRScrews),
			new UIPropertyMetadata(false, new PropertyChangedCallback(OnBothSidesChanged)));

		private static void OnBothSidesChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnBothSidesChanged((bool) e.OldValue, (bool) e.NewValue);
		}

		protected virtual void OnBothSidesChanged(bool oldValue, bool newValue) {
			Update();
		}

		/// <summary>
		/// When true, Update builds a second, mirrored set of rows at the opposite Z position.
		/// </summary>
		public bool BothSides {
			get { return (bool) GetValue(BothSidesProperty); }
			set { SetValue(BothSidesProperty, value); }
		}
//
// BeamWidth
//
		public static readonly DependencyProperty BeamWidthProperty = DependencyProperty.Register(
			"BeamWidth", typeof(double), typeof(TPRScrews),
			new UIPropertyMetadata(0.0, new PropertyChangedCallback(OnBeamWidthChanged)));

		private static void OnBeamWidthChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnBeamWidthChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnBeamWidthChanged(double oldValue, double newValue) {
			Update();
		}

		public double BeamWidth {
			get { return (double) GetValue(BeamWidthProperty); }
			set { SetValue(BeamWidthProperty, value); }
		}
//
// BeamHeight
//
		public static readonly DependencyProperty BeamHeightProperty = DependencyProperty.Register(
			"BeamHeight", typeof(double), typeof(TPRScrews),
			new UIPropertyMetadata(0.0, new PropertyChangedCallback(OnBeamHeightChanged)));

		private static void OnBeamHeightChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnBeamHeightChanged((double) e.OldValue, (double) e.NewValue);
		}

		protected virtual void OnBeamHeightChanged(double oldValue, double newValue) {
			Update();
		}

		public double BeamHeight {
			get { return (double) GetValue(BeamHeightProperty); }
			set { SetValue(BeamHeightProperty, value); }
		}
//
// Status
//
		public static readonly DependencyProperty StatusProperty = DependencyProperty.Register(
			"Status", typeof(DesignResult), typeof(TPRScrews),
			new UIPropertyMetadata(DesignResult.Pass, new PropertyChangedCallback(OnStatusChanged)));

		private static void OnStatusChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnStatusChanged((DesignResult) e.OldValue, (DesignResult) e.NewValue);
		}

		/// <summary>
		/// Only the colour depends on Status, so the screws are recoloured without being rebuilt.
		/// </summary>
		protected virtual void OnStatusChanged(DesignResult oldValue, DesignResult newValue) {
			UpdateColor();
		}

		public DesignResult Status {
			get { return (DesignResult) GetValue(StatusProperty); }
			set { SetValue(StatusProperty, value); }
		}
//
// IsResult
//
		public static readonly DependencyProperty IsResultProperty = DependencyProperty.Register(
			"IsResult", typeof(bool), typeof(TPRScrews),
			new UIPropertyMetadata(false, new PropertyChangedCallback(OnIsResultChanged)));

		private static void OnIsResultChanged(DependencyObject o, DependencyPropertyChangedEventArgs e) {
			(o as TPRScrews)?.OnIsResultChanged((bool) e.OldValue, (bool) e.NewValue);
		}

		protected virtual void OnIsResultChanged(bool oldValue, bool newValue) {
			UpdateColor();
		}

		public bool IsResult {
			get { return (bool) GetValue(IsResultProperty); }
			set { SetValue(IsResultProperty, value); }
		}

		private void UpdateColor() {
			// A shown result is drawn dark grey for both Pass and Warning, and red for any other
			// status. When no result is shown, the screws are blue whatever the status.
			Color color = IsResult ? (Status == DesignResult.Pass ? Color.FromRgb(25, 25, 25) : (Status == DesignResult.Warning) ? Color.FromRgb(25, 25, 25) : Colors.Red) : Colors.Blue;
			// mScrews stays null until the first Update gets past the Changing guard, so
			// recolouring before then does nothing.
			if (mScrews != null)
				foreach (var screw in mScrews)
					screw.Color = color;
		}

		/// <summary>
		/// Holds the screws built by the last Update so UpdateColor can reach them directly; the
		/// same objects are also in Elements.
		/// </summary>
		List<SFSScrew> mScrews;

		/// <summary>
		/// Builds the whole screw pattern from the current property values; every geometry property
		/// change routes here.
		/// </summary>
		protected override void Update() {
			if (Changing) return;
			Clear();
			// A new list replaces the old one, so later recolouring reaches only the screws from
			// this rebuild.
			mScrews = new List<SFSScrew>();
			// Length matters only when ScrewPosition is 1, where it sets the Y offset.
			WidthDepth length = Screw == null ? (WidthDepth) 200 : Screw.Length;
			for (int i = 0; i < (BothSides ? 2 : 1); ++i) {
				// Centres the rows on X = 0: with 3 rows and A1 = 50 the start is -50, giving -50,
				// 0 and 50.
				double offsetX = -A1 * (NbParallelScrewRows - 1) / 2;
				// This is the Y used for ScrewPosition 0 with TappingDirection 0; the branches
				// below replace it in the other cases.
				double offsetY = BeamHeight - TopHoleDistanceToBottom;
				// Each side sits A2C in from a face: with BeamWidth 200 and A2C 40, side 0 is at Z
				// = -40 and side 1 at -160.
				double offsetZ = i == 0 ? -A2C : -BeamWidth + A2C;
				double offsetRX = 90;
				if(TappingDirection == 1)
					offsetRX = -90;
				// With BeamHeight 300 and TopHoleDistanceToBottom 60, direction 0 keeps Y = 240
				// and direction 1 gives Y = -60.
				if (ScrewPosition == 0) {
					if (TappingDirection == 1)
						offsetY = -TopHoleDistanceToBottom;
				} else if (ScrewPosition == 1) {
					// The Y offset is half the screw length and ignores the beam: a length of 200
					// gives 100 for direction 0 and -100 otherwise.
					if (TappingDirection == 0)
						offsetY = (double) length / 2;
					else
						offsetY = (double) -length / 2;
				} else {
					// TappingDepth moves the Y from position 0 inward: with the numbers above and
					// a depth of 20, Y is 220 for direction 0 and -40 otherwise.
					if (TappingDirection == 0)
						offsetY = BeamHeight - TopHoleDistanceToBottom - TappingDepth;
					else
						offsetY = -TopHoleDistanceToBottom + TappingDepth;
				}
				// All screws on one side share Y, Z and rotation; only X steps by A1 from one row
				// to the next.
				for (int j = 0; j < NbParallelScrewRows; ++j) {
					var screw = new SFSScrew() {
						Screw = Screw,
						OffsetX = offsetX,
						OffsetY = offsetY,
						OffsetZ = offsetZ,
						RotateX = offsetRX
					};
					// The screw is added to mScrews for recolouring and to Elements so that it is
					// drawn.
					mScrews.Add(screw);
					Elements.Add(screw);
					offsetX += A1;
				}
			}
			// The new screws take the colour for the current Status and IsResult, since the
			// rebuild does not reset either property.
			UpdateColor();
			// The base update runs last, once all the new screws are in Elements.
			base.Update();
		}
	}
}
