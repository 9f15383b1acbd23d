/*
 * Builds the dimension labels for a row of fasteners as a list of Quote elements, one per
 * fastener. Every dependency property change runs Update, which clears the list and rebuilds it
 * from A2C, A2, NbScrews and QuoteHeight. The first quote spans A2C at the element origin. Each
 * further quote spans A2 and is placed further along negative X. While Changing is true, Update
 * does nothing, so callers can set several values and then clear Changing to get a single rebuild.
 */
using System.Windows;
using TellaRa.Common.Draw.DElements;
using TellaRa.Common.Draw;
using TellaRa.Common.Units;

namespace SOLLAVO.DrawElements
{
    public class NRScrewsQuotes : DElement
    {
        /// <summary>
        /// Changing defaults to true, so nothing is drawn until it is set to false. That change
        /// itself runs Update, which makes it the usual way to end a batch of edits.
        /// </summary>
        public static readonly DependencyProperty ChangingProperty =
             DependencyProperty.Register("Changing", typeof(bool), typeof(NRScrewsQuotes),
             new UIPropertyMetadata(true, new PropertyChangedCallback(OnChangingChanged)));

        /// <summary>
        /// Each property follows the same pattern: the static callback forwards to a virtual
        /// instance handler, and the handler calls Update. A subclass can override a handler to
        /// react differently.
        /// </summary>
        private static void OnChangingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NRScrewsQuotes plugin = d as NRScrewsQuotes;
            if (plugin != null)
                plugin.OnChangingChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        protected virtual void OnChangingChanged(bool oldValue, bool newValue)
        {
            this.Update();
        }

        public bool Changing
        {
            get { return (bool)GetValue(ChangingProperty); }
            set { SetValue(ChangingProperty, value); }
        }

        public static readonly DependencyProperty A2CProperty =
             DependencyProperty.Register("A2C", typeof(WidthDepth), typeof(NRScrewsQuotes),
             new UIPropertyMetadata((WidthDepth)0.0, new PropertyChangedCallback(OnA2CChanged)));

        private static void OnA2CChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NRScrewsQuotes plugin = d as NRScrewsQuotes;
            if (plugin != null)
                plugin.OnA2CChanged((WidthDepth)e.OldValue, (WidthDepth)e.NewValue);
        }

        protected virtual void OnA2CChanged(WidthDepth oldValue, WidthDepth newValue)
        {
            this.Update();
        }

        /// <summary>
        /// Расстояние между последним и предпоследним размещаемым крепежом
        /// </summary>
        public WidthDepth A2C
        {
            get { return (WidthDepth)GetValue(A2CProperty); }
            set { SetValue(A2CProperty, value); }
        }


        public static readonly DependencyProperty A2Property =
             DependencyProperty.Register("A2", typeof(WidthDepth), typeof(NRScrewsQuotes),
             new UIPropertyMetadata((WidthDepth)0.0, new PropertyChangedCallback(OnA2Changed)));

        private static void OnA2Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NRScrewsQuotes plugin = d as NRScrewsQuotes;
            if (plugin != null)
                plugin.OnA2Changed((WidthDepth)e.OldValue, (WidthDepth)e.NewValue);
        }

        protected virtual void OnA2Changed(WidthDepth oldValue, WidthDepth newValue)
        {
            this.Update();
        }

        /// <summary>
        /// Расстояние между размещаемыми лицевыми крепежами (кроме последне-предпоследней пары)
        /// </summary>
        public WidthDepth A2
        {
            get { return (WidthDepth)GetValue(A2Property); }
            set { SetValue(A2Property, value); }
        }


        /// <summary>
        /// The default of 1 draws only the A2C quote. A value of 0 or below also draws only that
        /// quote, because the loop in Update never runs.
        /// </summary>
        public static readonly DependencyProperty NbScrewsProperty =
           DependencyProperty.Register("NbScrews", typeof(int), typeof(NRScrewsQuotes),
           new UIPropertyMetadata(1, new PropertyChangedCallback(OnNbScrewsChanged)));

        private static void OnNbScrewsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NRScrewsQuotes plugin = d as NRScrewsQuotes;
            if (plugin != null)
                plugin.OnNbScrewsChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnNbScrewsChanged(int oldValue, int newValue)
        {
            this.Update();
        }

        public int NbScrews
        {
            get { return (int)GetValue(NbScrewsProperty); }
            set { SetValue(NbScrewsProperty, value); }
        }


        public static readonly DependencyProperty QuoteHeightProperty =
            DependencyProperty.Register("QuoteHeight", typeof(double), typeof(NRScrewsQuotes),
            new UIPropertyMetadata(0.0, new PropertyChangedCallback(OnQuoteHeightChanged)));

        private static void OnQuoteHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NRScrewsQuotes plugin = d as NRScrewsQuotes;
            if (plugin != null)
                plugin.OnQuoteHeightChanged((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnQuoteHeightChanged(double oldValue, double newValue)
        {
            this.Update();
        }

        public double QuoteHeight
        {
            get { return (double)GetValue(QuoteHeightProperty); }
            set { SetValue(QuoteHeightProperty, value); }
        }

        /// <summary>
        /// Produces NbScrews quotes in all when NbScrews is at least 1. For example, with A2C=50,
        /// A2=100 and NbScrews=3, the quotes are width 50 at offset 0, width 100 at -50 and width
        /// 100 at -150.
        /// </summary>
        protected override void Update()
        {
            if (Changing) return;
            Clear();

            // This quote keeps the default offset. The label text is A2C formatted by its own
            // ToString, so the shown text always matches the drawn width.
            var slq = new Quote()
            {
                Width = A2C,
                Height = QuoteHeight,
                Text = A2C.ToString(),
                RotateX = 90,
                RotateZ = 180,
                VerticalViewNames = "Front,Rear"
            };
            Elements.Add(slq);

            // Starting at -A2C makes the first A2 quote begin where the A2C quote ends. Each loop
            // pass then steps a further A2 along negative X, so the quotes sit end to end without
            // gaps.
            double offsetX = -A2C;
            for (int i = 0; i < NbScrews - 1; i++)
            {
                // The rotation and view names here must match the first quote, or the chain would
                // be drawn in different orientations or views.
                slq = new Quote()
                {
                    Width = A2,
                    Height = QuoteHeight,
                    Text = A2.ToString(),
                    RotateX = 90,
                    RotateZ = 180,
                    OffsetX = offsetX,
                    VerticalViewNames = "Front,Rear"
                };
                Elements.Add(slq);

                offsetX -= A2;
            }

            // This runs only after Elements has been refilled. The early return for Changing skips
            // this call as well.
            base.Update();
        }
    }
}
