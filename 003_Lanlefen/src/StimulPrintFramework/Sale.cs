/*
 * Holds one sale record in the same shape as a purchase, with its own type, all as plain settable
 * properties with no derived values. Its settings class adds a tax column status and a calendar
 * flag beside the column status.
 */
using System;
using TorneRix;

namespace StimulPrintFramework
{
    public class Sale
    {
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

        public sale_type s_type { get; set; }
          
    }

    public class SaleConfig
    {
        public OffType OffColumnStatus { get; set; }

        public taxType TaxColumnStatus { get; set; }

        /// <summary>
        /// This is only a stored flag; nothing in these classes reads it or converts any date.
        /// </summary>
        public bool GregorianCalendar { get; set; }
    }
}
