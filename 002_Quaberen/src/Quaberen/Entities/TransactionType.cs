namespace Quaberen.Entities
{
    /// <summary>
    /// Direction of a stock movement in the transition log (into or out of stock).
    /// </summary>
    public enum TransactionType
    {
        In,
        Out,
        Normal_Roosta
    }
}
