namespace SOLLAVO.Reports.Common
{
public sealed partial class Screws
{
    /// <summary>
    /// The length of the four screws, along X.
    /// </summary>
    public double SizeX
    {
        get { return (double)GetValue(SizeXProperty); }
        set { SetValue(SizeXProperty, value); }
    }

    /// <summary>
    /// The height of the two top screws above the two others.
    /// </summary>
    public double SizeY
    {
        get { return (double)GetValue(SizeYProperty); }
        set { SetValue(SizeYProperty, value); }
    }

    private static void OnSizeXChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        Screws screws = (Screws)d;
        foreach (TellaRa.Common.Draw.DElements.Screw screw in new[] { screws.screwLeft, screws.screwRight, screws.screwIncTopRight, screws.screwIncTopLeft })
            screw.Length = (double)e.NewValue;
    }

    private static void OnSizeYChanged(System.Windows.DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
    {
        Screws screws = (Screws)d;
        screws.screwIncTopRight.OffsetY = (double)e.NewValue;
        screws.screwIncTopLeft.OffsetY = (double)e.NewValue;
    }
}
}
