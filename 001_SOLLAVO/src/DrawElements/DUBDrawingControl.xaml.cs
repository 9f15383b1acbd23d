/*
 * A drawing canvas that turns clicks on its two load arrows into the LoadsClicked and PLClicked
 * events, and changes the cursor while the mouse is over the loads arrow.
 */
namespace SOLLAVO.DrawElements {
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using TellaRa.Common.Draw;
	using TellaRa.Common.Draw.Library;
	
	
	/// <summary>
	/// DUBDrawingControl.xaml etkileşim mantığı.
	/// </summary>
	public partial class DUBDrawingControl : DCanvas {
		
		public event EventHandler LoadsClicked;
		
		public event EventHandler PLClicked;
		
		public DUBDrawingControl() {
			InitializeComponent();
		}
		
		/// <summary>
		/// A control of that size, as the report draws it off-screen.
		/// </summary>
		public DUBDrawingControl(Size size)
			: base(size) {
			InitializeComponent();
		}
		
		/// <summary>
		/// Does nothing when no handler is subscribed. It is public, so code can raise the event
		/// without a click.
		/// </summary>
		public void RaiseLoadsClicked() {
			if (LoadsClicked != null) {
				LoadsClicked(this, EventArgs.Empty);
			}
		}
		
		public void RaisePLClicked() {
			if (PLClicked != null) {
				PLClicked(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Shows the hand cursor only when Pause3DRotation returns true. Leaving the arrow always
		/// restores the arrow cursor and resumes rotation.
		/// </summary>
		private void loadsArrow_MouseEnter(object sender, EventArgs e) {
			if (Pause3DRotation()) {
				SetCursor(Cursors.Hand);
			}
		}
		
		private void loadsArrow_MouseLeave(object sender, EventArgs e) {
			SetCursor(Cursors.Arrow);
			Resume3DRotation();
		}
		
		private void loadsArrow_MouseClick(object sender, EventArgs e) {
			RaiseLoadsClicked();
		}
		
		private void loadsPLArrow_MouseClick(object sender, EventArgs e) {
			RaisePLClicked();
		}
	}
}
