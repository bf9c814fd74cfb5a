namespace Quaberen.Entities
{
    /// <summary>Kind of an accounting sheet (no kinds are used by the program yet).</summary>
    public enum SheetType
    {
    }

    /// <summary>Kind of a bank account (no kinds are used by the program yet).</summary>
    public enum HesabType
    {
    }
}
