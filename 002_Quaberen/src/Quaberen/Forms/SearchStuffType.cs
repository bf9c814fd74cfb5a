namespace Quaberen.Forms
{
    /// <summary>
    /// What the item search is opened for: a sale shows sale prices, a purchase purchase prices.
    /// </summary>
    public enum SearchStuffType
    {
        ForSale,
        ForPurchase
    }
}
