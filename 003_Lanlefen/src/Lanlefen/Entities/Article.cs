/*
 * Holds one line of a sale: stuff code, name, unit, quantity and money amounts, a required link to
 * its sale and optional links to a stuff record and a unit. Before, After and Price are recomputed
 * on every read from UnitPrice, Quantity, Off, Tax and Toll, and the unmapped Fi and Total expose
 * UnitPrice and Price under other names.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Quaberen.Entities
{
    public class Article
    {
        #region Private Field 
        decimal _before;
        decimal _after;
        decimal _price;
        #endregion

        #region Constructor
        public Article()
        {
            // A new line counts as one unit, so Before equals UnitPrice until Quantity is changed.
            Quantity = 1;
        }
        #endregion

        #region Properties
        [Key]
        public int Id { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string StuffCode { get; set; }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string StuffName { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string Unit { get; set; }

        public decimal Quantity { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal Tax { get; set; }

        public decimal Toll { get; set; }

        public decimal Off { get; set; }

        /// <summary>
        /// The setters only store into the private fields and the getters never read them, so an
        /// assigned value is lost. Example: UnitPrice 1000 and Quantity 3 give Before 3000, Off 200
        /// gives After 2800, and Tax 252 plus Toll 28 give Price 3080.
        /// </summary>
        public decimal Before { get => UnitPrice * Quantity; set => _before = value; }

        public decimal After { get => Before - Off; set => _after = value; }

        public decimal Price { get => After + Tax + Toll; set => _price = value; }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Comment { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string SerialNumber { get; set; }

        #region ForignKeysProperties
        /// <summary>
        /// Nullable, so by EF convention a line may exist without a stuff record.
        /// </summary>
        public int? StuffId { get; set; }

        /// <summary>
        /// Non-nullable, so every line must belong to a sale.
        /// </summary>
        public int SaleId { get; set; }
        #endregion

        #region NavigationPropertise
        public virtual Sale Sale { get; set; }

        public virtual Stuff Stuff { get; set; }

        public int? StuffUnitId { get; set; }
        public virtual StuffUnit StuffUnit { get; set; }

        /// <summary>The unit price under the name the invoice forms use.</summary>
        [NotMapped]
        public decimal Fi { get { return UnitPrice; } set { UnitPrice = value; } }

        /// <summary>The line total (price after discount, with tax and toll).</summary>
        [NotMapped]
        public decimal Total { get { return Price; } }
        #endregion
        #endregion

        #region Columns
        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Column1 { get; set; }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Column2 { get; set; }

        /// <summary>
        /// Nullable, unlike the other amounts, so it may be left empty.
        /// </summary>
        public decimal? Column3 { get; set; }

        public decimal? Column4 { get; set; }
        #endregion
    }
}
