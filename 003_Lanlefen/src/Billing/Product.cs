/*
 * Plain data record for a product: id, name, unit, note and three sale prices, each of which may
 * be null.
 */
namespace Inventory
{
    internal class Product
    {
        public long Id { get; set; }
        public string pro_name { get; set; }
        public string pro_unit { get; set; }
        public decimal? pro_salePrice1 { get; set; }
        public decimal? pro_salePrice2 { get; set; }
        public decimal? pro_salePrice3 { get; set; }
        public string pro_note { get; set; }
    }
}
