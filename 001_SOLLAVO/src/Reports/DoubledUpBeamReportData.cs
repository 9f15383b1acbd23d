using TellaRa.Common.Localization;
using SOLLAVO.Data;
using SOLLAVO.DrawElements;
using System.Windows;
using System.Windows.Media;
using TellaRa.Common.Draw;
using TellaRa.Common.Units;
using System.Windows.Media.Imaging;

namespace SOLLAVO.Reports
{
	class DoubledUpBeamReportData : AssemblyReportData
	{
		Controls.DoubledUpBeamControlModel model;
        
        public DoubledUpBeamReportData(DoubledUpBeam dub, Controls.DoubledUpBeamControlModel model)
			: base(dub)
		{
			this.model = model;
		}

		public DoubledUpBeam Assembly { get { return base.Assembly as DoubledUpBeam; } }

		public bool IsTappingDepthVisible
		{
			// Tapping depth is shown only when the screw position is set by distance.
			get { return Assembly.ScrewPosition == ScrewPosition.Distance; }
		}

		public string NbScrews
		{
			get
			{
				// String concatenation, not addition: 4 perpendicular and 3 parallel screws give
				// "4+3", or "4+6" in config B when member 3 is structural, where the parallel
				// count is doubled.
				return Result.NbScrewsPerpendicular + @"+" +
					((Assembly.Config == DUBConfig.B && !Assembly.NonStructMbr3) ? 2 * Result.NbScrewsParallelTotal : Result.NbScrewsParallelTotal);
			}
		}

		public override bool IsAutoCalc
		{
			get
			{
                return Assembly.Loads.LoadsInputMode == LoadsInputMode.Characteristic
                    && Assembly.Loads.LoadType == AssemblyLoads.LoadTypeEnum.LinearLoad;
			}
		}

		public override bool IsLinearLoadAutoCalc
		{
			get
			{
                // Linear loads are always reported as auto-calculated, whatever the input mode.
                return true;
			}
		}

		public override string ScrewMember1Name
		{
			get
			{
				if (Assembly.Config == DUBConfig.A)
					return LocalizedString.GetByIDS("dub_substructure_screws_member", "mbr1");
				else if (Assembly.NonStructMbr3)
					return LocalizedString.GetByIDS("dub_substructure_screws_member", "mbr1");
				else
					return LocalizedString.GetByIDS("dub_substructure_screws_member_left", "mbr1");
			}
		}
		public override string ScrewMember2Name
		{
			get
			{
				if (Assembly.Config == DUBConfig.A)
					return LocalizedString.GetByIDS("dub_substructure_screws_member_right", "mbr2");
				else if (Assembly.NonStructMbr3)
					return LocalizedString.GetByIDS("dub_substructure_screws_member_right", "mbr2");
				else
					return LocalizedString.GetByIDS("dub_substructure_screws_member_middle", "mbr2");
			}
		}
		public override string ScrewMember3Name
		{
			get
			{
				// Config A has only two screwed members, so the third label is empty.
				if (Assembly.Config == DUBConfig.A)
					return string.Empty;
				else if (Assembly.NonStructMbr3)
					return LocalizedString.GetByIDS("dub_substructure_screws_member_right", "mbr4");
				else
					return LocalizedString.GetByIDS("dub_substructure_screws_member_right", "mbr1");

			}
		}


		/// <summary>
		/// Each read builds a fresh control and renders it again, so every access costs a full
		/// render.
		/// </summary>
		public System.Drawing.Bitmap MainDrawing
		{
			get
			{
                var sz = new System.Windows.Size(1422, 609);
                var c = new DUBDrawingControl(sz)
                {
                    DataContext = model,
                    ViewName = DrawElement.MAIN,
                    ViewProperties = "none",
                    RotateX = 15,
                    RotateY = 40,
                    TextSize = 16
                };

                c.UpdateLayout();
                c.Adjust(0.85);
                c.Refresh();
                // The control is not hosted in a window, so it must be measured and arranged to sz
                // before rendering; otherwise it has no size and the bitmap comes out empty.
                c.Measure(sz);
                c.Arrange(new Rect(sz));


                // At 96 DPI one device-independent unit is one pixel, so the bitmap matches sz
                // exactly; RenderTargetBitmap accepts only Pbgra32.
                var bmp = new RenderTargetBitmap((int)sz.Width, (int)sz.Height, 96, 96, PixelFormats.Pbgra32);
                bmp.Render(c);

                return GetBitmap(bmp);
			}
		}
		public System.Drawing.Bitmap FrontDrawing
		{
			get
			{
                var sz = new System.Windows.Size(1114, 406);
                DUBDrawingControl c = new DUBDrawingControl(sz)
                {
                    DataContext = model,
                    ViewName = DrawElement.FRONT,
                    ViewProperties = "none",
                    RotateX = 0,
                    RotateY = 90,
                    TextSize = 16
                };

                c.UpdateLayout();
                c.Adjust(0.85);
                c.Refresh();
                c.Measure(sz);
                c.Arrange(new Rect(sz));

                var bmp = new RenderTargetBitmap((int)sz.Width, (int)sz.Height, 96, 96, PixelFormats.Pbgra32);
                bmp.Render(c);

                return GetBitmap(bmp);
			}
		}
		public System.Drawing.Bitmap TopDrawing
		{
			get
			{
                var sz = new System.Windows.Size(1114, 406);
                DUBDrawingControl c = new DUBDrawingControl(sz)
                {
                    DataContext = model,
                    ViewName = DrawElement.TOP,
                    ViewProperties = "none",
                    RotateX = 0,
                    RotateY = 0,
                    TextSize = 16
                };

                c.UpdateLayout();
                c.Adjust(0.85);
                c.Refresh();
                c.Measure(sz);
                c.Arrange(new Rect(sz));

                var bmp = new RenderTargetBitmap((int)sz.Width, (int)sz.Height, 96, 96, PixelFormats.Pbgra32);
                bmp.Render(c);

                return GetBitmap(bmp);
			}
		}
	}
}
