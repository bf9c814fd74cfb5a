/*
 * Holds one purchase record's date, identifier, decimal amounts, balance and type as plain
 * settable properties, plus a separate settings class with a single column status; neither class
 * derives any amount from another.
 */
using System;
using TorneRix;

namespace StimulPrintFramework
{
    public class Purchase
    {
        /// <summary>
        /// Nullable, so a record may carry no date at all, and readers must handle null.
        /// </summary>
        public DateTime? s_date { get; set; }

        public string Id { get; set; }

        public decimal s_t_price { get; set; }

        public decimal Toll { get; set; }

        public decimal Tax { get; set; }

        public decimal Discount { get; set; }

        public decimal s_t_plus_price { get; set; }

        public decimal s_t_minus_price { get; set; }

        public decimal s_result_price { get; set; }

        public decimal s_person_balance { get; set; }

        public Purchase_type s_type { get; set; }
          
    }

    public class PurchaseConfig
    {
        public OffType OffColumnStatus { get; set; }
    }
}
