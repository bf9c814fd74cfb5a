/*
 * Gives each invoice type a sign and converts an article's quantity into the stuff's first unit,
 * with GetQty applying the same rule to sale and purchase articles.
 */
using Quaberen.Entities;

namespace Quaberen.Util
{
    public static class InvoiceUtil
    {
        public static int GetZarib(FactorType factorType)
        {
            // Stays 0 for any factor type not listed below.
            int Zarrib = 0;
            switch (factorType)
            {
                case FactorType.ReturnPurchase:
                case FactorType.Sale:
                    Zarrib = -1;
                    break;
                case FactorType.ReturnSale:
                case FactorType.Purchase:
                    Zarrib = 1;
                    break;
            }
            return Zarrib;
        }

        public static decimal GetQty(Stuff stuff, Article article)
        {
            // Services and articles already in the first unit keep their quantity; otherwise, for
            // example, 3 units with ZaribTabdil 12 give 36.
            if (!stuff.IsService && stuff.StuffUnitId1 != article.StuffUnitId)
                return System.Convert.ToDecimal(article.Quantity * stuff.ZaribTabdil);
            return article.Quantity;
        }

        public static decimal GetQty(Stuff stuff, PurchaseArticle article)
        {
            if (!stuff.IsService && stuff.StuffUnitId1 != article.StuffUnitId)
                return System.Convert.ToDecimal(article.Quantity * stuff.ZaribTabdil);
            return article.Quantity;
        }
    }
}
