/*
 * Drawing canvas that raises LoadsClicked when the loads arrow is clicked. Hovering over the arrow
 * pauses 3D rotation and shows a hand cursor, and leaving restores the arrow cursor and resumes
 * rotation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TellaRa.Common.Draw;
using TellaRa.Common.Draw.Library;

namespace SOLLAVO.DrawElements
{
	/// <summary>
	/// Interaction logic for NRDrawingControl.xaml
	/// </summary>
	public partial class NRDrawingControl : DCanvas
	{
		public event EventHandler LoadsClicked;

		public NRDrawingControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// An off-screen drawing of the given size, for the report.
		/// </summary>
		public NRDrawingControl(Size size)
			: this()
		{
			Width = size.Width;
			Height = size.Height;
		}

		public void RaiseLoadsClicked()
		{
			// With no subscribers the event is null, so the check avoids invoking an empty
			// delegate.
			if (this.LoadsClicked != null)
				LoadsClicked(this, EventArgs.Empty);
		}

		private void loadsArrow_MouseEnter(object sender, EventArgs e)
		{
			// The hand cursor appears only if pausing the rotation succeeds.
			if (this.Pause3DRotation())
				this.SetCursor(Cursors.Hand);
		}

		private void loadsArrow_MouseLeave(object sender, EventArgs e)
		{
			this.SetCursor(Cursors.Arrow);
			this.Resume3DRotation();
		}

		private void loadsArrow_MouseClick(object sender, EventArgs e)
		{
			RaiseLoadsClicked();
		}
	}
}
