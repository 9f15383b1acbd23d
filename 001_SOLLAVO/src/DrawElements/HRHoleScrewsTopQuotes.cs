/*
 * Draws the dimension annotations for the screw rows beside a hole: a boxed label, a dashed line,
 * anchor quotes and one quote per screw row, laid out for zone 'A', 'B' or 'C'. Each dependency
 * property forwards its changes to Update, which rebuilds the children from the current values.
 * Changing defaults to true, and while it is true Update does nothing. Callers can therefore set
 * all the geometry first and then set Changing to false, which triggers a single rebuild. Position
 * picks one of two mirrored sides through a ±1 sign applied to Z offsets and rotations.
 */
using System.Windows;
using System.Windows.Media;
using TellaRa.Common.Draw;
using TellaRa.Common.Draw.DElements;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;

namespace SOLLAVO.DrawElements
{
    /// <summary>
    /// Every property region below follows one pattern. A static callback casts the sender and
    /// passes the old and new values to a protected virtual hook, and that hook calls Update. A
    /// subclass can override a hook to react to one property differently.
    /// </summary>
    public class HRHoleScrewsTopQuotes : DElement
    {
        /// <summary>
        /// Defaults to true, so a newly created element draws nothing until Changing is set to
        /// false. Setting it to false fires Update, which makes it the natural last step after the
        /// other values are assigned.
        /// </summary>
        public static readonly DependencyProperty ChangingProperty = DependencyProperty.Register("Changing", typeof(bool), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(true, OnChangingPropertyChanged));

        /// <summary>
        /// The as cast yields null for any other DependencyObject, and the change is then ignored;
        /// every callback below repeats this guard.
        /// </summary>
        private static void OnChangingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnChangingChanged((bool)e.OldValue, (bool)e.NewValue);
            }
        }

        /// <summary>
        /// Runs on both transitions. When newValue is true, Update returns at once; when it is
        /// false, Update rebuilds with everything set so far.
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

        #region Hole

        /// <summary>
        /// Read in Update only to build HorizontalViewNames, as "Hole", then this number, then a
        /// fixed identifier string. For example, Hole 3 produces "Hole3" followed by that
        /// identifier.
        /// </summary>
        public static readonly DependencyProperty HoleProperty = DependencyProperty.Register("Hole", typeof(int), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(0, OnHolePropertyChanged));

        private static void OnHolePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnHoleChanged((int)e.OldValue, (int)e.NewValue);
            }
        }

        protected virtual void OnHoleChanged(int oldValue, int newValue)
        {
            Update();
        }

        public int Hole
        {
            get { return (int)GetValue(HoleProperty); }
            set { SetValue(HoleProperty, value); }
        }

        #endregion

        #region Zone

        /// <summary>
        /// Update matches 'A', 'B' and 'C' exactly, so lower-case letters or any other character
        /// produce no elements. The default 'A' selects the zone drawn at OffsetX BeamWidth.
        /// </summary>
        public static readonly DependencyProperty ZoneProperty = DependencyProperty.Register("Zone", typeof(char), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata('A', OnZonePropertyChanged));

        private static void OnZonePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnZoneChanged((char)e.OldValue, (char)e.NewValue);
            }
        }

        protected virtual void OnZoneChanged(char oldValue, char newValue)
        {
            Update();
        }

        public char Zone
        {
            get { return (char)GetValue(ZoneProperty); }
            set { SetValue(ZoneProperty, value); }
        }

        #endregion

        #region IsZoneCPresent

        /// <summary>
        /// Read only in the 'B' branch. There it adds a third of HoleWidth to the dimension height
        /// and flips both the text alignment and the RotateX sign of the row quotes.
        /// </summary>
        public static readonly DependencyProperty IsZoneCPresentProperty = DependencyProperty.Register("IsZoneCPresent", typeof(bool), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(false, OnIsZoneCPresentPropertyChanged));

        private static void OnIsZoneCPresentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnIsZoneCPresentChanged((bool)e.OldValue, (bool)e.NewValue);
            }
        }

        protected virtual void OnIsZoneCPresentChanged(bool oldValue, bool newValue)
        {
            Update();
        }

        public bool IsZoneCPresent
        {
            get { return (bool)GetValue(IsZoneCPresentProperty); }
            set { SetValue(IsZoneCPresentProperty, value); }
        }

        #endregion

        #region Position

        /// <summary>
        /// Only 0 is special: 0 selects one side, and every other value, negative or positive,
        /// selects the mirrored side.
        /// </summary>
        public static readonly DependencyProperty PositionProperty = DependencyProperty.Register("Position", typeof(int), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(0, OnPositionPropertyChanged));

        private static void OnPositionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnPositionChanged((int)e.OldValue, (int)e.NewValue);
            }
        }

        protected virtual void OnPositionChanged(int oldValue, int newValue)
        {
            Update();
        }

        public int Position
        {
            get { return (int)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        #endregion

        #region HoleWidth

        /// <summary>
        /// Half of HoleWidth is the Z distance from the axis at which every zone starts measuring
        /// outward.
        /// </summary>
        public static readonly DependencyProperty HoleWidthProperty = DependencyProperty.Register("HoleWidth", typeof(double), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(0.0d, OnHoleWidthPropertyChanged));

        private static void OnHoleWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnHoleWidthChanged((double)e.OldValue, (double)e.NewValue);
            }
        }

        protected virtual void OnHoleWidthChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double HoleWidth
        {
            get { return (double)GetValue(HoleWidthProperty); }
            set { SetValue(HoleWidthProperty, value); }
        }

        #endregion

        #region NbParallelScrewRows

        /// <summary>
        /// The default of 1 draws only the first-row quote, and each further row adds one quote of
        /// width A2. Values of 1 or less add none, because the loop bound NbParallelScrewRows - 1
        /// is then zero or negative.
        /// </summary>
        public static readonly DependencyProperty NbParallelScrewRowsProperty = DependencyProperty.Register("NbParallelScrewRows", typeof(int), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(1, OnNbParallelScrewRowsPropertyChanged));

        private static void OnNbParallelScrewRowsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnNbParallelScrewRowsChanged((int)e.OldValue, (int)e.NewValue);
            }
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

        #region A1CG

        /// <summary>
        /// Zones A and B measure one A1CG beyond the hole edge. Zone C doubles it, which places its
        /// line, label and quotes A1CG further out.
        /// </summary>
        public static readonly DependencyProperty A1CGProperty = DependencyProperty.Register("A1CG", typeof(double), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(0.0d, OnA1CGPropertyChanged));

        private static void OnA1CGPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnA1CGChanged((double)e.OldValue, (double)e.NewValue);
            }
        }

        protected virtual void OnA1CGChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double A1CG
        {
            get { return (double)GetValue(A1CGProperty); }
            set { SetValue(A1CGProperty, value); }
        }

        #endregion

        #region A2CG

        /// <summary>
        /// Sets both the dashed line length and the first-row quote width in every zone. In zones A
        /// and C, the extra row quotes also begin at BeamWidth - A2CG.
        /// </summary>
        public static readonly DependencyProperty A2CGProperty = DependencyProperty.Register("A2CG", typeof(double), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(0.0d, OnA2CGPropertyChanged));

        private static void OnA2CGPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnA2CGChanged((double)e.OldValue, (double)e.NewValue);
            }
        }

        protected virtual void OnA2CGChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double A2CG
        {
            get { return (double)GetValue(A2CGProperty); }
            set { SetValue(A2CGProperty, value); }
        }

        #endregion

        #region ZoneBA1CG

        /// <summary>
        /// Read in all three zones as the quote height widthOfDim. Only zone B enlarges it, and
        /// only when IsZoneCPresent is true.
        /// </summary>
        public static readonly DependencyProperty ZoneBA1CGProperty = DependencyProperty.Register("ZoneBA1CG", typeof(double), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(0.0d, OnZoneBA1CGPropertyChanged));

        private static void OnZoneBA1CGPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnZoneBA1CGChanged((double)e.OldValue, (double)e.NewValue);
            }
        }

        protected virtual void OnZoneBA1CGChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double ZoneBA1CG
        {
            get { return (double)GetValue(ZoneBA1CGProperty); }
            set { SetValue(ZoneBA1CGProperty, value); }
        }

        #endregion

        #region A2

        /// <summary>
        /// The spacing added or subtracted for each screw row after the first. It is also the width
        /// and text of those row quotes.
        /// </summary>
        public static readonly DependencyProperty A2Property = DependencyProperty.Register("A2", typeof(double), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(0.0d, OnA2PropertyChanged));

        private static void OnA2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnA2Changed((double)e.OldValue, (double)e.NewValue);
            }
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

        #region BeamWidth

        /// <summary>
        /// Zones A and C anchor their line and quotes at OffsetX BeamWidth and step extra rows back
        /// toward zero. Zone B starts at X 0 and steps forward, and never reads BeamWidth.
        /// </summary>
        public static readonly DependencyProperty BeamWidthProperty = DependencyProperty.Register("BeamWidth", typeof(double), typeof(HRHoleScrewsTopQuotes), new UIPropertyMetadata(0.0d, OnBeamWidthPropertyChanged));

        private static void OnBeamWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HRHoleScrewsTopQuotes element = d as HRHoleScrewsTopQuotes;
            if (element != null)
            {
                element.OnBeamWidthChanged((double)e.OldValue, (double)e.NewValue);
            }
        }

        protected virtual void OnBeamWidthChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double BeamWidth
        {
            get { return (double)GetValue(BeamWidthProperty); }
            set { SetValue(BeamWidthProperty, value); }
        }

        #endregion

        /// <summary>
        /// The base call at the end runs for every Zone value, unknown ones included. Only the
        /// Changing guard skips it.
        /// </summary>
        protected override void Update()
        {
            // The return comes before Clear, so while Changing is true the previous drawing is
            // left untouched.
            if (Changing)
            {
                return;
            }

            // Position 0 gives positionBoolean true and sign +1, while Position 2 gives false and
            // -1. The sign scales every Z offset and most rotations, and positionBoolean swaps the
            // text alignments.
            bool positionBoolean = Position == 0;
            int positionOppositeInt = Position == 0 ? 1 : -1;

            Clear();

            switch (Zone)
            {
                case 'B':

                    // anchorWidthOfDim keeps the anchor quote at ZoneBA1CG even when widthOfDim
                    // grows. Example: ZoneBA1CG 20, HoleWidth 30 and IsZoneCPresent true give
                    // widthOfDim 30 but an anchor height of 20.
                    double anchorWidthOfDim = ZoneBA1CG;
                    double widthOfDim = IsZoneCPresent ? ZoneBA1CG + HoleWidth / 3 : ZoneBA1CG;

                    // The label is centred half a dimension height before X 0 and beyond the hole
                    // edge plus A1CG plus half the height in Z. With sign +1, HoleWidth 30, A1CG
                    // 10 and widthOfDim 20, it sits at X -10 and Z -(15 + 10 + 10) = -35.
                    Text zoneA1 = new Text()
                    {
                        TextHorizontalAlignment = positionBoolean ? HorizontalAlignment.Right : HorizontalAlignment.Left,
                        TextVerticalAlignment = VerticalAlignment.Top,
                        Value = LocalizedString.GetByIDS("{3ec12d1b-b634-4e6f-aedd-1468b2aae77a}", "{46b52f35-0cf1-4f1c-8aa5-58e5af522fb5}"),
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(1),
                        OffsetX = -widthOfDim / 2,
                        OffsetZ = positionOppositeInt * -(HoleWidth / 2 + A1CG + widthOfDim / 2)
                    };
                    Elements.Add(zoneA1);

                    // Placed at the same Z as the row quotes, the hole edge plus A1CG, and rotated
                    // +90 about Y; zones A and C use -90 at X BeamWidth.
                    SimpleLine zoneA2 = new SimpleLine()
                    {
                        Length = A2CG,
                        StrokeDashArray = new DoubleCollection(new double[] { 2, 4 }),
                        OffsetZ = positionOppositeInt * -(HoleWidth / 2 + A1CG),
                        RotateY = 90
                    };
                    Elements.Add(zoneA2);

                    // Measures A1CG outward from the hole edge at Z ∓HoleWidth/2. Both rotations
                    // carry the sign, so the quote mirrors together with the side.
                    Quote HorizontalAnchor = new Quote()
                    {
                        HorizontalViewNames = "Hole" + Hole + "{9cd36dbd-7625-11dd-a337-9291f29194be}",
                        Width = A1CG,
                        Height = anchorWidthOfDim,
                        Text = new WidthDepth(A1CG).ToString(),
                        RotateX = positionOppositeInt * -90,
                        RotateY = positionOppositeInt * 90,
                        OffsetZ = positionOppositeInt * -HoleWidth / 2,
                    };
                    Elements.Add(HorizontalAnchor);

                    // With the defaults, Position 0 aligns the row text Right and other positions
                    // Left.
                    HorizontalAlignment TheHorizontalAlignment = positionBoolean ? HorizontalAlignment.Right : HorizontalAlignment.Left;

                    if (IsZoneCPresent)
                    {
                        // When zone C is present, the alignment is inverted to match the RotateX
                        // sign flip on the row quotes. For example, Position 0 then becomes Left.
                        TheHorizontalAlignment = TheHorizontalAlignment == HorizontalAlignment.Left ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                    }

                    //first quote for the the distance between the screw and the stirrup
                    Quote horizontalFirstDim = new Quote
                    {
                        HorizontalViewNames = "Hole" + Hole + "{9cd36dbd-7625-11dd-a337-9291f29194be}",
                        TextHorizontalAlignment = TheHorizontalAlignment,
                        Width = A2CG,
                        Height = widthOfDim,
                        Text = new WidthDepth(A2CG).ToString(),
                        RotateX = positionOppositeInt * (IsZoneCPresent ? -1 : 1) * -90,
                        OffsetZ = positionOppositeInt * -(HoleWidth / 2 + A1CG),
                    };
                    // This first-row quote spans X 0 to A2CG at the same Z as the dashed line. Its
                    // height widthOfDim may include the third of HoleWidth.
                    Elements.Add(horizontalFirstDim);

                    // currentWidth is the X where the next row quote begins. Example: A2CG 40, A2
                    // 25 and three rows place extra quotes at X 40 and 65, and the loop ends with
                    // currentWidth 90.
                    double currentWidth = A2CG;
                    //But if there are other screw rows, do this:
                    for (int i = 0; i < (NbParallelScrewRows - 1); i++)
                    {
                        // Each extra row quote shares the first-row Z, rotation, height and
                        // alignment, and differs only in width A2 and OffsetX.
                        Quote horizontalDim = new Quote
                        {
                            HorizontalViewNames = "Hole" + Hole + "{9cd36dbd-7625-11dd-a337-9291f29194be}",
                            TextHorizontalAlignment = TheHorizontalAlignment,
                            Width = A2,
                            Height = widthOfDim,
                            Text = new WidthDepth(A2).ToString(),
                            RotateX = positionOppositeInt * (IsZoneCPresent ? -1 : 1) * -90,
                            OffsetX = currentWidth,
                            OffsetZ = positionOppositeInt * -(HoleWidth / 2 + A1CG),
                        };
                        Elements.Add(horizontalDim);
                        // The advance happens after the add, so the first extra quote starts
                        // exactly where the A2CG quote ends.
                        currentWidth = currentWidth + A2;
                    }

                    // The local variables declared in this section share the switch block scope,
                    // which is why the later sections assign widthOfDim without declaring it
                    // again.
                    break;
                case 'A':

                    // IsZoneCPresent is not read here, so the height is always plain ZoneBA1CG.
                    widthOfDim = ZoneBA1CG;

                    // Uses the positive Z side for sign +1, opposite to zone B's label, and swaps
                    // zone B's alignments. It is centred half a dimension height beyond BeamWidth
                    // in X.
                    Text zoneB1 = new Text()
                    {
                        TextHorizontalAlignment = positionBoolean ? HorizontalAlignment.Left : HorizontalAlignment.Right,
                        TextVerticalAlignment = VerticalAlignment.Bottom,
                        Value = LocalizedString.GetByIDS("{16791be2-aedf-45c8-88ed-8d6d883e6fbb}", "{8cd59437-bd2a-4d2d-8581-b662b6bc5ba3}"),
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(1),
                        OffsetX = BeamWidth + widthOfDim / 2,
                        OffsetZ = positionOppositeInt * (HoleWidth / 2 + A1CG + widthOfDim / 2)
                    };
                    Elements.Add(zoneB1);

                    // Starts at X BeamWidth on the positive Z side, at the hole edge plus A1CG,
                    // with the rotation opposite to zone B's line.
                    SimpleLine zoneB2 = new SimpleLine()
                    {
                        Length = A2CG,
                        StrokeDashArray = new DoubleCollection(new double[] { 2, 4 }),
                        OffsetX = BeamWidth,
                        OffsetZ = positionOppositeInt * (HoleWidth / 2 + A1CG),
                        RotateY = -90
                    };
                    Elements.Add(zoneB2);

                    // Mirrors zone B's anchor: RotateY carries the opposite sign, and the quote
                    // sits at X BeamWidth with Z +HoleWidth/2 for sign +1.
                    Quote firstVerticalAnchor = new Quote()
                    {
                        HorizontalViewNames = "Hole" + Hole + "{9cd36dbd-7625-11dd-a337-9291f29194be}",
                        Width = A1CG,
                        Height = widthOfDim,
                        Text = new WidthDepth(A1CG).ToString(),
                        RotateX = positionOppositeInt * -90,
                        RotateY = positionOppositeInt * -90,
                        OffsetX = BeamWidth,
                        OffsetZ = positionOppositeInt * HoleWidth / 2,
                    };
                    Elements.Add(firstVerticalAnchor);

                    // The first-row quote. RotateZ 180 and the positive RotateX make it measure
                    // from BeamWidth instead of from zero.
                    Quote secondVerticalAnchor = new Quote()
                    {
                        HorizontalViewNames = "Hole" + Hole + "{9cd36dbd-7625-11dd-a337-9291f29194be}",
                        TextHorizontalAlignment = positionBoolean ? HorizontalAlignment.Left : HorizontalAlignment.Right,
                        Width = A2CG,
                        Height = widthOfDim,
                        Text = new WidthDepth(A2CG).ToString(),
                        RotateX = positionOppositeInt * 90,
                        RotateZ = 180,
                        OffsetX = BeamWidth,
                        OffsetZ = positionOppositeInt * (HoleWidth / 2 + A1CG),
                    };
                    Elements.Add(secondVerticalAnchor);

                    // Unlike zone B, this alignment never flips, because IsZoneCPresent is not
                    // consulted in zone A.
                    HorizontalAlignment ThehHorizontalAlignment2 = positionBoolean ? HorizontalAlignment.Left : HorizontalAlignment.Right;

                    // Extra rows step down from BeamWidth - A2CG. Example: BeamWidth 200, A2CG 40,
                    // A2 25 and three rows place quotes at X 160 and 135.
                    double currentWidth2 = BeamWidth - A2CG;

                    //But if there are other screw rows, do this:
                    for (int i = 0; i < (NbParallelScrewRows - 1); i++) 
                    {
                        // Shares the first-row quote's rotation and Z, so every row dimension lies
                        // on the same line.
                        Quote horizontalDim = new Quote
                        {
                            HorizontalViewNames = "Hole" + Hole + "{9cd36dbd-7625-11dd-a337-9291f29194be}",
                            TextHorizontalAlignment = ThehHorizontalAlignment2,
                            Width = A2,
                            Height = widthOfDim,
                            Text = new WidthDepth(A2).ToString(),
                            RotateX = positionOppositeInt * 90,
                            RotateZ = 180,
                            OffsetX = currentWidth2,
                            OffsetZ = positionOppositeInt * (HoleWidth / 2 + A1CG),
                        };
                        Elements.Add(horizontalDim);
                        // The subtraction follows the add, so each later row starts A2 closer to X
                        // 0.
                        currentWidth2 = currentWidth2 - A2;
                    }
                    break;
                case 'C':

                    // Zone C uses zone A's X layout (anchored at BeamWidth, stepping down) on zone
                    // B's Z side, and doubles the A1CG distance.
                    widthOfDim = ZoneBA1CG;

                    // For sign +1, HoleWidth 30, A1CG 10 and widthOfDim 20, the label sits at Z
                    // -(15 + 20 + 10) = -45 and X BeamWidth + 10.
                    Text zoneC1 = new Text()
                    {
                        TextHorizontalAlignment = positionBoolean ? HorizontalAlignment.Right : HorizontalAlignment.Left,
                        TextVerticalAlignment = VerticalAlignment.Bottom,
                        Value = LocalizedString.GetByIDS("{12d131e4-62ca-40c6-9202-5b938f19fa94}", "{e65f5f49-3d55-4864-ac7c-9b3ea50ed687}"),
                        BorderBrush = Brushes.Black,
                        BorderThickness = new Thickness(1),
                        OffsetX = BeamWidth + widthOfDim / 2,
                        OffsetZ = positionOppositeInt * -(HoleWidth / 2 + A1CG * 2 + widthOfDim / 2)
                    };
                    Elements.Add(zoneC1);

                    // The same form as zone A's dashed line, but on the negative Z side for sign
                    // +1 and at twice the A1CG distance from the hole edge.
                    SimpleLine zoneC2 = new SimpleLine()
                    {
                        Length = A2CG,
                        StrokeDashArray = new DoubleCollection(new double[] { 2, 4 }),
                        OffsetX = BeamWidth,
                        OffsetZ = positionOppositeInt * -(HoleWidth / 2 + A1CG * 2),
                        RotateY = -90
                    };
                    Elements.Add(zoneC2);

                    // Width and text both use A1CG * 2, so the displayed value matches the drawn
                    // span. For example, A1CG 10 gives a span of 20.
                    Quote firstHorizontalAnchor = new Quote()
                    {
                        HorizontalViewNames = "Hole" + Hole + "{9cd36dbd-7625-11dd-a337-9291f29194be}",
                        Width = A1CG * 2,
                        Height = widthOfDim,
                        Text = new WidthDepth(A1CG * 2).ToString(),
                        RotateX = positionOppositeInt * 90,
                        RotateY = positionOppositeInt * 90,
                        OffsetX = BeamWidth,
                        OffsetZ = positionOppositeInt * -HoleWidth / 2,
                    };
                    Elements.Add(firstHorizontalAnchor);

                    // Shared by the first-row quote and every extra row quote in this zone.
                    HorizontalAlignment ThehHorizontalAlignment = positionBoolean ? HorizontalAlignment.Right : HorizontalAlignment.Left;

                    // RotateX carries the opposite sign to zone A's first-row quote, which flips
                    // it to the other Z side while keeping RotateZ 180.
                    Quote secondHorizontalAnchor = new Quote()
                    {
                        HorizontalViewNames = "Hole" + Hole + "{9cd36dbd-7625-11dd-a337-9291f29194be}",
                        TextHorizontalAlignment = ThehHorizontalAlignment,
                        Width = A2CG,
                        Height = widthOfDim,
                        Text = new WidthDepth(A2CG).ToString(),
                        RotateX = positionOppositeInt * -90,
                        RotateZ = 180,
                        OffsetX = BeamWidth,
                        OffsetZ = positionOppositeInt * -(HoleWidth / 2 + A1CG * 2),
                    };
                    Elements.Add(secondHorizontalAnchor);

                    // Computed the same way as in zone A, so zones A and C line up their rows at
                    // the same X positions for equal BeamWidth, A2CG and A2.
                    double currentWidth3 = BeamWidth - A2CG;
                    //But if there are other screw rows, do this:
                    for (int i = 0; i < (NbParallelScrewRows - 1); i++)
                    {
                        // Each extra row quote has the same Z as zoneC2 and
                        // secondHorizontalAnchor, at the doubled A1CG distance.
                        Quote horizontalDim = new Quote
                        {
                            HorizontalViewNames = "Hole" + Hole + "{9cd36dbd-7625-11dd-a337-9291f29194be}",
                            TextHorizontalAlignment = ThehHorizontalAlignment,
                            Width = A2,
                            Height = widthOfDim,
                            Text = new WidthDepth(A2).ToString(),
                            RotateX = positionOppositeInt * -90,
                            RotateZ = 180,
                            OffsetX = currentWidth3,
                            OffsetZ = positionOppositeInt * -(HoleWidth / 2 + A1CG * 2),
                        };
                        Elements.Add(horizontalDim);
                        currentWidth3 = currentWidth3 - A2;
                    }
                    break;
                // Any other Zone adds no elements; the method still falls through to base.Update.
                default:
                    break;
            }

            // Runs after the elements are added, for every Zone value that reaches this point.
            base.Update();
        }
    }
}
