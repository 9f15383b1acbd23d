/*
 * Builds and draws a scaled 3D section of a roof insulation fixing: a rafter, a roofing-thickness
 * layer, an insulation layer and a top strip of three beams, with screws through them and
 * dimension and angle labels. RIFsizeSpacingto3D is the entry point and must run before Draw. It
 * sizes and places the parts from a RoofInsulationFixing, lays out screws in three zones from the
 * active design result when one exists, then builds spacing, thickness and angle measures from
 * those screw positions. The screw zones and measure collections are fields shared by these steps,
 * so each step reads what the earlier one left. Draw renders parts and screws in every view but
 * shows labels only in particular 3D axis schemas.
 */
using TellaRa.Common.Draw.Core;
using System;
using System.Collections.ObjectModel;
using TellaRa.Common.Draw.Library;
using System.Drawing;
using TellaRa.Common.Draw.Core.Engines;
using TellaRa.Common.Draw.Core.Standard;
using TellaRa.Common.Units;
using TellaRa.Common.Tools;
using SOLLAVO.Data;
using iProXpress.Data;
using System.ComponentModel;


namespace Structures3D
{
    /// <summary>
    /// Class for Rafter Support element
    /// </summary>
    public sealed class RIFSupport : Element
    {
        /// <summary>
        /// Backing field for Rafter; the constructor stores an SBeam here. These part fields are
        /// written only through their property setters, which also make this element the part's
        /// Parent.
        /// </summary>
        GenericTimber _tTimber;
        /// <summary>
        /// Backing fields for CounterBatten (_Sb1), Ins1 (_Sb2), Ins2 (_Sb3) and Ins3 (_Sb4). After
        /// PreInsulationFixing, CounterBatten is the full-width layer whose depth is the roofing
        /// thickness, while Ins1, Ins3 and Ins2 lie end to end along X on top of the stack, in that
        /// order.
        /// </summary>
        SBeam _Sb1, _Sb2, _Sb3, _Sb4;
        GenericInsulation _Ins;
        /// <summary>
        /// Zone-1 screws, built with no tilt; RIF3DQuotations dimensions them against the start of
        /// Ins3 and the start of Ins2.
        /// </summary>
        Collection<GenericScrew> ScrewZone1;
        /// <summary>
        /// Zone-2 screws, tilted by ZoneAngle in RIF3D and filled there only for configs B and C.
        /// When this zone is non-empty, RIF3DQuotations puts the main spacing labels on it instead
        /// of on zone 3.
        /// </summary>
        Collection<GenericScrew> ScrewZone2;
        /// <summary>
        /// Zone-3 screws, tilted by ZoneAngle2. In B and C, RIF3D gives them the same count as zone
        /// 2, shifted along X by ScrewBeam, and RIF3DQuotations pairs ScrewZone3[i] with
        /// ScrewZone2[i].
        /// </summary>
        Collection<GenericScrew> ScrewZone3;
        /// <summary>
        /// Measure collections filled by RIF3DQuotations. SpacingZone2 and, when zone 2 is empty,
        /// SpacingZone3 are replaced there; SpacingZone1, SpacingScrew, CBThick and SAngle are only
        /// added to and never cleared, so repeated calls of RIFsizeSpacingto3D add entries to the
        /// ones already held.
        /// </summary>
        Collection<GenericMeasure> SpacingZone1;
        Collection<GenericMeasure> SpacingZone2;
        Collection<GenericMeasure> SpacingZone3;
        /// <summary>
        /// SpacingScrew holds the counter batten length label; CBThick holds the layer thickness
        /// labels, which Draw shows only in the front 3D views.
        /// </summary>
        Collection<GenericMeasure> SpacingScrew;
        Collection<GenericMeasure> CBThick;
        /// <summary>
        /// Holds the pitch designator and the first zone-2 and zone-3 screw angle labels, all
        /// AngleMeasure instances drawn only in front views.
        /// </summary>
        Collection<GenericMeasure> SAngle;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p0">Define position of element</param>
        /// <param name="p1">Define dimensions of element</param>
        /// <param name="a1">Define angle of element</param>
        public RIFSupport(PointV p0, SizeV p1, AngleV a1)
            : base(p0, p1)
        {
            Style = StyleFactory.Invisible;
            // Only B is replaced later: PreInsulationFixing sets it to the roof pitch and keeps A
            // and C from this value.
            Angle = a1;

            // Parts start with zero position and size; PreInsulationFixing gives them real
            // geometry. PreDesignScrews and the quotation code read these sizes, so they give
            // zero-based results if run before it.
            Rafter = new SBeam(new PointV(), new SizeV());
            CounterBatten = new SBeam(new PointV(), new SizeV());
            Insulation = new GenericInsulation(new PointV(), new SizeV());
            Ins1 = new SBeam(new PointV(), new SizeV());
            Ins2 = new SBeam(new PointV(), new SizeV());
            Ins3 = new SBeam(new PointV(), new SizeV());

            // These are part-level styles; RIFsizeSpacingto3D later switches the container and its
            // GenericScrew children to the error style when the active solution failed.
            Rafter.Style = StyleFactory.DefaultWood;
            CounterBatten.Style = StyleFactory.LightWood;
            Ins1.Style = StyleFactory.DefaultWood;
            Ins2.Style = StyleFactory.DefaultWood;
            Ins3.Style = StyleFactory.DarkWood;

            //Initialise Screw Zone Screw Collections
            ScrewZone1 = new Collection<GenericScrew>();
            ScrewZone2 = new Collection<GenericScrew>();
            ScrewZone3 = new Collection<GenericScrew>();

            //Initialise Quotation Measure Collections
            SpacingZone1 = new Collection<GenericMeasure>();
            SpacingZone2 = new Collection<GenericMeasure>();
            SpacingZone3 = new Collection<GenericMeasure>();
            SpacingScrew = new Collection<GenericMeasure>();
            CBThick = new Collection<GenericMeasure>();
            SAngle = new Collection<GenericMeasure>();

        }

        #region "Style"
        /// <summary>
        /// Style use for 3D measures
        /// </summary>
        /// <returns></returns>
        public static Style ST3D()
        {
            // Black outline on a transparent surface. Each call returns a new instance, so when
            // Draw overwrites the Surface of one quotation's style in a back view, other measures
            // keep their own style.
            BasicStyle s1 = new BasicStyle(Color.FromArgb(255, 0, 0, 0), Color.Transparent);
            return s1;
        }
        /// <summary>
        /// Text style for quotation labels: black on a white background, with the size-18 font from
        /// Font12.
        /// </summary>
        public static Style STAngle()
        {
            BasicStyle s2 = new BasicStyle(Color.FromArgb(255, 0, 0, 0), Color.White);
            s2.Font = Font12();
            return s2;
        }
        /// <summary>
        /// Style use for 3D measures secondary element
        /// </summary>
        /// <returns></returns>
        public static Style ST3DS()
        {
            // Same colours as ST3D; RIFsizeSpacingto3D applies it to the angle measures in SAngle.
            BasicStyle s3 = new BasicStyle(Color.FromArgb(255, 0, 0, 0), Color.Transparent);
            return s3;
        }
        /// <summary>
        /// Text style for angle measures: like STAngle but on a transparent background.
        /// </summary>
        public static Style STAngleS()
        {
            BasicStyle s4 = new BasicStyle(Color.FromArgb(255, 0, 0, 0), Color.Transparent);
            s4.Font = Font12();
            return s4;
        }
        //Function for angle Font size
        public static Font Font12()
        {
            // Takes the family name of the system default font and builds a new Font of size 18,
            // in points as the two-argument Font constructor uses; every call allocates a fresh
            // Font.
            Font font = new Font(SystemFonts.DefaultFont.FontFamily.ToString(), 18);
            return font;
        }
        #endregion

        /// <summary>
        /// Get on set Rafter
        /// </summary>
        public GenericTimber Rafter
        {
            get { return _tTimber; }
            set
            {
                _tTimber = value;
                // The value must not be null, since Parent is set on it immediately after it is
                // stored.
                _tTimber.Parent = this;
            }
        }

        /// <summary>
        /// Get on set CounterBatten
        /// </summary>
        public SBeam CounterBatten
        {
            get { return _Sb1; }
            set
            {
                _Sb1 = value;
                _Sb1.Parent = this;
            }
        }

        /// <summary>
        /// Get on set Insulation
        /// </summary>
        public GenericInsulation Insulation
        {
            get { return _Ins; }
            set
            {
                _Ins = value;
                _Ins.Parent = this;
            }
        }

        /// <summary>
        /// Get on set InsS
        /// </summary>
        public SBeam Ins1
        {
            get { return _Sb2; }
            set
            {
                _Sb2 = value;
                _Sb2.Parent = this;
            }
        }

        /// <summary>
        /// Get on set InsS
        /// </summary>
        public SBeam Ins2
        {
            get { return _Sb3; }
            set
            {
                _Sb3 = value;
                _Sb3.Parent = this;
            }
        }

        /// <summary>
        /// Get on set InsS
        /// </summary>
        public SBeam Ins3
        {
            get { return _Sb4; }
            set
            {
                _Sb4 = value;
                _Sb4.Parent = this;
            }
        }

        #region"Spacing & Screw Funtions ZN"
        /// <summary>
        /// Turns the fixing's layer dimensions into scaled geometry: the container Size, the pitch
        /// in Angle.B, and the size and position of the parts stacked bottom to top as rafter,
        /// roofing layer, insulation, then the Ins1/Ins3/Ins2 strip. Screw layout and labels read
        /// these values, so this must run before them.
        /// </summary>
        private void PreInsulationFixing(RoofInsulationFixing Rif, double iScale)
        {
            // Variable use as dimension element
            double L_Cb = (Rif.CounterBatten.Length != null ? (double)Rif.CounterBatten.Length : 5000) * iScale;
            // The counter batten length defaults to 5000 above when unset. Without a rafter depth,
            // the rafter takes what is left of a 490 total after insulation, counter batten depth
            // and roofing thickness: with 100, 40 and 20 it is 330, so the whole stack is 490
            // before scaling.
            double L_Rafter1 = (Rif.Rafter.Depth != null ? (double)Rif.Rafter.Depth : 490 - (double)Rif.Insulation.Depth - (double)Rif.CounterBatten.Depth - (double)Rif.RoofingThickness) * iScale;

            //Roofing Thickness
            double L_Roof = ((double)Rif.RoofingThickness) * iScale;

            //Insulation Thickness
            double L_Ins = ((double)Rif.Insulation.Depth) * iScale;

            // CounterBatten Dimension
            double L_Cb1 = ((double)Rif.CounterBatten.Depth) * iScale;

            // The overall length adds an eighth of the counter batten length at each end for Ins1
            // and Ins2: a 5000 counter batten gives 5000 + 2 × 625 = 6250 before scaling.
            double L_OAL_Ria = L_Cb + 2 * (L_Cb / 8);
            // The overall height is the stack of rafter, roofing, insulation and counter batten
            // depths, held to at least 1 so the container never gets a zero or negative height.
            double L_OAL_Ria1 = Math.Max(L_Rafter1 + L_Roof + L_Ins + L_Cb1, 1);

            // Fixed width of 1000 across Y for the container and the full-width roofing and
            // insulation layers; the rafter and the strip are centred within it using their own
            // widths.
            double L_CB = 1000 * iScale;

            //CounterBatten dimensions
            double W_Cb = ((double)Rif.Rafter.Width) * iScale;
            double W_Cb1 = ((double)Rif.CounterBatten.Width) * iScale;

            // Setting Curve Direction
            Angle = new AngleV(Angle.A, (double)Rif.RoofPitch, Angle.C);

            //Main container Value
            Size = new SizeV(L_OAL_Ria, L_CB, L_OAL_Ria1);

            //Elements dimensions
            Rafter.Size = new SizeV(L_OAL_Ria, W_Cb, L_Rafter1);
            // CounterBatten here is the full-width layer whose depth is the roofing thickness; the
            // counter batten depth itself goes to the three strip parts below.
            CounterBatten.Size = new SizeV(L_OAL_Ria, L_CB, L_Roof);
            Insulation.Size = new SizeV(L_OAL_Ria, L_CB, L_Ins);
            // Ins3 spans exactly the counter batten length, and Ins1 and Ins2 each an eighth of
            // it, so the three together cover the overall length L_OAL_Ria.
            Ins3.Size = new SizeV(L_Cb, W_Cb1, L_Cb1);
            Ins1.Size = new SizeV(L_Cb / 8, W_Cb1, L_Cb1);
            Ins2.Size = new SizeV(L_Cb / 8, W_Cb1, L_Cb1);

            //Elements position
            Rafter.Position = new PointV(0, (L_CB - W_Cb) / 2, 0);
            // Each Z position is the top of the layer below. The strip's Z, rafter + roofing +
            // insulation, plus its own depth equals the container height Size.DZ whenever that
            // height is above the floor of 1.
            CounterBatten.Position = new PointV(0, 0, L_Rafter1);
            Insulation.Position = new PointV(0, 0, L_Rafter1 + L_Roof);
            Ins1.Position = new PointV(0, (L_CB - W_Cb1) / 2, (L_Rafter1 + L_Roof + L_Ins));
            // Ins3 starts where Ins1 ends (X = L_Cb/8), and Ins2 starts where Ins3 ends;
            // PreDesignScrews and the quotations measure from these X values.
            Ins3.Position = new PointV((L_Cb / 8), (L_CB - W_Cb1) / 2, (L_Rafter1 + L_Roof + L_Ins));
            Ins2.Position = new PointV((L_Cb / 8) + (L_Cb), (L_CB - W_Cb1) / 2, (L_Rafter1 + L_Roof + L_Ins));
        }

        /// <summary>
        /// Each zone wrapper replaces its zone only when the count is positive, so a zero count
        /// leaves the zone's earlier screws in place. Zone-1 screws always get a zero angle.
        /// </summary>
        private void PreDesignScrewsZN1(Int32 _int, double _double, double _double2, SizeV _size)
        {
            if (_int > 0)
            {
                ScrewZone1 = PreDesignScrews(_int, _double, _double2, _size, new AngleV());
            }
        }

        /// <summary>
        /// Zone 2 takes the caller's angle, which RIF3D passes as ZoneAngle.
        /// </summary>
        private void PreDesignScrewsZN2(Int32 _int, double _double, double _double2, SizeV _size, AngleV _angle)
        {
            if (_int > 0)
            {
                ScrewZone2 = PreDesignScrews(_int, _double, _double2, _size, _angle);
            }
        }

        /// <summary>
        /// Zone 3 likewise takes the caller's angle, which RIF3D passes as ZoneAngle2.
        /// </summary>
        private void PreDesignScrewsZN3(Int32 _int, double _double, double _double2, SizeV _size, AngleV _angle)
        {
            if (_int > 0)
            {
                ScrewZone3 = PreDesignScrews(_int, _double, _double2, _size, _angle);
            }
        }

        /// <summary>
        /// Function for screw dimensions and location on roof
        /// </summary>
        /// <param name="_int">Number of Screw</param>
        /// <param name="_double">Starting position</param>
        /// <param name="_double2">Spacing Distance</param>
        /// <param name="_size">Colection of screw dimensions</param>
        /// <param name="_angle">Screw angle</param>
        /// <returns></returns>
        public Collection<GenericScrew> PreDesignScrews(Int32 _int, double _double, double _double2, SizeV _size, AngleV _angle)
        {
            // A new list is built on every call; the ZN wrappers decide whether it replaces a
            // zone.
            Collection<GenericScrew> ScrewCollectionV = new Collection<GenericScrew>();
            // Exit if no screw
            if (_int <= 0)
            {
                return ScrewCollectionV;
            }

            // Variable for screw dimension
            PointV ins_scrP = Ins3.Position;
            // The Y coordinate centres the screw across Ins3's width: an Ins3 width of 60 with a
            // screw width of 6 places it at Ins3.Y + 27.
            double ins_scrY = ins_scrP.Y;

            SizeV ScrS = Ins3.Size;
            GenericScrew Scr;
            //ScrewDimension y, z position
            double screwPositionY = ins_scrY + (ScrS.DY - _size.DY) / 2;
            // ScrS is reused here for the container size, so every screw starts at the container's
            // top Z, which the top of the strip reaches.
            ScrS = Size;
            double screwPositionZ = ScrS.DZ;
            // Print screw
            for (int i = 0; i < _int; i++)
            {
                ScrS = Ins1.Size;
                // X counts from the end of Ins1, which is the start of Ins3. With Ins1 length 625,
                // start 50 and spacing 200, three screws sit at 675, 875 and 1075. A spacing of
                // zero puts every screw at the same X.
                Scr = new GenericScrew(new PointV((ScrS.DX + _double + _double2 * i), screwPositionY, screwPositionZ), _size);
                Scr.Angle = _angle;
                // Each screw gets this element as Parent.
                Scr.Parent = this;
                ScrewCollectionV.Add(Scr);
            }
            return ScrewCollectionV;
        }

        /// <summary>
        /// Number of screws fitting in a distance
        /// </summary>
        /// <param name="_double">Distance between screws</param>
        /// <param name="_double2">Available length</param>
        /// <returns></returns>
        public int DistanceBetweenScrews(double _double, double _double2)
        {
            // Divides the length by the spacing, truncates toward zero, then drops the sign: a
            // spacing of 600 in a length of 5000 gives 8.33, so 8.
            return Math.Abs((int)(_double2 / _double));
        }
        #endregion

        #region "3D view"
        /// <summary>
        /// Funtion for support 3D view creation
        /// </summary>
        /// <param name="Rif"></param>
        /// <param name="iScale"></param>
        public void RIF3D(RoofInsulationFixing Rif, double iScale)
        {
            //Chceking Results and Designed / Undesigned
            RIFResult ActiveRIFResult = Rif.Results.ActiveSolution;

            //Empty check   
            string currentFixingConfigCode = string.Empty;

            // With an active solution, the counts, spacings, screw size and zone angles come from
            // the design results. Without one, a default pattern is derived from the element's own
            // geometry. In either case, a config code that matches none of A, B or C lays out no
            // screws and leaves the zones as they were.
            if (ActiveRIFResult != null)
            {
                // Wich Fixing Config is used
                currentFixingConfigCode = ActiveRIFResult.CurrentFixingConfig.FixingConfig.Code;

                //PreDesignScrews Size
                SizeV ScrewSize = new SizeV((double)ActiveRIFResult.Screw.Diameter,
                    (double)ActiveRIFResult.Screw.Diameter, -(double)ActiveRIFResult.Screw.Length) * iScale;

                //Passing the best results to solve the issue with Error while not designed (0>0)
                RIFResult Results = ActiveRIFResult.DesignResult == DesignResult.Fail ? Rif.Results.BestResult : ActiveRIFResult;

                //Angles for each zone
                AngleV ZoneAngle = new AngleV(0, (double)Results.RoofInsulationFixing.AlphaC - 90, 0);
                // Zone 2 tilts by AlphaC − 90 and zone 3 by 90 − AlphaT: with both alphas at 60
                // these are −30 and +30. The screw size above has the screw length as a negative
                // DZ. The values here come from the best result when the active one failed, while
                // the config code stays the active one's.
                AngleV ZoneAngle2 = new AngleV(0, 90 - (double)Results.RoofInsulationFixing.AlphaT, 0);

                //Variable Defining Values for Screw Positioning
                double E_S = (double)Results.EndSpacing_S_U * iScale;
                // Zone 1 first takes the _U (uplift) values; N_S2 and the unsuffixed spacings
                // drive zones 2 and 3.
                double S_S = (double)Results.MaxSpacing_S_U * iScale;
                int N_S1 = Results.N_Screw_U;
                double E_S1 = (double)Results.EndSpacing_S * iScale;
                double S_S1 = (double)Results.MaxSpacing_S * iScale;
                int N_S2 = Results.N_Screw;
                double ScrewBeam = 0;
                //If statements for second quotation measure
                if (Results.RoofInsulationFixing.FixingConfig == RIFFixingConfig.A)
                {
                    //Spacing for Screws         
                    E_S = (double)Results.FixingConfigA.Zone1UpliftScrewsResults.EndSpacing_S * iScale;
                    // When the chosen result's fixing is config A, zone 1 takes its end spacing,
                    // spacing and count from the config-A zone-1 uplift results instead.
                    S_S = (double)Results.FixingConfigA.Zone1UpliftScrewsResults.MaxSpacing_S * iScale;
                    N_S1 = Results.FixingConfigA.Zone1UpliftScrewsResults.N_Screw;
                   
                }

                //If statement to select the fixingConfiguration  A, B or C
                if (currentFixingConfigCode == RIFFixingConfig.A.Code)
                {
                    // Config A: zone 1 plus one zone-3 row; zone 2 is not filled.
                    ScrewBeam = 0;
                    //preDesign for first zone screw
                    PreDesignScrewsZN1(N_S1, E_S, S_S, ScrewSize);
                    //PreDesign for middle screw beam
                    PreDesignScrewsZN3(N_S2, E_S1 + ScrewBeam, S_S1, ScrewSize, ZoneAngle2);
                }
                else if (currentFixingConfigCode == RIFFixingConfig.B.Code)
                {
                    // Config B: zone 3 repeats zone 2's count and spacing, shifted 50 along X
                    // before scaling, so each zone-3 screw sits 50 past its zone-2 partner.
                    ScrewBeam = 50 * iScale;
                    // Positional zone-1 screws can be switched off in B and C; in A they are
                    // always laid out.
                    if (!Rif.DisablePositionalScrews)
                    {
                        //preDesign for first zone screw
                        PreDesignScrewsZN1(N_S1, E_S, S_S, ScrewSize);
                    }
                    //PreDesign for middle screw beam
                    PreDesignScrewsZN2(N_S2, E_S1, S_S1, ScrewSize, ZoneAngle);
                    PreDesignScrewsZN3(N_S2, E_S1 + ScrewBeam, S_S1, ScrewSize, ZoneAngle2);

                }
                else if (currentFixingConfigCode == RIFFixingConfig.C.Code)
                {
                    // Config C: the shift is half the spacing, so zone-3 screws fall midway
                    // between zone-2 screws. With a spacing of 600, each sits 300 after its zone-2
                    // partner.
                    ScrewBeam = S_S1 / 2;
                    if (!Rif.DisablePositionalScrews)
                    {
                        //preDesign for first zone screw
                        PreDesignScrewsZN1(N_S1, E_S, S_S, ScrewSize);
                    }
                    //PreDesign for middle screw beam
                    PreDesignScrewsZN2(N_S2, E_S1, S_S1, ScrewSize, ZoneAngle);
                    PreDesignScrewsZN3(N_S2, E_S1 + ScrewBeam, S_S1, ScrewSize, ZoneAngle2);

                }



            }
            else
            {
                //Base variable for screw dimension 
                currentFixingConfigCode = Rif.FixingConfig.Code;

                //Difference between screw roof angle
                SizeV ScrewSize = new SizeV(6, 6, -Size.DZ / iScale * 0.9) * iScale;
                // Default screws are 6 across and 90% of the container height long, stored as a
                // negative DZ. A stack of 490 at scale 0.1 gives a height of 49 and a screw size
                // of 0.6, 0.6, −44.1. The zones tilt −30 and +30 about B.
                AngleV ZoneAngle = new AngleV(0, -30, 0);
                AngleV ZoneAngle2 = new AngleV(0, 30, 0);
                //Default offset, distance between rafter and the ultimate screw
                double ScrewOffset = 50 * iScale;
                //Layout to spread
                double ScrewLayout = Ins3.Size.DX - (2 * ScrewOffset);
                // ScrewLayout is the gap between two screws set ScrewOffset in from each end of
                // Ins3. ScrewLayoutFixed is the full Ins3 length that the zone 2 and 3 rows are
                // spread over.
                double ScrewLayoutFixed = Ins3.Size.DX;
                // Two zone-1 screws. With Ins1 length 625, Ins3 length 5000 and an offset of 50 at
                // scale 1, PreDesignScrews places them at 675 and 5575, each 50 inside an end of
                // Ins3, which runs from 625 to 5625.
                int ScrewB = 2;
                //Distance between screw zone 1
                double ScrewSpacing1 = ((2 * ScrewOffset) + Math.Abs(ScrewSize.DZ * MathEngine.Sin(ZoneAngle.B)));
                // The starting spacing is twice the offset plus the screw's reach |DZ · sin(B)| at
                // ZoneAngle. Each config below uses it only to choose a count, then recomputes an
                // even spacing over Ins3.
                double ScrewSpacing2 = 2 * ScrewSpacing1;
                int ScrewNumber = 0;
                double ScrewBeam = 0;
                //Updating dimension for each fixing config
                if (currentFixingConfigCode == RIFFixingConfig.A.Code)
                {
                    ScrewBeam = 0;
                    // Config A: the count is the number of whole bays of width 2·ScrewSpacing1
                    // that fit; each bay is then widened to fill Ins3, with one screw at its
                    // centre. Ins3 length 5000 and a starting spacing of 300 give 8 bays of 625,
                    // with screws at 312.5, 937.5 … 4687.5 from Ins3's start. If no bay fits, the
                    // count is 0, the divisions give infinity in double arithmetic, and the zone
                    // call keeps what the zone already had.
                    ScrewNumber = DistanceBetweenScrews(2 * (ScrewSpacing1 + ScrewBeam), ScrewLayoutFixed);
                    ScrewSpacing1 = ScrewLayoutFixed / (2 * ScrewNumber);
                    ScrewSpacing2 = 2 * ScrewSpacing1;
                    PreDesignScrewsZN1(ScrewB, ScrewOffset, ScrewLayout, ScrewSize);
                    PreDesignScrewsZN3(ScrewNumber, ScrewSpacing1 + ScrewBeam, ScrewSpacing2, ScrewSize, ZoneAngle2);

                }
                else if (currentFixingConfigCode == RIFFixingConfig.B.Code)
                {
                    // Config B: the count uses bays of 2·(spacing + 50 scaled), but the recomputed
                    // spacing spreads those bays over Ins3 without the 50. Zone 3 is then the
                    // zone-2 row shifted 50 along X.
                    ScrewBeam = 50 * iScale;
                    if (!Rif.DisablePositionalScrews)
                    {
                        PreDesignScrewsZN1(ScrewB, ScrewOffset, ScrewLayout, ScrewSize);
                    }
                    ScrewNumber = DistanceBetweenScrews(2 * (ScrewSpacing1 + ScrewBeam), ScrewLayoutFixed);
                    ScrewSpacing1 = ScrewLayoutFixed / (2 * ScrewNumber);
                    ScrewSpacing2 = 2 * ScrewSpacing1;
                    PreDesignScrewsZN2(ScrewNumber, ScrewSpacing1, ScrewSpacing2, ScrewSize, ZoneAngle);
                    PreDesignScrewsZN3(ScrewNumber, ScrewSpacing1 + ScrewBeam, ScrewSpacing2, ScrewSize, ZoneAngle2);

                }
                else if (currentFixingConfigCode == RIFFixingConfig.C.Code)
                {
                    ScrewBeam = 0;
                    // Config C: bays are 4·ScrewSpacing1 wide, with a zone-2 screw a quarter in
                    // and a zone-3 screw three quarters in. Ins3 length 5000 and a starting
                    // spacing of 300 give 4 bays of 1250: zone 2 at 312.5, 1562.5, 2812.5 and
                    // 4062.5, and zone 3 at 937.5, 2187.5, 3437.5 and 4687.5.
                    ScrewNumber = (int)(ScrewLayoutFixed / (4 * ScrewSpacing1));
                    ScrewSpacing1 = ScrewLayoutFixed / (4 * ScrewNumber);
                    ScrewSpacing2 = 4 * ScrewSpacing1;
                    ScrewBeam = 2 * ScrewSpacing1;
                    if (!Rif.DisablePositionalScrews)
                    {
                        PreDesignScrewsZN1(ScrewB, ScrewOffset, ScrewLayout, ScrewSize);
                    }
                    PreDesignScrewsZN2(ScrewNumber, ScrewSpacing1, ScrewSpacing2, ScrewSize, ZoneAngle);
                    PreDesignScrewsZN3(ScrewNumber, ScrewSpacing1 + ScrewBeam, ScrewSpacing2, ScrewSize, ZoneAngle2);
                }
            }
        }
        /// <summary>
        /// Function to aply Quote mesure to an object
        /// </summary>
        /// <param name="_Element"></param>
        /// <param name="_double1"></param>
        /// <param name="_SizeV"></param>
        /// <param name="_double2"></param>
        /// <param name="_Status"></param>
        /// <param name="_string"></param>
        /// <param name="_bool"></param>
        /// <param name="_align"></param>
        /// <returns></returns>
        GenericMeasure SetQuotation(Element _Element, double _double1, SizeV _SizeV, double _double2, DesignStatus _Status, string _string, bool _bool, ContentAlignment _align)
        {
            // Builds a thickness label for one part. It is placed at the part's far X end, turned
            // 90 about B, spans the part's depth (Size.DZ), and uses _double1 as a negative DZ. It
            // takes the part's Parent, so labels for this element's parts are parented to this
            // element.
            QuotationMeasure QC = new QuotationMeasure(new PointV(), new SizeV());
            QC.Angle = new AngleV(0, 90, 0);
            QC.Parent = _Element.Parent;
            QuotationMeasure M = QC;
            M.Position = new PointV(_Element.Position.X + _Element.Size.DX, _Element.Position.Y, _Element.Position.Z);
            M.Size = new SizeV(_Element.Size.DZ, _Element.Size.DY, -_double1);
            M.AutoValue = false;
            if (_Status == DesignStatus.Not_Designed)
            {
                // Undesigned labels show the measured depth unscaled; callers pass iScale as
                // _double2. An insulation of 100 drawn at scale 0.1 has a depth of 10, which reads
                // 10 / 0.1 = 100. Designed labels show the caller's text.
                M.MeasureValue = new WidthDepth(M.Size.DX / _double2).ToString(_bool);
            }
            else
            {
                M.MeasureValue = _string;
            }
            M.TextAlignment = _align;
            M.TextOffset = _SizeV;
            return M;
        }

        /// <summary>
        /// Funtion for Quotation Measure creation
        /// </summary>
        /// <param name="Rif"></param>
        /// <param name="iScale"></param>
        private void RIF3DQuotations(RoofInsulationFixing Rif, double iScale)
        {
            //Counting the Amount of screws to print the quote
            int SCZ2 = ScrewZone2.Count;
            // Every label here is built from the screw zones and part geometry as left by RIF3D
            // and PreInsulationFixing; the zone counts decide which label sets exist.
            int SCZ3 = ScrewZone3.Count;
            int SCZ1 = ScrewZone1.Count;

            //Variable for quotation measure offset TO DEFAULT
            double VarSpacing = SCZ3 > 0 && SCZ2 > 0 && Rif.FixingConfig == RIFFixingConfig.A ? 60 : 30;
            // The wider offsets apply only when zone 2 and zone 3 both hold screws and the
            // fixing's own config is A. These offsets and the label sizes below are fixed numbers,
            // not multiplied by iScale.
            double QuotationOffsetFull = SCZ3 > 0 && SCZ2 > 0 && Rif.FixingConfig == RIFFixingConfig.A ? 90 : 60;
            double QuoteSize = 30;
            double TextSpacing = 10;

            //Variable for Spacing Offset
            double LeaderOffset = Rif.Results.ActiveSolution != null ? QuotationOffsetFull + 50 : 30;

            //Val Checks for Empty checking
            string val = string.Empty;
            RIFFixingConfig config;

            // The config comes from the active solution when one exists, otherwise from the fixing
            // itself. val holds its code for string comparisons, and config holds the object for
            // the others.
            if (Rif.Results.ActiveSolution != null)
            {
                // Wich Fixing Config is used
                val = Rif.Results.ActiveSolution.CurrentFixingConfig.FixingConfig.Code;
                config = Rif.Results.ActiveSolution.CurrentFixingConfig.FixingConfig;
            }
            else
            {
                val = Rif.FixingConfig.Code;
                config = Rif.FixingConfig;
            }

            //Empty variables
            string PControl1 = default(string);
            string PControl1Spacing = default(string);
            string PControl2 = default(string);
            string PControl3 = default(string);

            //Default values for Screw Counter
            string SControl3 = "00";
            string device = "00";
            // The label texts keep the default values above unless an active solution exists.
            // Undesigned fixings show distances measured from the screw positions instead.
            DesignStatus Status = Rif.IsDesigned;
            //Results null check
            if (Rif.Results.ActiveSolution != null)
            {
                // As in RIF3D, the best result stands in for a failed active solution when
                // choosing label values.
                RIFResult ActiveRIFResult = Rif.Results.ActiveSolution.DesignResult == DesignResult.Fail ? Rif.Results.BestResult : Rif.Results.ActiveSolution;
                PControl3 = ActiveRIFResult.EndSpacing_S.ToString(false);
                PControl2 = ActiveRIFResult.MaxSpacing_S.ToString(true);

                if (config == RIFFixingConfig.A)
                {
                    PControl1 = ActiveRIFResult.FixingConfigA.Zone1UpliftScrewsResults.EndSpacing_S.ToString(false);
                    PControl1Spacing = ActiveRIFResult.FixingConfigA.Zone1UpliftScrewsResults.MaxSpacing_S.ToString(false);
                }
                else
                {
                    PControl1 = ActiveRIFResult.EndSpacing_S_U.ToString(false);
                }
                // The zone-3 offset text mirrors the X shift RIF3D gives zone 3: 0 for A, 50 for
                // B, and half the maximum spacing for C.
                if (config == RIFFixingConfig.A)
                {
                    SControl3 = new Spacing(0).ToString(false);
                }
                else if (config == RIFFixingConfig.B)
                {
                    SControl3 = new Spacing(50).ToString(false);
                }
                else if (config == RIFFixingConfig.C)
                {
                    SControl3 = ((Spacing)((double)ActiveRIFResult.MaxSpacing_S / 2)).ToString(false);
                }
            }

            //Quotation counter batten
            if (Rif.CounterBatten.Length != null)
            {
                //Offseting the quote 
                QuotationMeasure RafLo = new QuotationMeasure(new PointV(), new SizeV());
                RafLo.TextAlignment = ContentAlignment.MiddleCenter;
                RafLo.TextOffset = new SizeV(QuoteSize, 0, 0);
                RafLo.Position = Ins3.Position;
                RafLo.MeasureValue = Rif.CounterBatten.Length.ToString();
                // The counter batten length label starts at Ins3, whose length equals the scaled
                // counter batten length, and is offset by LeaderOffset in Y and Z.
                RafLo.Size = new SizeV((double)Rif.CounterBatten.Length * iScale, LeaderOffset, LeaderOffset);

                RafLo.Parent = this;
                RafLo.AutoValue = false;
                SpacingScrew.Add(RafLo);
            }

            // device is reused as the designed text for each thickness label in turn. For the
            // counter batten label, each of insulation depth and counter batten depth below 140
            // adds half its shortfall to the text's Z offset: depths of 100 and 40 give (20 + 50)
            // × iScale.
            device = Rif.CounterBatten.Depth.ToString(false);
            //CounterBatten Depth
            CBThick.Add(SetQuotation(Ins2, TextSpacing, new SizeV(15 * iScale,
                0, (((double)Rif.Insulation.Depth < 140 ?
                (140 - (double)Rif.Insulation.Depth) / 2 : 0) + ((double)Rif.CounterBatten.Depth < 140 ?
                (140 - (double)Rif.CounterBatten.Depth) / 2 : 0)) * iScale),
                iScale, Status, device, false, ContentAlignment.MiddleLeft));

            //Quote Insulation Measure
            device = Rif.Insulation.Depth.ToString(true);
            // The insulation label gets no Z offset, and its value is formatted with
            // ToString(true) where the other thickness labels pass false.
            CBThick.Add(SetQuotation(Insulation, TextSpacing, new SizeV(15 * iScale, 0, 0),
                iScale, Status, device, true, ContentAlignment.MiddleLeft));
            //Quote Roofing Thick

            SizeV a = CounterBatten.Size;
            // The roofing label is skipped when the roofing layer has zero depth. Its Z offset
            // uses the same shortfall rule but negated: insulation 100 and roofing 20 give −(20 +
            // 60) × iScale.
            if (a.DZ != 0)
            {
                device = Rif.RoofingThickness.ToString(false);
                CBThick.Add(SetQuotation(CounterBatten, TextSpacing, new SizeV(15 * iScale,
                0, (((double)Rif.Insulation.Depth < 140 ?
                -(140 - (double)Rif.Insulation.Depth) / 2 : 0) + ((double)Rif.RoofingThickness < 140 ?
                -(140 - (double)Rif.RoofingThickness) / 2 : 0)) * iScale),
                iScale, Status, device, false, ContentAlignment.MiddleLeft));
            }

            // Printing Screw Zone 1
            if (SCZ1 != 0)
            {
                // The loop runs one step past the screw count. Index 0 measures from the start of
                // Ins3 to the first screw, and the last index measures from the last screw to the
                // start of Ins2. The indexes between measure gaps between screws and are kept only
                // for config A. With two screws outside config A, only the two end labels are
                // made.
                for (int i = 0; i <= SCZ1; i++)
                {
                    QuotationMeasure QQ_S = new QuotationMeasure(new PointV(), new SizeV());
                    double L11 = 0;
                    QQ_S.TextAlignment = ContentAlignment.MiddleLeft;
                    QQ_S.TextOffset = new SizeV(36 * iScale, 0, 0);
                    if (i != 0 && i != SCZ1)
                    {

                        if (config != RIFFixingConfig.A)
                        {
                            continue;
                        }

                        PointV P11 = ScrewZone1[i].Position;
                        PointV P12 = ScrewZone1[i - 1].Position;
                        L11 = P11.X - P12.X;
                        QQ_S.Position = P12;
                        QQ_S.Size = new SizeV(L11, 0, VarSpacing);

                        if (i == 1)
                        {
                            QQ_S.MeasureValue = PControl1Spacing;
                        }
                        else
                        {
                            QQ_S.MeasureValue = string.Empty;
                        }
                    }
                    else if (i == 0)
                    {
                        PointV PScr = ScrewZone1[i].Position;
                        PointV Ins1SP = Ins3.Position;
                        PointV P11 = new PointV(Ins1SP.X, PScr.Y, PScr.Z);

                        L11 = PScr.X - P11.X;
                        QQ_S.Position = P11;
                        QQ_S.TextOffset = new SizeV(-36 * iScale, 0, 0);
                        QQ_S.TextAlignment = ContentAlignment.MiddleRight;
                        if (Status == DesignStatus.Not_Designed)
                        {
                            // Undesigned end labels show the measured distance unscaled: a first
                            // screw at 675 with Ins3 starting at 625 at scale 1 reads 50. The
                            // first label's text is flipped to the other side of the line and
                            // right-aligned.
                            QQ_S.MeasureValue = new Spacing(L11 / iScale).ToString(false);
                        }
                        else
                        {
                            QQ_S.MeasureValue = PControl1;
                        }
                    }
                    else if (i == SCZ1)
                    {
                        PointV PScr = ScrewZone1[i - 1].Position;
                        PointV Ins1SP = Ins2.Position;
                        PointV P11 = new PointV(Ins1SP.X, PScr.Y, PScr.Z);


                        L11 = P11.X - PScr.X;
                        QQ_S.Position = PScr;

                        if (Status == DesignStatus.Not_Designed)
                        {
                            QQ_S.MeasureValue = new Spacing(L11 / iScale).ToString(false);
                        }
                        else
                        {
                            QQ_S.MeasureValue = PControl1;
                        }
                    }

                    // The size set here applies to every index kept, replacing any size set in the
                    // branches above.
                    QQ_S.Size = new SizeV(L11, VarSpacing, VarSpacing);
                    QQ_S.Parent = this;
                    QQ_S.AutoValue = false;
                    SpacingZone1.Add(QQ_S);
                }
            }

            //Printing Screw Zone 2+3
            Collection<GenericScrew> ScrewsX = new Collection<GenericScrew>();
            Collection<GenericMeasure> SpacingX = new Collection<GenericMeasure>();

            //Reverse variable for != 0 Amount of screws
            if (SCZ2 == 0)
            {
                // From here, SCZ1 is reused as the count of the zone that carries the main spacing
                // labels: zone 2 when it holds screws, otherwise zone 3.
                SCZ1 = SCZ3;
                ScrewsX = ScrewZone3;
            }
            else
            {
                SCZ1 = SCZ2;
                ScrewsX = ScrewZone2;
            }

            if (SCZ1 != 0)
            {
                // Same first/gaps/last pattern as zone 1, but every gap is kept. The first gap (i
                // = 1) of a fixing whose status is not Not_Designed shows x followed by the
                // maximum spacing text; every other gap shows the literal marker ===.
                for (int i = 0; i <= SCZ1; i++)
                {
                    QuotationMeasure QQ4 = new QuotationMeasure(new PointV(), new SizeV());
                    double L11 = 0;
                    QQ4.TextOffset = new SizeV(0, 120 * iScale, 120 * iScale);
                    if (i != 0 && i != SCZ1)
                    {
                        PointV P11 = ScrewsX[i].Position;
                        PointV P12 = ScrewsX[i - 1].Position;

                        L11 = P11.X - P12.X;
                        QQ4.Position = P12;
                        if (i != 1 || Rif.IsDesigned == DesignStatus.Not_Designed)
                        {
                            QQ4.MeasureValue = "===";
                        }
                        else if (Status == DesignStatus.Not_Designed)
                        {
                            QQ4.MeasureValue = "x" + new Spacing(L11 / iScale).ToString(false);
                        }
                        else
                        {
                            QQ4.MeasureValue = "x" + PControl2;
                        }
                    }
                    else if (i == 0)
                    {

                        PointV PScr = ScrewsX[i].Position;
                        PointV InsP = Ins3.Position;
                        PointV P11 = new PointV(InsP.X, PScr.Y, PScr.Z);

                        L11 = PScr.X - P11.X;
                        QQ4.Position = P11;
                        if (Status == DesignStatus.Not_Designed)
                        {
                            // Undesigned end labels show the maximum spacing text for A and B, and
                            // the measured distance for C; designed ones show the end spacing.
                            if (val == RIFFixingConfig.A.Code || val == RIFFixingConfig.B.Code)
                            {
                                QQ4.MeasureValue = PControl2;
                            }
                            else QQ4.MeasureValue = new Spacing(L11 / iScale).ToString(false);
                        }
                        else
                        {
                            QQ4.MeasureValue = PControl3;
                        }
                    }
                    else if (i == SCZ1)
                    {
                        // Config C gets no closing end label; the loop ends at the last index.
                        if (val == RIFFixingConfig.C.Code) break;

                        PointV P11 = ScrewsX[i - 1].Position;
                        PointV InsP = Ins2.Position;
                        PointV P12 = new PointV(InsP.X, P11.Y, P11.Z);


                        L11 = P12.X - P11.X;
                        QQ4.Position = P11;
                        if (Status == DesignStatus.Not_Designed)
                        {
                            if (val == RIFFixingConfig.A.Code || val == RIFFixingConfig.B.Code)
                            {

                                QQ4.MeasureValue = PControl2;
                            }
                            else
                            {
                                QQ4.MeasureValue = new Spacing(L11 / iScale).ToString(false);
                            }
                        }
                        else
                        {
                            QQ4.MeasureValue = PControl3;
                        }

                    }
                    QQ4.Size = new SizeV(L11, QuotationOffsetFull, QuotationOffsetFull);
                    QQ4.Parent = this;
                    QQ4.AutoValue = false;
                    SpacingX.Add(QQ4);
                }

                // grouping screw into a list
                if (SCZ2 == 0)
                {
                    // The new list replaces that zone's label collection, dropping any labels it
                    // held before.
                    SpacingZone3 = SpacingX;
                }
                else
                {
                    SpacingZone2 = SpacingX;
                }
            }

            //Printing quote for zone 3 if zone 2 is on
            if (SCZ2 != 0)
            {
                // With zone 2 filled, each zone-3 screw gets a label for its X offset from the
                // zone-2 screw of the same index, appended to SpacingZone3. This reads
                // ScrewZone2[i] for every zone-3 index, so zone 2 must hold at least as many
                // screws as zone 3, as RIF3D's equal counts provide.
                for (int i = 0; i < SCZ3; i++)
                {
                    //Fixing the disply of quotations
                    QuotationMeasure Ctype = new QuotationMeasure(new PointV(), new SizeV());
                    Ctype.TextAlignment = ContentAlignment.MiddleCenter;
                    Ctype.TextOffset = new SizeV(QuoteSize, 0, 0);

                    PointV PSCR = ScrewZone3[i].Position;
                    //Position of screw in insulation
                    PointV PSCR2 = ScrewZone2[i].Position;
                    //Vertical Component of spacing
                    double L11 = PSCR.X - PSCR2.X;
                    //Setting coefitien for QMCollection
                    Ctype.Position = PSCR2;

                    //select fixing configuration
                    if (Status == DesignStatus.Not_Designed)
                    {
                        // Undesigned C shows the maximum spacing text; undesigned A and B show the
                        // measured offset, e.g. 50 at scale 1 for B. Designed fixings show
                        // SControl3.
                        if (val == RIFFixingConfig.C.Code)
                        {
                            Ctype.MeasureValue = PControl2;
                        }
                        else
                        {
                            Ctype.MeasureValue = new Spacing(L11 / iScale).ToString(false);
                        }
                    }
                    else
                    {
                        Ctype.MeasureValue = SControl3;
                    }

                    //Setting Size of QM
                    Ctype.Size = new SizeV(L11, QuoteSize, QuoteSize);
                    Ctype.Parent = this;
                    Ctype.AutoValue = false;
                    //Adding qoutation to general collection
                    SpacingZone3.Add(Ctype);
                }
            }

        }
        /// <summary>
        /// Method to Apply designation for Angle type
        /// </summary>
        /// <param name="Rif"></param>
        /// <param name="iScale"></param>
        private void RIF3DAngle(RoofInsulationFixing Rif, double iScale)
        {
            // Builds the roof pitch designator, plus one angle label each for the first zone-2 and
            // first zone-3 screw, all added to SAngle.
            AngleV A1 = Angle;

            // Only add the pitch designator if the RIF solution is rotated
            if (Angle != new AngleV(0, 0, 0))
            {
                // Position
                PointV AngleP1 = Position + new SizeV(200, 0, 0) * iScale;
                // Dimension base of Angle type
                SizeV AngleBaseMinSize = new SizeV(225, 0, 0) * iScale;
                // Dimension Spot
                SizeV AngleMinSize = new SizeV(200) * iScale;
                //Applying values
                AngleMeasure AngleM = new AngleMeasure(AngleP1, AngleBaseMinSize, AngleMinSize, new AngleV());

                // Orient the angle designator so that you can see it regardless of it's rotation
                double AngleDistance = 10;

                // If the angle is between AngleDistance [10] and 90 then use the same rotation as the RIFS solution
                if (AngleDistance < A1.B && A1.B < 90)
                {
                    // A pitch B strictly between 10 and 90 keeps the element's rotation at the
                    // default position, 200 scaled along X from the element.
                    AngleM.Angle = Angle;
                }
                else if (A1.B >= 90)
                {
                    // Angle is greater than or equal to 90, move the quotation
                    AngleM.Position += new SizeV(-50 * iScale, 0, 0);

                    // At 90 or more, the designator moves 50 (scaled) back along X.
                    AngleM.Angle = Angle;
                }
                else if (A1.B <= AngleDistance)
                {
                    // Angle is 10 or less, move the quotation down
                    AngleM.Position += new SizeV(0, 0, -50 * iScale);

                    // At 10 or below, it moves 50 scaled down in Z. At 5 or below, including
                    // negative pitches, it moves another 50 and its drawn rotation is held at 5,
                    // while the text still shows the real pitch: a pitch of 3 is drawn at 5 and
                    // labelled 3.
                    AngleM.Angle = Angle;

                    if (A1.B <= 5)
                    {
                        // Angle is 5 or less, move the quotation down again and fix the rotation at 5 deg
                        AngleM.Position += new PointV(0, 0, -50 * iScale);
                        AngleM.Angle = new AngleV(A1.A, 5, A1.C);
                        AngleM.AutoValue = false;
                    }
                }
                AngleM.AutoValue = false;
                AngleM.MeasureValue = new Angle(A1.B).ToString();
                SAngle.Add(AngleM);
            }
            // Design Angel on CounterBatten and Insulation
            if (ScrewZone2.Count != 0)
            {
                // Only index 0 is handled before the loop breaks, so this labels just the first
                // zone-2 screw.
                for (int i = 0; i < ScrewZone2.Count; i++)
                {
                    if (i == 0)
                    {
                        // Position
                        PointV AngleP2 = ScrewZone2[i].Position;
                        // Dimensions of Insulation Angle base
                        SizeV AngleBaseMinSize2 = new SizeV(160 * iScale);
                        // Dimensions of Insulation Angle Spot
                        SizeV AngleMinSize2 = new SizeV(120 * iScale);
                        double AngledistanceII = 0;
                        //Applying values
                        AngleMeasure AngleII = new AngleMeasure(AngleP2, AngleBaseMinSize2, AngleMinSize2, new AngleV(AngledistanceII, A1.B - 180, 0));
                        // The rotation given to the constructor is replaced here with AlphaC minus
                        // the element's own rotation; the text shows AlphaC.
                        AngleII.Angle = new AngleV(0, (double)Rif.AlphaC, 0) - Angle;
                        AngleII.Parent = this;
                        AngleII.MeasureValue = new Angle(Rif.AlphaC).ToString();
                        AngleII.AutoValue = false;
                        SAngle.Add(AngleII);
                        //exit if
                        break;
                    }


                }
            }
            if (ScrewZone3.Count != 0)
            {
                // The same pattern applies for the first zone-3 screw, using AlphaT for both the
                // rotation and the text.
                for (int i = 0; i < ScrewZone3.Count; i++)
                {
                    if (i == 0)
                    {

                        // Position
                        PointV AngleP3 = ScrewZone3[i].Position;
                        // Dimensions of Pursing Angle Spot Base
                        SizeV AngleBaseMinSize3 = new SizeV(160 * iScale);
                        // Dimensions of Pursing Angle Spot
                        SizeV AngleMinSize3 = new SizeV(120 * iScale);
                        double AngledistanceIII = 0;
                        AngleMeasure AngleIII = new AngleMeasure(AngleP3, AngleBaseMinSize3, AngleMinSize3, new AngleV(AngledistanceIII, A1.B - (double)Rif.AlphaT, 0));
                        AngleIII.Angle = new AngleV(0, (double)Rif.AlphaT, 0) - Angle;
                        AngleIII.Parent = this;
                        AngleIII.MeasureValue = new Angle(Rif.AlphaT).ToString();
                        AngleIII.AutoValue = false;
                        SAngle.Add(AngleIII);
                        //exit if
                        break;
                    }
                }
            }
        }
        // Quotation measures primary collection
        public void RIFsizeSpacingto3D(RoofInsulationFixing Rif, double iScale)
        {
            // Execute a test method parameter to ensure it isn't empty and active
            if (Rif == null)
            {
                // A null fixing is rejected before any geometry is changed.
                throw new ArgumentNullException("Rif can not be null");
            }

            //Preinsulations dimensions
            PreInsulationFixing(Rif, iScale);

            //Screw fixing only if Designed
            if (Rif.Results.ActiveSolution != null)
            {
                // Screws are laid out only when an active solution exists. Otherwise the zones
                // keep their earlier contents, which are empty on a new element, and the zone
                // spacing labels that follow are skipped.
                RIF3D(Rif, iScale);
            }
            // Labels come after the screw layout because they read screw positions and part sizes;
            // RIF3DAngle also reads the first zone-2 and zone-3 positions.
            RIF3DQuotations(Rif, iScale);
            RIF3DAngle(Rif, iScale);

            // Apply the designation style to the View
            foreach (GenericMeasure Chs2 in SAngle)
            {
                ((Element)Chs2).Style = ST3DS();
                // Angle measures get their own outline style and a transparent-background text
                // style.
                Chs2.TextStyle = STAngleS();
            }
            Element dynType = default(Element);

            // Apply visual styles to the measurement
            foreach (Element Chs1 in Childs)
            {
                dynType = Chs1;
                if (dynType is QuotationMeasure)
                {
                    // Children that are QuotationMeasure or derive from it get the quotation
                    // styles. Which measures appear in Childs depends on the Parent assignments
                    // made when they were built.
                    dynType.Style = ST3D();
                    ((dynType as QuotationMeasure)).TextStyle = STAngle();
                }
            }
            // Highlight any elements that are in error

            if (Rif.Results.ActiveSolution != null && Rif.Results.ActiveSolution.DesignResult == DesignResult.Fail)
            {
                // When the active solution failed, the error style goes on the whole element and
                // on each child whose exact type is GenericScrew; the exact-type test skips
                // subclasses.
                Style = StyleFactory.ErrorElement;
                foreach (Element Chs11 in Childs)
                {
                    if (Chs11.GetType() == typeof(GenericScrew))
                    {
                        Chs11.Style = StyleFactory.ErrorElement;

                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// Override method Draw
        /// </summary>
        /// <param name="G"></param>
        /// <param name="View"></param>
        public override void Draw(Graphics G, ViewV View)
        {
            // Parts are drawn first, then screws in zone 2, 3, 1 order, then labels, and the base
            // element last.
            Rafter.Draw(G, View);
            CounterBatten.Draw(G, View);
            Insulation.Draw(G, View);
            Ins1.Draw(G, View);
            Ins3.Draw(G, View);
            Ins2.Draw(G, View);
            foreach (GenericScrew RxScrew in ScrewZone2)
            {
                RxScrew.Draw(G, View);
            }
            foreach (GenericScrew IxScrew in ScrewZone3)
            {
                IxScrew.Draw(G, View);
            }

            foreach (GenericScrew XScrew in ScrewZone1)
            {
                XScrew.Draw(G, View);
            }

            // Spacing and length labels appear only in the four isometric or dimetric 3D schemas.
            // Every entry in those collections is a QuotationMeasure, so the as-casts below yield
            // non-null elements.
            Element dynType = default(Element);
            // Quotations are only drawn in the 3D views
            if (View.Axes.Schema == AxisSchemas.Isometric3DFront || View.Axes.Schema == AxisSchemas.Dimetric3DFront || View.Axes.Schema == AxisSchemas.Isometric3DBack || View.Axes.Schema == AxisSchemas.Dimetric3DBack)
            {
                //Draw the quotations on the side when viewed from the back
                if (View.Axes.Schema == AxisSchemas.Isometric3DBack || View.Axes.Schema == AxisSchemas.Dimetric3DBack)
                {
                    foreach (Element Chs1 in Childs)
                    {
                        dynType = Chs1;
                        if (dynType.GetType() == typeof(QuotationMeasure))
                        {
                            // In back views, each child of exact type QuotationMeasure takes the
                            // insulation's surface and is flagged as a side and mark quote. These
                            // changes are made on the child's own style and flags, and nothing in
                            // Draw resets them for later front views.
                            dynType.Style.Surface = Insulation.Style.Surface;
                            ((dynType as QuotationMeasure)).SideQuote = true;
                            ((dynType as QuotationMeasure)).MarkQuote = true;
                        }
                    }
                }

                // Draw the spacing of RIFS solution
                foreach (GenericMeasure X in SpacingZone1)
                {
                    ((Element)(X as QuotationMeasure)).Draw(G, View);
                }


                // Draw the spacing of RIFS Spacing of the Screws
                foreach (GenericMeasure XX in SpacingZone2)
                {
                    ((Element)(XX as QuotationMeasure)).Draw(G, View);
                }


                // Draw the spacing of RIFS Spacing of the Middle of Counterbatten
                foreach (GenericMeasure XXX in SpacingZone3)
                {
                    ((Element)(XXX as QuotationMeasure)).Draw(G, View);
                }


                // Draw the spacing of RIS CounterBatten
                foreach (GenericMeasure XXXX in SpacingScrew)
                {
                    ((Element)(XXXX as QuotationMeasure)).Draw(G, View);
                }
            }

            //Drawing thicknesses only in the front 3D views
            if (View.Axes.Schema == AxisSchemas.Isometric3DFront || View.Axes.Schema == AxisSchemas.Dimetric3DFront)
            {
                // Draw the thickness quotations
                foreach (GenericMeasure X1 in CBThick)
                {
                    ((Element)(X1 as QuotationMeasure)).Draw(G, View);
                }

            }

            //Drawing angles only in the front 3D views
            if (View.Axes.Schema == AxisSchemas.Isometric3DFront || View.Axes.Schema == AxisSchemas.Dimetric3DFront)
            {
                // Draw the angles
                foreach (GenericMeasure X3 in SAngle)
                {
                    ((Element)(X3 as AngleMeasure)).Draw(G, View);
                }
            }

            //Draw
            base.Draw(G, View);
        }
    }

}
