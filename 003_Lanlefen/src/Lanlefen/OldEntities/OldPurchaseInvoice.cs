/*
 * Holds one purchase invoice record whose attributes set a key, a required title and a length cap
 * on each text field. It carries seller contact data, two Off and two Expense amounts with their
 * titles, Tax, status flags, a collection of article rows and a Config reference by id. Total is
 * not stored; it is derived on each read from the article prices and the header amounts.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lanlefen.OldEntities
{
    public class OldPurchaseInvoice
    {
        public OldPurchaseInvoice()
        {
        }

        [Key]
        public Int32 Id { get; set; }

        /// <summary>
        /// Title must be present and may hold at most 200 characters, and each ErrorMessage repeats
        /// its field's limit.
        /// </summary>
        [Required()]
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public String Title { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public String Code { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public String OrginalCode { get; set; }

        public DateTime IssueDate { get; set; }

        [MaxLength(400, ErrorMessage = "حداکثر 400 کاراکتر میتوانید وارد نمایید")]
        public String Saler { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public String SalerPhone { get; set; }

        [MaxLength(60, ErrorMessage = "حداکثر 60 کاراکتر میتوانید وارد نمایید")]
        public String SalerMobile { get; set; }

        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public String SalerAddress { get; set; }

        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public String SalerZipCode { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public String SalerRegCode { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public String SalerEconomy { get; set; }

        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public String Comment { get; set; }

        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public String Description { get; set; }

        /// <summary>
        /// Off and Off2 are subtracted in Total, while Expense and Expense2 are added there.
        /// </summary>
        public Decimal Off { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public String OffTitle { get; set; }

        public Decimal Off2 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public String OffTitle2 { get; set; }

        public Decimal Tax { get; set; }

        public Decimal Expense { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public String ExpenseTitle { get; set; }

        public Decimal Expense2 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public String ExpenseTitle2 { get; set; }

        public FactorType FactorType { get; set; }

        /// <summary>
        /// NotMapped keeps Total out of storage, so it is recomputed from the current Articles each
        /// time it is read.
        /// </summary>
        [NotMapped]
        public Decimal Total
        {
            get
            {
                Decimal sum = new Decimal(0);
                try
                {
                    // Example: articles priced 100 and 50, Expense 10, Expense2 0, Off 5 and Off2
                    // 0 give 150 + 10 + 0 - 5 - 0 = 155; Tax is not part of this sum.
                    sum = (Articles.Sum(c => c.Price)) + Expense + Expense2 - Off - Off2;
                }
                catch
                {
                    // Any exception, such as Articles being null so Sum throws, makes Total return
                    // 0 instead of propagating.
                    sum = new Decimal(0);
                }

                return sum;
            }
        }

        public Boolean IsDone { get; set; }

        public Boolean PayByPOS { get; set; }

        public virtual BindingList<OldPurchaseArticle> Articles { get; set; }
        
        /// <summary>
        /// ConfigId stores the key value for the Config navigation below.
        /// </summary>
        public Int32 ConfigId { get; set; }
        public virtual OldConfig Config { get; set; }
    }
}
