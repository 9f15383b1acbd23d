/*
 * Draws one hole's row of screws in a beam from a set of dependency properties. Each geometry or
 * input property calls Update when it changes. Update does nothing while Changing is true or Screw
 * is null. Otherwise it clears the child elements and rebuilds the SFSScrew list in the layout
 * that Zone selects, then sets colours and calls the base Update. Status and IsResult only
 * recolour the screws from the last rebuild, through UpdateColor and the shared ScrewsList.
 * Changing defaults to true, so nothing is drawn until a caller sets it to false, and that change
 * itself triggers the first rebuild.
 */
using TellaRa.Common.Units;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace SOLLAVO.DrawElements
{
    using SOLLAVO.Data;
    using TellaRa.Common.Draw;
    using iProXpress.Data;

    public class HRHoleScrews : DElement
    {
        /// <summary>
        /// Defaults to true. While it is true, every property change still reaches Update, but
        /// Update returns at once. A caller can therefore set many properties and then set Changing
        /// to false to get a single rebuild.
        /// </summary>
        public static readonly DependencyProperty ChangingProperty = DependencyProperty.Register("Changing", typeof(bool), typeof(HRHoleScrews),
        new UIPropertyMetadata(true, OnChangingChanged));
        /// <summary>
        /// Selects which of the three layouts Update uses: 'A', 'B' or 'C', with 'A' as the
        /// default. Any other character clears the drawing and adds no screws. Its callback is the
        /// one named OnScrewChanged.
        /// </summary>
        public static readonly DependencyProperty ZoneProperty = DependencyProperty.Register("Zone", typeof(char), typeof(HRHoleScrews),
        new UIPropertyMetadata('A', OnScrewChanged));
        /// <summary>
        /// Update uses a value of 0 to place screws on the positive Z side (sign +1). Any other
        /// value mirrors them to the negative side (sign -1).
        /// </summary>
        public static readonly DependencyProperty PositionProperty = DependencyProperty.Register("Position", typeof(int), typeof(HRHoleScrews),
        new UIPropertyMetadata(0, OnPositionChanged));
        /// <summary>
        /// Starts as null, and Update returns early until it is set. GetRealZ reads its Length. Its
        /// callback is the one named OnZoneChanged.
        /// </summary>
        public static readonly DependencyProperty ScrewProperty = DependencyProperty.Register("Screw", typeof(Screw), typeof(HRHoleScrews),
        new UIPropertyMetadata(null, OnZoneChanged));
        /// <summary>
        /// GetRealZ uses this to choose a depth rule: 0, 1, or anything else. A value of 1 also
        /// makes Update add HoleVerticalOffset to the screw's Y offset.
        /// </summary>
        public static readonly DependencyProperty ScrewPositionProperty = DependencyProperty.Register("ScrewPosition", typeof(int), typeof(HRHoleScrews),
        new UIPropertyMetadata(0, OnScrewPositionChanged));
        /// <summary>
        /// Half of this width is added to A1CG to form each screw's Z distance in every zone.
        /// </summary>
        public static readonly DependencyProperty HoleWidthProperty = DependencyProperty.Register("HoleWidth", typeof(double), typeof(HRHoleScrews),
        new UIPropertyMetadata(0.0, OnHoleWidthChanged));
        /// <summary>
        /// Used only by GetRealZ when ScrewPosition is 1, where half of it is taken off the beam
        /// mid-height.
        /// </summary>
        public static readonly DependencyProperty HoleHeightProperty = DependencyProperty.Register("HoleHeight", typeof(double), typeof(HRHoleScrews),
        new UIPropertyMetadata(0.0, OnHoleHeightChanged));
        /// <summary>
        /// Added to the Y offset only when ScrewPosition is 1, in all three zones.
        /// </summary>
        public static readonly DependencyProperty HoleVerticalOffsetProperty = DependencyProperty.Register("HoleVerticalOffset", typeof(double), typeof(HRHoleScrews),
        new UIPropertyMetadata(0.0, OnHoleVerticalOffsetChanged));
        /// <summary>
        /// GetRealZ scales the half hole height by sin(45°) for values 0 and 2, and uses it
        /// unscaled for every other value.
        /// </summary>
        public static readonly DependencyProperty HoleShapeTypeProperty = DependencyProperty.Register("HoleShapeType", typeof(int), typeof(HRHoleScrews),
        new UIPropertyMetadata(0, OnHoleShapeTypeChanged));
        /// <summary>
        /// GetRealZ returns this directly as the depth when ScrewPosition is neither 0 nor 1.
        /// </summary>
        public static readonly DependencyProperty TappingDepthProperty = DependencyProperty.Register("TappingDepth", typeof(double), typeof(HRHoleScrews),
        new UIPropertyMetadata(0.0, OnTappingDepthChanged));
        /// <summary>
        /// Number of screws Update creates in the row, defaulting to 1. A value of zero or less
        /// gives an empty row.
        /// </summary>
        public static readonly DependencyProperty NbParallelScrewRowsProperty = DependencyProperty.Register("NbParallelScrewRows", typeof(int), typeof(HRHoleScrews),
        new UIPropertyMetadata(1, OnNbParallelScrewRowsChanged));

        /// <summary>
        /// Added to half the hole width to form the Z distance. Zone 'C' subtracts it twice.
        /// </summary>
        public static readonly DependencyProperty A1CGProperty = DependencyProperty.Register("A1CG", typeof(double), typeof(HRHoleScrews),
        new UIPropertyMetadata(0.0, OnA1CGChanged));
        /// <summary>
        /// Starting X offset of the first screw, measured from X = 0 in zones 'A' and 'B' and from
        /// BeamWidth in zone 'C'.
        /// </summary>
        public static readonly DependencyProperty A2CGProperty = DependencyProperty.Register("A2CG", typeof(double), typeof(HRHoleScrews),
        new UIPropertyMetadata(0.0, OnA2CGChanged));
        /// <summary>
        /// Spacing between screws along X. It is added per screw in zones 'A' and 'B' and
        /// subtracted in zone 'C'.
        /// </summary>
        public static readonly DependencyProperty A2Property = DependencyProperty.Register("A2", typeof(double), typeof(HRHoleScrews),
        new UIPropertyMetadata(0.0, OnA2Changed));

        /// <summary>
        /// Read only in zone 'C', where the row starts from the beam's far end.
        /// </summary>
        public static readonly DependencyProperty BeamWidthProperty = DependencyProperty.Register("BeamWidth", typeof(double), typeof(HRHoleScrews),
            new UIPropertyMetadata(0.0, OnBeamWidthChanged));
        /// <summary>
        /// Used by GetRealZ, and by zones 'A' and 'C' to measure the Y offset down from the top.
        /// </summary>
        public static readonly DependencyProperty BeamHeightProperty = DependencyProperty.Register("BeamHeight", typeof(double), typeof(HRHoleScrews),
            new UIPropertyMetadata(0.0, OnBeamHeightChanged));

        /// <summary>
        /// Affects colour only. Its change recolours the existing screws without a rebuild.
        /// </summary>
        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(DesignResult), typeof(HRHoleScrews),
            new UIPropertyMetadata(DesignResult.Pass, OnStatusChanged));

        /// <summary>
        /// When false, the screws are drawn blue whatever Status holds. It affects colour only,
        /// like Status.
        /// </summary>
        public static readonly DependencyProperty IsResultProperty = DependencyProperty.Register("IsResult", typeof(bool), typeof(HRHoleScrews),
            new UIPropertyMetadata(false, OnIsResultChanged));

        /// <summary>
        /// Holds the screws created by the last rebuild, which lets UpdateColor recolour them
        /// without rebuilding. It stays null until Update first gets past its early returns, and
        /// Update replaces it on every rebuild.
        /// </summary>
        private List<SFSScrew> ScrewsList;

        /// <summary>
        /// Each property below follows the same pattern. A static callback casts the owner, returns
        /// quietly if it is not an HRHoleScrews, and passes the typed old and new values to a
        /// virtual instance method that subclasses may override.
        /// </summary>
        private static void OnChangingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnChangingChanged((bool)e.OldValue, (bool)e.NewValue);
            }
        }
        /// <summary>
        /// Any change to Changing, in either direction, calls Update. Only a change to false leads
        /// to a rebuild, because Update returns early while Changing is true.
        /// </summary>
        protected virtual void OnChangingChanged(Boolean oldValue, Boolean newValue)
        {
            this.Update();
        }
        public bool Changing
        {
            get { return (bool)GetValue(ChangingProperty); }
            set { SetValue(ChangingProperty, value); }
        }

        /// <summary>
        /// Despite its name, this is the callback registered for ZoneProperty, so the values it
        /// receives are chars.
        /// </summary>
        private static void OnScrewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnScrewChanged((char)e.OldValue, (char)e.NewValue);
            }
        }
        protected virtual void OnScrewChanged(Char oldValue, Char newValue)
        {
            this.Update();
        }
        public char Zone
        {
            get { return (char)GetValue(ZoneProperty); }
            set { SetValue(ZoneProperty, value); }
        }

        private static void OnPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnPositionChanged((int)e.OldValue, (int)e.NewValue);
            }
        }
        protected virtual void OnPositionChanged(int oldValue, int newValue)
        {
            this.Update();
        }
        public int Position
        {
            get { return (int)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        /// <summary>
        /// Despite its name, this is the callback registered for ScrewProperty, so the values it
        /// receives are Screw objects.
        /// </summary>
        private static void OnZoneChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnZoneChanged((Screw)e.OldValue, (Screw)e.NewValue);
            }
        }
        protected virtual void OnZoneChanged(Screw oldValue, Screw newValue)
        {
            this.Update();
        }
        public Screw Screw
        {
            get { return (Screw)GetValue(ScrewProperty); }
            set { SetValue(ScrewProperty, value); }
        }

        private static void OnScrewPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnScrewPositionChanged((int)e.OldValue, (int)e.NewValue);
            }
        }
        protected virtual void OnScrewPositionChanged(int oldValue, int newValue)
        {
            this.Update();
        }
        public int ScrewPosition
        {
            get { return (int)GetValue(ScrewPositionProperty); }
            set { SetValue(ScrewPositionProperty, value); }
        }

        private static void OnHoleWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnHoleWidthChanged((double)e.OldValue, (double)e.NewValue);
            }
        }
        protected virtual void OnHoleWidthChanged(double oldValue, double newValue)
        {
            this.Update();
        }
        public double HoleWidth
        {
            get { return (double)GetValue(HoleWidthProperty); }
            set { SetValue(HoleWidthProperty, value); }
        }

        private static void OnHoleHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnHoleHeightChanged((double)e.OldValue, (double)e.NewValue);
            }
        }
        protected virtual void OnHoleHeightChanged(double oldValue, double newValue)
        {
            this.Update();
        }
        public double HoleHeight
        {
            get { return (double)GetValue(HoleHeightProperty); }
            set { SetValue(HoleHeightProperty, value); }
        }

        private static void OnHoleVerticalOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnHoleVerticalOffsetChanged((double)e.OldValue, (double)e.NewValue);
            }
        }
        protected virtual void OnHoleVerticalOffsetChanged(double oldValue, double newValue)
        {
            this.Update();
        }
        public double HoleVerticalOffset
        {
            get { return (double)GetValue(HoleVerticalOffsetProperty); }
            set { SetValue(HoleVerticalOffsetProperty, value); }
        }

        private static void OnHoleShapeTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnHoleShapeTypeChanged((int)e.OldValue, (int)e.NewValue);
            }
        }
        protected virtual void OnHoleShapeTypeChanged(int oldValue, int newValue)
        {
            this.Update();
        }
        public int HoleShapeType
        {
            get { return (int)GetValue(HoleShapeTypeProperty); }
            set { SetValue(HoleShapeTypeProperty, value); }
        }

        private static void OnTappingDepthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnTappingDepthChanged((double)e.OldValue, (double)e.NewValue);
            }
        }
        protected virtual void OnTappingDepthChanged(double oldValue, double newValue)
        {
            this.Update();
        }
        public double TappingDepth
        {
            get { return (double)GetValue(TappingDepthProperty); }
            set { SetValue(TappingDepthProperty, value); }
        }

        private static void OnNbParallelScrewRowsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnNbParallelScrewRowsChanged((int)e.OldValue, (int)e.NewValue);
            }
        }
        protected virtual void OnNbParallelScrewRowsChanged(int oldValue, int newValue)
        {
            this.Update();
        }
        public int NbParallelScrewRows
        {
            get { return (int)GetValue(NbParallelScrewRowsProperty); }
            set { SetValue(NbParallelScrewRowsProperty, value); }
        }

        private static void OnA1CGChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnA1CGChanged((double)e.OldValue, (double)e.NewValue);
            }
        }
        protected virtual void OnA1CGChanged(double oldValue, double newValue)
        {
            this.Update();
        }
        public double A1CG
        {
            get { return (double)GetValue(A1CGProperty); }
            set { SetValue(A1CGProperty, value); }
        }

        private static void OnA2CGChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnA2CGChanged((double)e.OldValue, (double)e.NewValue);
            }
        }
        protected virtual void OnA2CGChanged(double oldValue, double newValue)
        {
            this.Update();
        }
        public double A2CG
        {
            get { return (double)GetValue(A2CGProperty); }
            set { SetValue(A2CGProperty, value); }
        }

        private static void OnA2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnA2Changed((double)e.OldValue, (double)e.NewValue);
            }
        }
        protected virtual void OnA2Changed(double oldValue, double newValue)
        {
            this.Update();
        }
        public double A2
        {
            get { return (double)GetValue(A2Property); }
            set { SetValue(A2Property, value); }
        }

        private static void OnBeamWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnBeamWidthChanged((double)e.OldValue, (double)e.NewValue);
            }
        }
        protected virtual void OnBeamWidthChanged(double oldValue, double newValue)
        {
            this.Update();
        }
        public double BeamWidth
        {
            get { return (double)GetValue(BeamWidthProperty); }
            set { SetValue(BeamWidthProperty, value); }
        }

        private static void OnBeamHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnBeamHeightChanged((double)e.OldValue, (double)e.NewValue);
            }
        }
        protected virtual void OnBeamHeightChanged(double oldValue, double newValue)
        {
            this.Update();
        }
        public double BeamHeight
        {
            get { return (double)GetValue(BeamHeightProperty); }
            set { SetValue(BeamHeightProperty, value); }
        }

        private static void OnStatusChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnStatusChanged((DesignResult)e.OldValue, (DesignResult)e.NewValue);
            }
        }
        /// <summary>
        /// Recolours only; the screw geometry does not depend on Status.
        /// </summary>
        protected virtual void OnStatusChanged(DesignResult oldValue, DesignResult newValue)
        {
            UpdateColor();
        }
        public DesignResult Status
        {
            get { return (DesignResult)GetValue(StatusProperty); }
            set { SetValue(StatusProperty, value); }
        }

        private static void OnIsResultChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = d as HRHoleScrews;
            if (instance != null)
            {
                instance.OnIsResultChanged((bool)e.OldValue, (bool)e.NewValue);
            }
        }
        protected virtual void OnIsResultChanged(Boolean oldValue, Boolean newValue)
        {
            UpdateColor();
        }
        public bool IsResult
        {
            get { return (bool)GetValue(IsResultProperty); }
            set { SetValue(IsResultProperty, value); }
        }

        /// <summary>
        /// Returns the screw's depth, which Update uses to build the Y offset. The Screw property
        /// is read only when ScrewPosition is 1; Update checks Screw for null before calling this.
        /// Example: BeamHeight 300, HoleHeight 100 and Length 160 give 150 − 0.7071·50 − 80 ≈ 34.64
        /// for shape types 0 and 2, and 150 − 50 − 80 = 20 for other shape types.
        /// </summary>
        private double GetRealZ()
        {
            // sin(π/4) ≈ 0.7071. It shortens the half hole height for shape types 0 and 2 only.
            double Sin = Math.Sin(Math.PI / 4);
            if (ScrewPosition == 0)
            {
                // A ScrewPosition of 0 puts the screw at zero depth, so zone 'B' gets Y = 0 and
                // zones 'A' and 'C' get Y = BeamHeight.
                return 0;
            }
            else
            {
                if (ScrewPosition == 1)
                {
                    if (HoleShapeType == 0 || HoleShapeType == 2)
                    {
                        return BeamHeight / 2 - Sin * HoleHeight / 2 - (double)Screw.Length / 2;
                    }
                    else
                    {
                        return BeamHeight / 2 - HoleHeight / 2 - (double)Screw.Length / 2;
                    }
                }
                else
                {
                    // Any ScrewPosition other than 0 or 1, including negative values, takes
                    // TappingDepth as the depth.
                    return TappingDepth;
                }

            }
        }

        /// <summary>
        /// Input that is not a result is always blue, whatever Status holds. Pass and
        /// Warning share the same dark grey, and every other status is red.
        /// </summary>
        private void UpdateColor()
        {
            Color color ;
            if (!IsResult)
            {
                color = Colors.Blue;
            }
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
            // Null until the first rebuild, so a colour change made before that has nothing to
            // recolour. Update calls this again after building, so the new screws still get the
            // right colour.
            if (ScrewsList != null)
            {
                foreach (var screw in ScrewsList)
                {
                    screw.Color = color;
                }
            }
        }

        protected override void Update()
        {
            // Both early returns leave the current elements and ScrewsList untouched, so the
            // previous drawing stays visible.
            if (Changing)
                return;

            if (Screw == null)
                return;

            var screw = Screw;

            // The sign multiplies every screw's Z offset. It mirrors the whole row across the Z =
            // 0 plane when Position is not 0.
            var pos = Position == 0 ? 1 : -1; ;

            // The list holds the single sign value, so this loop runs exactly once.
            foreach (double position in new List<double> { pos })
            {
                // Removes the previous screws before new ones are added, so repeated updates do
                // not pile up elements.
                Clear();

                // A fresh list ensures that later Status and IsResult changes recolour only the
                // screws drawn now.
                ScrewsList = new List<SFSScrew>();
                double newScrewPosition;
                double offset;
                double realZ = GetRealZ();
                double x;
                // Example for zone 'A': A1CG 40 and HoleWidth 20 give x = 50. BeamHeight 300,
                // realZ 34.64, ScrewPosition 1 and HoleVerticalOffset 10 give Y ≈ 275.36. A2CG 30,
                // A2 60 and three rows put the screws at X = 30, 90 and 150.
                switch (Zone)
                {
                    case 'A':
                        x = A1CG + HoleWidth / 2;
                        // Measured down from the top face: BeamHeight minus the depth.
                        newScrewPosition = BeamHeight - realZ + (this.ScrewPosition == 1 ? HoleVerticalOffset : 0);
                        offset = this.A2CG;
                        for (int i = 0; i < NbParallelScrewRows; i++)
                        {
                            var jscrews = new SFSScrew
                            {
                                Screw = screw,
                                OffsetX = offset,
                                OffsetY = newScrewPosition,
                                OffsetZ = x * position,
                                RotateX = 90,
                            };
                            ScrewsList.Add(jscrews);
                            this.Elements.Add(jscrews);

                            offset += this.A2;
                        }
                        break;
                    case 'B':
                        // Mirrors zone 'A' in Z: with A1CG 40 and HoleWidth 20, x = −50.
                        x = -A1CG - HoleWidth / 2;
                        // Measured up from the bottom face, so the depth itself is the Y offset.
                        newScrewPosition = realZ + (ScrewPosition == 1 ? HoleVerticalOffset : 0);
                        offset = A2CG;
                        for (int i = 0; i < NbParallelScrewRows; i++)
                        {
                            var jscrews = new SFSScrew
                            {
                                Screw = screw,
                                OffsetX = offset,
                                OffsetY = newScrewPosition,
                                OffsetZ = x * position,
                                RotateX = -90,
                            };
                            ScrewsList.Add(jscrews);
                            this.Elements.Add(jscrews);

                            offset += this.A2;
                        }
                        break;
                    case 'C':
                        // A1CG is subtracted twice here. With A1CG 40 and HoleWidth 20, x = −100
                        // before the sign is applied.
                        x = -A1CG - HoleWidth / 2 - A1CG;
                        newScrewPosition = BeamHeight - realZ + (this.ScrewPosition == 1 ? HoleVerticalOffset : 0);
                        // The row starts at the far end and steps back by A2. BeamWidth 500, A2CG
                        // 30 and A2 60 with three rows give X = 470, 410 and 350.
                        offset = BeamWidth - A2CG;
                        for (int i = 0; i < NbParallelScrewRows; i++)
                        {

                            var jscrews = new SFSScrew
                            {
                                Screw = screw,
                                OffsetX = offset,
                                OffsetY = newScrewPosition,
                                OffsetZ = x * position,
                                RotateX = 90,
                            };
                            ScrewsList.Add(jscrews);
                            this.Elements.Add(jscrews);

                            offset -= this.A2;
                        }
                        break;
                    // An unknown zone still goes through Clear and the new empty list, so the
                    // drawing ends up with no screws.
                    default:
                        break;
                }
            }

            // Applies the colour for the current IsResult and Status to the screws just created.
            UpdateColor();

            // Called last, once Elements already holds the new screws.
            base.Update();
        }
    }
}
