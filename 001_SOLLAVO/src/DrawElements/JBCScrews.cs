/*
 * Builds the screw layout of a joist-to-beam connection from many dependency properties and keeps
 * the screw colour in step with a design status. Every geometry property's change callback leads
 * to Update. Update does nothing while Changing is true. Otherwise it empties the children and the
 * private screw list, works out offsets from the screw length and three angles, and adds screws.
 * ScrewPairOrientation chooses the layout: crossing pairs in each column, or a column-by-row grid.
 * Status and IsResult only run UpdateColor, which recolours whatever the list holds. This is why
 * Update fills the list and Elements together, so recolouring reaches exactly the screws drawn by
 * the last rebuild.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

using TellaRa.Common.Draw;
using TellaRa.Common.Units;

using iProXpress.Data;
using SOLLAVO.Data;

namespace SOLLAVO.DrawElements {
    /// <summary>
    /// Draws the screw layout of a joist-to-beam connection as SFSScrew elements. It rebuilds
    /// them whenever a geometry property changes and colours them from the design result.
    /// </summary>
    public class JBCScrews : DElement {
        /// <summary>
        /// Holds the SFSScrew children added by the last Update, so UpdateColor can recolour them
        /// without searching Elements. Update empties it at the start of every rebuild.
        /// </summary>
        private readonly List<SFSScrew> screws = new List<SFSScrew>();

        /// <summary>
        /// Nothing to set up here: the property defaults apply, and because Changing starts true,
        /// no screws exist until the first rebuild that is let through.
        /// </summary>
        public JBCScrews() {
        }

        /// <summary>
        /// Defaults to true, so Update draws nothing until a caller sets Changing to false. That
        /// change fires Update itself, so many properties can be set while it is true and drawn
        /// once at the end.
        /// </summary>
        public static readonly DependencyProperty ChangingProperty = DependencyProperty.Register("Changing",
            typeof(bool), typeof(JBCScrews),
            new UIPropertyMetadata(true, ChangingChanged));

        /// <summary>
        /// A null Screw is allowed: Update then assumes a length of 200 before unit conversion.
        /// </summary>
        public static readonly DependencyProperty ScrewProperty = DependencyProperty.Register("Screw",
            typeof(Screw), typeof(JBCScrews),
            new UIPropertyMetadata(null, ScrewChanged));

        /// <summary>
        /// In degrees, like SkewAngle and PitchAngle; Update converts all three to radians. Each
        /// screw's RotateX is either ScrewAngle or 180 minus it.
        /// </summary>
        public static readonly DependencyProperty ScrewAngleProperty = DependencyProperty.Register("ScrewAngle",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(45.0, ScrewAngleChanged));

        /// <summary>
        /// Update treats -1 and 0 as special positions, where the lateral offset ls comes from half
        /// the screw's projected length; any other value uses DrillPointDistance directly.
        /// </summary>
        public static readonly DependencyProperty ScrewPositionProperty = DependencyProperty.Register("ScrewPosition",
            typeof(int), typeof(JBCScrews),
            new UIPropertyMetadata(0, ScrewPositionChanged));

        public static readonly DependencyProperty DrillPointDistanceProperty = DependencyProperty.Register("DrillPointDistance",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(0.0, DrillPointDistanceChanged));

        /// <summary>
        /// 0 draws two crossing screws per column, 1 draws a grid of parallel screws, and any other
        /// value leaves the layout empty.
        /// </summary>
        public static readonly DependencyProperty ScrewPairOrientationProperty = DependencyProperty.Register("ScrewPairOrientation",
            typeof(int), typeof(JBCScrews),
            new UIPropertyMetadata(0, ScrewPairOrientationChanged));

        /// <summary>
        /// Read only where ScrewPairOrientation is not 0. In the grid, 0 puts screws at +d1 with
        /// RotateX 180 minus ScrewAngle; any other value puts them at -d1 with RotateX ScrewAngle.
        /// </summary>
        public static readonly DependencyProperty ParallelScrewDrillMemberProperty = DependencyProperty.Register("ParallelScrewDrillMember",
            typeof(int), typeof(JBCScrews),
            new UIPropertyMetadata(0, ParallelScrewDrillMemberChanged));

        public static readonly DependencyProperty JoistWidthProperty = DependencyProperty.Register("JoistWidth",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(0.0, JoistWidthChanged));

        public static readonly DependencyProperty BeamWidthProperty = DependencyProperty.Register("BeamWidth",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(0.0, BeamWidthChanged));

        public static readonly DependencyProperty PitchAngleProperty = DependencyProperty.Register("PitchAngle",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(0.0, PitchAngleChanged));

        /// <summary>
        /// The default of 90 together with PitchAngle 0 is the IsA case. Update divides by sin and
        /// tan of this angle, so at 90 the skew terms stay neutral: sin is 1 and the cotangent term
        /// is close to zero.
        /// </summary>
        public static readonly DependencyProperty SkewAngleProperty = DependencyProperty.Register("SkewAngle",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(90.0, SkewAngleChanged));

        /// <summary>
        /// 0 stretches beam width and column spacing along the skew by dividing by sin(SkewAngle),
        /// and turns screws about Y by 90 minus SkewAngle. 1 leaves spacing and width unscaled and
        /// RotateY at 0.
        /// </summary>
        public static readonly DependencyProperty ScrewSkewOrientationProperty = DependencyProperty.Register("ScrewSkewOrientation",
            typeof(int), typeof(JBCScrews),
            new UIPropertyMetadata(0, ScrewSkewOrientationChanged));

        public static readonly DependencyProperty ParallelScrewOptionProperty = DependencyProperty.Register("ParallelScrewOption",
            typeof(int), typeof(JBCScrews),
            new UIPropertyMetadata((int)(0), ParallelScrewOptionChanged));

        /// <summary>
        /// Number of columns. A column holds two screws in the pair layout and NbVerticalScrewRows
        /// screws in the grid. Zero or negative values draw no screws.
        /// </summary>
        public static readonly DependencyProperty NbHorizontalScrewRowsProperty = DependencyProperty.Register("NbHorizontalScrewRows",
            typeof(int), typeof(JBCScrews),
            new UIPropertyMetadata(2, NbHorizontalScrewRowsChanged));

        /// <summary>
        /// Rows per column; only the grid layout reads it.
        /// </summary>
        public static readonly DependencyProperty NbVerticalScrewRowsProperty = DependencyProperty.Register("NbVerticalScrewRows",
            typeof(int), typeof(JBCScrews),
            new UIPropertyMetadata(2, NbVerticalScrewRowsChanged));

        /// <summary>
        /// X step from a column's first pair screw to its second; only the pair layout reads it.
        /// </summary>
        public static readonly DependencyProperty ACSProperty = DependencyProperty.Register("ACS",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(0.0, ACSChanged));

        /// <summary>
        /// Column pitch along X in both layouts. With SkewAngle 90, an A2 of 60 puts columns 60
        /// apart.
        /// </summary>
        public static readonly DependencyProperty A2Property = DependencyProperty.Register("A2",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(0.0, A2Changed));

        /// <summary>
        /// Vertical step between grid rows: each row sits A1V lower in Y than the row above it.
        /// </summary>
        public static readonly DependencyProperty A1VProperty = DependencyProperty.Register("A1V",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(0.0, A1VChanged));

        /// <summary>
        /// Shifts the first column along X. When ScrewSkewOrientation is 0, it is divided by
        /// sin(SkewAngle).
        /// </summary>
        public static readonly DependencyProperty A2CGProperty = DependencyProperty.Register("A2CG",
            typeof(double), typeof(JBCScrews),
            new UIPropertyMetadata(0.0, A2CGChanged));

        /// <summary>
        /// Status and IsResult only recolour existing screws through UpdateColor; they never
        /// rebuild the layout.
        /// </summary>
        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status",
            typeof(DesignResult), typeof(JBCScrews),
            new UIPropertyMetadata(DesignResult.Pass, StatusChanged));

        public static readonly DependencyProperty IsResultProperty = DependencyProperty.Register("IsResult",
            typeof(bool), typeof(JBCScrews),
            new UIPropertyMetadata(false, IsResultChanged));

        /// <summary>
        /// Every property uses this same callback pattern. The as-cast with its null check ignores
        /// any DependencyObject that is not a JBCScrews, then hands typed old and new values to a
        /// virtual hook.
        /// </summary>
        private static void ChangingChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnChangingChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// Like the other geometry hooks, this ignores the values and rebuilds through Update.
        /// Setting Changing to true also lands here, but Update returns at once. An override that
        /// skips the base call also skips the rebuild.
        /// </summary>
        protected virtual void OnChangingChanged(bool oldValue, bool newValue) {
            Update();
        }

        public bool Changing {
            get { return (bool)GetValue(ChangingProperty); }
            set { SetValue(ChangingProperty, value); }
        }

        private static void ScrewChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnScrewChanged((Screw)e.OldValue, (Screw)e.NewValue);
        }

        protected virtual void OnScrewChanged(Screw oldValue, Screw newValue) {
            Update();
        }

        public Screw Screw {
            get { return (Screw)GetValue(ScrewProperty); }
            set { SetValue(ScrewProperty, value); }
        }

        private static void ScrewAngleChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
           JBCScrews element = d as JBCScrews;
           if (element != null)
               element.OnScrewAngleChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnScrewAngleChanged(double oldValue, double newValue) {
           Update();
        }

        public double ScrewAngle {
            get { return (double)GetValue(ScrewAngleProperty); }
            set { SetValue(ScrewAngleProperty, value); }
        }

        private static void ScrewPositionChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
           JBCScrews element = d as JBCScrews;
           if (element != null)
               element.OnScrewPositionChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnScrewPositionChanged(int oldValue, int newValue) {
           Update();
        }

        public int ScrewPosition {
            get { return (int)GetValue(ScrewPositionProperty); }
            set { SetValue(ScrewPositionProperty, value); }
        }

        private static void DrillPointDistanceChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnDrillPointDistanceChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnDrillPointDistanceChanged(double oldValue, double newValue) {
            Update();
        }

        public double DrillPointDistance {
            get { return (double)GetValue(DrillPointDistanceProperty); }
            set { SetValue(DrillPointDistanceProperty, value); }
        }

        private static void ScrewPairOrientationChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
           JBCScrews element = d as JBCScrews;
           if (element != null)
               element.OnScrewPairOrientationChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnScrewPairOrientationChanged(int oldValue, int newValue) {
           Update();
        }

        public int ScrewPairOrientation {
            get { return (int)GetValue(ScrewPairOrientationProperty); }
            set { SetValue(ScrewPairOrientationProperty, value); }
        }

        private static void ParallelScrewDrillMemberChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnParallelScrewDrillMemberChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnParallelScrewDrillMemberChanged(int oldValue, int newValue) {
            Update();
        }

        public int ParallelScrewDrillMember {
            get { return (int)GetValue(ParallelScrewDrillMemberProperty); }
            set { SetValue(ParallelScrewDrillMemberProperty, value); }
        }

        private static void JoistWidthChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
           JBCScrews element = d as JBCScrews;
           if (element != null)
               element.OnJoistWidthChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnJoistWidthChanged(double oldValue, double newValue) {
           Update();
        }

        public double JoistWidth {
            get { return (double)GetValue(JoistWidthProperty); }
            set { SetValue(JoistWidthProperty, value); }
        }

        private static void BeamWidthChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnBeamWidthChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnBeamWidthChanged(double oldValue, double newValue) {
            Update();
        }

        public double BeamWidth {
            get { return (double)GetValue(BeamWidthProperty); }
            set { SetValue(BeamWidthProperty, value); }
        }

        private static void PitchAngleChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnPitchAngleChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnPitchAngleChanged(double oldValue, double newValue) {
            Update();
        }

        public double PitchAngle {
            get { return (double)GetValue(PitchAngleProperty); }
            set { SetValue(PitchAngleProperty, value); }
        }

        private static void SkewAngleChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnSkewAngleChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnSkewAngleChanged(double oldValue, double newValue) {
            Update();
        }

        public double SkewAngle {
            get { return (double)GetValue(SkewAngleProperty); }
            set { SetValue(SkewAngleProperty, value); }
        }

        private static void ScrewSkewOrientationChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnScrewSkewOrientationChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnScrewSkewOrientationChanged(int oldValue, int newValue) {
            Update();
        }

        public int ScrewSkewOrientation {
            get { return (int)GetValue(ScrewSkewOrientationProperty); }
            set { SetValue(ScrewSkewOrientationProperty, value); }
        }

        private static void ParallelScrewOptionChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnParallelScrewOptionChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnParallelScrewOptionChanged(int oldValue, int newValue) {
            Update();
        }

        public int ParallelScrewOption {
            get { return (int)GetValue(ParallelScrewOptionProperty); }
            set { SetValue(ParallelScrewOptionProperty, value); }
        }

        private static void NbHorizontalScrewRowsChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnNbHorizontalScrewRowsChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnNbHorizontalScrewRowsChanged(int oldValue, int newValue) {
            Update();
        }

        public int NbHorizontalScrewRows {
            get { return (int)GetValue(NbHorizontalScrewRowsProperty); }
            set { SetValue(NbHorizontalScrewRowsProperty, value); }
        }

        private static void NbVerticalScrewRowsChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnNbVerticalScrewRowsChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnNbVerticalScrewRowsChanged(int oldValue, int newValue) {
            Update();
        }

        public int NbVerticalScrewRows {
            get { return (int)GetValue(NbVerticalScrewRowsProperty); }
            set { SetValue(NbVerticalScrewRowsProperty, value); }
        }

        private static void ACSChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnACSChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnACSChanged(double oldValue, double newValue) {
            Update();
        }

        public double ACS {
            get { return (double)GetValue(ACSProperty); }
            set { SetValue(ACSProperty, value); }
        }

        private static void A2Changed(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnA2Changed((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnA2Changed(double oldValue, double newValue) {
            Update();
        }

        public double A2 {
            get { return (double)GetValue(A2Property); }
            set { SetValue(A2Property, value); }
        }

        private static void A1VChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnA1VChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnA1VChanged(double oldValue, double newValue) {
            Update();
        }

        public double A1V {
            get { return (double)GetValue(A1VProperty); }
            set { SetValue(A1VProperty, value); }
        }

        private static void A2CGChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnA2CGChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnA2CGChanged(double oldValue, double newValue) {
            Update();
        }

        public double A2CG {
            get { return (double)GetValue(A2CGProperty); }
            set { SetValue(A2CGProperty, value); }
        }

        private static void StatusChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnStatusChanged((DesignResult)e.OldValue, (DesignResult)e.NewValue);
        }

        protected virtual void OnStatusChanged(DesignResult oldValue, DesignResult newValue) {
            UpdateColor();
        }

        public DesignResult Status {
            get { return (DesignResult)GetValue(StatusProperty); }
            set { SetValue(StatusProperty, value); }
        }

        private static void IsResultChanged(DependencyObject d,
            DependencyPropertyChangedEventArgs e) {
            JBCScrews element = d as JBCScrews;
            if (element != null)
                element.OnIsResultChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        protected virtual void OnIsResultChanged(bool oldValue, bool newValue) {
            UpdateColor();
        }

        public bool IsResult {
            get { return (bool)GetValue(IsResultProperty); }
            set { SetValue(IsResultProperty, value); }
        }

        /// <summary>
        /// Colours apply only to screws already built. Outside result mode screws are blue. Pass
        /// and Warning both use the dark grey 25, 25, 25, and every other result is red.
        /// </summary>
        private void UpdateColor() {
            // One colour is worked out per call and applied to every screw in the list, so screws
            // added later stay uncoloured until the next call.
            Color color;
            if (!IsResult)
                color = Colors.Blue;
            else if (Status == DesignResult.Pass)
                color = Color.FromRgb(25, 25, 25);
            else if (Status == DesignResult.Warning)
                color = Color.FromRgb(25, 25, 25);
            else
                color = Colors.Red;
            if (screws != null) {
                foreach (var item in screws)
                    item.Color = color;
            }
        }

        /// <summary>
        /// The four flags split the geometry by exact equality: IsA is no pitch and no skew, IsB is
        /// pitched only, IsC is skewed only, and IsD is both. For any pair of values exactly one
        /// flag is true, and a pitch of 0.0001 already counts as pitched.
        /// </summary>
        public bool IsA {
            get { return PitchAngle == 0.0 && SkewAngle == 90.0; }
        }

        public bool IsB {
            get { return PitchAngle != 0.0 && SkewAngle == 90.0; }
        }

        public bool IsC {
            get { return PitchAngle == 0.0 && SkewAngle != 90.0; }
        }

        public bool IsD {
            get { return PitchAngle != 0.0 && SkewAngle != 90.0; }
        }

        /// <summary>
        /// Rebuilds the whole layout from the current values. It finds a lateral run (ls, b1, ls1),
        /// a vertical drop (z, zp) and a start point, then lays screws out column by column.
        /// </summary>
        protected override void Update() {
            // Returning before Clear leaves the previous screws on screen unchanged while Changing
            // is true.
            if (Changing)
                return;

            // The private list is emptied right after Clear(), so afterwards it holds only screws
            // added in this pass.
            Clear();
            screws.Clear();

            // d is the screw length passed through the WidthDepth unit conversion. A null Screw
            // falls back to 200 before conversion.
            double d = (double)(TypeUnit<WidthDepthUnit, WidthDepth>)(Screw == null ? (WidthDepth)200 : (WidthDepth)Screw.Length);

            // Converts degrees to radians: theta is the screw angle, theta1 the skew and theta2
            // the pitch. At a ScrewAngle of 0, tan(theta) is 0, so every term divided by it
            // becomes infinite or NaN.
            double theta = ScrewAngle * Math.PI / 180;
            double theta1 = SkewAngle * Math.PI / 180;
            double theta2 = PitchAngle * Math.PI / 180;

            // At the two special positions, ls is half the screw's projection along the member. A
            // converted length of 200 at 45 degrees gives 200 × 0.7071 / 2 ≈ 70.71.
            double ls;
            if (ScrewPosition == -1)
                ls = d * Math.Cos(theta) / 2;
            else if (ScrewPosition == 0)
                ls = d * Math.Cos(theta) / 2;
            else
                ls = DrillPointDistance;

            // p is the beam width measured along the screw line. With skew applied through
            // orientation 0, BeamWidth 100 and SkewAngle 60 give 100 / 0.866 ≈ 115.47; otherwise p
            // is the plain width.
            double p;
            if (SkewAngle != 90 && ScrewSkewOrientation == 0)
                p = BeamWidth / Math.Sin(theta1);
            else
                p = BeamWidth;

            // b1 is the drill point's distance from the reference edge. At positions -1 and 0 it
            // drops to 0 only for parallel screws whose drill member is not 0; other positions
            // always use DrillPointDistance.
            double b1;
            if (ScrewPosition == -1) {
                if (ScrewPairOrientation == 0)
                    b1 = d * Math.Cos(theta) / 2;
                else if (ParallelScrewDrillMember == 0)
                    b1 = d * Math.Cos(theta) / 2;
                else
                    b1 = 0;
            }
            else if (ScrewPosition == 0) {
                if (ScrewPairOrientation == 0)
                    b1 = DrillPointDistance;
                else if (ParallelScrewDrillMember == 0)
                    b1 = DrillPointDistance;
                else
                    b1 = 0;
            }
            else
                b1 = DrillPointDistance;

            // For crossing pairs, ls1 stretches b1 for pitch as b1 × (1 + tan(pitch) / tan(screw
            // angle)). At pitch 0 the factor is 1, so ls1 equals b1. b1 50, pitch 10 and screw 45
            // give 50 × 1.1763 ≈ 58.82. Parallel layouts use ls, p or DrillPointDistance instead.
            double ls1;
            if (ScrewPosition == -1) {
                if (ScrewPairOrientation == 0)
                    ls1 = b1 * (1 + Math.Tan(theta2) / Math.Tan(theta));
                else if (ParallelScrewDrillMember == 0)
                    ls1 = ls;
                else
                    ls1 = ls;
            }
            else if (ScrewPosition == 0) {
                if (ScrewPairOrientation == 0)
                    ls1 = b1 * (1 + Math.Tan(theta2) / Math.Tan(theta));
                else if (ParallelScrewDrillMember == 0)
                    ls1 = p;
                else
                    ls1 = DrillPointDistance;
            }
            else
                ls1 = b1 * (1 + Math.Tan(theta2) / Math.Tan(theta));

            // xd is the drop caused by pitch over the run b1; it is 0 whenever PitchAngle is 0.
            double xd = b1 * Math.Tan(theta2);

            // ls2 is how far the drill point lies beyond ls. It is nonzero only at position 0,
            // where b1 is DrillPointDistance: a DrillPointDistance of 100 with ls 70.71 gives
            // 29.29.
            double ls2;
            if (ScrewPosition == -1)
                ls2 = 0;
            else if (ScrewPosition == 0) {
                if (ScrewPairOrientation == 0)
                    ls2 = b1 - ls;
                else if (ParallelScrewDrillMember == 0)
                    ls2 = b1 - ls;
                else
                    ls2 = 0;
            }
            else
                ls2 = 0;

            // zd turns that extra run into height along the screw slope; 29.29 at 45 degrees gives
            // 29.29.
            double zd = ls2 * Math.Tan(theta);

            // When p covers ls1, the run ends at ls1 and no extra drop is added. Otherwise the run
            // is cut at p, and zp is the height ls3 × tan(theta) over that shorter run.
            double ls3, zp;
            if (p >= ls1) {
                ls3 = ls1 - ls;
                zp = 0;
            }
            else {
                ls3 = p - ls;
                zp = ls3 * Math.Tan(theta);
            }

            // z is the vertical offset of the first screw. With skew applied through orientation
            // 1, it uses the slope over ls3, or the smaller of the overshoot |ls1 - p| and
            // DrillPointDistance. Otherwise it is xd + zd, or b1 × (tan pitch + tan screw) minus p
            // × tan screw when p is shorter than ls1.
            double z;
            if (SkewAngle != 90 && ScrewSkewOrientation == 1) {
                if (p >= ls1)
                    z = ls3 * Math.Tan(theta);
                else
                    z = Math.Min(Math.Abs(ls1 - p), DrillPointDistance);
            }
            else {
                if (p >= ls1)
                    z = xd + zd;
                else
                    z = b1 * (Math.Tan(theta2) + Math.Tan(theta)) - p * Math.Tan(theta);
            }

            // Crossing-pair layout: each column gets one screw at +d1 and one at -d1 in Z, with
            // mirrored RotateX values, so the two cross.
            if (ScrewPairOrientation == 0) {
                // d1 is each screw's Z offset from the centre. With ScrewSkewOrientation 0 it
                // shrinks by sin(SkewAngle), projecting ls across the skew.
                double d1 = ls * (ScrewSkewOrientation == 0 ? Math.Sin(theta1) : 1);
                // Screws start below the reference by the total drop z + zp, hence the negative
                // sign.
                double y = -(z + zp);
                // The start X is half the joist width stretched by the skew, moved back by d1's
                // skew shift, plus A2CG. At SkewAngle 90 the tangent term is close to zero, so
                // JoistWidth 80 and A2CG 20 give -40 + 20 = -20.
                double x = -(JoistWidth / 2 / Math.Sin(theta1) - d1 / Math.Tan(theta1)) + A2CG / (ScrewSkewOrientation == 0 ? Math.Sin(theta1) : 1);

                // Pitched, unskewed geometry replaces the general drop with closed forms. Position
                // 0 uses the drill point's drop along the pitch plus the rise d/2 × cos(theta).
                // Position 1 uses only the pitch drop, and d1 becomes the drill distance's
                // horizontal share.
                if (IsB && ScrewPosition == 0) {
                    y = -DrillPointDistance * Math.Sin(theta2) - DrillPointDistance * Math.Cos(theta2) / Math.Tan(theta) + d / 2 * Math.Cos(theta);
                }
                else if (IsB && ScrewPosition == 1) {
                    y = -DrillPointDistance * Math.Sin(theta2);
                    d1 = DrillPointDistance * Math.Cos(theta2);
                }

                // Only a1 changes as screws are added; b2, c1 and d2 stay fixed, so every column
                // sits at the same height and Z pair.
                double a1 = x;
                double b2 = y;
                double c1 = d1;
                double d2 = -d1;

                // Screws turn about Y only when the skew is applied through ScrewSkewOrientation
                // 0; a SkewAngle of 60 gives 30.
                double rotY = ScrewSkewOrientation == 0 ? 90 - SkewAngle : 0;
                // Each pass adds exactly two screws, so NbHorizontalScrewRows 2 gives four. Each
                // screw goes into both the private list and Elements.
                for (int col = 0; col < NbHorizontalScrewRows; col++) {
                    SFSScrew screw = new SFSScrew() {
                        Screw = Screw,
                        OffsetX = a1,
                        OffsetY = b2,
                        OffsetZ = c1,
                        RotateX = 180 - ScrewAngle,
                        RotateY = rotY
                    };
                    screws.Add(screw);
                    Elements.Add(screw);

                    // Steps to the column's second screw by ACS, divided by sin(SkewAngle) unless
                    // ScrewSkewOrientation is 1.
                    a1 += ACS / (ScrewSkewOrientation == 1 ? 1 : Math.Sin(theta1));
                    // The second screw sits at -d1 with RotateX ScrewAngle instead of 180 minus
                    // it. With orientation 0 its X is pulled back by 2 × ls × cos(SkewAngle),
                    // which is close to 0 at 90.
                    screw = new SFSScrew() {
                        Screw = Screw,
                        OffsetX = a1 - (ScrewSkewOrientation == 0 ? ls * 2 * Math.Cos(theta1) : 0),
                        OffsetY = b2,
                        OffsetZ = d2,
                        RotateX = ScrewAngle,
                        RotateY = rotY
                    };
                    screws.Add(screw);
                    Elements.Add(screw);

                    // Adding A2 and taking back the ACS already applied puts the next column A2
                    // after the previous column's first screw. ACS 30 and A2 100 place first
                    // screws at 0, 100, 200.
                    a1 += A2 / (ScrewSkewOrientation == 1 ? 1 : Math.Sin(theta1)) - ACS / (ScrewSkewOrientation == 1 ? 1 : Math.Sin(theta1));
                }
            }
            else if (ScrewPairOrientation == 1) {
                double d1 = ls * (ScrewSkewOrientation == 0 ? Math.Sin(theta1) : 1);
                double y = -(z + zp);
                double x = -(JoistWidth / 2 / Math.Sin(theta1) - d1 / Math.Tan(theta1)) + A2CG / (ScrewSkewOrientation == 0 ? Math.Sin(theta1) : 1);

                // These cases replace the start height y with closed forms chosen by IsA to IsD,
                // drill member, position and skew orientation. The first match wins, and any
                // unmatched case keeps -(z + zp). For IsA with member 1 at position 0,
                // DrillPointDistance 50, ScrewAngle 45 and d 200 give -(50 - 70.71) = 20.71.
                if (IsA && ParallelScrewDrillMember == 1 && ScrewPosition == 0) {
                    y = -(DrillPointDistance / Math.Tan(theta) - Math.Cos(theta) * d / 2);
                }
                else if (IsB && ParallelScrewDrillMember == 0 && ScrewPosition == 0) {
                    y = -DrillPointDistance * Math.Sin(theta2) - DrillPointDistance * Math.Cos(theta2) / Math.Tan(theta) + d / 2 * Math.Cos(theta);
                }
                else if (IsB && ParallelScrewDrillMember == 1 && ScrewPosition == 0) {
                    y = -(DrillPointDistance / Math.Tan(theta) - Math.Cos(theta) * d / 2);
                }
                else if (IsC && ScrewPosition == 0) {
                    y = -DrillPointDistance * Math.Sin(theta2) - DrillPointDistance * Math.Cos(theta2) / Math.Tan(theta) + d / 2 * Math.Cos(theta);
                }
                else if (IsD && ScrewSkewOrientation == 1 && ScrewPosition == -1 && ParallelScrewDrillMember == 0) {
                    y = -(d / 2) * Math.Sin(theta) * Math.Tan(theta2);
                }
                else if (IsD && ScrewSkewOrientation == 1 && ScrewPosition == 0 && ParallelScrewDrillMember == 0) {
                    y = -(DrillPointDistance * Math.Cos(theta2) / Math.Tan(theta) + DrillPointDistance * Math.Sin(theta2) - d / 2 * Math.Cos(theta));
                }
                else if (IsD && ScrewSkewOrientation == 1 && ScrewPosition == -1 && ParallelScrewDrillMember == 1) {
                    // Pitched, skewed screws with orientation 1 and drill member 1, at positions
                    // -1 and 0, start the grid at height 0.
                    y = 0;
                }
                else if (IsD && ScrewSkewOrientation == 1 && ScrewPosition == 0 && ParallelScrewDrillMember == 1) {
                    y = 0;
                }

                double a1 = x;
                // Drill member 0 puts the whole grid at +d1; any other value puts it at -d1.
                double b2 = ParallelScrewDrillMember == 0 ? d1 : -d1;

                double rotY = ScrewSkewOrientation == 0 ? 90 - SkewAngle : 0;
                for (int col = 0; col < NbHorizontalScrewRows; col++) {
                    // Each column restarts at the same top height, and rows then go down by A1V.
                    // Starting at 0 with A1V 40, three rows sit at 0, -40 and -80.
                    double rowY = y;
                    for (int row = 0; row < NbVerticalScrewRows; row++) {
                        // RotateX and the X pull-back follow the same drill-member rule as Z, so
                        // changing ParallelScrewDrillMember mirrors the grid as a whole.
                        SFSScrew screw = new SFSScrew() {
                            Screw = Screw,
                            OffsetX = a1 - (ScrewSkewOrientation == 0 && ParallelScrewDrillMember == 1 ? ls * 2 * Math.Cos(theta1) : 0),
                            OffsetY = rowY,
                            OffsetZ = b2,
                            RotateX = ParallelScrewDrillMember == 0 ? 180 - ScrewAngle : ScrewAngle,
                            RotateY = rotY
                        };
                        screws.Add(screw);
                        Elements.Add(screw);
                        rowY -= A1V;
                    }
                    // Columns step by A2 only; ACS plays no part in this layout.
                    a1 += A2 / (ScrewSkewOrientation == 1 ? 1 : Math.Sin(theta1));
                }
            }

            // Colour is applied after the rebuild so the new screws match IsResult and Status. The
            // base Update runs last, once every child has been added.
            UpdateColor();
            base.Update();
        }
    }
}
