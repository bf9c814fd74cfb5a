/*
 * Enumerations for discount kind, tax kind, sale invoice kind and purchase invoice kind. Every
 * member has a Persian Description attribute used as its display label.
 */
using System.ComponentModel;

namespace StimulPrintFramework
{
    public enum OffType
    {
        [Description("درصدی")]
        Percent,
        [Description("مبلغی")]
        Price,
        /// <summary>
        /// Both and None are plain values, not bit flags, since the enum has no Flags attribute.
        /// Both equals 2, which is not Percent | Price (0 | 1 = 1), so test for it by direct
        /// comparison.
        /// </summary>
        [Description("هر دو")]
        Both,
        [Description("هیچکدام")]
        None,
    }
    public enum taxType
    {
        [Description("ارزش افزوده")]
        Tax,
        [Description("عوارض")]
        Toll,
        [Description("هر دو")]
        Both,
        [Description("هیچکدام")]
        None,
    }
    public enum sale_type
    {
        [Description("فاکتور فروش")]
        SALE,
        [Description("پیش فاکتور فروش")]
        PRESALE,
        [Description(" فاکتور مرجوعی فروش")]
        RETURN
    }
    public enum Purchase_type
    {
        [Description("فاکتور خرید")]
        Purchase,
        [Description("برگشت از خرید")]
        Return,
        [Description("درخواست خرید ")]
        PrePurchase
    }
}
