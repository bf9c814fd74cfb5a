/*
 * An entity for a purchase invoice, marked up with data-annotation keys, required fields and
 * length limits, plus a list of purchased articles and links to a Config and a Person. Each new
 * instance starts dated now with an empty article list. Total is computed on each read from the
 * articles, the two expenses and the two discounts, and is not stored.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace Lanlefen.Entities
{
    public class PurchaseInvoice
    {
        public PurchaseInvoice()
        {
            // DateTime.Now is local time, so a new invoice is stamped with the machine's clock
            // until the caller changes it.
            IssueDate = DateTime.Now;
            // Starting with an empty list means Total returns 0 on a fresh invoice rather than
            // going through the catch.
            Articles = new BindingList<PurchaseArticle>();
        }

        [Key]
        public int InvoiceId { get; set; }

        [Required]
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string Title { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Code { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string OrginalCode { get; set; }

        public DateTime IssueDate { get; set; }

        [MaxLength(400, ErrorMessage = "حداکثر 400 کاراکتر میتوانید وارد نمایید")]
        public string Saler { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string SalerPhone { get; set; }

        [MaxLength(60, ErrorMessage = "حداکثر 60 کاراکتر میتوانید وارد نمایید")]
        public string SalerMobile { get; set; }

        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string SalerAddress { get; set; }

        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public string SalerZipCode { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string SalerRegCode { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string SalerEconomy { get; set; }

        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Comment { get; set; }

        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Description { get; set; }

        /// <summary>
        /// Off and Off2 are plain amounts subtracted in Total, not percentages; their titles are
        /// only labels.
        /// </summary>
        public decimal Off { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle { get; set; }

        public decimal Off2 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle2 { get; set; }

        /// <summary>
        /// Tax is stored but Total does not include it.
        /// </summary>
        public decimal Tax { get; set; }

        public decimal Expense { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle { get; set; }

        public decimal Expense2 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle2 { get; set; }

        public FactorType FactorType { get; set; }

        /// <summary>
        /// Marked NotMapped, so it is computed on each read and never saved.
        /// </summary>
        [NotMapped]
        public decimal Total
        {
            get
            {
                decimal total = 0;
                try
                {
                    // For example, articles priced 100 and 50 with Expense 10 and Off 20 give 150
                    // + 10 - 20 = 140.
                    total = Articles.Sum(q => q.Price);
                    total = total + Expense + Expense2 - Off - Off2;
                }
                catch
                {
                    // Any exception, such as Articles being null or a decimal overflow, makes
                    // Total 0, so 0 does not always mean an empty invoice.
                    total = 0;
                }
                return total;
            }
        }

        public bool IsDone { get; set; }

        public bool PayByPOS { get; set; }

        /// <summary>
        /// BindingList raises change notifications, so bound controls see added or removed
        /// articles.
        /// </summary>
        public virtual BindingList<PurchaseArticle> Articles { get; set; }

        /// <summary>
        /// ConfigId and PersonId hold the keys for the Config and Person navigation properties that
        /// follow them.
        /// </summary>
        public int ConfigId { get; set; }
        public virtual Config Config { get; set; }

        public int PersonId { get; set; }
        public virtual Person Person { get; set; }
    }
}
