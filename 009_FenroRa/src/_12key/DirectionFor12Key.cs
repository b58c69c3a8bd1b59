namespace FenroRa._12key
{
    /// <summary>
    /// Directions for the twelve-key layout, split into inside and outside on each side. The
    /// handler and the board name the same values FLAT/LEFT/RIGHT/LEFT_TOP/RIGHT_TOP and
    /// Center/Lefty/Righty/LeftOfLefty/RightOfRighty.
    /// </summary>
    public enum DirectionFor12Key
    {
        None,
        InsideLeft,
        InsideRight,
        OutsideLeft,
        OutsideRight,
        FLAT = None, Center = None,
        LEFT = InsideLeft, Lefty = InsideLeft,
        RIGHT = InsideRight, Righty = InsideRight,
        LEFT_TOP = OutsideLeft, LeftOfLefty = OutsideLeft,
        RIGHT_TOP = OutsideRight, RightOfRighty = OutsideRight
    }
}
