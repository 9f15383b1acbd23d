/*
 * Supplies a doubled-up beam report with its bound values and three rendered drawings. The nested
 * DUBAssembly, DUBConfiguration and DUBMember views are rebuilt on every get from the assembly
 * held by the base class and from the active Result, so they keep no state of their own. Screw
 * counts and member labels depend on two things: whether the layout is configuration A or B, and
 * whether member 3 is non-structural. Each drawing property builds a drawing control bound to the
 * model given to the constructor, lays it out at a fixed size and renders it to a bitmap.
 */
using TellaRa.Common.Localization;
using SOLLAVO.Data;
using SOLLAVO.DrawElements;
using System.Windows;
using System.Windows.Media;
using TellaRa.Common.Draw;
using TellaRa.Common.Units;
using iProXpress.Data;
using System.Windows.Media.Imaging;

namespace SOLLAVO.Reports
{
	class DoubledUpBeamReportData : AssemblyReportData
	{
		/// <summary>
		/// Used only as the DataContext of the drawing controls.
		/// </summary>
		Controls.DoubledUpBeamControlModel model;
        
        public DoubledUpBeamReportData(DoubledUpBeam dub, Controls.DoubledUpBeamControlModel model)
			: base(dub)
		{
			this.model = model;
		}

		/// <summary>
		/// A new wrapper is made on each access; it holds only a reference back to this object.
		/// </summary>
		public DUBAssembly Assembly { get { return new DUBAssembly(this); } }

		/// <summary>
		/// The values the report's cells bind, under the names they bind: the active screw, member
		/// 1's grade and the active layout's distances a1,cg and a2,cg.
		/// </summary>
		public AssemblyScrewDesignResult Produkt { get { return Result.ParentResult; } }
		public MemberGrade SteelGrade { get { return Assembly.Member1.Grade; } }
		public WidthDepth VectorScrewSpacingX1 { get { return Result.Dist_a1_cG_Mbr1; } }
		public WidthDepth VectorScrewSpacingX2 { get { return Result.Dist_a2_cG_Mbr1; } }

		/// <summary>
		/// The doubled-up beam as the report binds it: its span, spacing and members, and under
		/// Config the layout with the active layout's screws and distances, as the engine gives them.
		/// </summary>
		public class DUBAssembly
		{
			private DoubledUpBeamReportData data;
			private DoubledUpBeam dub;

			public DUBAssembly(DoubledUpBeamReportData data)
			{
				this.data = data;
				// The cast reaches the base class's Assembly, because this class hides it with its
				// own Assembly of type DUBAssembly. If the base assembly is not a DoubledUpBeam,
				// "as" leaves dub null and every getter that reads dub throws.
				dub = ((AssemblyReportData)data).Assembly as DoubledUpBeam;
			}

			public string Name { get { return dub.Name; } }
			public AssemblyLoads Loads { get { return dub.Loads; } }
			public bool NonStructMbr3 { get { return dub.NonStructMbr3; } }
			public ScrewPosition ScrewPosition { get { return dub.ScrewPosition; } }
			public Angle ScrewAngle { get { return dub.ScrewAngle; } }
			public Length Span { get { return dub.BeamSpan; } }
			public Spacing ScrewPositionBeam { get { return dub.BeamSpacing; } }
			public DUBConfiguration Config { get { return new DUBConfiguration(data); } }
			/// <summary>
			/// True when the active result has exactly one screw perpendicular.
			/// </summary>
			public bool ConfigIsOneRow { get { return data.Result.NbScrewsPerpendicular == 1; } }
			public DUBMember Member1 { get { return new DUBMember(dub.Member1, dub); } }
			public DUBMember Member2 { get { return new DUBMember(dub.Member2, dub); } }
			public DUBMember Member3 { get { return new DUBMember(dub.Member3, dub); } }
		}

		/// <summary>
		/// The layout, compared as DUBConfig and named as the screen names it (A1, A2, B1, B2).
		/// </summary>
		public class DUBConfiguration
		{
			private DoubledUpBeamReportData data;
			private DoubledUpBeam dub;

			public DUBConfiguration(DoubledUpBeamReportData data)
			{
				this.data = data;
				dub = ((AssemblyReportData)data).Assembly as DoubledUpBeam;
			}

			/// <summary>
			/// This conversion lets callers compare Assembly.Config directly with DUBConfig.A or
			/// DUBConfig.B, as NbScrews and the member names do.
			/// </summary>
			public static implicit operator DUBConfig(DUBConfiguration config) { return config.dub.Config; }

			public string NumberOfScrews { get { return data.NbScrews; } }
			public ScrewPosition ScrewPosition { get { return dub.ScrewPosition; } }
			public double Distance_e1 { get { return data.Result.Dist_e1; } }
			public double Distance_e2 { get { return data.Result.Dist_e2; } }
			public WidthDepth Distance_a1 { get { return data.Result.Dist_a1_Mbr1; } }
			public WidthDepth Distance_a21 { get { return data.Result.Dist_a2_Mbr1; } }
			public double Distance_a22 { get { return data.Result.Dist_a2_Mbr2; } }
			public double Distance_a23 { get { return data.Result.Dist_a2_Mbr3; } }
			public double Distance_a2s { get { return data.Result.SOLLAVODist_a2_s; } }
			public double MinDistanceBetweenScrewsV { get { return data.Result.MinDist_a1_END; } }

			public override string ToString()
			{
				// For example, configuration A with member 2 as DeckOrPlate gives "A2", and any
				// other A gives "A1". Configuration B gives "B1" when member 3 is non-structural
				// and "B2" otherwise.
				return dub.Config == DUBConfig.A ? (dub.Member2Deck == MemberDeck.DeckOrPlate ? "A2" : "A1") : (dub.NonStructMbr3 ? "B1" : "B2");
			}
		}

		/// <summary>
		/// A member with its width's unit and the tapping depth of the screws.
		/// </summary>
		public class DUBMember
		{
			private AssemblyMember member;
			private DoubledUpBeam dub;

			public DUBMember(AssemblyMember member, DoubledUpBeam dub)
			{
				this.member = member;
				this.dub = dub;
			}

			public WidthDepth Width { get { return member.Width; } }
			public WidthDepthUnit Unit { get { return member.Width.Unit; } }
			public MemberGrade Grade { get { return member.Grade; } }
			public MemberGrade DefaultGrade { get { return member.Grade; } }
			public WidthDepth TappingDepthWithoutHead { get { return dub.TappingDepth; } }
		}

		public bool IsTappingDepthVisible
		{
			// The tapping depth is shown only when the screws are placed by distance.
			get { return Assembly.ScrewPosition == ScrewPosition.Distance; }
		}

		public string NbScrews
		{
			get
			{
				// For example, 2 perpendicular and 5 parallel screws give "2+10" in configuration
				// B with a structural member 3. They give "2+5" in every other case.
				return Result.NbScrewsPerpendicular + @"+" +
					((Assembly.Config == DUBConfig.B && !Assembly.NonStructMbr3) ? 2 * Result.NbScrewsParallelTotal : Result.NbScrewsParallelTotal);
			}
		}

		public override bool IsAutoCalc
		{
			get
			{
                // Automatic calculation needs both characteristic load input and a linear load;
                // any other combination gives false.
                return Assembly.Loads.LoadsInputMode == LoadsInputMode.Characteristic
                    && Assembly.Loads.LoadType == AssemblyLoads.LoadTypeEnum.LinearLoad;
			}
		}

		public override bool IsLinearLoadAutoCalc
		{
			get
			{
                return true;
			}
		}

		public override string ScrewMember1Name
		{
			get
			{
				// Configuration A and configuration B with a non-structural member 3 get the same
				// labels. Only configuration B with a structural member 3 uses the left, middle
				// and right texts.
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
				// Configuration A has no third screwed member, so its label is empty.
				// Configuration B passes "mbr4" or "mbr3", depending on whether member 3 is
				// non-structural.
				if (Assembly.Config == DUBConfig.A)
					return string.Empty;
				else if (Assembly.NonStructMbr3)
					return LocalizedString.GetByIDS("dub_substructure_screws_member_right", "mbr4");
				else
					return LocalizedString.GetByIDS("dub_substructure_screws_member_right", "mbr3");

			}
		}


		public System.Drawing.Bitmap MainDrawing
		{
			get
			{
                // The render uses 96 DPI, so one layout unit maps to one pixel and this size is
                // also the bitmap's pixel size.
                var sz = new System.Windows.Size(1422, 609);
                // The 3D view is rotated 15 about X and 40 about Y.
                var c = new DUBDrawingControl(sz)
                {
                    DataContext = model,
                    ViewName = DrawElement.MAIN,
                    ViewProperties = "none",
                    RotateX = 15,
                    RotateY = 40,
                    TextSize = 16
                };

                // These steps must finish before Render, because RenderTargetBitmap draws the
                // control as it is currently laid out. The control is never placed in a window, so
                // without Measure and Arrange it would have no size to draw.
                c.UpdateLayout();
                c.Adjust(0.85);
                c.Refresh();
                c.Measure(sz);
                c.Arrange(new Rect(sz));


                // The WPF bitmap is handed to GetBitmap, which returns it as the System.Drawing
                // bitmap the report uses.
                var bmp = new RenderTargetBitmap((int)sz.Width, (int)sz.Height, 96, 96, PixelFormats.Pbgra32);
                bmp.Render(c);

                return GetBitmap(bmp);
			}
		}
		public System.Drawing.Bitmap FrontDrawing
		{
			get
			{
                // The front view uses a smaller canvas, shared with the top view, and is turned 90
                // about Y with no X rotation.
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

                // The same layout order as in MainDrawing is needed before Render.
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
                // The top view uses no rotation at all.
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

                // As in the other drawings, layout must be complete before the bitmap is rendered.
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
