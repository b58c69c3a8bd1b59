namespace FenroRa._12key
{
    /// <summary>
    /// Directions for the twelve-key layout, split into inside and outside on each side. The
    /// board names the same values Center/Lefty/Righty/LeftOfLefty/RightOfRighty.
    /// </summary>
    public enum DirectionFor12Key
    {
        None,
        InsideLeft,
        InsideRight,
        OutsideLeft,
        OutsideRight,
        Center = None,
        Lefty = InsideLeft,
        Righty = InsideRight,
        LeftOfLefty = OutsideLeft,
        RightOfRighty = OutsideRight
    }
}
