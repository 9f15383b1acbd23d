namespace SOLLAVO.DrawElements
{
    /// <summary>
    /// View names of the drawings printed in the reports.
    /// </summary>
    public static class DrawElement
    {
        public const string MAIN = "MAIN";
        public const string FRONT = "FRONT";
        public const string TOP = "TOP";
    }

    /// <summary>
    /// Names of the properties a drawing shows (DCanvas.ViewProperties): the loads or the joint of
    /// the hole reinforcement, the sizes of the tension perpendicular to grain reinforcement.
    /// </summary>
    public static class PropertyNames
    {
        public const string Load = "Load";
        public const string Joint = "Joint";
        public const string Height = "Height";
        public const string Width = "Width";
        public const string Length = "Length";
    }

    /// <summary>
    /// The property names of the hole reinforcement drawings in the reports.
    /// </summary>
    public static class ViewProperties
    {
        public const string Front = "Front";
        public const string Top = "Top";
    }
}
