using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Quaberen.OldEntities
{
    /// <summary>
    /// سرفاکتور خرید
    /// </summary>
    public class OldPurchaseInvoice
    {

        /// <summary>
        /// Articles is not set here and stays null until Entity Framework or the caller assigns it.
        /// Until then, Total returns 0.
        /// </summary>
        public OldPurchaseInvoice()
        {

        }

        /// <summary>
        /// شماره سریال رکورد در دیتابیس
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// عنوان سند
        /// </summary>
        [Required]
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string Title { get; set; }

        /// <summary>
        /// کد سند
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Code { get; set; }

        /// <summary>
        /// شماره سند فروشنده
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string OrginalCode { get; set; }

        /// <summary>
        /// تاریخ سند
        /// </summary>
        public DateTime IssueDate { get; set; }

        /// <summary>
        /// اسم فروشنده
        /// </summary>
        [MaxLength(400, ErrorMessage = "حداکثر 400 کاراکتر میتوانید وارد نمایید")]
        public string Saler { get; set; }

        /// <summary>
        /// شماره تماس فروشنده
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string SalerPhone { get; set; }

        /// <summary>
        /// تلفن همراه فروشنده
        /// </summary>
        [MaxLength(60, ErrorMessage = "حداکثر 60 کاراکتر میتوانید وارد نمایید")]
        public string SalerMobile { get; set; }

        /// <summary>
        /// آدرس فروشنده
        /// </summary>
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string SalerAddress { get; set; }

        /// <summary>
        /// کد پستی فروشنده
        /// </summary>
        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public string SalerZipCode { get; set; }

        /// <summary>
        /// شماره ثبت فروشنده
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string SalerRegCode { get; set; }

        /// <summary>
        /// کد اقتصادی فروشنده
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string SalerEconomy { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary>
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Comment { get; set; }

        /// <summary>
        /// شرح سند
        /// </summary>
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Description { get; set; }

        /// <summary>
        /// تخفیف 1 فاکتور
        /// </summary>
        public decimal Off { get; set; }
        /// <summary>
        /// عنوان تخفیف 1
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle { get; set; }

        /// <summary>
        /// تخفیف 2 فاکتور
        /// </summary>
        public decimal Off2 { get; set; }
        /// <summary>
        /// عنوان تخفیف 2
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle2 { get; set; }

        /// <summary>
        /// مالیات
        /// </summary>
        public decimal Tax { get; set; }

        /// <summary>
        /// هزینه جانبی فاکتور
        /// </summary>
        public decimal Expense { get; set; }

        /// <summary>
        /// عنوان هزینه جانبی 1
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle { get; set; }

        /// <summary>
        /// هزینه جانبی فاکتور 2
        /// </summary>
        public decimal Expense2 { get; set; }

        /// <summary>
        /// عنوان هزینه جانبی 2
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle2 { get; set; }

        /// <summary>
        /// نوع صورتحساب
        /// </summary>
        public FactorType FactorType { get; set; }

        /// <summary>
        /// Total is computed on every read and is never stored in the database.
        /// </summary>
        [NotMapped]
        public decimal Total
        {
            get
            {
                var num = default(decimal);
                // Any exception here makes Total 0 instead of propagating. That includes a null
                // Articles list or a decimal overflow, so 0 can mean either "no value" or "could
                // not compute".
                try
                {
                    // An empty list sums to 0, so the total is then just the charges minus the
                    // discounts.
                    num = Articles.Sum(c => c.Price);
                    // Tax is not part of this sum. For example, article prices 100 and 50, Expense
                    // 10, Expense2 5, Off 20 and Off2 0 give 145. Large discounts can make the
                    // result negative.
                    num = num + this.Expense + this.Expense2 - this.Off - this.Off2;
                }
                catch (Exception)
                {
                    num = default(decimal);
                }
                return num;
            }
        }

        /// <summary>
        /// وضعیت تسویه کامل سند
        /// </summary>
        public bool IsDone { get; set; }

        /// <summary>
        /// آیا پرداخت ما طی پوز بوده است
        /// </summary>
        public bool PayByPOS { get; set; }

        /// <summary>
        /// Because the property is virtual, Entity Framework can load the line items lazily when
        /// they are first read.
        /// </summary>
        public virtual BindingList<OldPurchaseArticle> Articles { get; set; }

        /// <summary>
        /// ConfigId holds the foreign key value for the Config navigation below, so the two should
        /// agree.
        /// </summary>
        public int ConfigId { get; set; }
        public virtual OldConfig Config { get; set; }
    }
}
