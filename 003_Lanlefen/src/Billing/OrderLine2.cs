/*
 * Plain data record for one order line: its facility, optional product, quantity, unit, and unit
 * and line prices.
 */
namespace Inventory
{
    internal class OrderLine2
    {
        public long FacilityId { get; set; }
        public string det_desc { get; set; }
        public long? ProductId { get; set; }
        public double? Quantity { get; set; }
        public decimal? det_unitPrice { get; set; }
        public decimal? det_price { get; set; }
        public string det_unit { get; set; }
        public long Id { get; set; }
    }
}
