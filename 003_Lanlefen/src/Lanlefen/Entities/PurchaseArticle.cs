/*
 * Holds one line of a purchase invoice: the stuff bought, its unit, quantity and unit price, and
 * the discount, tax and toll that turn them into a line total. Before, After and Price are worked
 * out on each read from those fields, so they follow any change to quantity, unit price, discount,
 * tax or toll.
 */
using System.ComponentModel.DataAnnotations.Schema;
namespace Quaberen.Entities
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class PurchaseArticle
    {
        public PurchaseArticle()
        {
        }

        [Key]
        public int Id { set; get; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public String StuffCode { set; get; }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public String StuffName { set; get; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public String Unit { set; get; }

        public decimal Quantity { set; get; }

        public decimal UnitPrice { set; get; }

        public decimal Tax { set; get; }

        public decimal Toll { set; get; }

        public decimal Off { get; set; }

        private decimal _before;
        public decimal Before
        {
            set { _before = value; }
            // Gross amount of the line; for example, Quantity 3 at UnitPrice 10 gives 30.
            get { return UnitPrice * Quantity; }
        }

        private decimal _after;
        public decimal After
        {
            set { _after = value; }
            // The discount comes off before tax and toll are added; with Off 5, the 30 becomes 25.
            get { return Before - Off; }
        }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public String Comment { set; get; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public String SerialNumber { set; get; }

        private decimal _price;
        public decimal Price
        {
            set { _price = value; }
            // Tax and Toll are added as amounts, not rates; 25 plus Tax 2 plus Toll 1 gives 28.
            get { return After + Tax + Toll; }
        }

        /// <summary>
        /// Ties Purchase_Id to the Purchase navigation, so both name the invoice that owns this
        /// line.
        /// </summary>
        [ForeignKey("Purchase")]
        public int Purchase_Id { get; set; }
        public virtual PurchaseInvoice Purchase { set; get; }

        /// <summary>
        /// The links to Stuff and its unit may be null; the code, name and unit text are also kept
        /// on the line itself.
        /// </summary>
        public int? StuffId { set; get; }
        public virtual Stuff Stuff { set; get; }

        public int? StuffUnitId { get; set; }
        public virtual StuffUnit StuffUnit { get; set; }

        /// <summary>The unit price under the name the invoice forms use.</summary>
        [NotMapped]
        public decimal Fi { get { return UnitPrice; } set { UnitPrice = value; } }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public String Column1 { get; set; }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public String Column2 { get; set; }

        public decimal? Column3 { get; set; }

        public decimal? Column4 { get; set; }

    }

}
