namespace Quaberen.Util
{
    /// <summary>
    /// Which end of a Persian month a date is moved to.
    /// </summary>
    public enum Bazeh
    {
        First,
        Last
    }
}
