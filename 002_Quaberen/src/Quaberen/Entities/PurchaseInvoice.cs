/*
 * Holds one purchase invoice: seller details, discount, expense and tax amounts, a total, status
 * flags, and links to its articles, a Config and a Person. Data annotations mark the key, the
 * required title and per-field length limits, and validation reports a breach with the attached
 * message. The constructor seeds the issue date and an empty article list, so a new instance can
 * be edited and bound before anything is loaded.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Quaberen.Entities
{
    public class PurchaseInvoice
    {
        /// <summary>
        /// IssueDate takes local time from DateTime.Now, not UTC. Articles starts non-null, so
        /// adding lines to a fresh invoice does not throw.
        /// </summary>
        public PurchaseInvoice()
        {
            IssueDate = DateTime.Now;
            // BindingList raises ListChanged, so a bound grid refreshes when articles are added or
            // removed.
            Articles = new BindingList<PurchaseArticle>();
        }
        [Key]
        public int Id { get; set; }
        [Required]
        [MaxLength(200,ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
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
        [MaxLength(1200, ErrorMessage = "حداکثر 1200 کاراکتر میتوانید وارد نمایید")]
        public string Comment { get; set; }
        [MaxLength(1200, ErrorMessage = "حداکثر 1200 کاراکتر میتوانید وارد نمایید")]
        public string Description { get; set; }
        /// <summary>
        /// Off and Off2 are stored amounts with their own titles; nothing in this class applies
        /// them to TotalPrice.
        /// </summary>
        public decimal Off { get; set; }
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle { get; set; }
        public decimal Off2 { get; set; }
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle2 { get; set; }
        public decimal Tax { get; set; }
        public decimal Expense { get; set; }
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle { get; set; }
        public decimal Expense2 { get; set; }
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle2 { get; set; }
        public FactorType FactorType { get; set; }
        /// <summary>
        /// The constructor leaves these dates unset, so they stay DateTime.MinValue until assigned.
        /// </summary>
        public DateTime TarikhPeygiri { get; set; }
        public DateTime TarikhSabt { get; set; }
        public DateTime TarikhVirayesh { get; set; }
        public int TedadVirayaesh { get; set; }
        public int TedadChap { get; set; }
        public string SpecialName { get; set; }
        public string AtfNumber { get; set; }
        /// <summary>
        /// Stored as assigned; this class never recomputes it from Articles, Off, Tax or Expense.
        /// </summary>
        public decimal TotalPrice { get; set; }
        public bool IsDone { get; set; }
        public bool PayByPOS { get; set; }
        public virtual BindingList<PurchaseArticle> Articles { get; set; }
        /// <summary>
        /// Both ids are non-nullable ints, so a new invoice holds 0 until a real Config or Person
        /// id is set.
        /// </summary>
        public int ConfigId { get; set; }
        public virtual Config Config { get; set; }
        public int PersonId { get; set; }
        public virtual Person Person { get; set; }


    }
    
}
