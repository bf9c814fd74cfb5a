/*
 * Holds one row of per-item figures for sales, purchases and their returns, plus the ret-prefixed
 * values; every member is a settable property and nothing here computes them.
 */
namespace Quaberen.ViewModels
{
    public class TajmiReport
    {
        /// <summary>
        /// Left empty, so the decimals start at zero and StuffName starts null until a caller sets
        /// them.
        /// </summary>
        public TajmiReport()
        {
        }

        public int Id { get; set; }
        public string StuffName { get; set; }
        public decimal QtySale { get; set; }
        public decimal PriceSale { get; set; }
        public decimal QtyReturnSale { get; set; }
        public decimal PriceReturnSale { get; set; }
        /// <summary>
        /// The ret-prefixed values are stored as given and are not derived from the other fields in
        /// this class.
        /// </summary>
        public decimal retQtySale { get; set; }
        public decimal retPriceSale { get; set; }

        public decimal QtyPurchase { get; set; }
        public decimal PricePurchase { get; set; }
        public decimal QtyReturnPurchase { get; set; }
        public decimal PriceReturnPurchase { get; set; }
        public decimal retQtyPurchase { get; set; }

        public decimal retPricePurchase { get; set; }
        public decimal retQtyRemain { get; set; }
        public decimal retPriceRemain { get; set; }
    }
}
