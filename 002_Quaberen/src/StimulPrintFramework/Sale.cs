/*
 * Carries the values of one sale invoice, namely its date, identifier, price totals, toll, tax,
 * discount, the person's balance and sale type, for other code to read. Every property is a direct
 * pass-through to its private field with no checks, events or arithmetic, so the totals stay
 * exactly as assigned and must be kept consistent by whoever sets them.
 */
using System;
using System.Windows.Forms;
using log4net;

namespace StimulPrintFramework
{
    /// <summary>
    /// اطلاعات فاکتور فروش
    /// </summary>
    public class Sale
    {

        /// <summary>
        /// Left null when no date is assigned, so readers must handle a missing date.
        /// </summary>
        private DateTime? _s_date;
        private string _s_id;
        /// <summary>
        /// All decimal amounts default to zero, so an unfilled invoice reads as all-zero totals
        /// rather than failing.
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
        /// Holds the default sale_type value until s_type is set.
        /// </summary>
        private sale_type _s_type;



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
        /// Named Id rather than s_id though it wraps _s_id; it returns null until a value is given.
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
        /// Stored as given: it is not derived from the price, toll, tax or off fields and does not
        /// change when they do.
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

        public sale_type s_type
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
