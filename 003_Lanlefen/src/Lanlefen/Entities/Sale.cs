namespace Lanlefen.Entities
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;

    /// <summary>
    /// فاکتور
    /// </summary>
    public class Sale
    {
        /// <summary>
        /// ایجاد
        /// </summary>
        public Sale()
        {
            // Stamps creation time as the issue date, so a Sale built when loading or editing
            // starts with the current local time until the real value is assigned.
            this.IssueDate = DateTime.Now;
            // BindingList lets a Windows Forms grid see item additions and removals, and starting
            // with an empty list keeps Total from reading a null collection on a new invoice.
            this.Articles = new BindingList<Article>();
        }

        /// <summary>
        /// شماره صدور
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// عنوان
        /// </summary>
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string Title { get; set; }

        /// <summary>
        /// نام کمپانی
        /// </summary>
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string CompanyName { get; set; }

        /// <summary>
        /// کد اقتصادی کمپانی
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CompanyEconomy { get; set; }

        /// <summary>
        /// شماره ثبت شرکت
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CompanyRegNumber { get; set; }

        /// <summary>
        /// کد فاکتور
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// تاریخ صدور فاکتور
        /// </summary>
        public DateTime IssueDate { get; set; }

        /// <summary>
        /// نام مشتری
        /// </summary>
        [MaxLength(400, ErrorMessage = "حداکثر 400 کاراکتر میتوانید وارد نمایید")]
        public string Customer { get; set; }

        /// <summary>
        /// تلفن مشتری
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string CustomerPhone { get; set; }

        /// <summary>
        /// تلفن همراه مشتری
        /// </summary>
        [MaxLength(60, ErrorMessage = "حداکثر 60 کاراکتر میتوانید وارد نمایید")]
        public string CustomerMobile { get; set; }

        /// <summary>
        /// آدرس مشتری
        /// </summary>
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string CustomerAddress { get; set; }

        /// <summary>
        /// کد پستی مشتری
        /// </summary>
        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public string CustomerZipCode { get; set; }

        /// <summary>
        /// کد ثبت مشتری
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CustomerRegCode { get; set; }

        /// <summary>
        /// کد اقتصاد ی مشتری
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CustomerEconomy { get; set; }

        /// <summary>
        /// نظر
        /// </summary>
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Comment { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary>
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Description { get; set; }

        /// <summary>
        /// تخفیف
        /// </summary>
        public decimal Off { get; set; }

        /// <summary>
        /// عنوان تخفیف
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle { get; set; }

        /// <summary>
        /// تخفیف 2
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
        /// هزینه ارسال
        /// </summary>
        public decimal Expense { get; set; }

        /// <summary>
        /// عنوان هزینه ارسال
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle { get; set; }

        /// <summary>
        /// هزنیه ارسال 2
        /// </summary>
        public decimal Expense2 { get; set; }

        /// <summary>
        /// عنوان هزفینه ارسال 2
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle2 { get; set; }

        /// <summary>
        /// درامد
        /// </summary>
        public decimal Income { get; set; }

        /// <summary>
        /// ترازیه شده
        /// </summary>
        public bool Tasvieh { get; set; }

        /// <summary>
        /// نوع فاکتور
        /// </summary>
        public FactorType FactorType { get; set; }

        /// <summary>
        /// تاریخ قرارداد
        /// </summary>
        public DateTime? ContractDateTime { get; set; }

        /// <summary>
        /// کد قرارداد
        /// </summary>
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string ContractNo { get; set; }

        /// <summary>
        /// شماره پیگیری
        /// </summary>
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string TrackingCode { get; set; }

        /// <summary>
        /// جمع کل
        /// </summary>
        [NotMapped]
        public decimal Total
        {
            // Computed on every read and not stored, because of NotMapped; it cannot be used
            // inside a database query and reflects the item list as currently loaded.
            get
            {
                decimal total = 0;
                try
                {
                    total = 0;
                    try
                    {
                        // Sums only item prices; Tax and Income never enter the total, so a caller
                        // wanting a taxed amount must add Tax itself. An empty Articles list gives
                        // 0 here, so the total then becomes Expense + Expense2 - Off - Off2.
                        total = this.Articles.Sum(q => q.Price);
                        // Example: items 1,000 and 500, Expense 50, Expense2 0, Off 100, Off2 20
                        // gives 1,500 + 50 - 120 = 1,430. The result can go below zero when
                        // discounts exceed items plus costs, since nothing clamps it.
                        total = total + this.Expense + this.Expense2 - this.Off - this.Off2;
                    }
                    catch
                    {
                        // Any failure while summing, such as a null Articles list or a decimal
                        // overflow, is swallowed and reported as a total of 0, so a 0 here does
                        // not prove the invoice is empty.
                        total = 0;
                    }

                    return total;
                }
                catch
                {
                    // Rethrow keeps the original stack trace; with the inner catch taking every
                    // exception from the sum, this path is reached only by something thrown
                    // outside that block.
                    throw;
                }
            }
        }

        /// <summary>
        /// تامین شده است
        /// </summary>
        public bool IsDone { get; set; }

        /// <summary>
        /// پرداخت از طریق پز بانکی
        /// </summary>
        public bool PayByPOS { get; set; }

        /// <summary>
        /// لیست مشخصات
        /// </summary>
        public virtual BindingList<Article> Articles { get; set; }

        /// <summary>
        /// شماره کانفیگ
        /// </summary>
        public int ConfigId { get; set; }

        /// <summary>
        /// کانفیگ
        /// </summary>
        public virtual Config Config { get; set; }

        /// <summary>
        /// شماره شخص
        /// </summary>
        public int PersonId { get; set; }

        /// <summary>
        /// شخص
        /// </summary>
        public virtual Person Person { get; set; }
    }
}
