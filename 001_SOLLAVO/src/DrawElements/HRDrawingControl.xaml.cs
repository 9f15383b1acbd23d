/*
 * Drawing canvas that turns clicks on its load arrows into four public events: one for the linear
 * loads and one for each of three hole point loads. Private mouse handlers pass each arrow's click
 * to the matching Raise method, which fires the event to subscribers. Hovering an arrow pauses the
 * 3D rotation and shows a hand cursor. Leaving it restores the arrow cursor and resumes rotation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using TellaRa.Common.Draw;

using SOLLAVO.DrawElements;
using SOLLAVO.Properties;

namespace SOLLAVO.DrawElements
{
    /// <summary>
    /// Interaction logic for HRDrawingControl.xaml
    /// </summary>
    public partial class HRDrawingControl : DCanvas
    {
        public HRDrawingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An off-screen drawing of the given size, for the reports.
        /// </summary>
        public HRDrawingControl(Size size)
            : this()
        {
            // The this() call runs InitializeComponent first, so this size replaces any Width or
            // Height set in the markup.
            Width = size.Width;
            Height = size.Height;
        }

        public event EventHandler LinearLoadsClicked;
        public void RaiseLinearLoadsClicked()
        {
            // An event with no subscribers is null, and invoking it would throw a
            // NullReferenceException.
            if (LinearLoadsClicked != null)
                this.LinearLoadsClicked(this, EventArgs.Empty);
        }

        public event EventHandler Hole1LoadsClicked;
        public void RaiseHole1LoadsClicked()
        {
            if (Hole1LoadsClicked != null)
                this.Hole1LoadsClicked(this, EventArgs.Empty);
        }

        public event EventHandler Hole2LoadsClicked;
        public void RaiseHole2LoadsClicked()
        {
            if (Hole2LoadsClicked != null)
                this.Hole2LoadsClicked(this, EventArgs.Empty);
        }

        public event EventHandler Hole3LoadsClicked;
        public void RaiseHole3LoadsClicked()
        {
            if (Hole3LoadsClicked != null)
                this.Hole3LoadsClicked(this, EventArgs.Empty);
        }

        private void loadsArrow_MouseEnter(Object sender, EventArgs e)
        {
            // The hand cursor appears only when Pause3DRotation returns true.
            if (Pause3DRotation())
                SetCursor(Cursors.Hand);
        }

        private void loadsArrow_MouseLeave(Object sender, EventArgs e)
        {
            // This runs without any check, so the cursor and rotation are reset even when the
            // enter handler did not pause rotation.
            SetCursor(Cursors.Arrow);
            Resume3DRotation();
        }

        private void LinearLoadArrows_MouseClick(Object sender, EventArgs e)
        {
            RaiseLinearLoadsClicked();
        }

        private void Hole1PointLoadArrow_MouseClick(Object sender, EventArgs e)
        {

            RaiseHole1LoadsClicked();
        }
        private void Hole2PointLoadArrow_MouseClick(Object sender, EventArgs e)
        {

            RaiseHole2LoadsClicked();
        }
        private void Hole3PointLoadArrow_MouseClick(Object sender, EventArgs e)
        {

            RaiseHole3LoadsClicked();
        }
    }
}
