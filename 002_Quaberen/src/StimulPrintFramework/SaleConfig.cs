/*
 * Collects three sale-invoice print options: how the discount column is shown, how the tax column
 * is shown, and whether the Gregorian calendar is used. Each is a plain property over its own
 * field with no checks, so a new instance starts with GregorianCalendar false and the other two at
 * their types' defaults.
 */
using System;
using System.Windows.Forms;
using log4net;

namespace StimulPrintFramework
{
    /// <summary>
    /// پیکربندی خواص چاپ فاکتور فروش
    /// </summary>
    public class SaleConfig
    {
        private OffType _OffColumnStatus;
        private taxType _TaxColumnStatus;
        private Boolean _GregorianCalendar;


        /// <summary>
        /// چگونگی نمایش تخفیف فی
        /// </summary>
        public OffType OffColumnStatus
        {
            get
            {
                return _OffColumnStatus;
            }

            set
            {
                _OffColumnStatus = value;
            }
        }

        public taxType TaxColumnStatus
        {
            get
            {
                return _TaxColumnStatus;
            }

            set
            {
                _TaxColumnStatus = value;
            }
        }

        public Boolean GregorianCalendar
        {
            get
            {
                return _GregorianCalendar;
            }

            set
            {
                _GregorianCalendar = value;
            }
        }
    }
}
