/*
 * Maps an invoice title to the caption configured for that invoice kind. The title is compared
 * with the description text of each of five FactorType values, and the matching Config property is
 * returned. A title that matches none of them gives an empty string.
 */
using Quaberen.Entities;

namespace Quaberen.Util
{
    public static class GetInvoiceData
    {

        public static string GetInvoiceCaption(string title, Config _config)
        {

            string caption;
            caption = string.Empty;
            if (title == EnumUtil.GetDescription(FactorType.Sale))
            {
                caption = _config.SaleCaption;
            }
            else if (title == EnumUtil.GetDescription(FactorType.PreSale))
            {
                caption = _config.PreSaleCaption;
            }
            else if (title == EnumUtil.GetDescription(FactorType.ReturnSale))
            {
                caption = _config.ReturnSaleCaption;
            }
            else if (title == EnumUtil.GetDescription(FactorType.Purchase))
            {
                caption = _config.PurchaseCaption;
            }
            else if (title == EnumUtil.GetDescription(FactorType.ReturnPurchase))
            {
                caption = _config.ReturnPurchaseCaption;
            }

            return caption;


        }


    }
}
