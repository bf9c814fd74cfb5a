using System.Windows.Forms;
using log4net;

namespace StimulPrintFramework
{
    /// <summary>
    /// پیکربندی خواص چاپ فاکتور خرید
    /// </summary>
    public class PurchaseConfig
    {
        /// <summary>
        /// Until set, this holds the zero value of OffType.
        /// </summary>
        private OffType _OffColumnStatus;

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
    }
}
