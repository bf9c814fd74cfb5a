/*
 * Holds the figures of one purchase invoice, namely its date, identifier, several price totals,
 * toll, tax, discount, person balance and type, as plain get/set properties. Each property reads
 * and writes its own private field with no validation or calculation, so no total is derived from
 * the others, and callers must fill every value consistently themselves.
 */
using System;
using System.Windows.Forms;
using log4net;

namespace StimulPrintFramework
{
    /// <summary>
    /// اطلاعات فاکتور خرید
    /// </summary>
    public class Purchase
    {

        /// <summary>
        /// Nullable, so an invoice whose date was never set returns null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _s_date;
        private string _s_id;
        /// <summary>
        /// Money fields are decimal and start at zero until set; negative values are stored as
        /// given.
        /// </summary>
        private decimal _s_t_price;
        private decimal _toll;
        private decimal _tax;
        private decimal _off;
        private decimal _s_t_plus_price;
        private decimal _s_t_minus_price;
        private decimal _s_result_price;
        private decimal _s_person_balance;
        /// <summary>
        /// Starts as the default value of Purchase_type when no type is assigned.
        /// </summary>
        private Purchase_type _s_type;



        public DateTime? s_date
        {
            get
            {
                return _s_date;
            }

            set
            {
                _s_date = value;
            }
        }

        /// <summary>
        /// Exposes _s_id under the name Id, unlike the other s_-prefixed properties; it is null
        /// until assigned.
        /// </summary>
        public string Id
        {
            get
            {
                return _s_id;
            }

            set
            {
                _s_id = value;
            }
        }

        public decimal s_t_price
        {
            get
            {
                return _s_t_price;
            }

            set
            {
                _s_t_price = value;
            }
        }

        public decimal toll
        {
            get
            {
                return _toll;
            }

            set
            {
                _toll = value;
            }
        }

        public decimal tax
        {
            get
            {
                return _tax;
            }

            set
            {
                _tax = value;
            }
        }

        public decimal off
        {
            get
            {
                return _off;
            }

            set
            {
                _off = value;
            }
        }

        public decimal s_t_plus_price
        {
            get
            {
                return _s_t_plus_price;
            }

            set
            {
                _s_t_plus_price = value;
            }
        }

        public decimal s_t_minus_price
        {
            get
            {
                return _s_t_minus_price;
            }

            set
            {
                _s_t_minus_price = value;
            }
        }

        /// <summary>
        /// Setting this does not recompute it from s_t_price, toll, tax or off, and changing those
        /// does not update it.
        /// </summary>
        public decimal s_result_price
        {
            get
            {
                return _s_result_price;
            }

            set
            {
                _s_result_price = value;
            }
        }

        public decimal s_person_balance
        {
            get
            {
                return _s_person_balance;
            }

            set
            {
                _s_person_balance = value;
            }
        }

        public Purchase_type s_type
        {
            get
            {
                return _s_type;
            }

            set
            {
                _s_type = value;
            }
        }
    }
}
