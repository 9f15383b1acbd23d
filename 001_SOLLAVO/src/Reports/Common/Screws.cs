/*
 * Builds a drawing element from four Screw children, each created with the same rotation and
 * offset and added to the inherited Elements collection in the constructor. Two double dependency
 * properties, SizeX and SizeY, default to 0.0 and pass each change to a static callback.
 */
using System.Windows;
using System.Windows.Controls;
using TellaRa.Common.Draw;
using TellaRa.Common.Draw.DElements;
using System.Windows.Media.Media3D;
using System.Windows.Media.Animation;
using System.Windows.Interop;

namespace SOLLAVO.Reports.Common
{
public sealed partial class Screws : DElement
{
    private Screw screwLeft;
    private Screw screwRight;
    private Screw screwIncTopRight;
    private Screw screwIncTopLeft;
    public Screws()
    {
        screwLeft = new Screw() { RotateY = -90.0, OffsetX = 1.0 };
        screwRight = new Screw() { RotateY = -90.0, OffsetX = 1.0 };
        screwIncTopRight = new Screw() { RotateY = -90.0, OffsetX = 1.0 };
        screwIncTopLeft = new Screw() { RotateY = -90.0, OffsetX = 1.0 };
        // The four screws start identical, and the order of these Add calls sets their order in
        // Elements.
        Elements.Add(screwLeft);
        Elements.Add(screwRight);
        Elements.Add(screwIncTopRight);
        Elements.Add(screwIncTopLeft);

    }

/// <summary>
/// With a default of 0.0, OnSizeXChanged runs only once the value actually changes, so setting 0.0
/// first does nothing.
/// </summary>
public static readonly DependencyProperty SizeXProperty = DependencyProperty.Register("SizeX", typeof(double), typeof(Screws), new UIPropertyMetadata(0.0, OnSizeXChanged));

public static readonly DependencyProperty SizeYProperty = DependencyProperty.Register("SizeY", typeof(double), typeof(Screws), new UIPropertyMetadata(0.0, OnSizeYChanged));

}

}
