/*
 * Supplies the computed positions, sizes, visibility flags and design values that a 3D drawing of
 * hole loads binds to, as read-only properties of the partial control model. Hole 3's load arrow
 * is sized from the shared HoleLoadsArrow_Height and placed at the beam height and the hole's end
 * distance. Its left and right stress labels are then offset from that arrow. Each DependsOn
 * attribute lists the properties its getter reads, so a change in one of those inputs also
 * concerns the derived value.
 */
using System.Windows;
using Common = TellaRa.Common;

using System.Windows.Media.Media3D;

using TellaRa.Common.Windows;
using TellaRa.Common.Units;
using TellaRa.Common.Licences;

using sollavo = SOLLAVO.Data;

namespace SOLLAVO.Controls
{
	#region Public Properties
	public partial class HoleReinforcementControlModel : AssemblyControlModel
	{
        #region DW Model

        #region Hole2
        /// <summary>
        /// The X coordinate is fixed at zero, so the attribute lists no inputs.
        /// </summary>
        [DependsOn()]
        public double DWHole2RightStresses_X { get { return 0d; } }
        [DependsOn("Hole2LoadsArrow_Y", "Hole2LoadsArrow_Height")]
        public double DWHole2RightStresses_Y { get { return Hole2LoadsArrow_Y + Hole2LoadsArrow_Height / 2d; } }
        /// <summary>
        /// This mirrors the Hole3 right label: it sits one third of the arrow width past the
        /// arrow's Z.
        /// </summary>
        [DependsOn("Hole2LoadsArrow_Z", "Hole2LoadsArrow_Width")]
        public double DWHole2RightStresses_Z { get { return Hole2LoadsArrow_Z + Hole2LoadsArrow_Width / 3d; } }
        
        [DependsOn("Hole2LoadsArrow_Visible")]
        public bool DWHole2RightStresses_Visible { get { return Hole2LoadsArrow_Visible; } }
        #endregion

        #region Hole3
        [DependsOn("HoleLoadsArrow_Height")]
        public double Hole3LoadsArrow_Height { get { return HoleLoadsArrow_Height; } }
        /// <summary>
        /// The arrow keeps fixed proportions to its height. For example, height 3 gives width 2 and
        /// an arrow head of about 1.43.
        /// </summary>
        [DependsOn("Hole3LoadsArrow_Height")]
        public double Hole3LoadsArrow_Width { get { return Hole3LoadsArrow_Height / 1.5; } }
        [DependsOn("Hole3LoadsArrow_Height")]
        public double Hole3LoadsArrow_ArrowHeight { get { return Hole3LoadsArrow_Height / 2.1; } }
        
        [DependsOn()]
        public double Hole3LoadsArrow_X { get { return 0; } }
        /// <summary>
        /// The arrow starts at the beam height.
        /// </summary>
        [DependsOn("DWBeamHeight")]
        public double Hole3LoadsArrow_Y { get { return DWBeamHeight; } }
        [DependsOn("DWHole3EndDist")]
        public double Hole3LoadsArrow_Z { get { return DWHole3EndDist; } }
        /// <summary>
        /// The arrow is hidden when custom loads are chosen, even if hole 3 is shown.
        /// </summary>
        [DependsOn("CustomLoadsType", "IsHole3Visible")]
        public bool Hole3LoadsArrow_Visible { get { return this.CustomLoadsType == false && IsHole3Visible; } }
        #endregion

        #region Hole3 Calculation Des Loads
        
        #region Hole 3 Left
        /// <summary>
        /// A zero Strength replaces a missing HoleStresses3, so the drawing never receives null.
        /// Both the object and its member are listed, so replacing either one affects this value.
        /// </summary>
        [DependsOn("HoleStresses3", "HoleStresses3.LeftDesignShear")]
        public Strength DWHole3LeftStresses_Shear { get { return (HoleStresses3 == null ? new Strength(0d) : HoleStresses3.LeftDesignShear); } }
        [DependsOn("HoleStresses3", "HoleStresses3.LeftDesignMoment")]
        public Moment DWHole3LeftStresses_Moment { get { return (HoleStresses3 == null ? new Moment(0d) : HoleStresses3.LeftDesignMoment); } }
        
        [DependsOn()]
        public double DWHole3LeftStresses_X { get { return 0d; } }
        /// <summary>
        /// The label sits at mid-height of the arrow.
        /// </summary>
        [DependsOn("Hole3LoadsArrow_Y", "Hole3LoadsArrow_Height")]
        public double DWHole3LeftStresses_Y { get { return Hole3LoadsArrow_Y + Hole3LoadsArrow_Height / 2d; } }
        /// <summary>
        /// The left label is moved back by a third of the arrow width. For example, Z 100 and width
        /// 2 give 99.33, and the right label gets 100.67.
        /// </summary>
        [DependsOn("Hole3LoadsArrow_Z", "Hole3LoadsArrow_Width")]
        public double DWHole3LeftStresses_Z { get { return Hole3LoadsArrow_Z - Hole3LoadsArrow_Width / 3d; } }
        [DependsOn("Hole3LoadsArrow_Visible")]
        public bool DWHole3LeftStresses_Visible { get { return Hole3LoadsArrow_Visible; } }
        #endregion

        #region Hole 3 Right
        [DependsOn("HoleStresses3", "HoleStresses3.RightDesignShear")]
        public Strength DWHole3RightStresses_Shear { get { return (HoleStresses3 == null ? new Strength(0d) : HoleStresses3.RightDesignShear); } }
        /// <summary>
        /// As with the shear, a missing HoleStresses3 gives a zero moment.
        /// </summary>
        [DependsOn("HoleStresses3", "HoleStresses3.RightDesignMoment")]
        public Moment DWHole3RightStresses_Moment { get { return (HoleStresses3 == null ? new Moment(0d) : HoleStresses3.RightDesignMoment); } }

        [DependsOn()]
        public double DWHole3RightStresses_X { get { return 0d; } }
        [DependsOn("Hole3LoadsArrow_Y", "Hole3LoadsArrow_Height")]
        public double DWHole3RightStresses_Y { get { return Hole3LoadsArrow_Y + Hole3LoadsArrow_Height / 2d; } }
        [DependsOn("Hole3LoadsArrow_Z", "Hole3LoadsArrow_Width")]
        public double DWHole3RightStresses_Z { get { return Hole3LoadsArrow_Z + Hole3LoadsArrow_Width / 3d; } }

        [DependsOn("Hole3LoadsArrow_Visible")]
        public bool DWHole3RightStresses_Visible { get { return Hole3LoadsArrow_Visible; } }
        #endregion

        #endregion

        #region Calculation Quote X
        /// <summary>
        /// Every quote value is a constant: zero sizes, zero coordinates and empty text. That is
        /// why each attribute here lists no inputs.
        /// </summary>
        [DependsOn()]
        public double DWXXXQuote_Width { get { return 0; } }
        [DependsOn()]
        public double DWXXXQuote_Height { get { return 0; } }
        [DependsOn()]
        public string DWXXXQuote_Text { get { return string.Empty; } }
        [DependsOn()]
        public double DWXXXQuote_X { get { return 0; } }
        [DependsOn()]
        public double DWXXXQuote_Y { get { return 0; } }
        [DependsOn()]
        public double DWXXXQuote_Z { get { return 0; } }
        #endregion

        #endregion
    }
    #endregion
}
