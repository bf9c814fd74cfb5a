/*
 * Describes a stored sale record: company and customer details, a required code, issue and
 * contract data, discount and expense amounts, and flags, each limited in length by data
 * annotations. The entity is read and written through Entity Framework style mapping, with Id as
 * key and ConfigId linking each sale to one OldConfig. Its line items sit in Articles, and the
 * unmapped Total property combines their prices with the sale-level expenses and discounts
 * whenever it is read.
 */
using System;
using System.Linq;
using Lanlefen.OldEntities;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lanlefen.OldEntities
{
    public class OldSale
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Each MaxLength attribute caps the string length and gives the message returned when
        /// validation rejects a longer value.
        /// </summary>
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string Title { get; set; }

        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string CompanyName { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CompanyEconomy { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CompanyRegNumber { get; set; }
        
        /// <summary>
        /// Code is the only string here also marked Required, so a sale without one fails
        /// validation.
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        [Required]
        public string Code { get; set; }

        public DateTime IssueDate { get; set; }

        [MaxLength(400, ErrorMessage = "حداکثر 400 کاراکتر میتوانید وارد نمایید")]
        public string Customer { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string CustomerPhone { get; set; }

        [MaxLength(60, ErrorMessage = "حداکثر 60 کاراکتر میتوانید وارد نمایید")]
        public string CustomerMobile { get; set; }

        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string CustomerAddress { get; set; }

        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public string CustomerZipCode { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CustomerRegCode { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CustomerEconomy { get; set; }
        
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Comment { get; set; }

        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Description { get; set; }

        /// <summary>
        /// Off and Off2 are subtracted in Total, and Expense and Expense2 are added there; the
        /// matching title fields only label them.
        /// </summary>
        public decimal Off { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle { get; set; }

        public decimal Off2 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle2 { get; set; }

        /// <summary>
        /// Tax is stored but plays no part in Total.
        /// </summary>
        public decimal Tax { get; set; }

        public decimal Expense { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle { get; set; }

        public decimal Expense2 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenseTitle2 { get; set; }

        public decimal Income { get; set; }

        public bool Tasvieh { get; set; }

        public FactorType FactorType { get; set; }

        /// <summary>
        /// Nullable, so a sale can exist with no contract date.
        /// </summary>
        public DateTime? ContractDateTime { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string ContractNo { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string TrackingCode { get; set; }

        /// <summary>
        /// NotMapped keeps Total out of the table; it is recomputed from Articles on every read.
        /// </summary>
        [NotMapped]
        public decimal Total
        {
            get
            {
                decimal result = 0;
                try {
                    // Example: article prices 100 and 50, Expense 10, Expense2 0, Off 20, Off2 5
                    // give 150 + 10 + 0 - 20 - 5 = 135.
                    result = Articles.Sum(x=>x.Price);
                    result = result + Expense +  Expense2 - Off - Off2;

                }
                catch
                {
                    // Any exception, such as Sum throwing because Articles is null, makes Total
                    // read as 0 instead of failing.
                    result = 0;
                }
                return result;
            }
        }

        public bool IsDone { get; set; }

        public bool PayByPOS { get; set; }


        /// <summary>
        /// Virtual allows lazy loading by a proxy, and BindingList raises change notifications to
        /// bound controls.
        /// </summary>
        public virtual BindingList<OldArticle> Articles { get; set; }

        /// <summary>
        /// By naming convention ConfigId serves as the foreign key for the Config navigation
        /// property.
        /// </summary>
        public int ConfigId { get; set; }
        public virtual  OldConfig Config {get;set;}
    }
}
