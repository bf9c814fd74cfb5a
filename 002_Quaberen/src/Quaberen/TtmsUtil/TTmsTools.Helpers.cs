/*
 * Each class puts one lambda's body or captured state into a named member. SelectorCache keeps
 * stateless amount selectors behind a single shared Instance. The two pair types carry an invoice
 * together with one of its articles. Each of the four matcher classes holds such a pair in a
 * public field, and that field must be set before its method runs, or the first call throws
 * NullReferenceException. Every matcher compares only Person.Id with the invoice's PersonId.
 */
using Quaberen.Entities;

namespace Quaberen.TtmsUtil
{
    /// <summary>
    /// The lambda holders FillTtms uses: the per-article amount selectors summed for the summary
    /// rows, the (invoice, article) pairs of the per-article joins, and the person matchers that
    /// find the buyer or seller of such a pair in People by the invoice's PersonId.
    /// </summary>
    public partial class TTmsTools
    {
        private sealed class SelectorCache
        {
            /// <summary>
            /// Created once when the type loads; the methods read no fields, so sharing it carries
            /// no state between calls.
            /// </summary>
            public static readonly SelectorCache Instance = new SelectorCache();

            public decimal GetArticleOff(Article a) { return a.Off; }
            public decimal GetArticleTax(Article a) { return a.Tax; }
            public decimal GetArticlePrice(Article a) { return a.Price; }
            /// <summary>
            /// Same body as GetArticleOff. The Second, Third and Fourth variants of Off, Tax and
            /// Price return the same member as the plain ones, so swapping one for another changes
            /// no total.
            /// </summary>
            public decimal GetArticleOffSecond(Article a) { return a.Off; }
            public decimal GetArticleTaxSecond(Article a) { return a.Tax; }
            public decimal GetArticlePriceSecond(Article a) { return a.Price; }
            public decimal GetArticleOffThird(Article a) { return a.Off; }
            public decimal GetArticleTaxThird(Article a) { return a.Tax; }
            public decimal GetArticlePriceThird(Article a) { return a.Price; }
            public decimal GetArticleOffFourth(Article a) { return a.Off; }
            public decimal GetArticleTaxFourth(Article a) { return a.Tax; }
            public decimal GetArticlePriceFourth(Article a) { return a.Price; }
            public decimal GetPurchaseArticleTax(PurchaseArticle a) { return a.Tax; }
            public decimal GetPurchaseArticlePrice(PurchaseArticle a) { return a.Price; }
            public decimal GetPurchaseArticleTaxSecond(PurchaseArticle a) { return a.Tax; }
            public decimal GetPurchaseArticlePriceSecond(PurchaseArticle a) { return a.Price; }
        }

        /// <summary>
        /// Built for each joined row; both values are fixed at construction through get-only
        /// properties, though the objects they refer to can still change.
        /// </summary>
        private sealed class SaleArticlePair<TSale, TArticle>
        {
            public SaleArticlePair(TSale sale, TArticle article)
            {
                Sale = sale;
                Article = article;
            }

            public TSale Sale { get; }
            public TArticle Article { get; }
        }

        /// <summary>
        /// Same shape as SaleArticlePair, with the first value exposed as Purchase.
        /// </summary>
        private sealed class PurchaseArticlePair<TPurchase, TArticle>
        {
            public PurchaseArticlePair(TPurchase purchase, TArticle article)
            {
                Purchase = purchase;
                Article = article;
            }

            public TPurchase Purchase { get; }
            public TArticle Article { get; }
        }

        /// <summary>
        /// SaleContext starts out null; assign it before MatchesSalePerson is passed as a
        /// predicate.
        /// </summary>
        private sealed class SaleItem
        {
            public SaleArticlePair<Sale, Article> SaleContext;

            public bool MatchesSalePerson(Person p)
            {
                // Compares the Id values with == and checks nothing else about the person.
                return p.Id == SaleContext.Sale.PersonId;
            }
        }

        /// <summary>
        /// Same test as SaleItem, on its own SaleContext field, so the two can hold different pairs
        /// at the same time.
        /// </summary>
        private sealed class ReturnSaleItem
        {
            public SaleArticlePair<Sale, Article> SaleContext;

            public bool MatchesSalePersonAlt(Person p)
            {
                return p.Id == SaleContext.Sale.PersonId;
            }
        }

        private sealed class PurchaseItem
        {
            public PurchaseArticlePair<PurchaseInvoice, PurchaseArticle> PurchaseContext;

            public bool MatchesPurchaseSaler(Person p)
            {
                return p.Id == PurchaseContext.Purchase.PersonId;
            }
        }

        /// <summary>
        /// Repeats PurchaseItem's check under another method name and with its own field.
        /// </summary>
        private sealed class PurchasePersonMatcherAlt
        {
            public PurchaseArticlePair<PurchaseInvoice, PurchaseArticle> PurchaseContext;

            public bool MatchesPurchaseSalerAlt(Person p)
            {
                return p.Id == PurchaseContext.Purchase.PersonId;
            }
        }
    }
}
