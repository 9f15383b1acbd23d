/*
 * Supplies a report with the values and images for one joist-beam connection. The constructor
 * hands the connection to the base class and keeps the control model. The getters read the
 * connection through the typed Assembly property and the Result values, mostly without further
 * computation. Three drawing getters each build a new drawing control bound to that model, set a
 * view name and rotation, lay it out and render it to a bitmap, so every read repeats the full
 * render.
 */
namespace SOLLAVO.Reports
{
	using SOLLAVO.Data;
	using System.Windows;
	using SOLLAVO.DrawElements;
	using TellaRa.Common.Units;
	using iProXpress.Data;

	public class JoistBeamConnectionReportData : AssemblyReportData
	{
		/// <summary>
		/// Used only as the DataContext of each drawing control that the drawing getters build.
		/// </summary>
		private SOLLAVO.Controls.JoistBeamConnectionControlModel model;

		public JoistBeamConnectionReportData(SOLLAVO.Data.JoistBeamConnection jbc, SOLLAVO.Controls.JoistBeamConnectionControlModel model) : base(jbc)
		{
			this.model = model;
		}

		/// <summary>
		/// The as cast returns null if the base assembly is not a JoistBeamConnection, and the
		/// getters below dereference it without a check.
		/// </summary>
		public SOLLAVO.Data.JoistBeamConnection Assembly
		{
			get
			{
				return base.Assembly as JoistBeamConnection;
			}
		}

		public bool IsTappingDepthVisible
		{
			get
			{
				return Assembly.ScrewPosition == ScrewPosition.Distance;
			}
		}

		/// <summary>
		/// The screw count is the horizontal by vertical grid, doubled when pairs are crossed; for
		/// example, NbScrewsH 3 and NbScrewsV 2 give 6 screws, or 12 when crossed.
		/// </summary>
		public int NbScrews
		{
			get
			{
				return Result.NbScrewsH * Result.NbScrewsV * ((Assembly.ScrewPairOrientation == ScrewPairOrientation.Crossed) ? 2 : 1);
			}
		}

		/// <summary>
		/// The values the report's cells bind, under the names the cells give them: member 1 (the
		/// beam) is the middle member, member 2 (the joist) the secondary one, and the row of units
		/// gives those of the width and depth under Member and PrimaryWidth; the minimum distances
		/// are the active layout's, as the engine gives them.
		/// </summary>
		public int TotalNumberOfScrews { get { return NbScrews; } }
		/// <summary>
		/// Joins the parent result's product ID and screw with a single space.
		/// </summary>
		public string ScrewArticleNumberAndModel { get { return Result.ParentResult.ProductID + " " + Result.ParentResult.Screw; } }
		/// <summary>
		/// An anonymous object, so the report reaches the four distances only by these property
		/// names; renaming one breaks the cell that uses it.
		/// </summary>
		public object AssemblyMinimumDistances { get { return new { AStarVMin = Result.Dist_a1_v, AStarHMin = Result.Dist_a2, AStarHsMin = Result.Dist_a2_s, AStarHCgMin = Result.Dist_a2_cG }; } }
		public object ScrewCaps { get { return new { IsFlushScrew = Assembly.ScrewPosition == ScrewPosition.Flush }; } }
		public Angle PitchAngle { get { return Assembly.PitchAngle; } }
		public Angle Skewangle { get { return Assembly.SkewAngle; } }
		public Angle Screwangle { get { return Assembly.ScrewAngle; } }
		public ScrewPairOrientation ScrewPairOrientationCaption { get { return Assembly.ScrewPairOrientation; } }
		public ParallelScrewDrillMember ParallelScrewDrillMemberCaption { get { return Assembly.ParallelScrewDrillMember; } }
		public ScrewSkewOrientation ScrewSkewOrientationCaption { get { return Assembly.ScrewSkewOrientation; } }
		public ScrewPosition ScrewPositionCaption { get { return Assembly.ScrewPosition; } }
		public WidthDepth DrillPointDistance { get { return Assembly.DrillPointDistance; } }
		public string Member { get { return Assembly.Beam.Width.DisplayedUnit.DisplayString; } }
		public string PrimaryWidth { get { return Assembly.Beam.Height.DisplayedUnit.DisplayString; } }
		public WidthDepth MiddleWidth { get { return Assembly.Beam.Width; } }
		public WidthDepth MiddleDepth { get { return Assembly.Beam.Height; } }
		public MemberMaterial MiddleMaterial { get { return Assembly.Beam.Material; } }
		public MemberGrade MiddleSteelGrade { get { return Assembly.Beam.Grade; } }
		public WidthDepth SecondaryWidth { get { return Assembly.Joist.Width; } }
		public WidthDepth SecondaryDepth { get { return Assembly.Joist.Height; } }
		public MemberMaterial SecondaryMaterial { get { return Assembly.Joist.Material; } }
		public MemberGrade SecondarySteelGrade { get { return Assembly.Joist.Grade; } }

		/// <summary>
		/// Automatic calculation is on unless the loads are of point-load type, while linear-load
		/// auto calculation is always off for this connection.
		/// </summary>
		public override bool IsAutoCalc
		{
			get
			{
				return !Assembly.Loads.IsPointLoadType;
			}
		}

		public override bool IsLinearLoadAutoCalc
		{
			get
			{
				return false;
			}
		}

		public override string ScrewMember1Name
		{
			get
			{
				return TellaRa.Common.Localization.LocalizedString.GetByIDS("SOLLAVO_JBC.Rep.StringSupportStructureEN", "SOLLAVO_JBC.Rep.StringSupportStructureDE");
			}
		}

		public override string ScrewMember2Name
		{
			get
			{
				return TellaRa.Common.Localization.LocalizedString.GetByIDS("SOLLAVO_JBC.Rep.StringLedgerJoistEN", "SOLLAVO_JBC.Rep.StringHauptrahmenEN");
			}
		}

		public override string ScrewMember3Name
		{
			get
			{
				return TellaRa.Common.Localization.LocalizedString.GetByIDS("SOLLAVO_JBC.Rep.StringSMSHangerEN", "SOLLAVO_JBC.Rep.StringHaengerEN");
			}
		}

		/// <summary>
		/// The main view is tilted 15° about X and -40° about Y at 1422 by 609; the front and top
		/// getters repeat the same steps with other views, angles and sizes.
		/// </summary>
		public System.Drawing.Bitmap MainDrawing
		{
			get
			{
				Size size = new Size(1422.0, 609.0);
				
				JBCDrawingControl drawing = new JBCDrawingControl(size);
				drawing.DataContext = model;
				drawing.ViewName = "SOLLAVO_JBC.Rep.DrawingMain";
				drawing.ViewProperties = JBCDrawingControl.printDrawingProp;
				drawing.RotateX = 15.0;
				drawing.RotateY = -40.0;
				drawing.TextSize = 16;

				// The control is never placed in a window, so WPF lays it out only through these
				// explicit calls. Without Measure and Arrange at the target size,
				// RenderTargetBitmap would draw an element that has no size.
				drawing.UpdateLayout();
				drawing.Adjust(0.85);
				drawing.Refresh();
				drawing.Measure(size);
				drawing.Arrange(new Rect(size));

				// At 96 DPI one device-independent unit is one pixel, so the bitmap is exactly
				// size.Width by size.Height pixels, here 1422 by 609.
				System.Windows.Media.Imaging.RenderTargetBitmap bitmap = new System.Windows.Media.Imaging.RenderTargetBitmap((int)size.Width, (int)size.Height, 96d, 96d, System.Windows.Media.PixelFormats.Pbgra32);
				bitmap.Render(drawing);
				return GetBitmap(bitmap);
			}
		}

		/// <summary>
		/// The front view has no tilt about X and is turned -90° about Y, at 1114 by 406.
		/// </summary>
		public System.Drawing.Bitmap FrontDrawing
		{
			get
			{
				Size size = new Size(1114.0, 406.0);

				JBCDrawingControl drawing = new JBCDrawingControl(size);
				drawing.DataContext = model;
				drawing.ViewName = "SOLLAVO_JBC.Rep.DrawingFront";
				drawing.ViewProperties = JBCDrawingControl.printDrawingProp;
				drawing.RotateX = 0.0;
				drawing.RotateY = -90.0;
				drawing.TextSize = 16;

				drawing.UpdateLayout();
				drawing.Adjust(0.85);
				drawing.Refresh();
				drawing.Measure(size);
				drawing.Arrange(new Rect(size));

				System.Windows.Media.Imaging.RenderTargetBitmap bitmap = new System.Windows.Media.Imaging.RenderTargetBitmap((int)size.Width, (int)size.Height, 96d, 96d, System.Windows.Media.PixelFormats.Pbgra32);
				bitmap.Render(drawing);
				return GetBitmap(bitmap);
			}
		}

		/// <summary>
		/// The top view is the same size as the front one, but it is also turned 90° about X.
		/// </summary>
		public System.Drawing.Bitmap TopDrawing
		{
			get
			{
				Size size = new Size(1114.0, 406.0);

				JBCDrawingControl drawing = new JBCDrawingControl(size);
				drawing.DataContext = model;
				drawing.ViewName = "SOLLAVO_JBC.Rep.DrawingTop";
				drawing.ViewProperties = JBCDrawingControl.printDrawingProp;
				drawing.RotateX = 90.0;
				drawing.RotateY = -90.0;
				drawing.TextSize = 16;

				drawing.UpdateLayout();
				// Unlike the other two views, Adjust gets "Beam" as well as the factor 0.85.
				drawing.Adjust("Beam", 0.85);
				drawing.Refresh();
				drawing.Measure(size);
				drawing.Arrange(new Rect(size));

				System.Windows.Media.Imaging.RenderTargetBitmap bitmap = new System.Windows.Media.Imaging.RenderTargetBitmap((int)size.Width, (int)size.Height, 96d, 96d, System.Windows.Media.PixelFormats.Pbgra32);
				bitmap.Render(drawing);
				return GetBitmap(bitmap);
			}
		}
	}
}
