/*
 * Entity for a stocked item or service: code, name, unit, sale and purchase prices, balance,
 * visibility flags, up to three unit references with a conversion factor, and an optional product
 * group. Data annotations mark the key and cap the text lengths, and Name is the only required
 * field.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Quaberen.Entities
{
    public class Stuff
    {
        public Stuff()
        {

        }

        /// <summary>
        /// Id is the primary key.
        /// </summary>
        [Key()]
        public int Id { get; set; }
        /// <summary>
        /// When a value exceeds the length limit, validation reports the ErrorMessage text.
        /// </summary>
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string Code { get; set; }

        [Required, MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Name { get; set; }
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string Unit { get; set; }

        public decimal SalePrice { get; set; }

        public decimal PurchasePrice { get; set; }

        public decimal Balance { get; set; }

        [DefaultValue(true)]
        public bool IsVisible { get; set; }

        public bool IsVisibleInPurchase { get; set; }

        public bool IsService { get; set; }

        public decimal LastPurchasePrice { get; set; }

        /// <summary>
        /// The main unit and two more units it is also sold in; the second unit holds ZaribTabdil
        /// of the main one.
        /// </summary>
        public int? StuffUnitId { get; set; }
        public int? StuffUnitId1 { get; set; }
        public int? StuffUnitId2 { get; set; }
        public decimal ZaribTabdil { get; set; }

        /// <summary>
        /// Holds the foreign key for ProductGroup; null leaves the item without a group.
        /// </summary>
        public int? ProductGroupId { get; set; }
        public virtual ProductGroup ProductGroup { get; set; }
    }
}
