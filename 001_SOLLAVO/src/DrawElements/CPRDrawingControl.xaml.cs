using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using TellaRa.Common.Draw;

namespace SOLLAVO.DrawElements
{
	/// <summary>
	/// The drawing of a compression perpendicular to grain reinforcement: the beam, the bearing and
	/// the plates, the screws at the bearing (bottom) and under the load plate (top) with their
	/// spacing quotes, the dimensions, the two load arrows with their load texts, and the virtual
	/// points that the views focus on; bound to the CompressionPerpReinforcementControlModel. A click
	/// on the bottom or top load arrow raises BotLoadsClicked or TopLoadsClicked.
	/// </summary>
	public partial class CPRDrawingControl : DCanvas
	{
		/// <summary>
		/// The beam of configurations B and C starts DWBeamZ before the origin.
		/// </summary>
		public static readonly IValueConverter Negate = new NegateConverter();

		public event EventHandler BotLoadsClicked;
		public event EventHandler TopLoadsClicked;

		public CPRDrawingControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// An off-screen drawing of the given size, for the reports.
		/// </summary>
		public CPRDrawingControl(Size size)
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

		private void botLoadsArrow_MouseClick(object sender, EventArgs e)
		{
			if (BotLoadsClicked != null)
				BotLoadsClicked(this, EventArgs.Empty);
		}

		private void topLoadsArrow_MouseClick(object sender, EventArgs e)
		{
			if (TopLoadsClicked != null)
				TopLoadsClicked(this, EventArgs.Empty);
		}

		private sealed class NegateConverter : IValueConverter
		{
			public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
			{
				return -System.Convert.ToDouble(value, culture);
			}

			public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
			{
				return -System.Convert.ToDouble(value, culture);
			}
		}
	}
}
