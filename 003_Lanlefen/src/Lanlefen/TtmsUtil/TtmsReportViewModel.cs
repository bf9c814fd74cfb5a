/*
 * Holds one flat report row: an item code and name, a returned flag, price, tax, toll, discount
 * and total amounts, the counterparty's person type, name, numbers and contact details, a
 * transaction type and several location codes. It only carries data and has no logic.
 */
namespace Quaberen.TtmsUtil
{
    public class TtmsReportViewModel
    {
        public string StuffCode { get; set; }
        public string StuffName { get; set; }
        public bool Returned { get; set; }
        public decimal Price { get; set; }
        public decimal Tax { get; set; }
        public decimal Toll { get; set; }
        public PersonType PersonType { get; set; }
        public string ZipCode { get; set; }
        public string TelCodeCity { get; set; }
        public string Tel { get; set; }
        public string Address { get; set; }
        public string TarafHesabFirstName { get; set; }
        public string TarafHesabLastName { get; set; }
        public string TarafHesabEcoNumber { get; set; }
        public string TarafHesabNationalId { get; set; }
        /// <summary>
        /// The namespace is written out so this property uses the TransactionType declared in
        /// Quaberen.Entities.
        /// </summary>
        public Quaberen.Entities.TransactionType TransactionType { get; set; }
        public string Hoze { get; set; }
        public string OstanCode { get; set; }
        public string CityCode { get; set; }
        public bool IsUnder10Percent { get; set; }
        public decimal OffPrice { get; set; }
        /// <summary>
        /// Nothing here derives TotalPrice from Price, Tax, Toll or OffPrice, so whoever fills the
        /// row must set it to match.
        /// </summary>
        public decimal TotalPrice { get; set; }
    }
}
