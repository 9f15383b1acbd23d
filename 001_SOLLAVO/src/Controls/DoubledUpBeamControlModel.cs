/*
 * Wraps a DoubledUpBeam data object (dub) as a bindable view model: setters forward each input to
 * dub and raise a change notification, while read-only properties derive coordinates, sizes,
 * labels and colours for a 3D drawing of the stacked members, screws, bearings, loads and
 * dimension lines. The configuration setters IsConfigA1, IsConfigA2, IsConfigB1 and IsConfigB2
 * move member sizes between the members and their backup fields, so each layout keeps its own
 * sizes when the user switches back and forth. Design runs dub.Design behind a wait request; dub
 * then raises IsDesignedChanged, and the handler rebuilds the Results rows through InitResults,
 * filtered by ShowAllPassingResults and ShowFailedResults. SelectedResult reads and writes the
 * active product and screw count held in dub.Results, and many geometry values use estimates until
 * AreDimsValid reports a passing or warning design. Dispose detaches the three event handlers
 * attached in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using TellaRa.Common.Windows.InteractionRequest;
using SOLLAVO.Data;
using DCol = System.Collections.ObjectModel.ObservableCollection<SOLLAVO.Data.DeckingGrade>;
using System;
using System.Windows.Media;
using System.Collections.ObjectModel;
using iProXpress.Data;

namespace SOLLAVO.Controls
{
    public partial class DoubledUpBeamControlModel : AssemblyControlModel, IDisposable
    {
        private const double L = 4.7;

        /// <summary>
        /// Single source of truth for every input; almost every public setter writes here and then
        /// raises a change notification, and the constructor subscribes to its project and design
        /// events.
        /// </summary>
        private SOLLAVO.Data.DoubledUpBeam dub;

        /// <summary>
        /// Interaction requests the view listens to: a wait indicator around design runs, a notice
        /// when Design or DesignDetail is called while validation fails, and a notice when results
        /// are (re)shown.
        /// </summary>
        private WaitInteractionRequest waitRequest;
        private InteractionRequest validationErrorsOnDesignNotification;
        private InteractionRequest resultsChangedNotification;
        private DelegateCommand designCommand;

        /// <summary>
        /// Each backup pair holds a member's width and height for the layout that is not active;
        /// the Swap methods exchange them with the live member size, so leaving and re-entering a
        /// layout restores what was entered there. The constructor overwrites the NaN starting
        /// values before any swap can read them.
        /// </summary>
        private double member2WidthBackup = double.NaN;
        private double member2HeightBackup = double.NaN;
        private double member3WidthBackup = double.NaN;
        private double member3HeightBackup = double.NaN;
        private double member1WidthBackup = double.NaN;
        private double member1HeightBackup = double.NaN;

        /// <summary>
        /// Minimum sizes read by the Validate methods below; they are fixed and never changed after
        /// construction.
        /// </summary>
        private MemberControlModel member1;
        private WidthDepth minMember1Width = 30;
        private WidthDepth minMember1Height = 35;
        private MemberControlModel member2;
        private WidthDepth minMember2Width = 30;
        private WidthDepth minMember2Height = 35;
        private MemberControlModel member3;
        private WidthDepth minMember3Width = 30;
        /// <summary>
        /// Member 3 has a range in B1 (5 to 50 inclusive) but only a lower bound of 35 in B2, see
        /// ValidateMember3Height.
        /// </summary>
        private WidthDepth minMember3HeightB1 = 5;
        private WidthDepth maxMember3HeightB1 = 50;
        private WidthDepth minMember3HeightB2 = 35;
        private MemberControlModel bearing;
        private WidthDepth minBearingLength = 30;
        /// <summary>
        /// Returned by NbParallelScrewRows while no valid design exists; nothing in this class
        /// assigns it, so the pre-design estimate in E1 always divides by 3 - 1 = 2.
        /// </summary>
        private int nbParallelScrewRows = 3;
        /// <summary>
        /// Never assigned here, so NbParallelScrewRows2 reports the default 0 until a valid design
        /// supplies a value.
        /// </summary>
        private int nbParallelScrewRows2;

        private LoadsControlModel loads;

        /// <summary>
        /// Source list for DeckingGrades, which wraps it in a new observable collection on every
        /// get.
        /// </summary>
        private List<DeckingGrade> deckingGrades = DeckingGrade.All;

        /// <summary>
        /// Filter flags read by InitResults; the constructor sets them from the stored results
        /// before its first InitResults call.
        /// </summary>
        private bool showAllPassingResults;
        private bool showFailedResults;
        /// <summary>
        /// Rows shown in the results table; replaced as a whole by InitResults and left unchanged
        /// when dub.Results is null.
        /// </summary>
        private ObservableCollection<DUBResultModel> results;

        public DoubledUpBeamControlModel(DoubledUpBeam dub)
        {
            {
                this.dub = dub;
                // These three subscriptions keep the data objects referencing this model until
                // Dispose removes them.
                dub.Project.ConfigChanged += Project_ConfigChanged;
                dub.IsDesignedChanged += dub_IsDesignedChanged;

                // Each member gets its own sub-model bound to the matching data member; length and
                // species inputs are hidden because the span and bearing carry those values.
                member1 = new MemberControlModel(this, y.apc(65175714), dub.Member1, string.Empty, string.Empty)
                {
                    IsLengthVisible = false,
                    IsSpecieVisible = false
                };
                member2 = new MemberControlModel(this, y.apc(65175732), dub.Member2, string.Empty, string.Empty)
                {
                    IsLengthVisible = false,
                    IsSpecieVisible = false
                };
                member3 = new MemberControlModel(this, y.apc(65177414), dub.Member3, string.Empty, string.Empty)
                {
                    IsLengthVisible = false,
                    IsSpecieVisible = false
                };
                // The bearing sub-model shows only its length, handled as a WidthDepth, which
                // ValidateBearingLength checks against minBearingLength.
                bearing = new MemberControlModel(this, y.apc(65051118), dub.Bearing, y.apc(65177416), y.apc(65051118))
                {
                    LengthAsWidthDepth = true,
                    IsWidthVisible = false,
                    IsHeightVisible = false,
                    IsSpecieVisible = false
                };

                // Load input sub-model; LoadsArrowsHeight, LoadsPLArrowZ and the load labels below
                // read from it.
                loads = new LoadsControlModel(this, y.apc(65040433), dub.Loads, false)
                {
                    ShowDesignLoadsInputMode = false,
                    LinearPermVarLoads = true,
                    IsSelfWeightWarningVisible = true,
                };
                WaitRequest = new WaitInteractionRequest();
                ValidationErrorsOnDesignNotification = new InteractionRequest();
                ResultsChangedNotification = new InteractionRequest();
                // The command only designs when nothing is designed yet, so the re-notify branch
                // inside Design is reached only by direct calls.
                designCommand = new DelegateCommand(o =>
                    {
                        if (!IsDesigned)
                        Design();
                    });

                dub.Project.CountryCodeChanged += Project_CountryCodeChanged;
                // Needs member1 to member3 to exist, which is why it follows their construction.
                SetMembersNames();

                // Member 2 keeps one size for A2 and another for every other layout; the backup
                // starts with the size of the layout not active. Example: starting outside A2, the
                // first switch to A2 swaps in 500 by 45 and stores the current member 2 size.
                if (IsConfigA2)
                {
                    member2WidthBackup = 90;
                    member2HeightBackup = 240;
                }
                else
                {
                    member2WidthBackup = 500;
                    member2HeightBackup = 45;
                }
                // Member 3 keeps a B1 size and a non-B1 size, and member 1 keeps a B2 size and a
                // non-B2 size; both backups are seeded for the layout the first switch leads to.
                if (IsConfigB1)
                {
                    member3WidthBackup = 140;
                    member3HeightBackup = 180;
                    member1WidthBackup = 140;
                    member1HeightBackup = 180;
                }
                else
                {
                    member3WidthBackup = 500;
                    member3HeightBackup = 20;
                    member1WidthBackup = 90;
                    member1HeightBackup = 240;
                }
                // Matches the B1 setter, which also hides member 3's material choice.
                if (IsConfigB1)
                {
                    member3.ShowMaterial = false;
                }

                // Restores the filter flags so the stored active solution stays visible in the
                // rebuilt list. A passing or warning active solution hides failed rows and turns
                // on all passing rows only if it is not the fewest-screws choice; a failing or
                // product-only active solution turns on failed rows; no active product clears both
                // flags.
                if (dub.Results != null && dub.Results.ActiveSolutionProduct != null)
                {
                    if (dub.Results.ActiveSolutionNbScrews != null)
                    {
                        if (dub.Results.ActiveSolutionNbScrews.IsSuitable || dub.Results.ActiveSolutionNbScrews.IsWarning)
                        {
                            showFailedResults = false;
                            // Example: passing totals 4, 6 and 8 with an active total of 6 give a
                            // minimum of 4, which differs from 6, so all passing rows are shown
                            // and the active row with 6 is among them.
                            int minNbScrewsParallelTotal = dub.Results.ActiveSolutionProduct.DesignResults.Where(adr => adr.IsSuitable || adr.IsWarning).Min(adr => adr.NbScrewsParallelTotal);
                            showAllPassingResults = dub.Results.ActiveSolutionNbScrews.NbScrewsParallelTotal != minNbScrewsParallelTotal;
                        }
                        else
                        {
                            showAllPassingResults = false;
                            showFailedResults = true;
                        }
                    }
                    else
                    {
                        showAllPassingResults = false;
                        showFailedResults = true;
                    }
                }
                else
                {
                    showAllPassingResults = false;
                    showFailedResults = false;
                }
                // Runs last because it reads the two flags just set and may pick a default active
                // solution.
                InitResults();
            }
        }

        [DependsOn("IsDesigned")]
        public string MainViewName
        {
            get
            {
                return IsDesigned ? y.apc(65073388) : y.apc(65073388);
            }
        }

        /// <summary>
        /// Beam length used by the drawing equals the span; the extra Bearing.Length dependency
        /// only triggers an extra refresh.
        /// </summary>
        [DependsOn("BeamSpan", "Bearing.Length")]
        public double BeamsLength
        {
            get { return BeamSpan; }
        }

        /// <summary>
        /// Beams are centred on z = 0, so they start at minus half their length; a 4000 span starts
        /// at -2000.
        /// </summary>
        [DependsOn("BeamsLength")]
        public double BeamsZ
        {
            get
            {
                return -1 * BeamsLength / 2;
            }
        }

        /// <summary>
        /// Places the second bearing so its far end meets the beam end: span 4000 and bearing 100
        /// give 2000 - 100 = 1900.
        /// </summary>
        [DependsOn("BeamsLength", "Bearing.Length")]
        public double Bearing2Z
        {
            get
            {
                return BeamsLength / 2 - Bearing.Length;
            }
        }

        /// <summary>
        /// Members are centred on x = 0, so each starts at minus half its own width; a 140 wide
        /// member starts at -70.
        /// </summary>
        [DependsOn("Member1.Width")]
        public double Member1X
        {
            get
            {
                return -Member1.Width / 2;
            }
        }

        [DependsOn("Member2.Width")]
        public double Member2X
        {
            get
            {
                return -Member2.Width / 2;
            }
        }

        [DependsOn("Member3.Width")]
        public double Member3X
        {
            get
            {
                return -Member3.Width / 2;
            }
        }

        /// <summary>
        /// The bearing is aligned with member 1's width because it is drawn beneath member 1.
        /// </summary>
        [DependsOn("Member1.Width")]
        public double BearingX
        {
            get
            {
                return -Member1.Width / 2;
            }
        }

        /// <summary>
        /// Member 2 sits on member 1 in layout A and on member 1 plus member 3 in layout B; heights
        /// 240 and 180 put it at 420 in B.
        /// </summary>
        [DependsOn("Member1.Height", "Member3.Height", "Config")]
        public double Member2Y
        {
            get
            {
                return IsConfigA ? Member1.Height : Member1.Height + Member3.Height;
            }
        }

        /// <summary>
        /// Member 3, when present, rests directly on member 1.
        /// </summary>
        [DependsOn("Member1.Height")]
        public double Member3Y
        {
            get
            {
                return Member1.Height;
            }
        }

        /// <summary>
        /// The bearing is drawn below y = 0 with a height of a quarter of member 1; a 240 high
        /// member 1 gives a 60 high bearing starting at -60.
        /// </summary>
        [DependsOn("BearingHeight")]
        public double BearingY
        {
            get
            {
                return -BearingHeight;
            }
        }

        [DependsOn("Member1.Height")]
        public double BearingHeight
        {
            get { return Member1.Height / 4; }
        }

        [DependsOn("BeamsLength")]
        public double ScrewsLength
        {
            get { return BeamsLength; }
        }


        /// <summary>
        /// End distance from the active screw solution, or a fixed 30 for the drawing before a
        /// valid design.
        /// </summary>
        [DependsOn("SelectedResult")]
        public double A1End
        {
            get
            {
                return AreDimsValid ? dub.Results.ActiveSolutionNbScrews.MinDist_a1_END : 30;
            }
        }

        /// <summary>
        /// Before a valid design, the narrowest member width is split into equal gaps around the
        /// perpendicular rows: widths 140, 90 and 500 with one row give 90 / 2 = 45. After design,
        /// the smallest edge distance is used, with member 3 taking part only in B2 because
        /// double.MaxValue drops out of Math.Min.
        /// </summary>
        [DependsOn("SelectedResult", "Member1.Width", "Member2.Width", "Member3.Width", "NbPerpendicularScrewRows")]
        public double A2
        {
            get
            {
                if (!AreDimsValid)
                    return Math.Min(Math.Min(Member1.Width, Member2.Width), Member3.Width) /
                        (NbPerpendicularScrewRows + 1);
                return Math.Min(Math.Min(dub.Results.ActiveSolutionNbScrews.Dist_a2_Mbr1,
                    dub.Results.ActiveSolutionNbScrews.Dist_a2_Mbr2),
                    IsConfigB2 ? dub.Results.ActiveSolutionNbScrews.Dist_a2_Mbr3 : double.MaxValue);
            }
        }

        /// <summary>
        /// Without a valid design the spacing is estimated as 15 for a structural member 3 in
        /// layout B and 0 otherwise.
        /// </summary>
        [DependsOn("SelectedResult", "IsConfigB", "NonStructMbr3")]
        public double A2S
        {
            get
            {
                return AreDimsValid
                ? dub.Results.ActiveSolutionNbScrews.SOLLAVODist_a2_s
                : (IsConfigB && !NonStructMbr3) ? 15 : 0;

            }
        }

        /// <summary>
        /// Estimate spreads the rows over the first quarter of the beam after the end distance:
        /// length 4000, end distance 30 and 3 rows give (1000 - 30) / 2 = 485.
        /// </summary>
        [DependsOn("SelectedResult", "BeamsLength", "A1End", "NbParallelScrewRows")]
        public double E1
        {
            get
            {
                if (!AreDimsValid)
                    return (BeamsLength / 4 - A1End) / (NbParallelScrewRows - 1);
                return dub.Results.ActiveSolutionNbScrews.Dist_e1;
            }
        }

        /// <summary>
        /// Pre-design estimate is 20 percent wider than E1, so 485 gives 582.
        /// </summary>
        [DependsOn("SelectedResult", "E1")]
        public double E2
        {
            get
            {
                if (!AreDimsValid)
                    return 1.2 * E1;
                return dub.Results.ActiveSolutionNbScrews.Dist_e2;
            }
        }

        #region Drawing

        /// <summary>
        /// Maps the screw position to -1 for flush, 0 for centred and 1 for any other value, which
        /// covers the distance position.
        /// </summary>
        [DependsOn("ScrewPosition")]
        public int DrawingScrewPosition
        {
            get
            {
                if (ScrewPosition == ScrewPosition.Flush)
                {
                    return -1;
                }
                if (ScrewPosition == ScrewPosition.Centred)
                {
                    return 0;
                }
                return 1;
            }
        }

        /// <summary>
        /// The drawing only tells the two main layouts apart: 0 for A and 1 for every B variant.
        /// </summary>
        [DependsOn("Config")]
        public int DrawingConfig
        {
            get
            {
                if (IsConfigA)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
        }

        [DependsOn("Member1.Width")]
        public double HeightQuotesHeight
        {
            get
            {
                return Member1.Width;
            }
        }

        /// <summary>
        /// Height dimension lines sit 5 units outside the widest member, counting member 3 only in
        /// B: widths 140, 500 and 140 give -(250 + 5) = -255.
        /// </summary>
        [DependsOn("Member1.Width", "Member2.Width", "IsConfigB", "Member3.Width")]
        public double HeightQuotesX
        {
            get
            {
                return -(Math.Max(Math.Max(Member1.Width, Member2.Width), IsConfigB ? Member3.Width : 0) / 2 + 5);
            }
        }

        public double Member1HeightQuoteY
        {
            get { return 0; }
        }

        [DependsOn("BeamsLength")]
        public double HeightQuotesZ
        {
            get
            {
                return -BeamsLength / 2;
            }
        }

        [DependsOn("Member1.Height", "Member3.Height", "Config")]
        public double Member2HeightQuoteY
        {
            get
            {
                // Member 2's height dimension starts where member 2 sits, which matches Member2Y.
                return Member1.Height + (IsConfigB ? Member3.Height : 0);
            }
        }

        [DependsOn("Member1.Height")]
        public double Member3HeightQuoteY
        {
            get
            {
                return Member1.Height;
            }
        }

        /// <summary>
        /// Width dimension lines sit 5 units below the bearing's bottom edge.
        /// </summary>
        [DependsOn("BearingHeight")]
        public double WidthQuotesY
        {
            get
            {
                return -(BearingHeight + 5);
            }
        }

        [DependsOn("BeamsLength")]
        public double WidthQuotesZ
        {
            get
            {
                return -BeamsLength / 2;
            }
        }

        /// <summary>
        /// Vertical step used to stack the width dimension lines so they do not overlap; heights
        /// 240 and 240 give a step of 120.
        /// </summary>
        double quoteHeightBase
        {
            get
            {
                return (Member1.Height + Member2.Height) / 4;

            }
        }

        /// <summary>
        /// Returns 2 when h1 is larger than h2, or when they are equal and highPriority is set, and
        /// 1 otherwise. Widths 140 and 90 give 2 for the first and 1 for the second, so the wider
        /// member's dimension sits one step higher.
        /// </summary>
        double order(double h1, double h2, bool highPriority = false)
        {
            double o = 1;
            if (h1 == h2)
            {
                if (highPriority)
                    o = 2;
            }
            else if (h1 > h2)
            {
                o++;
            }

            return o;
        }

        [DependsOn("Member1.Width", "Member3.Width", "Member2.Height", "Config")]
        public double Member1WidthQuoteHeight
        {
            // Outside B the comparison is against double.MaxValue, so member 1's quote stays on
            // the first step; in B equal widths put member 1 on step 2 and member 3 on step 1
            // because of the highPriority flag.
            get { return order(Member1.Width, IsConfigB ? Member3.Width : double.MaxValue, true) * quoteHeightBase; }
        }

        [DependsOn("Member1.Width")]
        public double Member1WidthQuoteX
        {
            get
            {
                return Member1.Width / 2;
            }
        }

        [DependsOn("Member1.Width", "Member3.Width", "Member2.Height")]
        public double SecondReinfrocingMemberWidthQuoteHeight
        {
            get
            {
                // Called without highPriority, so on equal widths member 3 stays on step 1 while
                // member 1 takes step 2.
                return order(Member3.Width, Member1.Width) * quoteHeightBase;
            }
        }

        [DependsOn("Member3.Width")]
        public double SecondReinfrocingMemberWidthQuoteX
        {
            get
            {
                return Member3.Width / 2;
            }
        }

        [DependsOn("Member1.Width", "Member2.Width", "Member3.Width")]
        public double Member2WidthQuoteHeight
        {
            get
            {
                return quoteHeightBase;
            }
        }

        [DependsOn("Member2.Width")]
        public double Member2WidthQuoteX
        {
            get
            {
                return -Member2.Width / 2;
            }
        }

        [DependsOn("Member1.Height", "Member2.Height", "Member3.Height", "Config")]
        public double Member2WidthQuoteY
        {
            get
            {
                // Top of the stacked members: member 1 plus member 2, plus member 3 only in B.
                return (Member1.Height + Member2.Height + (IsConfigB ? Member3.Height : 0));
            }
        }

        [DependsOn("BeamSpan")]
        public Spacing QuarterBeamSpan { get { return BeamSpan / 4; } }

        /// <summary>
        /// Base height shared by the horizontal dimension lines, grown by both the arrow height and
        /// the span: arrow height 192 and a quarter span of 1000 give 249.6 + 250 = 499.6.
        /// </summary>
        [DependsOn("QuarterBeamSpan", "LoadsArrowsHeight")]
        public double HQuotesHeightBase
        {
            get
            {
                return LoadsArrowsHeight * 1.3 + QuarterBeamSpan / 4;
            }
        }

        /// <summary>
        /// A valid selected result raises the line higher to leave room for the screw spacing
        /// quotes: base 300 gives 540 - 100 = 440 when valid and 360 - 100 = 260 otherwise.
        /// </summary>
        [DependsOn("IsSelectedResultValid", "HQuotesHeightBase")]
        public double QuarterBeamSpanQuoteHeight
        {
            get
            {
                return (IsSelectedResultValid ? HQuotesHeightBase * 1.8 : HQuotesHeightBase * 1.2) - HQuotesHeightBase / 3;
            }
        }

        public double QuarterBeamSpanQuoteX
        {
            get { return 0; }
        }

        [DependsOn("Member1.Height", "Member2.Height", "Member3.Height")]
        public double QuarterBeamSpanQuoteY
        {
            get
            {
                return (Member1.Height + Member2.Height + (IsConfigB ? Member3.Height : 0));
            }
        }

        [DependsOn("BeamSpan")]
        public double QuarterBeamSpanQuoteZ
        {
            get
            {
                return -1 * BeamSpan / 2;
            }
        }

        /// <summary>
        /// Uses larger factors than the quarter-span line so the full-span line always sits above
        /// it: base 300 gives 620 when valid and 440 otherwise.
        /// </summary>
        [DependsOn("IsSelectedResultValid", "HQuotesHeightBase")]
        public double BeamSpanQuoteHeight
        {
            get
            {
                return (IsSelectedResultValid ? HQuotesHeightBase * 2.4 : HQuotesHeightBase * 1.8) - HQuotesHeightBase / 3;
            }
        }


        [DependsOn("E1")]
        public string E1Spacing
        {
            get
            {
                // Wraps the distance in Spacing so the label uses that type's formatting.
                return new Spacing(E1).ToString();
            }
        }

        /// <summary>
        /// Uses the same 1.2 factor as the quarter-span line when no valid result is selected, so
        /// E1's dimension sits at that level.
        /// </summary>
        [DependsOn("HQuotesHeightBase")]
        public double E1QuoteHeight
        {
            get
            {
                double d = 1.2;
                return HQuotesHeightBase * d - HQuotesHeightBase / 3;
            }
        }

        public double E1QuoteX
        {
            get { return 0; }
        }

        [DependsOn("Member1.Height", "Member2.Height", "IsConfigB", "Member3.Height")]
        public double E1QuoteY
        {
            get
            {
                return (Member1.Height + Member2.Height + (IsConfigB ? Member3.Height : 0));
            }
        }

        /// <summary>
        /// The E2 dimension is anchored at the quarter point -L/4, and E1 extends one E1 further
        /// toward the beam start: length 4000 and E1 485 give -1485.
        /// </summary>
        [DependsOn("BeamsLength", "E1")]
        public double E1QuoteZ
        {
            get
            {
                return -BeamsLength / 4 - E1;
            }
        }

        [DependsOn("E2")]
        public string E2Spacing
        {
            get
            {
                return new Spacing(E2).ToString();
            }
        }

        [DependsOn("BeamsLength")]
        public double E2QuoteZ
        {
            get
            {
                return -BeamsLength / 4;
            }
        }

        [DependsOn("A1End")]
        public string A1EndSpacing
        {
            get
            {
                return new Spacing(A1End).ToString();
            }
        }

        [DependsOn("BeamsLength")]
        public double A1EndQuoteZ
        {
            get
            {
                return -BeamsLength / 2;
            }
        }

        /// <summary>
        /// Dimension lines for screw spacing are shown only once a selected row carries screw
        /// counts.
        /// </summary>
        [DependsOn("IsSelectedResultValid")]
        public bool AreResultQuotesVisible
        {
            get
            {
                return IsSelectedResultValid;
            }
        }

        /// <summary>
        /// Member fills are half transparent (alpha 128); in B2 member 1 takes member 2's fill and
        /// member 3 takes the fill member 1 uses elsewhere, matching the swapped positions in
        /// Member1Position and Member3Position.
        /// </summary>
        [DependsOn("IsConfigB2")]
        public Color Member1Color
        {
            get { return IsConfigB2 ? Color.FromArgb(128, 222, 184, 135) : Color.FromArgb(128, 180, 149, 109); }
        }
        public Color Member2Color
        {
            get { return Color.FromArgb(128, 222, 184, 135); }
        }

        [DependsOn("IsConfigB2")]
        public Color Member3Color
        {
            get { return IsConfigB2 ? Color.FromArgb(128, 180, 149, 109) : Color.FromArgb(128, 255, 211, 155); }
        }

        [DependsOn("IsConfigB2")]
        public Color Member1StrokeColor
        {
            get { return IsConfigB2 ? Color.FromArgb(255, 128, 106, 78) : Color.FromArgb(255, 128, 106, 77); }
        }
        public Color Member2StrokeColor
        {
            get { return Color.FromArgb(255, 128, 106, 78); }
        }

        [DependsOn("IsConfigB2")]
        public Color Member3StrokeColor
        {
            get { return IsConfigB2 ? Color.FromArgb(255, 128, 106, 77) : Color.FromArgb(255, 193, 160, 117); }
        }

        /// <summary>
        /// Hidden edges use the same stroke colours with alpha lowered to 48.
        /// </summary>
        [DependsOn("IsConfigB2")]
        public Color Member1StrokeHiddenColor
        {
            get { return IsConfigB2 ? Color.FromArgb(48, 128, 106, 78) : Color.FromArgb(48, 128, 106, 77); }
        }
        public Color Member2StrokeHiddenColor
        {
            get { return Color.FromArgb(48, 128, 106, 78); }
        }

        [DependsOn("IsConfigB2")]
        public Color Member3StrokeHiddenColor
        {
            get { return IsConfigB2 ? Color.FromArgb(48, 128, 106, 77) : Color.FromArgb(48, 193, 160, 117); }
        }



        public double TappingDepthQuoteX
        {
            get
            {
                // Always in the middle of mbr2
                return 0;
            }
        }

        /// <summary>
        /// Starts at the top of the stack and drops by the vertical part of the tapping depth along
        /// the screw: top 420, depth 50 at 45 degrees give 420 - 35.36 = 384.64.
        /// </summary>
        [DependsOn("Member1.Height", "Member2.Height", "Member3.Height", "TappingDepth", "ScrewAngle")]
        public double TappingDepthQuoteY
        {
            get
            {
                return (Member1.Height + Member2.Height + (IsConfigB ? Member3.Height : 0)) - TappingDepth * Math.Sin(ScrewAngle * Math.PI / 180);
            }
        }

        /// <summary>
        /// Starts at the far beam end, steps back the end distance, then the horizontal part of the
        /// tapping depth: length 4000, end distance 30, depth 50 at 45 degrees give 2000 - 35.36 -
        /// 30 = 1934.64.
        /// </summary>
        [DependsOn("BeamsLength", "TappingDepth", "ScrewAngle", "A1End")]
        public double TappingDepthQuoteZ
        {
            get
            {
                return BeamsLength / 2 - TappingDepth * Math.Cos(ScrewAngle * Math.PI / 180) - A1End;
            }
        }

        /// <summary>
        /// Rotates the dimension to follow the screw: 45 degrees gives -135 and 90 degrees gives
        /// -180.
        /// </summary>
        [DependsOn("ScrewAngle")]
        public double TappingDepthRotateY
        {
            get
            {
                return -ScrewAngle - 90;
            }
        }

        /// <summary>
        /// Tapping depth is an input only for the distance position, so its dimension is hidden
        /// otherwise.
        /// </summary>
        [DependsOn("ScrewPosition")]
        public bool IsTappingDepthQuoteVisible
        {
            get
            {
                return ScrewPosition == ScrewPosition.Distance;
            }
        }

        #endregion

        #region Loads drawing

        /// <summary>
        /// The point-load arrow is drawn 1.5 times the size of the distributed-load arrows.
        /// </summary>
        [DependsOn("LoadsArrowsArrowWidth")]
        public double LoadsPLArrowWidth
        {
            get
            {
                return 1.5 * LoadsArrowsArrowWidth;
            }
        }

        [DependsOn("LoadsArrowsHeight")]
        public double LoadsPLArrowHeight
        {
            get
            {
                return 1.5 * LoadsArrowsHeight;
            }
        }

        [DependsOn("LoadsPLArrowHeight")]
        public double LoadsPLArrowArrowHeight
        {
            get
            {
                return LoadsPLArrowHeight / 2.1;
            }
        }

        public double LoadsPLArrowX
        {
            get
            {
                return 0;
            }
        }

        [DependsOn("LoadsArrowY", "LoadsArrowsHeight")]
        public double LoadsPLArrowY
        {
            get
            {
                return LoadsArrowY + LoadsArrowsHeight;
            }
        }

        /// <summary>
        /// Converts the point-load position, measured from the beam start, into drawing coordinates
        /// centred on the span.
        /// </summary>
        [DependsOn("BeamSpan", "Loads.PLPosition")]
        public double LoadsPLArrowZ
        {
            get
            {
                return -BeamSpan / 2 + Loads.PLPosition;
            }
        }

        [DependsOn("Loads.AreAddLoadsEnabled")]
        public bool LoadsPLArrowVisible
        {
            get
            {
                return Loads.AreAddLoadsEnabled;
            }
        }

        [DependsOn("BeamSpan")]
        public double LoadsArrowsWidth
        {
            get { return BeamSpan; }
        }

        /// <summary>
        /// Arrow height is 80 percent of a layout-dependent height: the mean of members 1 and 2 in
        /// A1, member 1 alone in A2 and B1, the mean of all three in B2. Example A1 with 240 and
        /// 240 gives 0.8 * 240 = 192.
        /// </summary>
        [DependsOn("Config", "Member1.Height", "Member2.Height", "Member3.Height")]
        public double LoadsArrowsHeight
        {
            get
            {
                return 0.8 * (IsConfigA1 ? (Member1.Height + Member2.Height) / 2 :
                    IsConfigA2 ? Member1.Height.Value :
                    IsConfigB1 ? Member1.Height.Value :
                    (Member1.Height + Member2.Height + Member3.Height) / 3);
            }
        }

        [DependsOn("LoadsArrowsHeight")]
        public double LoadsArrowsArrowWidth
        {
            get { return LoadsArrowsHeight / 1.5; }
        }

        [DependsOn("LoadsArrowsHeight")]
        public double LoadsArrowsArrowHeight
        {
            get
            {
                return LoadsArrowsHeight / 2.1;
            }
        }

        public double LoadsArrowX
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Distributed-load arrows start at the top of the stack, member 3 counting only in layout
        /// B.
        /// </summary>
        [DependsOn("Config", "Member1.Height", "Member2.Height", "Member3.Height")]
        public double LoadsArrowY
        {
            get
            {
                return IsConfigA ? Member1.Height + Member2.Height : Member1.Height + Member2.Height + Member3.Height;
            }
        }

        [DependsOn("BeamSpan")]
        public double LoadsArrowZ
        {
            get
            {
                return -BeamSpan / 2;
            }
        }

        #endregion

        #region Character loads drawing

        /// <summary>
        /// Label built from a format string with the load value's text inserted at placeholder 0.
        /// </summary>
        [DependsOn("Loads.PermL")]
        public string LoadsPermL
        {
            get
            {
                string s = y.apc(65189886);
                return string.Format(s, Loads.PermL.ToString());
            }
        }

        [DependsOn("Loads.VarL")]
        public string LoadsVarL
        {
            get
            {
                string s = y.apc(65189761);
                return string.Format(s, Loads.VarL.ToString());
            }
        }

        public double LoadsPermVarX
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Labels are centred vertically on the arrows.
        /// </summary>
        [DependsOn("LoadsArrowY", "LoadsArrowsHeight")]
        public double LoadsPermVarY
        {
            get
            {
                return LoadsArrowY + LoadsArrowsHeight / 2;
            }
        }

        /// <summary>
        /// Labels sit just past the far end of the arrows: start plus span plus one arrowhead
        /// width.
        /// </summary>
        [DependsOn("LoadsArrowZ", "LoadsArrowWidth", "LoadsArrowsArrowWidth")]
        public double LoadsPermVarZ
        {
            get
            {
                return LoadsArrowZ + LoadsArrowsWidth + LoadsArrowsArrowWidth;
            }
        }

        [DependsOn("Loads.DeadL")]
        public string LoadsDeadL
        {
            get
            {
                string s = y.apc(65189886);
                return string.Format(s, Loads.DeadL.ToString());
            }
        }

        [DependsOn("Loads.FloorL")]
        public string LoadsFloorL
        {
            get
            {
                string s = y.apc(65189761);
                return string.Format(s, Loads.FloorL.ToString());
            }
        }

        [DependsOn("Loads.RoofL")]
        public string LoadsRoofL
        {
            get
            {
                string s = y.apc(65189780);
                return string.Format(s, Loads.RoofL.ToString());
            }
        }

        [DependsOn("Loads.SnowL")]
        public string LoadsSnowL
        {
            get
            {
                string s = y.apc(65189799);
                return string.Format(s, Loads.SnowL.ToString());
            }
        }

        [DependsOn("Loads.AccidentalSnowL")]
        public string LoadsAccidentalSnowL
        {
            get
            {
                string s = y.apc(65189802);
                return string.Format(s, Loads.AccidentalSnowL.ToString());
            }
        }

        [DependsOn("Loads.WindL")]
        public string LoadsWindL
        {
            get
            {
                string s = y.apc(65189820);
                return string.Format(s, Loads.WindL.ToString());
            }
        }

        [DependsOn("Loads.WindUpliftL")]
        public string LoadsWindUpliftL
        {
            get
            {
                string s = y.apc(65189452);
                return string.Format(s, Loads.WindUpliftL.ToString());
            }
        }

        public double LoadsCharacteristicsX
        {
            get
            {
                return 0;
            }
        }

        [DependsOn("LoadsArrowY", "LoadsArrowsHeight")]
        public double LoadsCharacteristicsY
        {
            get
            {
                return LoadsArrowY + LoadsArrowsHeight / 2;
            }
        }

        [DependsOn("LoadsArrowZ", "LoadsArrowWidth", "LoadsArrowsArrowWidth")]
        public double LoadsCharacteristicsZ
        {
            get
            {
                return LoadsArrowZ + LoadsArrowsWidth + LoadsArrowsArrowWidth;
            }
        }

        /// <summary>
        /// The placeholder goes 20 percent of the span further out than the labels.
        /// </summary>
        [DependsOn("LoadsArrowZ", "LoadsArrowWidth", "LoadsArrowsArrowWidth")]
        public double LoadsCharacteristicsPlaceHolderZ
        {
            get
            {
                return LoadsArrowZ + LoadsArrowsWidth * 1.2 + LoadsArrowsArrowWidth;
            }
        }

        #endregion

        /// <summary>
        /// Only the constructor assigns these requests, so the view can bind to them once.
        /// </summary>
        public WaitInteractionRequest WaitRequest
        {
            get { return waitRequest; }
            private set { waitRequest = value; }
        }

        public InteractionRequest ValidationErrorsOnDesignNotification
        {
            get { return validationErrorsOnDesignNotification; }
            private set { validationErrorsOnDesignNotification = value; }
        }

        public InteractionRequest ResultsChangedNotification
        {
            get { return resultsChangedNotification; }
            private set { resultsChangedNotification = value; }
        }

        public ICommand DesignCommand
        {
            get { return designCommand; }
        }

        /// <summary>
        /// Design runs only when validation passes, copying the base validity onto dub first.
        /// Changing is set before dub.Design, and dub_IsDesignedChanged resets it when dub reports
        /// the new status; an already designed beam only re-raises the results notification.
        /// </summary>
        public override void Design()
        {
            if (IsValid)
            {
                if (!IsDesigned)
                {
                    dub.IsValid = base.IsValid;
                    WaitRequest.Wait();
                    Changing = true;
                    dub.Design();
                    WaitRequest.Resume();
                }
                else
                {
                    ResultsChangedNotification.Raise();
                }
            }
            else
            {
                ValidationErrorsOnDesignNotification.Raise();
            }
        }

        /// <summary>
        /// Detailing runs when the beam is not designed or not yet detailed; a designed and
        /// detailed beam is left as is, and unlike Design no notification is raised in that case.
        /// </summary>
        public override void DesignDetail()
        {
            if (IsValid)
            {
                if (!IsDesigned || !dub.IsDetailed)
                {
                    dub.IsValid = base.IsValid;
                    WaitRequest.Wait();
                    dub.DesignDetail();
                    WaitRequest.Resume();
                }
            }
            else
            {
                ValidationErrorsOnDesignNotification.Raise();
            }
        }

        public string Name
        {
            get
            {
                return dub.Name;
            }
            set
            {
                if (dub.Name != value)
                {
                    dub.Name = value;
                    RaisePropertyChanged(y.apc(65058705));
                }
            }
        }

        /// <summary>
        /// Assigning Config alone renames the members but moves no sizes; the IsConfig setters
        /// below do the size swaps and then set Config.
        /// </summary>
        public DUBConfig Config
        {
            get
            {
                return dub.Config;
            }
            set
            {
                if (dub.Config != value)
                {
                    dub.Config = value;
                    SetMembersNames();
                    RaisePropertyChanged(y.apc(65098752));
                }
            }
        }

        [DependsOn("Config")]
        public bool IsConfigA
        {
            get
            {
                return Config == DUBConfig.A;
            }
        }

        /// <summary>
        /// Exchanges member 2's live size with its backup: live 90 by 240 and backup 500 by 45
        /// become live 500 by 45 and backup 90 by 240.
        /// </summary>
        private void SwapMember2()
        {
            var w = Member2.Width;
            Member2.Width = (WidthDepth)member2WidthBackup;
            member2WidthBackup = w;
            var h = Member2.Height;
            Member2.Height = (WidthDepth)member2HeightBackup;
            member2HeightBackup = h;
        }

        private void SwapMember3()
        {
            var w = Member3.Width;
            
            Member3.Width = (WidthDepth)member3WidthBackup;
            member3WidthBackup = w;
            var h = Member3.Height;
            Member3.Height = (WidthDepth)member3HeightBackup;
            member3HeightBackup = h;
        }

        private void SwapMember1()
        {
            var w = Member1.Width;

            Member1.Width = (WidthDepth)member1WidthBackup;
            member1WidthBackup = w;
            var h = Member1.Height;
            Member1.Height = (WidthDepth)member1HeightBackup;
            member1HeightBackup = h;
        }

        /// <summary>
        /// Radio-style setter: false is ignored, and true switches to A1 with member 2 on edge. All
        /// swap decisions read the current layout before Config and Member2Deck are reassigned.
        /// </summary>
        [DependsOn("Config", "Member2Deck")]
        public bool IsConfigA1
        {
            get
            {
                return Config == DUBConfig.A && Member2Deck == MemberDeck.Beam;
            }
            set
            {
                {
                    if (value)
                    {
                        // Validation is suspended while several linked values change and resumed
                        // before Refresh, so no in-between combination is checked.
                        SuspendValidation();

                        Mbr2Orientation = MemberOrientation.Edge;
                        
                        // In B2 member 3 holds the size member 1 had outside B2 (see IsConfigB2);
                        // this swap parks member 1's B2 size in the backup, and the copy below
                        // brings member 3's size back to member 1.
                        if (IsConfigB2)
                        {
                            SwapMember1();
                        }

                        if (IsConfigB2)
                        {
                            Member1.Width = Member3.Width;
                            Member1.Height = Member3.Height;
                        }

                        // Member 2 has only an A2 size and a non-A2 size, so leaving A2 is the
                        // only case that swaps it; member 3 swaps only when leaving B1.
                        if (IsConfigA2)
                        {
                            SwapMember2();
                        }
                        if (IsConfigB1)
                        {
                            SwapMember3();
                        }

                        Config = DUBConfig.A;
                        Member2Deck = MemberDeck.Beam;

                        ResumeValidation();
                        Refresh();
                    }
                }
            }
        }

        [DependsOn("Config", "Member2Deck")]
        public bool IsConfigA2
        {
            get
            {
                return Config == DUBConfig.A && Member2Deck == MemberDeck.DeckOrPlate;
            }
            // Same radio pattern as IsConfigA1, with member 2 flat; coming from any layout other
            // than A2 swaps member 2 to its A2 size, and re-selecting A2 swaps nothing.
            set
            {
                {
                    if (value)
                    {
                        SuspendValidation();
                        Mbr2Orientation = MemberOrientation.Flat;

                        if (IsConfigB2)
                        {
                            SwapMember1();
                        }

                        if (IsConfigB2)
                        {
                            Member1.Width = Member3.Width;
                            Member1.Height = Member3.Height;
                        }
                        
                        if (!IsConfigA2)
                        {
                            SwapMember2();
                        }
                        if (IsConfigB1)
                        {
                            SwapMember3();
                        }

                        Config = DUBConfig.A;
                        Member2Deck = MemberDeck.DeckOrPlate;
                        ResumeValidation();
                        Refresh();
                    }
                }
            }
        }

        [DependsOn("Config")]
        public bool IsConfigB
        {
            get
            {
                return Config == DUBConfig.B;
            }
        }

        [DependsOn("Config", "NonStructMbr3")]
        public bool IsConfigB1
        {
            get
            {
                return Config == DUBConfig.B && NonStructMbr3;
            }
            // Selecting B1 again swaps nothing because all three captured flags rule the swaps
            // out.
            set
            {
                if (value)
                {
                    SuspendValidation();
                    // Captured first because assigning Config and NonStructMbr3 changes what these
                    // getters return; coming from B2, IsConfigB2 would already read false once
                    // NonStructMbr3 is true.
                    var isb2 = IsConfigB2;
                    var a2 = IsConfigA2;
                    var b1 = IsConfigB1;
                    Config = DUBConfig.B;
                    NonStructMbr3 = true;
                    Member3.ShowMaterial = false;
                    if (isb2)
                    {
                        SwapMember1();
                    }

                    if (isb2)
                    {
                        Member1.Width = Member3.Width;
                        Member1.Height = Member3.Height;
                    }

                    if (a2)
                    {
                        SwapMember2();
                    }

                    if (!b1)
                    {
                        SwapMember3();
                    }
                    ResumeValidation();
                    Refresh();

                }
            }
        }

        [DependsOn("Config", "NonStructMbr3")]
        public bool IsConfigB2
        {
            get
            {
                return Config == DUBConfig.B && !NonStructMbr3;
            }
            // On entering B2 from another layout, member 3 first takes member 1's size, then
            // member 1 swaps in its stored B2 size. Example: member 1 100 by 200 with backup 90 by
            // 240 gives member 3 100 by 200, member 1 90 by 240 and backup 100 by 200.
            set
            {
                if (value)
                {
                    SuspendValidation();

                    // These swaps run while the old layout is still active, so A2 and B1 sizes
                    // return to their backups before the copy into member 3.
                    if (IsConfigA2)
                    {
                        SwapMember2();
                    }

                    if (IsConfigB1)
                    {
                        SwapMember3();
                    }

                    if (!IsConfigB2)
                    {
                        Member3.Width = Member1.Width;
                        Member3.Height = Member1.Height;
                    }

                    if (!IsConfigB2)
                    {
                        SwapMember1();
                    }
                    Config = Data.DUBConfig.B;
                    NonStructMbr3 = false;
                    Member3.ShowMaterial = true;
                    ResumeValidation();
                    Refresh();

                }
            }
        }

        /// <summary>
        /// Names depend on Config and NonStructMbr3; in layout A member 3's names are left as they
        /// were. The constructor and the Config, Member2Deck and NonStructMbr3 setters call it.
        /// </summary>
        private void SetMembersNames()
        {
            if (Config == DUBConfig.A)
            {
                {
                    Member1.NameIDS = y.apc(65072028);
                    Member1.DefaultName = y.apc(65071716);
                    Member2.NameIDS = y.apc(65071799);
                    Member2.DefaultName = y.apc(65071484);
                }
            }
            else
            {
                if (NonStructMbr3)
                {
                    Member1.NameIDS = y.apc(65071742);
                    Member1.DefaultName = y.apc(65071716);
                    Member2.NameIDS = y.apc(65071379);
                    Member2.DefaultName = y.apc(65071484);
                    Member3.NameIDS = y.apc(65071531);
                    Member3.DefaultName = y.apc(65071231);
                }
                else
                {
                    Member1.NameIDS = y.apc(65071813);
                    Member1.DefaultName = y.apc(65071767);
                    Member2.NameIDS = y.apc(65071591);
                    Member2.DefaultName = y.apc(65071484);
                    Member3.NameIDS = y.apc(65071120);
                    Member3.DefaultName = y.apc(65071716);
                }
            }
        }

        /// <summary>
        /// Member 1's width and height are revalidated when Config or NonStructMbr3 change, because
        /// the width and height validators read them.
        /// </summary>
        [ChildDependsOn("Width", "Config", "NonStructMbr3")]
        [ChildDependsOn("Height", "Config", "NonStructMbr3")]
        public MemberControlModel Member1
        {
            get { return member1; }
        }

        /// <summary>
        /// Both branches use the same minimum; B2 only picks a different message. A null result
        /// means no problem.
        /// </summary>
        public ValidationResult ValidateMember1Width()
        {
            if (Config == DUBConfig.B && !NonStructMbr3 && Member1.Width < minMember1Width)
            {
                return ValidationError((LocalizedString.GetByIDS(y.apc(65181863), y.apc(65183601), new object[] { minMember1Width })), true);
            }
            else if (Member1.Width < minMember1Width)
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65183685), y.apc(65183624), new object[] { minMember1Width }), true);
            }
            return null;
        }

        public ValidationResult ValidateMember1Height()
        {
            if (Config == DUBConfig.B && !NonStructMbr3 && Member1.Height< minMember1Height)
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65183318), y.apc(65183279), new object[] { minMember1Height }), true);
            }
            else if (Member1.Height < minMember1Height)
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65183474), y.apc(65183044), new object[] { minMember1Height }), true);
            }
            return null;
        }

        [ChildDependsOn("Width", "IsConfigA2")]
        public MemberControlModel Member2
        {
            get { return member2; }
        }

        /// <summary>
        /// Below the minimum gives an error; otherwise, in A2 the width still yields an information
        /// result rather than null.
        /// </summary>
        public ValidationResult ValidateMember2Width()
        {
            if (Member2.Width < minMember2Width)
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65182977), y.apc(65183185), new object[] { minMember2Width }), true);
            }
            else if (IsConfigA2)
            {
                return ValidationInformation(LocalizedString.GetByIDS(y.apc(65183132), y.apc(65182829)), false);
            }
            return null;
        }

        public ValidationResult ValidateMember2Height()
        {
            if (Member2.Height< minMember2Height)
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65182750), y.apc(65182957), new object[] { minMember2Height }), true);
            }
            return null;
        }

        [ChildDependsOn("Width", "Config", "NonStructMbr3")]
        [ChildDependsOn("Height", "Config", "NonStructMbr3")]
        public MemberControlModel Member3
        {
            get { return member3; }
        }

        /// <summary>
        /// Member 3 is checked only in B layouts, so in A any size passes.
        /// </summary>
        public ValidationResult ValidateMember3Width()
        {
            if (IsConfigB1 && Member3.Width < minMember3Width)
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65182903), y.apc(65176326), new object[] { minMember3Width }), true);
            }
            else if (IsConfigB2 && Member3.Width < minMember3Width)
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65183685), y.apc(65183624), new object[] { minMember3Width }), true);
            }
            return null;
        }

        /// <summary>
        /// In B1 the height must lie in 5 to 50 inclusive, so 20 passes and 60 fails; B2 only
        /// requires at least 35.
        /// </summary>
        public ValidationResult ValidateMember3Height()
        {
            if (IsConfigB1 &&
                (Member3.Height< minMember3HeightB1 ||
                Member3.Height > maxMember3HeightB1))
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65176523), y.apc(65176473), new object[]
                    {
                        minMember3HeightB1, maxMember3HeightB1
                    }), true);
            }
            else if (IsConfigB2 && Member3.Height < minMember3HeightB2)
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65183474), y.apc(65183044), new object[] { minMember3HeightB2 }), true);
            }
            return null;
        }

        /// <summary>
        /// Layer indices for the drawing: member 1 and member 3 trade places in B2.
        /// </summary>
        [DependsOn("IsConfigB2")]
        public int Member1Position
        {
            get { return IsConfigB2 ? 4 : 0; }
        }

        [DependsOn("IsConfigB2")]
        public int Member3Position
        {
            get { return IsConfigB2 ? 0 : 4; }
        }

        public MemberControlModel Bearing
        {
            get { return bearing; }
        }

        public ValidationResult ValidateBearingLength()
        {
            if (Bearing.Length < minBearingLength)
            {
                return ValidationError(LocalizedString.GetByIDS(y.apc(65176166), y.apc(65094088), new object[] { minBearingLength }), true);
            }
            return null;
        }
        public Length BeamSpan
        {
            get
            {
                return dub.BeamSpan;
            }
            set
            {
                if (dub.BeamSpan != value)
                {
                    dub.BeamSpan = value;
                    RaisePropertyChanged(y.apc(65095992));
                }
            }
        }

        /// <summary>
        /// Beam spacing can be edited in every layout except A2, that is layout A with a deck or
        /// plate as member 2.
        /// </summary>
        [DependsOn("Config", "Member2Deck")]
        public bool IsBeamSpacingEnabled
        {
            get
            {
                return Config != DUBConfig.A || Member2Deck != MemberDeck.DeckOrPlate;
            }
        }

        /// <summary>
        /// Stored on dub as Spacing and exposed as WidthDepth; the setter compares the raw doubles
        /// so only a numeric change is written.
        /// </summary>
        [DependsOn("Config", "Member2Deck", "Member2.Width")]
        public WidthDepth BeamSpacing
        {
            get
            {
                return new WidthDepth(dub.BeamSpacing);
            }
            set
            {
                if ((double)dub.BeamSpacing != (double)value)
                {
                    dub.BeamSpacing = new Spacing(value);
                    RaisePropertyChanged(y.apc(65096137));
                }
            }
        }

        public MemberDeck Member2Deck
        {
            get
            {
                return dub.Member2Deck;
            }
            set
            {
                if (dub.Member2Deck != value)
                {
                    dub.Member2Deck = value;
                    SetMembersNames();
                    RaisePropertyChanged(y.apc(65176111));
                }
            }
        }

        public bool NonStructMbr3
        {
            get
            {
                return dub.NonStructMbr3;
            }
            set
            {
                if (dub.NonStructMbr3 != value)
                {
                    dub.NonStructMbr3 = value;
                    SetMembersNames();
                    RaisePropertyChanged(y.apc(65098868));
                }
            }
        }

        public MemberOrientation Mbr2Orientation
        {
            get
            {
                return dub.Mbr2Orientation;
            }
            set
            {
                if (dub.Mbr2Orientation != value)
                {
                    dub.Mbr2Orientation = value;
                    RaisePropertyChanged(y.apc(65176125));
                }
            }
        }

        public MemberOrientation Mbr3Orientation
        {
            get
            {
                return dub.Mbr3Orientation;
            }
            set
            {
                if (dub.Mbr3Orientation != value)
                {
                    dub.Mbr3Orientation = value;
                    RaisePropertyChanged(y.apc(65176279));
                }
            }
        }

        public bool PreDrill
        {
            get
            {
                return dub.PreDrill;
            }
            set
            {
                if (dub.PreDrill != value)
                {
                    dub.PreDrill = value;
                    RaisePropertyChanged(y.apc(65176289));
                }
            }
        }

        /// <summary>
        /// Inverse of PreDrill so two radio buttons can bind to one flag.
        /// </summary>
        [DependsOn("PreDrill")]
        public bool NotPreDrill
        {
            get
            {
                return !PreDrill;
            }
            set
            {
                PreDrill = !value;
            }
        }


        public Angle ScrewAngle
        {
            get
            {
                return dub.ScrewAngle;
            }
            set
            {
                if (dub.ScrewAngle != value)
                {
                    dub.ScrewAngle = value;
                    RaisePropertyChanged(y.apc(65099064));
                }
            }
        }

        /// <summary>
        /// The setter ignores the incoming value, so any assignment selects 45 degrees;
        /// IsScrewAngle90 and the screw position flags below follow the same pattern.
        /// </summary>
        [DependsOn("ScrewAngle")]
        public bool IsScrewAngle45
        {
            get
            {
                return ScrewAngle == 45;
            }
            set
            {
                ScrewAngle = 45;
            }
        }

        [DependsOn("ScrewAngle")]
        public bool IsScrewAngle90
        {
            get
            {
                return ScrewAngle == 90;
            }
            set
            {
                ScrewAngle = 90;
            }
        }

        public ScrewPosition ScrewPosition
        {
            get
            {
                return dub.ScrewPosition;
            }
            set
            {
                if (dub.ScrewPosition != value)
                {
                    dub.ScrewPosition = value;
                    RaisePropertyChanged(y.apc(65098827));
                }
            }
        }

        [DependsOn("ScrewPosition")]
        public bool IsFlushScrewPosition
        {
            get
            {
                return ScrewPosition == ScrewPosition.Flush;
            }
            set
            {
                ScrewPosition = ScrewPosition.Flush;
            }
        }

        [DependsOn("ScrewPosition")]
        public bool IsCentredScrewPosition
        {
            get
            {
                return ScrewPosition == ScrewPosition.Centred;
            }
            set
            {
                ScrewPosition = ScrewPosition.Centred;
            }
        }

        [DependsOn("ScrewPosition")]
        public bool IsDistanceScrewPosition
        {
            get
            {
                return ScrewPosition == ScrewPosition.Distance;
            }
            set
            {
                ScrewPosition = ScrewPosition.Distance;
            }
        }

        public WidthDepth TappingDepth
        {
            get
            {
                return dub.TappingDepth;
            }
            set
            {
                if (dub.TappingDepth != value)
                {
                    dub.TappingDepth = value;

                    RaisePropertyChanged(y.apc(65098855));
                }
            }
        }

        /// <summary>
        /// A new list on every get holding the choices 1 to 5.
        /// </summary>
        public List<int> NbParallelScrewRowsList
        {
            get
            {
                return new List<int>() { 1, 2, 3, 4, 5 };
            }
        }

        /// <summary>
        /// Before a valid design this returns the field value 3; afterwards the active solution's
        /// count.
        /// </summary>
        [DependsOn("SelectedResult", "Screw")]
        public int NbParallelScrewRows
        {
            get
            {
                if (!AreDimsValid)
                    return nbParallelScrewRows;
                return dub.Results.ActiveSolutionNbScrews.NbScrewsParallel;
            }
        }



        [DependsOn("SelectedResult", "Screw")]
        public int NbParallelScrewRows2
        {
            get
            {
                if (!AreDimsValid)
                    return nbParallelScrewRows2;
                return dub.Results.ActiveSolutionNbScrews.NbScrewsParallel2;
            }
        }

        /// <summary>
        /// Before a valid design one perpendicular row is assumed, which the A2 estimate divides
        /// by.
        /// </summary>
        [DependsOn("SelectedResult")]
        public int NbPerpendicularScrewRows
        {
            get
            {
                if (!AreDimsValid) return 1;
                return dub.Results.ActiveSolutionNbScrews.NbScrewsPerpendicular;
            }
        }

        public LoadsControlModel Loads
        {
            get { return loads; }
        }

        /// <summary>
        /// Raises change notifications for the full set of deflection inputs, so bindings pick up
        /// values reset by dub or changed by a country switch.
        /// </summary>
        void RaiseDeflectionChanged()
        {
            RaisePropertyChanged(y.apc(65176306));
            RaisePropertyChanged(y.apc(65176213));
            RaisePropertyChanged(y.apc(65176229));
            RaisePropertyChanged(y.apc(65175879));
            RaisePropertyChanged(y.apc(65175897));
            RaisePropertyChanged(y.apc(65175932));
            RaisePropertyChanged(y.apc(65175837));
            RaisePropertyChanged(y.apc(65175870));
            RaisePropertyChanged(y.apc(65176018));
            RaisePropertyChanged(y.apc(65176052));
            RaisePropertyChanged(y.apc(65175958));
            RaisePropertyChanged(y.apc(65175976));
            RaisePropertyChanged(y.apc(65175624));
        }

        /// <summary>
        /// Turning custom limits off resets dub to its default deflection settings and refreshes
        /// every deflection property; turning them on keeps the current values.
        /// </summary>
        public bool CustomDeflectionLimits
        {
            get
            {
                return dub.CustomDeflectionLimits;
            }
            set
            {
                if (dub.CustomDeflectionLimits != value)
                {
                    dub.CustomDeflectionLimits = value;

                    if (!dub.CustomDeflectionLimits)
                    {
                        dub.SetDefaultDeflectionLimitSettings();
                        RaiseDeflectionChanged();
                    }

                    RaisePropertyChanged(y.apc(65176306));
                }
            }
        }

        public Spacing PreCamber
        {
            get
            {
                return dub.PreCamber;
            }
            set
            {
                if (dub.PreCamber != value)
                {
                    dub.PreCamber = value;
                    RaisePropertyChanged(y.apc(65176213));
                }
            }
        }

        public double LongTermDeflectionRatio
        {
            get
            {
                return dub.LongTermDeflectionRatio;
            }
            set
            {
                if (dub.LongTermDeflectionRatio != value)
                {
                    dub.LongTermDeflectionRatio = value;
                    RaisePropertyChanged(y.apc(65176229));
                }
            }
        }

        public Spacing LongTermDeflectionLimit
        {
            get
            {
                return dub.LongTermDeflectionLimit;
            }
            set
            {
                if (dub.LongTermDeflectionLimit != value)
                {
                    dub.LongTermDeflectionLimit = value;
                    RaisePropertyChanged(y.apc(65175879));
                }
            }
        }

        public bool UsePreCamberDeflection
        {
            get
            {
                return dub.UsePreCamberDeflection;
            }
        }

        public double PreCamberDeflectionRatio
        {
            get
            {
                return dub.PreCamberDeflectionRatio;
            }
            set
            {
                if (dub.PreCamberDeflectionRatio != value)
                {
                    dub.PreCamberDeflectionRatio = value;
                    RaisePropertyChanged(y.apc(65175932));
                }
            }
        }

        public Spacing PreCamberDeflectionLimit
        {
            get
            {
                return dub.PreCamberDeflectionLimit;
            }
            set
            {
                if (dub.PreCamberDeflectionLimit != value)
                {
                    dub.PreCamberDeflectionLimit = value;
                    RaisePropertyChanged(y.apc(65175837));
                }
            }
        }

        public bool UseLiveLoadDeflection
        {
            get
            {
                return dub.UseLiveLoadDeflection;
            }
        }

        public double LiveLoadDeflectionRatio
        {
            get
            {
                return dub.LiveLoadDeflectionRatio;
            }
            set
            {
                if (dub.LiveLoadDeflectionRatio != value)
                {
                    dub.LiveLoadDeflectionRatio = value;
                    RaisePropertyChanged(y.apc(65176018));
                }
            }
        }

        public Spacing LiveLoadDeflectionLimit
        {
            get
            {
                return dub.LiveLoadDeflectionLimit;
            }
            set
            {
                if (dub.LiveLoadDeflectionLimit != value)
                {
                    dub.LiveLoadDeflectionLimit = value;
                    RaisePropertyChanged(y.apc(65176052));
                }
            }
        }

        public bool UseAppearanceDeflection
        {
            get
            {
                return dub.UseAppearanceDeflection;
            }
        }

        public double AppearanceDeflectionRatio
        {
            get
            {
                return dub.AppearanceDeflectionRatio;
            }
            set
            {
                if (dub.AppearanceDeflectionRatio != value)
                {
                    dub.AppearanceDeflectionRatio = value;
                    RaisePropertyChanged(y.apc(65175976));
                }
            }
        }

        public Spacing AppearanceDeflectionLimit
        {
            get
            {
                return dub.AppearanceDeflectionLimit;
            }
            set
            {
                if (dub.AppearanceDeflectionLimit != value)
                {
                    dub.AppearanceDeflectionLimit = value;
                    RaisePropertyChanged(y.apc(65175624));
                }
            }
        }

        /// <summary>
        /// Raises change notifications for the full set of vibration inputs.
        /// </summary>
        void RaiseVibrationChanged()
        {
            RaisePropertyChanged(y.apc(65175656));
            RaisePropertyChanged(y.apc(65175557));
            RaisePropertyChanged(y.apc(65175582));
            RaisePropertyChanged(y.apc(65175601));
            RaisePropertyChanged(y.apc(65175752));
            RaisePropertyChanged(y.apc(65175787));
            RaisePropertyChanged(y.apc(65175800));
        }

        /// <summary>
        /// A new collection on every get, so the view never holds the shared source list.
        /// </summary>
        public DCol DeckingGrades
        {
            get { return new DCol(deckingGrades); }
        }

        public DeckingGrade DeckingGrade
        {
            get
            {
                return dub.DeckingGrade;
            }
            set
            {
                if (dub.DeckingGrade != value)
                {
                    dub.DeckingGrade = value;
                    RaisePropertyChanged(y.apc(65175656));
                }
            }
        }

        public WidthDepth DeckingThickness
        {
            get
            {
                return dub.DeckingThickness;
            }
            set
            {
                if (dub.DeckingThickness != value)
                {
                    dub.DeckingThickness = value;
                    RaisePropertyChanged(y.apc(65175557));
                }
            }
        }

        /// <summary>
        /// Turning custom options off resets dub to its default vibration settings and refreshes
        /// them all; turning them on keeps the current values.
        /// </summary>
        public bool CustomVibrationOptions
        {
            get
            {
                return dub.CustomVibrationOptions;
            }
            set
            {

                if (dub.CustomVibrationOptions != value)
                {
                    dub.CustomVibrationOptions = value;

                    if (!dub.CustomVibrationOptions)
                    {
                        dub.SetDefaultVibrationSettings();
                        RaiseVibrationChanged();
                    }

                    RaisePropertyChanged(y.apc(65175582));
                }
            }
        }

        public Frequency FundFrequencyLimit
        {
            get
            {
                return dub.FundFrequencyLimit;
            }
            set
            {
                if (dub.FundFrequencyLimit != value)
                {
                    dub.FundFrequencyLimit = value;
                    RaisePropertyChanged(y.apc(65175601));
                }
            }
        }

        public WidthDepth StaticDeflectionLimitA
        {
            get
            {
                return dub.StaticDeflectionLimitA;
            }
            set
            {
                if (dub.StaticDeflectionLimitA != value)
                {
                    dub.StaticDeflectionLimitA = value;
                    RaisePropertyChanged(y.apc(65175752));
                }
            }
        }

        public double DampingRatio
        {
            get
            {
                return dub.DampingRatio;
            }
            set
            {
                if (dub.DampingRatio != value)
                {
                    dub.DampingRatio = value;
                    RaisePropertyChanged(y.apc(65175787));
                }
            }
        }

        public Length FloorWidth
        {
            get
            {
                return dub.FloorWidth;
            }
            set
            {
                if (dub.FloorWidth != value)
                {
                    dub.FloorWidth = value;
                    RaisePropertyChanged(y.apc(65175800));
                }
            }
        }

        /// <summary>
        /// Builds one row list from all screw products. For each product, design results are
        /// grouped by perpendicular count and the passing or warning ones are added: only the
        /// fewest-screws one per group, or all when ShowAllPassingResults is on. Failed ones follow
        /// when ShowFailedResults is on, and the active solution is reset to the default when it is
        /// not among the rows.
        /// </summary>
        private void InitResults()
        {
            if (dub.Results != null)
            {
                var allResults = new List<DUBResultModel>();
                int n = 0;

                foreach (var screwResult in dub.Results.Results)
                {

                    // n counts the rows this product contributed, used below to decide on a
                    // product-level row.
                    n = 0;

                    // Rows are grouped by perpendicular screw count, so each count with a passing
                    // result gets at least one row.
                    IEnumerable<int> nbScrews = screwResult.DesignResults.Select(adr => adr.NbScrewsPerpendicular).Distinct();
                    foreach (var perpScrews in nbScrews)
                    {
                        var designResultsToUse = screwResult.DesignResults.Where(x => x.NbScrewsPerpendicular == perpScrews && (x.IsSuitable || x.IsWarning));

                        if (designResultsToUse != null && designResultsToUse.Count() > 0)
                        {
                            if (!ShowAllPassingResults)
                            {
                                // Example: a group with passing totals 6, 4 and 4 keeps the first
                                // of the two with 4.
                                int minNbScrews = designResultsToUse.Min(adr => adr.NbScrewsParallelTotal);
                                var designResult = designResultsToUse.Where(adr => adr.NbScrewsParallelTotal == minNbScrews).FirstOrDefault();
                                allResults.Add(new DUBResultModel(designResult));
                                n++;
                            }
                            else
                            {
                                foreach (var designResult in designResultsToUse)
                                {
                                    allResults.Add(new DUBResultModel(designResult));
                                    n++;
                                }
                            }
                        }
                    }

                    if (ShowFailedResults)
                    {
                        foreach (var designResult in screwResult.DesignResults.Where(adr => !adr.IsSuitable && !adr.IsWarning))
                        {
                            allResults.Add(new DUBResultModel(designResult));
                            n++;
                        }
                    }

                    // A product that produced no rows, for instance one with no design results,
                    // gets one product-level row, but only while failed rows are shown.
                    if (n == 0 && ShowFailedResults)
                    {
                        // add NRResult
                        allResults.Add(new DUBResultModel(screwResult));
                    }
                }

                // An active solution with a screw count must match a row on both product and
                // design result; a product-only active solution must match a product-level row,
                // whose design result is null.
                if (dub.Results.ActiveSolutionProduct != null)
                {
                    if (dub.Results.ActiveSolutionNbScrews != null)
                    {
                        if (allResults.Count(res => (res.NRResult == dub.Results.ActiveSolutionProduct && res.NRDesignResult == dub.Results.ActiveSolutionNbScrews)) == 0)
                            dub.SelectDefaultActiveSolution();
                    }
                    else
                    {
                        if (allResults.Count(res => (res.NRResult == dub.Results.ActiveSolutionProduct && res.NRDesignResult == null)) == 0)
                            dub.SelectDefaultActiveSolution();
                    }
                }
                else
                {
                    dub.SelectDefaultActiveSolution();
                }


                // The new collection is published when the flag setters or the design handler
                // raise their notifications, since Results depends on those names.
                results = new ObservableCollection<DUBResultModel>(allResults);
            }
        }

        public override bool IsDesigned
        {
            get { return dub.IsDesigned == DesignStatus.Designed; }
        }

        [DependsOn("IsDesigned")]
        public bool IsNotDesigned
        {
            get { return !IsDesigned; }
        }

        public bool ShowAllPassingResults
        {
            get
            {
                return showAllPassingResults;
            }
            // Rebuilds before raising so that Results, which depends on this flag, already holds
            // the new rows.
            set
            {
                if (showAllPassingResults != value)
                {
                    showAllPassingResults = value;
                    InitResults();
                    RaisePropertyChanged(y.apc(65094439));
                }
            }
        }

        public bool ShowFailedResults
        {
            get
            {
                return showFailedResults;
            }
            set
            {
                if (showFailedResults != value)
                {
                    showFailedResults = value;
                    InitResults();
                    RaisePropertyChanged(y.apc(65094459));
                }
            }
        }

        /// <summary>
        /// False when results exist but no product is suitable with at least one passing or warning
        /// design, because failed rows are then the only rows there are; true when there are no
        /// results at all.
        /// </summary>
        [DependsOn("Results")]
        public bool IsShowFailedResultsEnabled
        {
            get
            {

                if (dub.Results != null && dub.Results.Results != null && dub.Results.Results.Count > 0)
                {
                    {
                        if (dub.Results.Results.Count(res => res.IsSuitable && res.DesignResults.Count(adr => adr.IsSuitable || adr.IsWarning) > 0) == 0)
                            return false;
                    }
                }

                return true;
            }
        }

        [DependsOn("IsDesigned", "ShowFailedResults", "ShowAllPassingResults")]
        public ObservableCollection<DUBResultModel> Results
        {
            get { return results; }
        }

        /// <summary>
        /// The getter finds the row matching dub's active product and design result, or null when
        /// no row matches. The setter writes both parts of the chosen row into dub.Results inside a
        /// Changing bracket.
        /// </summary>
        [DependsOn("Results")]
        public DUBResultModel SelectedResult
        {
            get
            {
                if (Results != null)
                    return Results.Where(nrm => nrm.NRDesignResult == dub.Results.ActiveSolutionNbScrews && nrm.NRResult == dub.Results.ActiveSolutionProduct).FirstOrDefault();
                else
                    return null;
            }
            set
            {
                Changing = true;
                dub.Results.ActiveSolutionProduct = value.NRResult;
                dub.Results.ActiveSolutionNbScrews = value.NRDesignResult;
                RaisePropertyChanged(y.apc(65175703));
                Changing = false;
            }
        }

        /// <summary>
        /// Warns when the selected row is a warning because its vibration ratio is above 1.
        /// </summary>
        public ValidationResult ValidateSelectedResult()
        {
            if (SelectedResult != null)
            {
                if (SelectedResult.IsWarning && SelectedResult.NRDesignResult.MaxStressRatio_Vibration > 1)
                    return ValidationWarning(LocalizedString.GetByIDS(y.apc(65181732), y.apc(65137965)), true);
                return null;
            }
            return null;
        }

        /// <summary>
        /// A product-level row, which has no design result, counts as not valid.
        /// </summary>
        [DependsOn("SelectedResult")]
        public bool IsSelectedResultValid
        {
            get
            {
                if (Results != null && SelectedResult != null)
                {
                    return (SelectedResult.NRDesignResult != null);
                }
                return false;
            }
        }

        /// <summary>
        /// Joins the parallel and perpendicular counts with a separator string; a product-level row
        /// shows -1 for both.
        /// </summary>
        [DependsOn("SelectedResult")]
        public string DetailedResultsNbScrews
        {
            get
            {
                if (SelectedResult == null)
                    return null;

                return (SelectedResult.NbScrewsParallel + y.apc(65057007) + SelectedResult.NbScrewsPerpendicular);
            }
        }

        [DependsOn("SelectedResult")]
        public DesignResult DesignResult
        {
            get
            {
                return dub.DesignResult;
            }
        }

        /// <summary>
        /// Largest stress ratio among the rows, but never below 1: ratios 0.8 and 1.3 give 1.3, all
        /// ratios up to 1 give 1. Product-level rows add -1, so they never raise it.
        /// </summary>
        [DependsOn("Results")]
        public double MaxStressRatio
        {
            get
            {
                if (Results != null && Results.Count > 0)
                {
                    double msr = Results.Max(x => x.StressRatio.Value);
                    return msr > 1 ? msr : 1;
                }
                return 1;
            }
        }

        /// <summary>
        /// Wraps either a product-level result or one design result; each constructor sets exactly
        /// one of the two fields, and the getters below branch on which one is set.
        /// </summary>
        public class DUBResultModel
        {
            private readonly AssemblyScrewDesignResult tprResult;
            private readonly AssemblyDesignResult tprDesignResult;

            public DUBResultModel(AssemblyScrewDesignResult asdr)
            {
                tprResult = asdr;
            }

            public DUBResultModel(AssemblyDesignResult adr)
            {
                tprDesignResult = adr;
            }

            public AssemblyScrewDesignResult NRResult
            {
                get
                {
                    // The product is returned in both cases, taken from the design result's parent
                    // when a design result is wrapped.
                    return (tprDesignResult == null) ? tprResult : tprDesignResult.ParentResult;
                }
            }

            public AssemblyDesignResult NRDesignResult
            {
                get
                {
                    return tprDesignResult;
                }
            }

            public bool IsNRResult
            {
                get
                {
                    return tprResult != null;
                }
            }

            public string ScrewID
            {
                get
                {
                    return IsNRResult ? tprResult.ProductID : tprDesignResult.Result.ProductID;
                }
            }

            public string ScrewModelName
            {
                get
                {
                    return IsNRResult ? tprResult.ScrewModelName : tprDesignResult.Result.ScrewModelName;
                }
            }
            public string ScrewDimensions
            {
                get
                {
                    return IsNRResult ? tprResult.ScrewDimensions : tprDesignResult.Result.ScrewDimensions;
                }
            }

            public double ScrewLength
            {
                get
                {
                    return IsNRResult ? tprResult.Screw.Length : tprDesignResult.Result.Screw.Length;
                }
            }

            public double ScrewDiameter
            {
                get
                {
                    return IsNRResult ? tprResult.Screw.Diameter : tprDesignResult.Result.Screw.Diameter;
                }
            }

            /// <summary>
            /// Counts screws as perpendicular times parallel total, doubled in B2: 3 by 4 gives 12,
            /// or 24 in B2. Product-level rows return -1.
            /// </summary>
            public int NbScrews
            {
                get
                {
                    if (!IsNRResult)
                    {
                        if (((DoubledUpBeam)(tprDesignResult.ParentAssembly)).Config != DUBConfig.B || ((DoubledUpBeam)(tprDesignResult.ParentAssembly)).NonStructMbr3)
                        {
                            return tprDesignResult.NbScrewsPerpendicular * tprDesignResult.NbScrewsParallelTotal;
                        }
                        else
                        {
                            return 2 * tprDesignResult.NbScrewsPerpendicular * tprDesignResult.NbScrewsParallelTotal;
                        }
                            
                    }
                    return -1;
                }
            }

            public int NbScrewsParallel
            {
                get
                {
                    if (!IsNRResult)
                    {
                        return tprDesignResult.NbScrewsParallel;                        
                    }

                    return -1;
                }
            }

            /// <summary>
            /// Doubled in B2 in the same way as NbScrews.
            /// </summary>
            public int NbScrewsParallelTot
            {
                get
                {
                    if (!IsNRResult)
                    {
                        if (((DoubledUpBeam)(tprDesignResult.ParentAssembly)).Config != DUBConfig.B || ((DoubledUpBeam)(tprDesignResult.ParentAssembly)).NonStructMbr3)
                        {
                            return tprDesignResult.NbScrewsParallelTotal;
                        }
                        else
                        {
                            return 2 * tprDesignResult.NbScrewsParallelTotal;
                        }
                    }
                    return -1;
                }
            }

            public int NbScrewsPerpendicular
            {
                get
                {
                    if (!IsNRResult)
                        return tprDesignResult.NbScrewsPerpendicular;
                    return -1;
                }
            }

            /// <summary>
            /// A design that passes but has a vibration ratio above 1 is not suitable here and is
            /// reported by IsWarning instead: IsSuitable true with a vibration ratio of 1.2 gives
            /// IsSuitable false, IsWarning true and IsNotSuitable false.
            /// </summary>
            public bool IsSuitable
            {
                get
                {
                    return IsNRResult ? (tprResult.IsSuitable) : tprDesignResult.IsSuitable && tprDesignResult.MaxStressRatio_Vibration <= 1;
                }
            }

            public bool IsWarning
            {
                get
                {
                    return IsNRResult ? false : (tprDesignResult.IsWarning || (tprDesignResult.IsSuitable && tprDesignResult.MaxStressRatio_Vibration > 1));
                }
            }

            public bool IsNotSuitable
            {
                get { return !IsSuitable && !IsWarning; }
            }

            /// <summary>
            /// Value is the larger of the ULS and SLS ratios, or -1 for a product-level row; the
            /// limit is the project's custom pass/fail limit when enabled, otherwise 1.
            /// </summary>
            public PassFailRatio StressRatio
            {
                get
                {
                    PassFailRatio sr = new PassFailRatio();
                    sr.Value = IsNRResult ? -1 : Math.Max(tprDesignResult.MaxStressRatio_ULS, tprDesignResult.MaxStressRatio_SLS);
                    sr.SetRatioLimit(IsNRResult ? (tprResult.ParentAssembly.Project.UseCustomPassFailLimit ? tprResult.ParentAssembly.Project.CustomPassFailLimit : 1) : (tprDesignResult.Result.ParentAssembly.Project.UseCustomPassFailLimit ? tprDesignResult.Result.ParentAssembly.Project.CustomPassFailLimit : 1));
                    return sr;
                }
            }

            /// <summary>
            /// Non-empty only for a warning caused by a vibration ratio above 1, and only
            /// design-result rows can be warnings.
            /// </summary>
            public string Note
            {
                get
                {
                    if (IsWarning && tprDesignResult.MaxStressRatio_Vibration > 1)
                        return LocalizedString.GetByIDS(y.apc(65181732), y.apc(65137965));
                    return String.Empty;
                }
            }

            /// <summary>
            /// Only a design-result row can be optimum, when both its product and its design result
            /// are the ones the parent results mark as optimum.
            /// </summary>
            public bool IsOptimum
            {
                get
                {
                    if (!IsNRResult)
                        return tprDesignResult.ParentResult == tprDesignResult.ParentResult.ParentResults.OptimumSolutionProduct && tprDesignResult == tprDesignResult.ParentResult.ParentResults.OptimumSolutionNbScrews;
                    return false;
                }
            }

            public bool IsNotAvailable
            {
                get
                {
                    return IsNRResult ? !tprResult.Screw.Available : !tprDesignResult.Result.Screw.Available;
                }
            }

            public string ToolTipText
            {
                get
                {
                    return LocalizedString.GetByIDS(y.apc(65181926), y.apc(65094517));
                }
            }

            /// <summary>
            /// Rows are compared by the wrapped object, so rebuilt row lists still match rows
            /// selected earlier.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is DUBResultModel)
                {
                    if (tprDesignResult == null)
                        return tprResult.Equals((obj as DUBResultModel).NRResult);
                    else
                        return tprDesignResult.Equals((obj as DUBResultModel).NRDesignResult);
                }
                return false;
            }
            public override int GetHashCode()
            {
                if (tprDesignResult == null)
                    return tprResult.GetHashCode();
                else
                    return tprDesignResult.GetHashCode();
            }
        }

        /// <summary>
        /// With any row selected the screw is looked up by that row's ID. Otherwise a screw is
        /// estimated: for each layout and position, a maximum length, a minimum tapping length and
        /// a preferred length are derived from member heights and divided by the sine of the screw
        /// angle to turn vertical depths into lengths along the screw.
        /// </summary>
        [DependsOn("SelectedResult", "Config", "ScrewPosition", "ScrewAngle", "Member1.Height", "Member2.Height", "Member3.Height", "TappingDepth")]
        public Screw Screw
        {
            get
            {
                if (AreScrewDimsValid)
                    return SOLLAVO.Data.Screw.FindByID(SelectedResult.ScrewID);
                else
                {
                    double bestDiff = 1000;
                    double bestLength = 0, bestTappingDepth = 220;

                    double sinFactor = Math.Sin((double)ScrewAngle * Math.PI / 180);
                    double shorterMbr2Height = Math.Min(Member1.Height, Member2.Height);
                    double shorterMbr1Height = Math.Min(Member1.Height, Member3.Height);
                    double shorterMbr3Height = Math.Min(Member2.Height, Member3.Height);

                    if (IsConfigA1)
                    {
                        if (ScrewPosition == ScrewPosition.Flush)
                        {
                            // Example A1 flush at 45 degrees with both heights 240: sine 0.7071
                            // gives a maximum of 678.8, a preferred length of 339.4 and a minimum
                            // of (240 + 180) / 0.7071 = 594.0.
                            bestDiff = (Member1.Height + Member2.Height) / sinFactor;
                            bestLength = Member1.Height / sinFactor;
                            bestTappingDepth = (Member1.Height + 3 * Member2.Height / 4) / sinFactor;
                        }
                        else if (ScrewPosition == ScrewPosition.Centred)
                        {
                            bestDiff = (2 * shorterMbr2Height) / sinFactor;
                            bestLength = 0;
                            bestTappingDepth = (6 * shorterMbr2Height / 4) / sinFactor;
                        }
                        else // ScrewPosition == ScrewPosition.Distance
                        {
                            bestDiff = (Member1.Height + Member2.Height - TappingDepth) / sinFactor;
                            bestLength = (Member1.Height - TappingDepth) / sinFactor;
                            bestTappingDepth = (Member1.Height + 3 * Member2.Height / 4 - TappingDepth) / sinFactor;
                        }
                    }
                    else if (IsConfigA2)
                    {
                        if (ScrewPosition == ScrewPosition.Flush)
                        {
                            bestDiff = (Member1.Height + Member2.Height) / sinFactor;
                            bestLength = Member1.Height / sinFactor;
                            bestTappingDepth = (Member1.Height + 3 * Member2.Height / 4) / sinFactor;
                        }
                        else if (ScrewPosition == ScrewPosition.Centred)
                        {
                            bestDiff = (2 * shorterMbr2Height) / sinFactor;
                            bestLength = 0;
                            bestTappingDepth = (6 * shorterMbr2Height / 4) / sinFactor;
                        }
                        else // ScrewPosition == ScrewPosition.Distance
                        {
                            bestDiff = (Member1.Height + Member2.Height - TappingDepth) / sinFactor;
                            bestLength = (Member1.Height - TappingDepth) / sinFactor;
                            bestTappingDepth = (Member1.Height + 3 * Member2.Height / 4 - TappingDepth) / sinFactor;
                        }
                    }
                    else if (IsConfigB1)
                    {
                        if (ScrewPosition == ScrewPosition.Flush)
                        {
                            bestDiff = (Member1.Height + Member2.Height + Member3.Height) / sinFactor;
                            bestLength = (Member1.Height + Member3.Height) / sinFactor;
                            bestTappingDepth = (Member1.Height + 3 * Member2.Height / 4 + Member3.Height) / sinFactor;
                        }
                        else if (ScrewPosition == ScrewPosition.Centred)
                        {
                            bestDiff = (2 * shorterMbr2Height + Member3.Height) / sinFactor;
                            bestLength = Member3.Height / sinFactor;
                            bestTappingDepth = (6 * shorterMbr2Height / 4 + Member3.Height) / sinFactor;
                        }
                        else // ScrewPosition == ScrewPosition.Distance
                        {
                            bestDiff = (Member1.Height + Member2.Height + Member3.Height - TappingDepth) / sinFactor;
                            bestLength = (Member1.Height + Member3.Height - TappingDepth) / sinFactor;
                            bestTappingDepth = (Member1.Height + 3 * Member2.Height / 4 + Member3.Height - TappingDepth) / sinFactor;
                        }
                    }
                    else // IsConfigB2
                    {
                        if (ScrewPosition == ScrewPosition.Flush)
                        {
                            // B2 has two screw paths, member 1 into member 3 and member 2 into
                            // member 3, so the stricter bound of the two is taken for each limit
                            // and the longer preferred length.
                            bestDiff = Math.Min((Member1.Height + Member3.Height) / sinFactor, (Member2.Height + Member3.Height) / sinFactor);
                            bestLength = Math.Max(Member1.Height / sinFactor, Member2.Height / sinFactor);
                            bestTappingDepth = Math.Min((Member1.Height + 3 * Member3.Height / 4) / sinFactor, (Member2.Height + 3 * Member3.Height / 4) / sinFactor);
                        }
                        else if (ScrewPosition == ScrewPosition.Centred)
                        {
                            bestDiff = Math.Min((2 * shorterMbr1Height) / sinFactor, (2 * shorterMbr3Height) / sinFactor);
                            bestLength = 0;
                            bestTappingDepth = Math.Min((6 * shorterMbr1Height / 4) / sinFactor, (6 * shorterMbr3Height / 4) / sinFactor);
                        }
                        else // ScrewPosition == ScrewPosition.Distance
                        {
                            bestDiff = Math.Min((Member1.Height + Member3.Height - TappingDepth) / sinFactor, (Member2.Height + Member3.Height - TappingDepth) / sinFactor);
                            bestLength = Math.Max((Member1.Height - TappingDepth) / sinFactor, (Member2.Height - TappingDepth) / sinFactor);
                            bestTappingDepth = Math.Min((Member1.Height + 3 * Member3.Height / 4 - TappingDepth) / sinFactor, (Member2.Height + 3 * Member3.Height / 4 - TappingDepth) / sinFactor);
                        }
                    }

                    // Keeps available screws whose length lies between the minimum tapping length
                    // and the maximum; with the A1 example, 600 qualifies and 700 does not.
                    IEnumerable<Screw> screws = Screw.AllAvailalable.Where(s => diffLength(s, bestDiff, bestTappingDepth)); // get the screws with the ideal diff and tapping depth

                    if (screws != null && screws.Count() > 0)
                    {
                        IEnumerable<Screw> matchLength = screws.Where(s => s.Length == bestLength); // get screws that also have the ideal length
                        if (matchLength != null && matchLength.Count() > 0)
                        {
                            //sorts screws according to:
                            // 1) given the diff and tapping depth, maintain the length the same as it was in the config A beam height calculations (i.e. bestLength)
                            Screw s = matchLength.OrderByDescending(x => x.Model.ID).OrderByDescending(x => x.Length).FirstOrDefault();
                            if (s != default(Screw))
                                return s;

                            // 2) given above, shorten the length, if possible
                            return matchLength.OrderByDescending(x => x.Model.ID).OrderBy(x => x.Length).FirstOrDefault();
                        }
                        else
                        {
                            // When no screw in the range has exactly the preferred length, the
                            // shortest available screw of all is returned, not only from the
                            // range.
                            return Screw.AllAvailalable.OrderBy(x => x.Length).FirstOrDefault();
                        }
                    }
                    else // choose the longest screw
                    {
                        // When no screw fits the range, the longest available screw is returned.
                        return Screw.AllAvailalable.OrderByDescending(x => x.Length).FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// A screw fits when it is at most bestDiff long and reaches at least bestTappingDepth.
        /// </summary>
        private bool diffLength(Screw s, double bestDiff, double bestTappingDepth)
        {
            return s.Length <= bestDiff && s.Length >= bestTappingDepth;
        }

        /// <summary>
        /// True for any selected row, product-level rows included, whose product ID then picks the
        /// screw.
        /// </summary>
        private bool AreScrewDimsValid
        {
            get
            {
                return (SelectedResult != null);
            }
        }

       
        /// <summary>
        /// True only when the beam is designed and the overall design result is pass or warning.
        /// Getters that read dub.Results.ActiveSolutionNbScrews check it first and fall back to
        /// estimates when it is false.
        /// </summary>
        private bool AreDimsValid
        {
            get
            {
                return (IsDesigned && (DesignResult == iProXpress.Data.DesignResult.Pass || DesignResult == iProXpress.Data.DesignResult.Warning) ||
                    IsDesigned && DesignResult == iProXpress.Data.DesignResult.Warning && SelectedResult != null && !SelectedResult.IsNRResult);
            }
        }

        /// <summary>
        /// Material choices depend on the project configuration, so every member's list is rebuilt
        /// when it changes.
        /// </summary>
        private void Project_ConfigChanged(object sender, EventArgs e)
        {
            member1.UpdateMaterialList();
            member2.UpdateMaterialList();
            member3.UpdateMaterialList();
            bearing.UpdateMaterialList();
        }

        /// <summary>
        /// Defaults for deflection and vibration can differ by country, so all those bindings are
        /// refreshed.
        /// </summary>
        private void Project_CountryCodeChanged(object sender, EventArgs e)
        {
            RaiseDeflectionChanged();
            RaiseVibrationChanged();
        }

        /// <summary>
        /// Runs after each design status change inside a Changing bracket. If results exist but no
        /// product passes, failed rows are switched on so the list is not empty, then the rows are
        /// rebuilt and, once designed, the view is told the results changed.
        /// </summary>
        private void dub_IsDesignedChanged(object sender, EventArgs e)
        {
            Changing = true;
            if (dub.Results != null && dub.Results.Results != null && dub.Results.Results.Count > 0)
            {
                if (dub.Results.Results.Count(x => x.IsSuitable && x.DesignResults.Count(adr => adr.IsSuitable || adr.IsWarning) > 0) == 0)
                {
                    showFailedResults = true;
                    RaisePropertyChanged(y.apc(65094459));
                }
            }
            InitResults();
            RaisePropertyChanged(y.apc(65094408));
            if (dub.IsDesigned == DesignStatus.Designed)
                ResultsChangedNotification.Raise();
            Changing = false;
            
        }

        /// <summary>
        /// The project and design handlers attached in the constructor are detached here.
        /// </summary>
        public void Dispose()
        {
            dub.Project.CountryCodeChanged -= Project_CountryCodeChanged;
            dub.Project.ConfigChanged -= Project_ConfigChanged;
            dub.IsDesignedChanged -= dub_IsDesignedChanged;
        }
    }
}
