/*
 * Maps a sale record for Entity Framework: data annotations set the key, the length limits and the
 * one required string, and virtual properties link each sale to its articles, a config and a
 * person. The constructor sets the only defaults, so a new sale starts with the current local time
 * as its issue date and an empty article list.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Quaberen.Entities
{
    public class Sale
    {
        public Sale()
        {
            // DateTime.Now is local time. For rows loaded from the database, Entity Framework sets
            // the stored IssueDate after the constructor runs, which replaces this value.
            this.IssueDate = DateTime.Now;
            // Because the list starts empty, code can add articles to a new sale without a null
            // check.
            this.Articles = new ObservableListSource<Article>();
        }

        [Key]
        public int Id { get; set; }

        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید"), Display(Name = "عنوان")]

        
        public string Title { get; set; }

        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string CompanyName { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CompanyEconomy { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string CompanyRegNumber { get; set; }

        /// <summary>
        /// Required plus MaxLength means validation rejects a null Code as well as one longer than
        /// 20 characters. The other strings here allow null.
        /// </summary>
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید"), Required]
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

        [MaxLength(1200, ErrorMessage = "حداکثر 1200 کاراکتر میتوانید وارد نمایید")]
        public string Comment { get; set; }

        [MaxLength(1200, ErrorMessage = "حداکثر 1200 کاراکتر میتوانید وارد نمایید")]
        public string Description { get; set; }
        /// <summary>
        /// These decimal amounts have no precision attribute, so Entity Framework's default decimal
        /// mapping applies.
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
        public decimal Income { get; set; }
        public bool Tasvieh { get; set; }
        public FactorType FactorType { get; set; }
        /// <summary>
        /// ContractDateTime is the only nullable date. The constructor does not set the dates
        /// below, so they hold default(DateTime) until assigned.
        /// </summary>
        public DateTime? ContractDateTime { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string ContractNo { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string TrackingCode { get; set; }
        public DateTime TarikhPeygiri { get; set; }
        public DateTime TarikhSabt { get; set; }
        public DateTime TarikhVirayesh { get; set; }
        public int TedadVirayaesh { get; set; }
        public int TedadChap { get; set; }
        public string SpecialName { get; set; }
        public decimal TotalPrice { get; set; }
        public bool IsDone { get; set; }
        /// <summary>
        /// Because these navigation properties are virtual, Entity Framework proxies can load them
        /// lazily on first read.
        /// </summary>
        public virtual ObservableListSource<Article> Articles { get; set; }
        /// <summary>
        /// By naming convention, ConfigId and PersonId are the foreign keys for Config and Person.
        /// Since they are non-nullable ints, both relationships are required.
        /// </summary>
        public int ConfigId { get; set; }
        public virtual Config Config { get; set; }
        public int PersonId { get; set; }
        public virtual Person Person { get; set; }
        public bool PayByPOS { get; set; }
    }
}
