/*
 * Draws a rectangular grid of screws and colours them by design result. Every dependency property
 * change funnels either into Update, which rebuilds the whole grid, or into SetStatus, which only
 * recolours the screws already built. Update does nothing while Changing is true, and Changing
 * defaults to true, so callers can set counts, offsets and spacings first and then set Changing to
 * false to build the grid once. The list of built screws is the only state shared between the
 * rebuild and recolour paths.
 */
using System.Collections.Generic;
using TellaRa.Common.Draw;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows;
using SOLLAVO.Data;
namespace SOLLAVO.DrawElements
{
    public class CPRScrews : DElement
    {
        /// <summary>
        /// Screws created by the most recent rebuild, kept so SetStatus can recolour them without
        /// rebuilding; null until Update has run past its Changing check at least once.
        /// </summary>
        private List<SFSScrew> _lstscrw = null;
        /// <summary>
        /// Defaults to true, so no grid is built until this is set to false; that change calls
        /// Update, which builds the grid. Setting it back to true also calls Update, but Update
        /// returns at once, leaving the existing screws in place.
        /// </summary>
        public static readonly DependencyProperty ChangingProperty = DependencyProperty.Register("Changing", typeof(bool), typeof(CPRScrews), new UIPropertyMetadata(true, ChangingPropertyChanged));
        /// <summary>
        /// The same Screw value, null by default, is handed to every grid element on each rebuild.
        /// </summary>
        public static readonly DependencyProperty ScrewProperty = DependencyProperty.Register("Screw", typeof(Screw), typeof(CPRScrews), new UIPropertyMetadata(null, ScrewPropertyChanged));
        /// <summary>
        /// Number of rows, stepped along Z by A1; zero or a negative count makes the outer loop run
        /// no times, so no screws are built.
        /// </summary>
        public static readonly DependencyProperty NbParallelScrewsProperty = DependencyProperty.Register("NbParallelScrews", typeof(int), typeof(CPRScrews), new UIPropertyMetadata(1, NbParallelScrewsPropertyChanged));
        /// <summary>
        /// Number of screws in each row, stepped along X by A2; zero or negative leaves every row
        /// empty.
        /// </summary>
        public static readonly DependencyProperty NbPerpendicularScrewsProperty = DependencyProperty.Register("NbPerpendicularScrews", typeof(int), typeof(CPRScrews), new UIPropertyMetadata(1, NbPerpendicularScrewsPropertyChanged));
        /// <summary>
        /// A1CG is the Z offset of the first row and A1 the Z distance between rows; A2CG and A2
        /// play the same roles along X within each row.
        /// </summary>
        public static readonly DependencyProperty A1CGProperty = DependencyProperty.Register("A1CG", typeof(double), typeof(CPRScrews), new UIPropertyMetadata(0D, A1CGPropertyChanged));
        public static readonly DependencyProperty A1Property = DependencyProperty.Register("A1", typeof(double), typeof(CPRScrews), new UIPropertyMetadata(0D, A1PropertyChanged));
        public static readonly DependencyProperty A2CGProperty = DependencyProperty.Register("A2CG", typeof(double), typeof(CPRScrews), new UIPropertyMetadata(0D, A2CGPropertyChanged));
        public static readonly DependencyProperty A2Property = DependencyProperty.Register("A2", typeof(double), typeof(CPRScrews), new UIPropertyMetadata(0D, A2PropertyChanged));
        /// <summary>
        /// Status and IsResult only trigger a recolour through SetStatus, never a rebuild.
        /// </summary>
        public static readonly DependencyProperty StatusProperty = DependencyProperty.Register("Status", typeof(iProXpress.Data.DesignResult), typeof(CPRScrews), new UIPropertyMetadata(iProXpress.Data.DesignResult.Pass, StatusPropertyChanged));
        public static readonly DependencyProperty IsResultProperty = DependencyProperty.Register("IsResult", typeof(bool), typeof(CPRScrews), new UIPropertyMetadata(false, IsResultPropertyChanged));

        /// <summary>
        /// Each static callback casts the sender and forwards the old and new values to a virtual
        /// instance handler, so a derived class can override the reaction to a single property.
        /// </summary>
        private static void ChangingPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnChangingChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// Runs on both transitions; only a change to false leads to a rebuild, because Update
        /// returns early while Changing is true.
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
        private static void ScrewPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnScrewChanged((Screw)e.OldValue, (Screw)e.NewValue);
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
        private static void NbParallelScrewsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnNbParallelScrewsChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnNbParallelScrewsChanged(int oldValue, int newValue)
        {
            Update();
        }

        public int NbParallelScrews
        {
            get { return (int)GetValue(NbParallelScrewsProperty); }
            set { SetValue(NbParallelScrewsProperty, value); }
        }
        private static void NbPerpendicularScrewsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnNbPerpendicularScrewsChanged((int)e.OldValue, (int)e.NewValue);
        }

        protected virtual void OnNbPerpendicularScrewsChanged(int oldValue, int newValue)
        {
            Update();
        }

        public int NbPerpendicularScrews
        {
            get { return (int)GetValue(NbPerpendicularScrewsProperty); }
            set { SetValue(NbPerpendicularScrewsProperty, value); }
        }
        private static void A1CGPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnA1CGChanged((double)e.OldValue, (double)e.NewValue);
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
        private static void A1PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnA1Changed((double)e.OldValue, (double)e.NewValue);
        }

        protected virtual void OnA1Changed(double oldValue, double newValue)
        {
            Update();
        }

        public double A1
        {
            get { return (double)GetValue(A1Property); }
            set { SetValue(A1Property, value); }
        }
        private static void A2CGPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnA2CGChanged((double)e.OldValue, (double)e.NewValue);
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
        private static void A2PropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnA2Changed((double)e.OldValue, (double)e.NewValue);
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
        private static void StatusPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnStatusChanged((iProXpress.Data.DesignResult)e.OldValue, (iProXpress.Data.DesignResult)e.NewValue);
        }

        protected virtual void OnStatusChanged(iProXpress.Data.DesignResult oldValue, iProXpress.Data.DesignResult newValue)
        {
            SetStatus();
        }

        public iProXpress.Data.DesignResult Status
        {
            get { return (iProXpress.Data.DesignResult)GetValue(StatusProperty); }
            set { SetValue(StatusProperty, value); }
        }
        private static void IsResultPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var handler = sender as CPRScrews;
            if (handler != null)
                handler.OnIsResultChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        protected virtual void OnIsResultChanged(bool oldValue, bool newValue)
        {
            SetStatus();
        }

        public bool IsResult
        {
            get { return (bool)GetValue(IsResultProperty); }
            set { SetValue(IsResultProperty, value); }
        }

        /// <summary>
        /// Works out one colour and applies it to every current screw. Outside result display it is
        /// always blue; in result display Pass and Warning give dark grey and every other result
        /// gives red.
        /// </summary>
        private void SetStatus()
        {
            System.Windows.Media.Color color;
            if (!IsResult)
                color = Colors.Blue;
            else
            {
                // Pass and Warning share the same dark grey. Any other result is red.
                if (Status == iProXpress.Data.DesignResult.Pass)
                    color = Color.FromRgb(25, 25, 25);
                else if (Status == iProXpress.Data.DesignResult.Warning)
                    color = Color.FromRgb(25, 25, 25);
                else
                    color = Colors.Red;
            }
            // Before the first rebuild there are no screws, so a status change only takes effect
            // on the next rebuild, which calls this method again.
            if (_lstscrw != null)
                for (int cpt = 0; cpt < _lstscrw.Count; cpt++)
                    _lstscrw[cpt].Color = color;
        }

        /// <summary>
        /// Rebuilds the whole grid from the current property values. Example: NbParallelScrews 2,
        /// NbPerpendicularScrews 3, A2CG 10, A2 5, A1CG 20, A1 8 gives six screws at X 10, 15, 20
        /// with Z 20, then X 10, 15, 20 with Z 28.
        /// </summary>
        protected override void Update()
        {
                        if (Changing)
                return;
            Clear();
            // A new list replaces the old one, so later recolours reach only the screws from this
            // rebuild.
            _lstscrw = new List<SFSScrew>();
            double dOffSetX = A2CG;
            double dOffSetZ = A1CG;
            for (int cptPar = 0; cptPar < NbParallelScrews; cptPar++)
            {
                for (int cptPerp = 0; cptPerp < NbPerpendicularScrews; cptPerp++)
                {
                    // Every screw sits at Y 0 and gets the same X rotation; only the X and Z
                    // offsets differ between grid positions.
                    SFSScrew craw = new SFSScrew()
                    {
                        Screw = Screw,
                        OffsetX = dOffSetX,
                        OffsetY = 0,
                        OffsetZ = dOffSetZ,
                        RotateX = -90
                    };
                    _lstscrw.Add(craw);
                    // Each screw goes into both the private list used for recolouring and the
                    // inherited Elements collection.
                    Elements.Add(craw);

                    // Steps along X to the next screw in the same row.
                    dOffSetX += A2;
                }
                // X returns to the row start and Z moves by A1, so every row begins at the same X
                // position.
                dOffSetX = A2CG;
                dOffSetZ += A1;
            }
            // The new screws get their colour here, after all of them exist, and only then is the
            // base update called.
            SetStatus();
            base.Update();
        }
    }
}
