namespace FenroRa._12key
{
    /// <summary>
    /// Directions for the twelve-key layout, split into inside and outside on each side.
    /// </summary>
    public enum DirectionFor12Key
    {
        None,
        InsideLeft,
        InsideRight,
        OutsideLeft,
        OutsideRight
    }
}
