using System;
using System.Windows;
using System.Windows.Input;
using TellaRa.Common.Draw;

namespace SOLLAVO.DrawElements
{
	/// <summary>
	/// The drawing of a tension perpendicular to grain reinforcement: the beam and joists, the
	/// reinforcing screws with their spacing quotes, the joist's screws, hanger or side-member
	/// screws with their quotes, the load arrows and the load texts, bound to the
	/// TensionPerpReinforcementControlModel. A click on the load arrow raises LoadsClicked.
	/// </summary>
	public partial class TPRDrawingControl : DCanvas
	{
		public event EventHandler LoadsClicked;

		public TPRDrawingControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// An off-screen drawing of the given size, for the reports.
		/// </summary>
		public TPRDrawingControl(Size size)
			: this()
		{
			Width = size.Width;
			Height = size.Height;
		}

		private void loadsArrow_MouseEnter(object sender, EventArgs e)
		{
			if (Pause3DRotation())
				SetCursor(Cursors.Hand);
		}

		private void loadsArrow_MouseLeave(object sender, EventArgs e)
		{
			SetCursor(Cursors.Arrow);
			Resume3DRotation();
		}

		private void loadsArrow_MouseClick(object sender, EventArgs e)
		{
			if (LoadsClicked != null)
				LoadsClicked(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// The names of the drawing's parts that a view shows (ViewProperties).
	/// </summary>
	public static class TPRDrawingControlModel
	{
		public const string beamName = "beam";
		public const string beamScrewRows = "beamScrewRows";
		public const string hangerName = "hanger";
		public const string sideMemberName = "sideMember";
		public const string LineLoadName = "lineLoad";
		public const string leftPointLoadName = "leftPointLoad";
		public const string rightPointLoadName = "rightPointLoad";
	}
}
