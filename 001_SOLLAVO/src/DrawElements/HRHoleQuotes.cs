/*
 * Builds dashed guide lines, two dimension quotes and optional zone labels around a hole in a
 * beam, and recomputes them whenever one of its dependency properties changes. Each property
 * change callback ends in Update, which calls Clear and then appends new elements worked out from
 * the current property values. Changing starts true and makes Update return at once, so nothing is
 * drawn until a caller sets it to false; that change itself triggers the first rebuild. Position
 * mirrors the whole layout across Z, and HoleShapeType picks one of three sets of extents for the
 * lines and quotes.
 */
namespace SOLLAVO.DrawElements
{
    #region using declarations

    using System;
    using System.Windows;
    using System.Windows.Media;

    using TellaRa.Common.Draw;
    using TellaRa.Common.Draw.DElements;
    using TellaRa.Common.Localization;
    using TellaRa.Common.Units;

    #endregion using declarations

    /// <summary>
    /// Each dependency property below follows the same pattern: a static callback casts the owner
    /// and passes the old and new values to a virtual hook. Every hook in this class only calls
    /// Update, so a subclass can override a hook to react in its own way.
    /// </summary>
    public class HRHoleQuotes : DElement
    {
        #region Changing

        /// <summary>
        /// Defaults to true, so a new instance draws nothing until Changing is set to false. WPF
        /// raises the change callback only when the value actually differs, so setting false twice
        /// rebuilds once.
        /// </summary>
        public static readonly DependencyProperty ChangingProperty =
            DependencyProperty.Register(nameof(Changing), typeof(bool), typeof(HRHoleQuotes),
                new UIPropertyMetadata(true, OnChangingPropertyChanged));

        /// <summary>
        /// If the owner is not an HRHoleQuotes, the as-cast yields null and the callback does
        /// nothing.
        /// </summary>
        private static void OnChangingPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnChangingChanged((bool) e.OldValue, (bool) e.NewValue);
        }

        /// <summary>
        /// Turning Changing off rebuilds at once. Turning it on reaches Update's early return,
        /// which leaves the current elements in place.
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

        #endregion Changing

        #region Hole

        public static readonly DependencyProperty HoleProperty =
            DependencyProperty.Register(nameof(Hole), typeof(int), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0, OnHolePropertyChanged));

        private static void OnHolePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnHoleChanged((int) e.OldValue, (int) e.NewValue);
        }

        protected virtual void OnHoleChanged(int oldValue, int newValue)
        {
            Update();
        }

        public int Hole
        {
            get => (int) GetValue(HoleProperty);
            set => SetValue(HoleProperty, value);
        }

        #endregion Hole

        #region Position

        /// <summary>
        /// Update only checks zero against nonzero: 0 gives the normal layout, and any other value,
        /// negative ones included, mirrors it.
        /// </summary>
        public static readonly DependencyProperty PositionProperty =
            DependencyProperty.Register(nameof(Position), typeof(int), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0, OnPositionPropertyChanged));

        private static void OnPositionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnPositionChanged((int) e.OldValue, (int) e.NewValue);
        }

        protected virtual void OnPositionChanged(int oldValue, int newValue)
        {
            Update();
        }

        public int Position
        {
            get => (int) GetValue(PositionProperty);
            set => SetValue(PositionProperty, value);
        }

        #endregion Position

        #region HoleWidth

        /// <summary>
        /// Half of this value sets the Z of the vertical side lines, feeds the shape-1 and shape-2
        /// offsets, and spaces the zone labels from the hole.
        /// </summary>
        public static readonly DependencyProperty HoleWidthProperty =
            DependencyProperty.Register(nameof(HoleWidth), typeof(double), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0.0, OnHoleWidthPropertyChanged));

        private static void OnHoleWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnHoleWidthChanged((double) e.OldValue, (double) e.NewValue);
        }

        protected virtual void OnHoleWidthChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double HoleWidth
        {
            get => (double) GetValue(HoleWidthProperty);
            set => SetValue(HoleWidthProperty, value);
        }

        #endregion HoleWidth

        #region HoleHeight

        public static readonly DependencyProperty HoleHeightProperty =
            DependencyProperty.Register(nameof(HoleHeight), typeof(double), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0.0, OnHoleHeightPropertyChanged));

        private static void OnHoleHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnHoleHeightChanged((double) e.OldValue, (double) e.NewValue);
        }

        protected virtual void OnHoleHeightChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double HoleHeight
        {
            get => (double) GetValue(HoleHeightProperty);
            set => SetValue(HoleHeightProperty, value);
        }

        #endregion HoleHeight

        #region HoleVerticalOffset

        /// <summary>
        /// Shifts every hole-relative Y upward from BeamHeight/2. The first quote's width subtracts
        /// this value instead of adding it.
        /// </summary>
        public static readonly DependencyProperty HoleVerticalOffsetProperty =
            DependencyProperty.Register(nameof(HoleVerticalOffset), typeof(double), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0.0, OnHoleVerticalOffsetPropertyChanged));

        private static void OnHoleVerticalOffsetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnHoleVerticalOffsetChanged((double) e.OldValue, (double) e.NewValue);
        }

        protected virtual void OnHoleVerticalOffsetChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double HoleVerticalOffset
        {
            get => (double) GetValue(HoleVerticalOffsetProperty);
            set => SetValue(HoleVerticalOffsetProperty, value);
        }

        #endregion HoleVerticalOffset

        #region HoleShapeType

        /// <summary>
        /// Update handles 0, 1 and 2. Any other value keeps the shape-0 extents but still counts as
        /// nonzero when deciding whether to draw the two vertical lines.
        /// </summary>
        public static readonly DependencyProperty HoleShapeTypeProperty =
            DependencyProperty.Register(nameof(HoleShapeType), typeof(int), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0, OnHoleShapeTypePropertyChanged));

        private static void OnHoleShapeTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnHoleShapeTypeChanged((int) e.OldValue, (int) e.NewValue);
        }

        protected virtual void OnHoleShapeTypeChanged(int oldValue, int newValue)
        {
            Update();
        }

        public int HoleShapeType
        {
            get => (int) GetValue(HoleShapeTypeProperty);
            set => SetValue(HoleShapeTypeProperty, value);
        }

        #endregion HoleShapeType

        #region TappingDepth

        public static readonly DependencyProperty TappingDepthProperty =
            DependencyProperty.Register(nameof(TappingDepth), typeof(double), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0.0, OnTappingDepthPropertyChanged));

        private static void OnTappingDepthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnTappingDepthChanged((double) e.OldValue, (double) e.NewValue);
        }

        protected virtual void OnTappingDepthChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double TappingDepth
        {
            get => (double) GetValue(TappingDepthProperty);
            set => SetValue(TappingDepthProperty, value);
        }

        #endregion TappingDepth

        #region NbParallelScrewRows

        public static readonly DependencyProperty NbParallelScrewRowsProperty =
            DependencyProperty.Register(nameof(NbParallelScrewRows), typeof(int), typeof(HRHoleQuotes),
                new UIPropertyMetadata(1, OnNbParallelScrewRowsPropertyChanged));

        private static void OnNbParallelScrewRowsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnNbParallelScrewRowsChanged((int) e.OldValue, (int) e.NewValue);
        }

        protected virtual void OnNbParallelScrewRowsChanged(int oldValue, int newValue)
        {
            Update();
        }

        public int NbParallelScrewRows
        {
            get => (int) GetValue(NbParallelScrewRowsProperty);
            set => SetValue(NbParallelScrewRowsProperty, value);
        }

        #endregion NbParallelScrewRows

        #region A1CG

        /// <summary>
        /// Three times this value becomes the quote offset, which scales the quote height and the
        /// length of every horizontal guide line. It also sets the position of the first zone
        /// label.
        /// </summary>
        public static readonly DependencyProperty A1CGProperty =
            DependencyProperty.Register(nameof(A1CG), typeof(double), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0.0, OnA1CGPropertyChanged));

        private static void OnA1CGPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnA1CGChanged((double) e.OldValue, (double) e.NewValue);
        }

        protected virtual void OnA1CGChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double A1CG
        {
            get => (double) GetValue(A1CGProperty);
            set => SetValue(A1CGProperty, value);
        }

        #endregion A1CG

        #region ZoneBA1CG

        public static readonly DependencyProperty ZoneBA1CGProperty =
            DependencyProperty.Register(nameof(ZoneBA1CG), typeof(double), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0.0, OnZoneBA1CGPropertyChanged));

        private static void OnZoneBA1CGPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnZoneBA1CGChanged((double) e.OldValue, (double) e.NewValue);
        }

        protected virtual void OnZoneBA1CGChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double ZoneBA1CG
        {
            get => (double) GetValue(ZoneBA1CGProperty);
            set => SetValue(ZoneBA1CGProperty, value);
        }

        #endregion ZoneBA1CG

        #region ZoneCA1CG

        public static readonly DependencyProperty ZoneCA1CGProperty =
            DependencyProperty.Register(nameof(ZoneCA1CG), typeof(double), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0.0, OnZoneCA1CGPropertyChanged));

        private static void OnZoneCA1CGPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnZoneCA1CGChanged((double) e.OldValue, (double) e.NewValue);
        }

        protected virtual void OnZoneCA1CGChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double ZoneCA1CG
        {
            get => (double) GetValue(ZoneCA1CGProperty);
            set => SetValue(ZoneCA1CGProperty, value);
        }

        #endregion ZoneCA1CG

        #region BeamWidth

        public static readonly DependencyProperty BeamWidthProperty =
            DependencyProperty.Register(nameof(BeamWidth), typeof(double), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0.0, OnBeamWidthPropertyChanged));

        private static void OnBeamWidthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnBeamWidthChanged((double) e.OldValue, (double) e.NewValue);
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

        #endregion BeamWidth

        #region BeamHeight

        /// <summary>
        /// Half of it is the base Y of the hole's centre. The full value caps the vertical lines
        /// and raises the top zone labels.
        /// </summary>
        public static readonly DependencyProperty BeamHeightProperty =
            DependencyProperty.Register(nameof(BeamHeight), typeof(double), typeof(HRHoleQuotes),
                new UIPropertyMetadata(0.0, OnBeamHeightPropertyChanged));

        private static void OnBeamHeightPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnBeamHeightChanged((double) e.OldValue, (double) e.NewValue);
        }

        protected virtual void OnBeamHeightChanged(double oldValue, double newValue)
        {
            Update();
        }

        public double BeamHeight
        {
            get => (double) GetValue(BeamHeightProperty);
            set => SetValue(BeamHeightProperty, value);
        }

        #endregion BeamHeight

        #region ShowZones

        /// <summary>
        /// When false, Update adds no zone labels at all, whatever IsZoneCPresent holds.
        /// </summary>
        public static readonly DependencyProperty ShowZonesProperty =
            DependencyProperty.Register(nameof(ShowZones), typeof(bool), typeof(HRHoleQuotes),
                new UIPropertyMetadata(false, OnShowZonesPropertyChanged));

        private static void OnShowZonesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnShowZonesChanged((bool) e.OldValue, (bool) e.NewValue);
        }

        protected virtual void OnShowZonesChanged(bool oldValue, bool newValue)
        {
            Update();
        }

        public bool ShowZones
        {
            get => (bool) GetValue(ShowZonesProperty);
            set => SetValue(ShowZonesProperty, value);
        }

        #endregion ShowZones

        #region IsZoneCPresent

        /// <summary>
        /// Adds a third zone label and flips the horizontal alignment of the second one.
        /// </summary>
        public static readonly DependencyProperty IsZoneCPresentProperty =
            DependencyProperty.Register(nameof(IsZoneCPresent), typeof(bool), typeof(HRHoleQuotes),
                new UIPropertyMetadata(false, OnIsZoneCPresentPropertyChanged));

        private static void OnIsZoneCPresentPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var quotes = d as HRHoleQuotes;
            if (quotes != null) quotes.OnIsZoneCPresentChanged((bool) e.OldValue, (bool) e.NewValue);
        }

        protected virtual void OnIsZoneCPresentChanged(bool oldValue, bool newValue)
        {
            Update();
        }

        public bool IsZoneCPresent
        {
            get => (bool) GetValue(IsZoneCPresentProperty);
            set => SetValue(IsZoneCPresentProperty, value);
        }

        #endregion IsZoneCPresent

        /// <summary>
        /// Rebuilds in a fixed order: up to four horizontal guide lines at the hole's top and
        /// bottom, up to two vertical lines at its sides, two quotes, then the zone labels, and
        /// finally the base Update.
        /// </summary>
        protected override void Update()
        {
            // Returning early while Changing is true lets a caller set many properties without a
            // rebuild after each one. Existing elements stay untouched in that case.
            if (Changing) return;

            // Clear runs before any element is built; from here on the method only appends to
            // Elements.
            Clear();

            bool isMirrored = (Position != 0);
            // side and direction turn Position into numbers. Position 0 gives side 0 and direction
            // 1; any other value gives side 1 and direction -1. This lets the Z formulas below
            // mirror without branching.
            double side = Position == 0 ? 0 : 1;
            double direction = Position == 0 ? 1 : -1;
            // Example: A1CG 5 gives a quote offset of 15.
            double quoteOffset = 3*A1CG;

            // About 0.7071. Multiplied by HoleHeight/2, it gives the coordinate of a point at 45
            // degrees on a circle of radius HoleHeight/2.
            double sin45 = Math.Sin(Math.PI/4.0);
            // These defaults serve shape 0 and any unknown shape. Example with HoleWidth 100 and
            // HoleHeight 40: leftExtent is 50, rightExtent is (1 − 0.7071) × 20 ≈ 5.86,
            // lineOffsetZ is 0 and edgeOffsetZ ≈ 14.14.
            double leftExtent = HoleWidth/2.0;
            double rightExtent = (1 - sin45) * HoleHeight / 2.0;
            double lineOffsetZ = 0.0;
            double edgeOffsetZ = sin45 * HoleHeight / 2.0;

            // Shape 1 drops both extents and moves the lines out to half the hole width. With
            // HoleWidth 100, both Z offsets become 50.
            if (HoleShapeType == 1)
            {
                leftExtent = 0.0;
                rightExtent = 0.0;
                lineOffsetZ = HoleWidth / 2.0;
                edgeOffsetZ = HoleWidth / 2.0;
            }
            else if(HoleShapeType == 2)
            {
                // Shape 2 shifts the shape-0 geometry outward by HoleWidth/2 − HoleHeight/2. With
                // 100 by 40, lineOffsetZ becomes 30, edgeOffsetZ ≈ 44.14 and leftExtent 20.
                leftExtent = HoleHeight / 2.0;
                rightExtent = (1 - sin45) * HoleHeight / 2.0;
                lineOffsetZ = HoleWidth / 2.0 - HoleHeight / 2.0;
                edgeOffsetZ = HoleWidth / 2.0 - HoleHeight / 2.0 + sin45 * HoleHeight / 2.0;
            }

            // With the shape-0 example and A1CG 5, lw is 65 and rw ≈ 20.86. For shape 1, both
            // equal the bare quote offset of 15.
            double lw = (leftExtent + quoteOffset);
            double rw = (quoteOffset + rightExtent);
            double hw = lw;
            // Y of the hole's top edge. With BeamHeight 200, HoleVerticalOffset 10 and HoleHeight
            // 40, it is 100 + 10 + 20 = 130.
            double vegt = (BeamHeight / 2.0 + HoleVerticalOffset + HoleHeight / 2.0);
            // Start Z of the top blue line. With the example numbers, Position 0 gives 14.14 − 0 =
            // 14.14, and a mirrored position gives −14.14 − 20.86 = −35.
            double degt = direction * edgeOffsetZ - side * rw;
            double vn = (lineOffsetZ);

            {
                // Top dashed guide line of length lw at the hole's top edge, starting at
                // lineOffsetZ.
                var engnew = new SimpleLine
                {
                    StrokeDashArray = new DoubleCollection(new[]
                    {
                        2.0, 4.0
                    }),
                    Length = hw,
                    OffsetY = vegt,
                    OffsetZ = vn
                };
                SimpleLine l1 = engnew;

                // This line is left out only for shape 1 in the normal position; every other
                // combination of shape and position adds it.
                if (HoleShapeType != 1 || Position != 0)
                {
                    Elements.Add(l1);
                }
            }
            {
                // Blue line at the 45-degree height above the centre. For shape 1 the factor is 1,
                // so it sits on the top edge itself.
                var engnew = new SimpleLine
                {
                    Color = Colors.Blue,
                    StrokeDashArray = new DoubleCollection(new[]
                    {
                        2.0, 4.0
                    }),
                    Length = rw,
                    OffsetY =
                        (BeamHeight / 2.0 + HoleVerticalOffset + (HoleShapeType != 1 ? sin45 : 1) * HoleHeight / 2.0),
                    OffsetZ = (degt)
                };
                SimpleLine l3 = engnew;


                Elements.Add(l3);
            }

            {
                // Bottom counterpart of the first line. Unlike that one, it is added for every
                // shape and position.
                double lms = (leftExtent + quoteOffset);
                double lowerY = (BeamHeight / 2.0 + HoleVerticalOffset - HoleHeight / 2.0);
                double lowerZ = (lineOffsetZ);
                var engnew = new SimpleLine
                {
                    StrokeDashArray = new DoubleCollection(new[]
                    {
                        2.0, 4.0
                    }),
                    Length = lms,
                    OffsetY = lowerY,
                    OffsetZ = lowerZ
                };
                SimpleLine l2 = engnew;


                Elements.Add(l2);
            }
            {
                // Its Z formula swaps the two Position cases of the top blue line. With the
                // example numbers, Position 0 gives −1 × 20.86 − 14.14 = −35, and a mirrored
                // position gives 14.14.
                var engnew = new SimpleLine
                {
                    Color = Colors.Blue,
                    StrokeDashArray = new DoubleCollection(new[]
                    {
                        2.0, 4.0
                    }),
                    Length = rw,
                    OffsetY =
                        (BeamHeight / 2.0 + HoleVerticalOffset -
                                           (HoleShapeType != 1 ? sin45 : 1) * HoleHeight / 2.0),
                    OffsetZ = (-(1 - side) * rw - direction * edgeOffsetZ)
                };
                SimpleLine l4 = engnew;


                Elements.Add(l4);
            }

            // Length and start of the vertical lines. Shape 1 starts them at the hole's top
            // (example: Y 130, length 70 up to BeamHeight 200). Other shapes start them at the
            // hole's centre height (Y 110, length 90).
            double verticalOffset = (BeamHeight - (BeamHeight / 2.0 + HoleVerticalOffset + HoleHeight / 2.0));
            if(HoleShapeType != 1) verticalOffset = (BeamHeight - (BeamHeight / 2.0 + HoleVerticalOffset));
            double toffsetY = (BeamHeight / 2.0 + HoleVerticalOffset + HoleHeight / 2.0);
            if (HoleShapeType != 1) toffsetY = (BeamHeight / 2.0 + HoleVerticalOffset);

            {
                double VOffsetZ = (HoleWidth / 2.0);
                // Drawn only for nonzero shapes, at Z = +HoleWidth/2. The expression −900.0/10.0
                // is −90, the same X rotation the quotes use.
                if(HoleShapeType != 0)
                {
                    var engnew = new SimpleLine
                    {
                        StrokeDashArray = new DoubleCollection(new[]
                    {
                        2.0, 4.0
                    }),
                        Length = verticalOffset,
                        OffsetY = toffsetY,
                        OffsetZ = VOffsetZ,
                        RotateX = -900.0/10.0
                    };
                    SimpleLine slV = engnew;
                
                    Elements.Add(slV);
                }
            }
            {
                // Mirror of the previous line at Z = −HoleWidth/2, under the same shape condition.
                double VOffsetZ = -(HoleWidth / 2.0);
                if(HoleShapeType != 0)
                {
                    var engnew = new SimpleLine
                    {
                        StrokeDashArray = new DoubleCollection(new[]
                    {
                        2.0, 4.0
                    }),
                        Length = verticalOffset,
                        OffsetY = toffsetY,
                        OffsetZ = VOffsetZ,
                        RotateX = -900.0/10.0
                    };
                    SimpleLine slV2 = engnew;

                
                    Elements.Add(slV2);
                }
            }

            // Width of the first quote. The example numbers give 100 − 10 − 20 = 70.
            double func = BeamHeight / 2.0 - HoleVerticalOffset - HoleHeight / 2.0;
            {
                Quote q = new Quote();

                q.Width = func;
                // The text is a fixed prefix followed by the string form of a WidthDepth built
                // from the same width.
                q.Text = "15542" + new WidthDepth(func);
                q.TextHorizontalAlignment = HorizontalAlignment.Left;
                q.Height = quoteOffset;
                // Begins at the hole's top edge. Both quotes share Z lineOffsetZ + lw, the start
                // plus the length of the top and bottom guide lines.
                q.OffsetY = BeamHeight / 2.0 + HoleVerticalOffset + HoleHeight / 2.0;
                q.OffsetZ = lineOffsetZ + lw;
                q.RotateX = -90.0;
                q.RotateY = 180.0;
                q.RotateZ = -90.0;
                Elements.Add(q);
            }
            // The second quote spans from Y 0 up to the hole's bottom edge. The example gives 100
            // + 10 − 20 = 90.
            double gnv = BeamHeight / 2.0 + HoleVerticalOffset - HoleHeight / 2.0;
            {
                Quote q = new Quote();

                q.Width = gnv;
                q.Text = "15545" + new WidthDepth(gnv);
                q.TextHorizontalAlignment = HorizontalAlignment.Left;
                q.Height = quoteOffset;
                q.OffsetY = 0.0;
                q.OffsetZ = lineOffsetZ + lw;
                q.RotateX = -90.0;
                q.RotateY = 180.0;
                q.RotateZ = -90.0;
                Elements.Add(q);
            }

            // direction mirrors the Z of every label, and isMirrored flips their horizontal
            // alignment, so the labels move with the mirrored lines.
            if (ShowZones)
            {
                {
                    Text t = new Text();
                    t.TextHorizontalAlignment = isMirrored
                        ? HorizontalAlignment.Right
                        : HorizontalAlignment.Left;
                    t.TextVerticalAlignment = VerticalAlignment.Bottom;
                    t.Value = LocalizedString.GetByIDS("#8596", "#11161");
                    t.BorderBrush = Brushes.Black;
                    t.BorderThickness = new Thickness(1.0);
                    t.OffsetY = BeamHeight + A1CG / 2.0;
                    // Example: HoleWidth 100 and A1CG 5 put this label at Z 55, or −55 when
                    // mirrored, half an A1CG above BeamHeight.
                    t.OffsetZ = direction * (HoleWidth/2.0 + A1CG) ;
                    Elements.Add(t);
                }

                {
                    Text t = new Text();
                    // Unmirrored, it aligns Left when zone C is present and Right when it is not;
                    // mirrored, the choice is reversed.
                    t.TextHorizontalAlignment = isMirrored
                        ? IsZoneCPresent ? HorizontalAlignment.Right : HorizontalAlignment.Left
                        : (IsZoneCPresent ? HorizontalAlignment.Left : HorizontalAlignment.Right);
                    t.TextVerticalAlignment = VerticalAlignment.Top;
                    t.Value = LocalizedString.GetByIDS("#8598", "#29432");
                    t.BorderBrush = Brushes.Black;
                    t.BorderThickness = new Thickness(1.0);
                    // Half of ZoneBA1CG below Y 0, on the side opposite the first label. ZoneBA1CG
                    // 5 and HoleWidth 100 give Z −55 unmirrored.
                    t.OffsetY = -ZoneBA1CG / 2.0;
                    t.OffsetZ = direction * -(HoleWidth/2.0 + ZoneBA1CG);
                    Elements.Add(t);
                }

                if (IsZoneCPresent)
                {
                    Text t = new Text();
                    t.TextHorizontalAlignment = isMirrored
                        ? HorizontalAlignment.Left
                        : HorizontalAlignment.Right;
                    t.TextVerticalAlignment = VerticalAlignment.Bottom;
                    t.Value = LocalizedString.GetByIDS("#8660", "#12267");
                    t.BorderBrush = Brushes.Black;
                    t.BorderThickness = new Thickness(1.0);
                    t.OffsetY = BeamHeight + ZoneCA1CG / 2.0;
                    // Same side as the second label but farther out, by twice ZoneCA1CG. ZoneCA1CG
                    // 5 gives Z −60 unmirrored and 60 mirrored.
                    t.OffsetZ = direction * -(HoleWidth/2.0 + ZoneCA1CG * 2);
                    Elements.Add(t);
                }
            }

            // Reached only after every element has been appended. The early return at the top
            // skips this call as well.
            base.Update();
        }
    }
}
