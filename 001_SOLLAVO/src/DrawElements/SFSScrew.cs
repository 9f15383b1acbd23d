/*
 * Draws a screw as a 3D element. GetPoints lays out points on the screw axis and a twelve-point
 * ring for each cross-section. GetLines joins axis points into shaft segments, each with a
 * half-diameter per end, and GetPaths turns each ring's indices into a closed outline. GetLines
 * and GetPaths keep their results in fields so that PreRender can later give those same objects
 * brushes and ZIndex values, using the projected and transformed points. The line and path index
 * tables depend on the point order from GetPoints, which differs between the WB model and the
 * other models.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using TellaRa.Common.Draw;
using TellaRa.Common.Units;
using SOLLAVO.Data;

namespace SOLLAVO.DrawElements {
    /// <summary>
    /// The element's geometry is fully derived from Screw, while Color only affects the brushes set
    /// in PreRender.
    /// </summary>
    public class SFSScrew : DElement {

        /// <summary>
        /// Line objects last built by GetLines; PreRender and OnColorChanged restyle these same
        /// instances, so this is null until GetLines has run.
        /// </summary>
        DLine2[] lines = null;
        /// <summary>
        /// Path objects last built by GetPaths; null until GetPaths has run with a non-null Screw.
        /// </summary>
        DPath[] paths = null;

        /// <summary>
        /// The change callback passes the old and new values to OnScrewChanged; the cast with as
        /// skips the call if the sender is not an SFSScrew.
        /// </summary>
        public static readonly DependencyProperty ScrewProperty = DependencyProperty.Register(nameof(Screw), typeof(Screw), typeof(SFSScrew), new UIPropertyMetadata(null,
                (a, b) => {
                    (a as SFSScrew)?.OnScrewChanged((Screw)b.OldValue, (Screw)b.NewValue);
                }));

        /// <summary>
        /// When both screws share a model ID, the point, line and path index layout stays the same,
        /// so only UpdatePoints is called. A null on either side, or a different model, goes
        /// through Update, because WB and the other models produce different point counts (26 vs
        /// 67) and different line and path tables.
        /// </summary>
        protected virtual void OnScrewChanged(Screw oldValue, Screw newValue) {
            if (oldValue == null || newValue == null)
                Update();
            else if (oldValue.Model.ID == newValue.Model.ID)
                UpdatePoints();
            else
                Update();
        }

        public Screw Screw {
            get { return (Screw)GetValue(ScrewProperty); }
            set { SetValue(ScrewProperty, value); }
        }

        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(nameof(Color), typeof(Color), typeof(SFSScrew), new UIPropertyMetadata(Colors.Black, 
            (a, b) => {
                (a as SFSScrew)?.OnColorChanged((Color)b.OldValue, (Color)b.NewValue);
            }));

        /// <summary>
        /// PreRender runs first so the lines and paths get fresh brushes built from the new Color,
        /// and then each one is updated against this element. The null checks cover a color change
        /// that happens before GetLines or GetPaths have run.
        /// </summary>
        protected virtual void OnColorChanged(Color oldValue, Color newValue) {
            PreRender();
            if (lines != null)
                foreach (var item in lines)
                    item.Update(this);
            if (paths != null)
                foreach (var item in paths)
                    item.Update(this);
        }

        public Color Color {
            get { return (Color)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        /// <summary>
        /// Returns the model-space points that GetLines and GetPaths refer to by index, with the
        /// axis along Z from 0 to Screw.Length. For WB, points 0 and 1 are the axis ends, 2–13 are
        /// a ring at z=0 and 14–25 a ring at z=Length. For other models, 0–5 are axis stations,
        /// then rings follow at 6–17, 18–29, 30–41, 42–53 and 54–65, and 66 is an axis point at
        /// L_Head. Reordering anything here shifts every index used elsewhere.
        /// </summary>
        protected override Point3D[] GetPoints() {
            // Without a screw, only a unit-length axis is returned, matching the single line
            // GetLines builds for this case.
            if (Screw == null)
                return new Point3D[] { new Point3D(0, 0, 0), new Point3D(0, 0, 1) };

            double x, y;
            int x0, y0;
            double r;
            // The well-known cubic Bézier circle constant, about 0.5523; for r = 5 each control
            // point sits about 2.76 from its anchor along the tangent.
            double k = 4.0 / 3 * (Math.Sqrt(2) - 1);

            List<Point3D> points;

            if (Screw.Model == ScrewModel.WB) {
                points = new List<Point3D>();
                points.Add(new Point3D(0, 0, 0));
                points.Add(new Point3D(0, 0, Screw.Length));
                // WB has a single diameter, D_S_G, used for both end rings.
                r = Screw.D_S_G / 2; x = r; y = r;
                x0 = 0; y0 = 0;
                // Each ring is twelve points: four anchors on the axes at (0,−r), (r,0), (0,r) and
                // (−r,0), each followed by two control points offset by r·k. Each anchor, its two
                // controls and the next anchor make a quarter circle, and the last two points lead
                // back to the first anchor.
                points.AddRange(new Point3D[] {
                    new Point3D(x0,y0-y,0),
                    new Point3D(x0+x*k,y0-y,0),
                    new Point3D(x0+x,y0-y*k,0),
                    new Point3D(x0+x,y0,0),
                    new Point3D(x0+x,y0+y*k,0),
                    new Point3D(x0+x*k,y0+y,0),
                    new Point3D(x0,y0+y,0),
                    new Point3D(x0-x*k,y0+y,0),
                    new Point3D(x0-x,y0+y*k,0),
                    new Point3D(x0-x,y0,0),
                    new Point3D(x0-x,y0-y*k,0),
                    new Point3D(x0-x*k,y0-y,0)});
                points.AddRange(new Point3D[] {
                    new Point3D(x0,y0-y,Screw.Length),
                    new Point3D(x0+x*k,y0-y,Screw.Length),
                    new Point3D(x0+x,y0-y*k,Screw.Length),
                    new Point3D(x0+x,y0,Screw.Length),
                    new Point3D(x0+x,y0+y*k,Screw.Length),
                    new Point3D(x0+x*k,y0+y,Screw.Length),
                    new Point3D(x0,y0+y,Screw.Length),
                    new Point3D(x0-x*k,y0+y,Screw.Length),
                    new Point3D(x0-x,y0+y*k,Screw.Length),
                    new Point3D(x0-x,y0,Screw.Length),
                    new Point3D(x0-x,y0-y*k,Screw.Length),
                    new Point3D(x0-x*k,y0-y,Screw.Length)});
                return points.ToArray();
            }

            // Indices 0–5 are the axis stations where the rings below sit, ending at the tip. Only
            // station 1 differs by model: (D_K−Diameter)/2 for WR_T and three quarters of L_Head
            // otherwise. For example, D_K 12 and Diameter 8 put station 1 at 2.
            if (Screw.Model == ScrewModel.WR_T)
                points = new List<Point3D>() {
                                new Point3D(0,0,0),
                                new Point3D(0,0,(Screw.D_K - Screw.Diameter) / 2), 
                                new Point3D(0,0,Screw.S_Spann),
                                new Point3D(0,0,Screw.Length - Screw.S_G),
                                new Point3D(0,0,Screw.Length - Screw.Diameter),
                                new Point3D(0,0,Screw.Length)
                                };
            else 
                points = new List<Point3D>() {
                                new Point3D(0,0,0),
                                new Point3D(0,0,Screw.L_Head * 3 / 4), 
                                new Point3D(0,0,Screw.S_Spann),
                                new Point3D(0,0,Screw.Length - Screw.S_G),
                                new Point3D(0,0,Screw.Length - Screw.Diameter),
                                new Point3D(0,0,Screw.Length)
                                };
            
            // The first ring, indices 6–17 at z=0, uses the D_K half-diameter for every non-WB
            // model.
            r = Screw.D_K / 2; x = r; y = r;
            x0 = 0; y0 = 0;
            points.AddRange(new Point3D[]{
                new Point3D(x0,y0-y,0), 
                new Point3D(x0+x*k,y0-y,0), 
                new Point3D(x0+x,y0-y*k,0),
                new Point3D(x0+x,y0,0),
                new Point3D(x0+x,y0+y*k,0),
                new Point3D(x0+x*k,y0+y,0),
                new Point3D(x0,y0+y,0),
                new Point3D(x0-x*k,y0+y,0),
                new Point3D(x0-x,y0+y*k,0),
                new Point3D(x0-x,y0,0),
                new Point3D(x0-x,y0-y*k,0),
                new Point3D(x0-x*k,y0-y,0)});

            if (Screw.Model == ScrewModel.WR_T) {
                r = Screw.Diameter / 2; x = r; y = r;
                points.AddRange(new Point3D[] {
                    new Point3D(x0,y0-y,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0+x*k,y0-y,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0+x,y0-y*k,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0+x,y0,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0+x,y0+y*k,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0+x*k,y0+y,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0,y0+y,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0-x*k,y0+y,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0-x,y0+y*k,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0-x,y0,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0-x,y0-y*k,(Screw.D_K - Screw.Diameter) / 2),
                    new Point3D(x0-x*k,y0-y,(Screw.D_K - Screw.Diameter) / 2)});
            } else {
                r = Screw.D_K / 2; x = r; y = r;
                points.AddRange(new Point3D[] {
                    new Point3D(x0,y0-y,Screw.L_Head * 3 / 4),
                    new Point3D(x0+x*k,y0-y,Screw.L_Head * 3 / 4),
                    new Point3D(x0+x,y0-y*k,Screw.L_Head * 3 / 4),
                    new Point3D(x0+x,y0,Screw.L_Head * 3 / 4),
                    new Point3D(x0+x,y0+y*k,Screw.L_Head * 3 / 4),
                    new Point3D(x0+x*k,y0+y,Screw.L_Head * 3 / 4),
                    new Point3D(x0,y0+y,Screw.L_Head * 3 / 4),
                    new Point3D(x0-x*k,y0+y,Screw.L_Head * 3 / 4),
                    new Point3D(x0-x,y0+y*k,Screw.L_Head * 3 / 4),
                    new Point3D(x0-x,y0,Screw.L_Head * 3 / 4),
                    new Point3D(x0-x,y0-y*k,Screw.L_Head * 3 / 4),
                    new Point3D(x0-x*k,y0-y,Screw.L_Head * 3 / 4),});
            }
            // The next three rings all use D_S_S; this one, indices 30–41, sits at S_Spann,
            // matching station 2.
            r = Screw.D_S_S / 2; x = r; y = r;
            points.AddRange(new Point3D[] {
                new Point3D(x0,y0-y,Screw.S_Spann),
                new Point3D(x0+x*k,y0-y,Screw.S_Spann),
                new Point3D(x0+x,y0-y*k,Screw.S_Spann),
                new Point3D(x0+x,y0,Screw.S_Spann),
                new Point3D(x0+x,y0+y*k,Screw.S_Spann),
                new Point3D(x0+x*k,y0+y,Screw.S_Spann),
                new Point3D(x0,y0+y,Screw.S_Spann),
                new Point3D(x0-x*k,y0+y,Screw.S_Spann),
                new Point3D(x0-x,y0+y*k,Screw.S_Spann),
                new Point3D(x0-x,y0,Screw.S_Spann),
                new Point3D(x0-x,y0-y*k,Screw.S_Spann),
                new Point3D(x0-x*k,y0-y,Screw.S_Spann)});

            // Ring 42–53 at Length−S_G, matching station 3 where segment 3→4 begins.
            r = Screw.D_S_S / 2; x = r; y = r;
            points.AddRange(new Point3D[] {
                new Point3D(x0,y0-y,Screw.Length - Screw.S_G),
                new Point3D(x0+x*k,y0-y,Screw.Length - Screw.S_G),
                new Point3D(x0+x,y0-y*k,Screw.Length - Screw.S_G),
                new Point3D(x0+x,y0,Screw.Length - Screw.S_G),
                new Point3D(x0+x,y0+y*k,Screw.Length - Screw.S_G),
                new Point3D(x0+x*k,y0+y,Screw.Length - Screw.S_G),
                new Point3D(x0,y0+y,Screw.Length - Screw.S_G),
                new Point3D(x0-x*k,y0+y,Screw.Length - Screw.S_G),
                new Point3D(x0-x,y0+y*k,Screw.Length - Screw.S_G),
                new Point3D(x0-x,y0,Screw.Length - Screw.S_G),
                new Point3D(x0-x,y0-y*k,Screw.Length - Screw.S_G),
                new Point3D(x0-x*k,y0-y,Screw.Length - Screw.S_G)});
            // Ring 54–65 at Length−Diameter, matching station 4, where the last segment starts
            // narrowing to zero at the tip.
            r = Screw.D_S_S / 2; x = r; y = r;
            points.AddRange(new Point3D[] {
                new Point3D(x0,y0-y,Screw.Length - Screw.Diameter),
                new Point3D(x0+x*k,y0-y,Screw.Length - Screw.Diameter),
                new Point3D(x0+x,y0-y*k,Screw.Length - Screw.Diameter),
                new Point3D(x0+x,y0,Screw.Length - Screw.Diameter),
                new Point3D(x0+x,y0+y*k,Screw.Length - Screw.Diameter),
                new Point3D(x0+x*k,y0+y,Screw.Length - Screw.Diameter),
                new Point3D(x0,y0+y,Screw.Length - Screw.Diameter),
                new Point3D(x0-x*k,y0+y,Screw.Length - Screw.Diameter),
                new Point3D(x0-x,y0+y*k,Screw.Length - Screw.Diameter),
                new Point3D(x0-x,y0,Screw.Length - Screw.Diameter),
                new Point3D(x0-x,y0-y*k,Screw.Length - Screw.Diameter),
                new Point3D(x0-x*k,y0-y,Screw.Length - Screw.Diameter)});
            // Index 66 is added last so indices 0–65 keep the layout GetLines and GetPaths expect;
            // segments 1→66 and 66→2 split the first shaft section at L_Head.
            points.Add(new Point3D(0, 0, Screw.L_Head));

            return points.ToArray();
        }
        /// <summary>
        /// Builds and caches the lines. Each DLine2 names two point indices from GetPoints plus a
        /// half-diameter for each end, and all start at ZIndex int.MaxValue−5 until PreRender
        /// reorders them.
        /// </summary>
        protected override DLine2[] GetLines() {
            if (Screw == null) {
                lines = new DLine2[] { new DLine2(0, 1) };
                foreach (var item in lines)
                    item.ZIndex = int.MaxValue - 5;
                return lines;
            }
            // WB is one segment between the axis ends at a constant D_S_G/2. Other models get six
            // segments, in the order PreRender indexes them: [0] 0→1, [1] 66→2, [2] 2→3 at D_2/2,
            // [3] 3→4 at D_S_G/2, [4] 4→5 tapering to 0, and [5] 1→66. For WR_T, segment [0] goes
            // from D_K/2 to Diameter/2; otherwise segment [5] narrows from D_K/2 to D_S_S/2.
            if (Screw.Model == ScrewModel.WB)
                lines = new DLine2[] {new DLine2(0,1,Screw.D_S_G/2, Screw.D_S_G/2)};
            else if (Screw.Model == ScrewModel.WR_T)
                lines = new DLine2[] { new DLine2(0, 1, Screw.D_K / 2, Screw.Diameter / 2),
                                   new DLine2(66, 2, Screw.D_S_S / 2, Screw.D_S_S / 2),
                                   new DLine2(2, 3, Screw.D_2 / 2, Screw.D_2 / 2),
                                   new DLine2(3, 4, Screw.D_S_G / 2, Screw.D_S_G / 2),
                                   new DLine2(4, 5, Screw.D_S_G / 2, 0),
                                   new DLine2(1, 66, Screw.Diameter / 2, Screw.Diameter / 2) };
            else 
                lines = new DLine2[] {
                                    new DLine2(0, 1, Screw.D_K / 2, Screw.D_K / 2),
                                   new DLine2(66, 2, Screw.D_S_S / 2, Screw.D_S_S / 2),
                                   new DLine2(2, 3, Screw.D_2 / 2, Screw.D_2 / 2),
                                   new DLine2(3, 4, Screw.D_S_G / 2, Screw.D_S_G / 2),
                                   new DLine2(4, 5, Screw.D_S_G / 2, 0),
                                   new DLine2(1, 66, Screw.D_K / 2, Screw.D_S_S / 2)
};
            // This is the default ZIndex; lines[5] keeps it because PreRender never reassigns that
            // segment.
            foreach (var item in lines)
                    item.ZIndex = int.MaxValue - 5;
            return lines;
        }
        /// <summary>
        /// Builds and caches one path per ring by listing its twelve consecutive point indices as a
        /// space-separated string. With no screw it returns null and builds no paths.
        /// </summary>
        protected override DPath[] GetPaths() {
            if (Screw == null)
                return null;
            List<DPath> list = new List<DPath>();
            if (Screw.Model == ScrewModel.WB) {
                int i = 2;
                // A start of 2 gives "2 3 4 … 13", the ring at z=0; the start of 14 below gives
                // the ring at Length.
                list.Add(new DPath(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}", i, i+1, i+2, i+3, i+4, i+5, i+6, i+7,i+8,i+9,i+10,i+11)));
                i = 14;
                list.Add(new DPath(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}", i, i+1, i+2, i+3, i+4, i+5, i+6, i+7,i+8,i+9,i+10,i+11)));
            } else {
                // The starts 6, 18, 30, 42 and 54 match the five rings in GetPoints, so paths[0]
                // is the ring at z=0 and paths[4] the ring at Length−Diameter.
                int i = 6;
                list.Add(new DPath(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}", i, i + 1, i + 2, i + 3, i + 4, i + 5, i + 6, i + 7, i + 8, i + 9, i + 10, i + 11)));
                i = 18;
                list.Add(new DPath(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}", i, i + 1, i + 2, i + 3, i + 4, i + 5, i + 6, i + 7, i + 8, i + 9, i + 10, i + 11)));
                i = 30;
                list.Add(new DPath(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}", i, i + 1, i + 2, i + 3, i + 4, i + 5, i + 6, i + 7, i + 8, i + 9, i + 10, i + 11)));
                i = 42;
                list.Add(new DPath(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}", i, i + 1, i + 2, i + 3, i + 4, i + 5, i + 6, i + 7, i + 8, i + 9, i + 10, i + 11)));
                i = 54;
                list.Add(new DPath(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}", i, i + 1, i + 2, i + 3, i + 4, i + 5, i + 6, i + 7, i + 8, i + 9, i + 10, i + 11)));

            }
            paths = list.ToArray();
            return paths;
        }
        /// <summary>
        /// Calls the base first, then styles the cached lines and paths from ProjectedPoints and
        /// TransformedPoints. It indexes lines and paths directly, so GetLines and GetPaths must
        /// already have run for the current model.
        /// </summary>
        public override void PreRender() {
            base.PreRender();

            if (Screw == null)
                return;

            if (Screw.Model == ScrewModel.WB) {
                if (ProjectedPoints != null && ProjectedPoints.Length > 0) {


                    // The on-screen axis direction runs from projected point 0 to point 1, the two
                    // ends of the WB shaft.
                    var v1 = new Point(ProjectedPoints[0].X, ProjectedPoints[0].Y);
                    var t = new Point(ProjectedPoints[1].X, ProjectedPoints[1].Y) - v1;
                    var v2 = new Vector(1, 0);
                    // This is the angle between the projected axis and the screen x axis, in
                    // degrees. Acos yields 0–180, so the sign of the y direction is dropped; for
                    // example, t = (0, 4) gives 90.
                    double a = Math.Acos(Vector.Multiply(t, v2) / (t.Length * v2.Length)) * 180 / Math.PI;

                    // A scale of 5/Length with Repeat shrinks one band so the pattern repeats;
                    // Length 50 gives a scale of 0.1, about ten bands across the brush area.
                    var trans = new ScaleTransform(5.0 / Screw.Length, 5.0 / Screw.Length);
                    // Two stops share offset 0.6, giving a hard step: 60% of each band is Color
                    // and 40% is grey (149,149,149), so the result is stripes rather than a blend.
                    LinearGradientBrush brush = new LinearGradientBrush(new GradientStopCollection
                    {
                        new GradientStop(Color,0),
                        new GradientStop(Color,0.6),
                        new GradientStop(Color.FromRgb(149,149,149),0.6),
                        new GradientStop(Color.FromRgb(149,149,149),1)
                    }, a);
                    brush.SpreadMethod = GradientSpreadMethod.Repeat;
                    brush.RelativeTransform = trans;

                    var b = brush;
                    var fill = new SolidColorBrush(Color);
                    // Only the shaft line is striped, while both end caps get the plain color.
                    lines[0].Stroke = b;
                    paths[0].Fill = fill;
                    paths[1].Fill = fill;
                    // Whichever end has the larger transformed Z gets the higher ZIndex, and the
                    // shaft line sits between the two caps either way.
                    if (TransformedPoints[0].Z > TransformedPoints[1].Z) {
                        paths[0].ZIndex = int.MaxValue - 1;
                        lines[0].ZIndex = int.MaxValue - 2;
                        paths[1].ZIndex = int.MaxValue - 3;
                    } else {
                        paths[0].ZIndex = int.MaxValue - 10;
                        lines[0].ZIndex = int.MaxValue - 9;
                        paths[1].ZIndex = int.MaxValue - 8;
                    }
                }
                return;
            }
            // Points 0 through 5 are read, so at least six projected points are needed; here the
            // axis runs from point 0 to the tip at point 5.
            if (ProjectedPoints != null && ProjectedPoints.Length > 5) {
                var v1 = new Point(ProjectedPoints[0].X, ProjectedPoints[0].Y);
                var t = new Point(ProjectedPoints[5].X, ProjectedPoints[5].Y) - v1;
                var v2 = new Vector(1, 0);
                double a = Math.Acos(Vector.Multiply(t, v2) / (t.Length * v2.Length)) * 180 / Math.PI;

                ScaleTransform trans;
                // Non-WR_T models use 10/Length, twice the WR_T scale, so their bands come out
                // about twice as wide: Length 50 gives 0.2, about five bands.
                if (Screw.Model == ScrewModel.WR_T)
                    trans = new ScaleTransform(5.0 / Screw.Length, 5.0 / Screw.Length);
                else
                    trans = new ScaleTransform(10.0 / Screw.Length, 10.0 / Screw.Length);
                LinearGradientBrush brush = new LinearGradientBrush(new GradientStopCollection
                {
                    new GradientStop(Color,0),
                    new GradientStop(Color,0.6),
                    new GradientStop(Color.FromRgb(149,149,149),0.6),
                    new GradientStop(Color.FromRgb(149,149,149),1)
                }, a);
                brush.SpreadMethod = GradientSpreadMethod.Repeat;
                brush.RelativeTransform = trans;
                var b = new SolidColorBrush(Color);
                // Only lines[1] (66→2) and lines[3] (3→4) carry the striped brush; the other
                // segments and all five rings use the solid color.
                lines[0].Stroke = b;
                lines[1].Stroke = brush;
                lines[2].Stroke = b;
                lines[3].Stroke = brush;
                lines[4].Stroke = b;
                lines[5].Stroke = b;
                paths[0].Fill = b;
                paths[1].Fill = b;
                paths[2].Fill = b;
                paths[3].Fill = b;
                paths[4].Fill = b;
                // When point 0 has the larger transformed Z, items are layered from the head ring
                // down to the tip segment, with paths[0] highest. The else branch reverses this so
                // the tip segment lies on top.
                if (TransformedPoints[0].Z > TransformedPoints[5].Z) {
                    paths[0].ZIndex = int.MaxValue - 1;
                    lines[0].ZIndex = int.MaxValue - 2;
                    paths[1].ZIndex = int.MaxValue - 3;
                    lines[1].ZIndex = int.MaxValue - 4;
                    paths[2].ZIndex = int.MaxValue - 5;
                    lines[2].ZIndex = int.MaxValue - 6;
                    paths[3].ZIndex = int.MaxValue - 7;
                    lines[3].ZIndex = int.MaxValue - 8;
                    paths[4].ZIndex = int.MaxValue - 9;
                    lines[4].ZIndex = int.MaxValue - 10;
                } else {
                    paths[0].ZIndex = int.MaxValue - 10;
                    lines[0].ZIndex = int.MaxValue - 9;
                    paths[1].ZIndex = int.MaxValue - 8;
                    lines[1].ZIndex = int.MaxValue - 7;
                    paths[2].ZIndex = int.MaxValue - 6;
                    lines[2].ZIndex = int.MaxValue - 5;
                    paths[3].ZIndex = int.MaxValue - 4;
                    lines[3].ZIndex = int.MaxValue - 3;
                    paths[4].ZIndex = int.MaxValue - 2;
                    lines[4].ZIndex = int.MaxValue - 1;
                }
            }
        }
    }
}
