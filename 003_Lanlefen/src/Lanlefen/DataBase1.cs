/*
 * Declares enumerations shared across the namespace: an entity editing mode, invoice kinds, person
 * kinds, paper sizes and a report view mode. Many members carry a System.ComponentModel
 * Description attribute holding a Persian display label. Code that reads these attributes can show
 * the label in place of the member name.
 */
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Calendar;

namespace Quaberen
{
    public enum EntityMode
    {
        Add,
        Edit,
        Delete,
        View
    }

    public enum FactorType
    {
        [Description("صورتحساب فروش خدمات")]
        Sale,
        [Description("پیش فاکتور فروش")]
        PreSale,
        [Description("مرجوعی فروش")]
        ReturnSale,

        [Description("فاکتور خرید")]
        Purchase,
        [Description("برگشت از خرید")]
        ReturnPurchase,
    }
    public enum PersonType
    {
        [Description("")]
        NoName,
        [Description("حقیقی")]
        Haghighi,
        [Description("حقوقی غیر دولتی")]
        Hoghoughi,
        [Description("حقوقی دولتی وزارت خانه\u200Cها و سازمان\u200Cها")]
        HoghoughiDolati,
    }

    public enum Paper
    {
        A4,
        A5,
        Role
    }

    public enum TTMSViewReportMode
    {
        noView,
        SaleView,
        PurchaseView,
        EmtenaView
    }
}
