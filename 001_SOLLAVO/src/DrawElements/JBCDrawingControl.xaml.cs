using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TellaRa.Common.Draw;
using Point = System.Windows.Point;

namespace SOLLAVO.DrawElements
{
    /// <summary>
    /// The drawing of a joist-beam connection: the screws with their spacing quotes, the beam and
    /// joist quotes, the load arrow and the load texts, bound to the
    /// JoistBeamConnectionControlModel. A click on the load arrow raises LoadsClicked.
    /// </summary>
    public partial class JBCDrawingControl : DCanvas
    {
        /// <summary>
        /// The properties the report's drawings show.
        /// </summary>
        public static readonly PropertyNameCollection printDrawingProp = FramingMemberPropertyNames.CompositePropertyNames;

        /// <summary>
        /// Defaults to true, so dimension labels show unless turned off.
        /// </summary>
        public static readonly DependencyProperty ShowBeamQuotesProperty =
            DependencyProperty.Register("ShowBeamQuotes", typeof(bool), typeof(JBCDrawingControl), new UIPropertyMetadata(true));

        public JBCDrawingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An off-screen drawing of the given size, for the reports.
        /// </summary>
        public JBCDrawingControl(Size size)
            : base(size)
        {
            InitializeComponent();
        }

        #region LoadsClicked Event

        public event EventHandler LoadsClicked;

        public void RaiseLoadsClicked()
        {
            // With no subscribers the event is null, so clicking does nothing.
            if (LoadsClicked != null)
                LoadsClicked(this, EventArgs.Empty);
        }
        #endregion LoadsClicked Event

        #region Event Handlers

        public bool ShowBeamQuotes
        {
            get { return (bool)GetValue(ShowBeamQuotesProperty); }
            set { SetValue(ShowBeamQuotesProperty, value); }
        }

        private void loadsArrow_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor appears only when Pause3DRotation returns true; otherwise the cursor
            // is left unchanged.
            if (Pause3DRotation())
            {
                SetCursor(Cursors.Hand);
            }
        }

        private void loadsArrow_MouseLeave(object sender, EventArgs e)
        {
            // Leaving always restores the arrow cursor and resumes rotation, whatever the enter
            // handler did.
            SetCursor(Cursors.Arrow);
            Resume3DRotation();
        }

        private void loadsArrow_MouseClick(object sender, EventArgs e)
        {
            RaiseLoadsClicked();
        }
        #endregion End Event Handlers
    }
}
