/*
 * Stores one sales invoice as an Entity Framework entity, with seller and customer details,
 * discounts, expenses, tax and contract data, each string field capped by a MaxLength rule. Its
 * line items come from the Articles collection, and its settings come from Config through
 * ConfigId. The unmapped Total property adds the article prices and expenses, then subtracts both
 * discounts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data.Entity;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Janus.Windows.UI.StatusBar;

namespace Quaberen.OldEntities
{
    /// <summary>
    /// فاکتور
    /// </summary>
    public class OldSale
    {
        /// <summary>
        /// The constructor leaves Articles null, so Total returns 0 until Articles is assigned or
        /// loaded.
        /// </summary>
        public OldSale()
        {

        }

        /// <summary>
        /// شماره فاکتور
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// نام عنوان فاکتور
        /// </summary>
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string Title { get; set; }

        /// <summary>
        /// نام شرکت ایجاد کننده فاکتور
        /// </summary>
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string CompanyName { get; set; }

        /// <summary>
        /// کد اقتصادی شرکت ایجاد کننده فاکتور
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CompanyEconomy { get; set; }
        
        /// <summary>
        /// شماره ثبت شرکت ایجاد کننده فاکتور
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CompanyRegNumber { get; set; }

        /// <summary>
        /// شماره 
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// IssueDate is non-nullable, so it always holds a value, which is DateTime.MinValue if it
        /// is never set.
        /// </summary>
        public DateTime IssueDate { get; set; }

        /// <summary>
        /// نام مشتری
        /// </summary>
        [MaxLength(400, ErrorMessage = "حداکثر 400 کاراکتر میتوانید وارد نمایید")]
        public string Customer { get; set; }

        /// <summary>
        /// تلفن تماس مشتری
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string CustomerPhone { get; set; }

        /// <summary>
        /// موبایل مشتری
        /// </summary>
        [MaxLength(60, ErrorMessage = "حداکثر 60 کاراکتر میتوانید وارد نمایید")]
        public string CustomerMobile { get; set; }
       
        /// <summary>
        /// آدرس مشتری
        /// </summary>
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string CustomerAddress { get; set; }

        /// <summary>
        ///  کد پستی مشتری
        /// </summary>
        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public string CustomerZipCode { get; set; }
        
        /// <summary>
        /// شماره ثبت مشتری
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CustomerRegCode { get; set; }

        /// <summary>
        /// شماره کد اقتصادی مشتری
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CustomerEconomy { get; set; }

        /// <summary>
        /// نظر ها
        /// </summary>
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Comment { get; set; }

        /// <summary>
        /// Like the other MaxLength limits, this cap is checked by Entity Framework validation on
        /// save and also sets the column size.
        /// </summary>
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Description { get; set; }

        /// <summary>
        /// Off and Off2 are subtracted in Total, and OffTitle and OffTitle2 label them.
        /// </summary>
        public decimal Off { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle { get; set; }

        public decimal Off2 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle2 { get; set; }
        
        /// <summary>
        /// Total does not use Tax, so any tax must be applied by the code that reads this invoice.
        /// </summary>
        public decimal Tax { get; set; }
        
        /// <summary>
        /// Expense and Expense2 are added in Total, and their Title fields label them.
        /// </summary>
        public decimal Expense { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle { get; set; }

        public decimal Expense2 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle2 { get; set; }

        /// <summary>
        /// Total does not use Income.
        /// </summary>
        public decimal Income { get; set; }

        public bool Tasvieh { get; set; }

        public FactorType FactorType { get; set; }

        /// <summary>
        /// ContractDateTime is nullable, so an invoice may have no contract date.
        /// </summary>
        public DateTime? ContractDateTime { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string ContractNo { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string TrackingCode { get; set; }

        /// <summary>
        /// NotMapped keeps Total out of the table, so it is recalculated on every read.
        /// </summary>
        [NotMapped]
        public decimal Total
        {
            get
            {
                // For example, article prices of 100 and 250, Expense 20, Expense2 0, Off 30 and
                // Off2 10 give 350 + 20 - 40 = 330.
                decimal totalPrice = 0;

                try
                {
                    // If Articles is empty, the sum is 0, so Total is just the expenses minus the
                    // discounts, which can be negative.
                    totalPrice = Articles.Sum(e => e.Price);
                    totalPrice = totalPrice + Expense + Expense2 - Off - Off2;
                }
                catch
                {
                    // Any exception, such as Sum on a null Articles or a failed lazy load, makes
                    // Total report 0 instead of throwing.
                    totalPrice = 0;
                }

                return totalPrice;
            }
        }

        public bool IsDone { get; set; }

        public bool PayByPOS { get; set; }
        /// <summary>
        /// لیست میدان ها
        /// </summary>
        public virtual BindingList<OldArticle> Articles { get; set; }

        /// <summary>
        /// شماره تنظیمها
        /// </summary>
        public int ConfigId { get; set; }

        /// <summary>
        /// Config is virtual so Entity Framework can lazy-load it, and by naming convention
        /// ConfigId is its foreign key.
        /// </summary>
        public virtual OldConfig Config { get; set; }
    }
}
