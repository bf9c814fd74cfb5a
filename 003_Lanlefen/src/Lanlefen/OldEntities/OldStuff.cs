/*
 * Describes a stock item record with a code, a required name, a unit, decimal sale and purchase
 * prices, a balance and a visibility flag.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Quaberen.OldEntities
{
    public class OldStuff
    {

        #region Ctor

        public OldStuff()
        {

        }

        #endregion

        #region Properties

        [Key]
        public int Id { get; set; }
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string Code { get; set; }
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only names.
        /// </summary>
        [Required]
        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Name { get; set; }
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string Unit { get; set; }
        public decimal SalePrice { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal Balance { get; set; }
        /// <summary>
        /// DefaultValue does not set the property, so a new OldStuff has IsVisible false until it
        /// is assigned.
        /// </summary>
        [DefaultValue(true)]
        public bool IsVisible { get; set; }
        #endregion


    }
}
