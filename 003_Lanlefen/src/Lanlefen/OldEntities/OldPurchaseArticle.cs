/*
 * Models one line of a purchase invoice: the item's code, name and unit, its quantity and Fi, and
 * the Tax, Toll and Off amounts. Before, After and Price are computed from these stored fields
 * each time they are read.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Quaberen.OldEntities
{
    public class OldPurchaseArticle
    {
        public OldPurchaseArticle()
        {
        }
        [Key()]
        public int Id { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string StuffCode { get; set; }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string StuffName { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string Unit { get; set; }


        public decimal Quantity { get; set; }

        public decimal Fi { get; set; }
        
        public decimal Tax { get; set; }

        public decimal Toll { get; set; }

        public decimal Off { get; set; }

        /// <summary>
        /// Example: Fi 20 and Quantity 3 give Before 60; with Off 5, After is 55; with Tax 4 and
        /// Toll 1, Price is 60.
        /// </summary>
        public decimal Before
        {
            get
            {
                return Fi * Quantity;
            }
            // The empty setter accepts an assignment but keeps nothing, so reading the property
            // always returns the computed value.
            set { }
        }

        public decimal After
        {
            get
            {
                return Before - Off;
            }
            set { }
        }

        public decimal Price
        {
            get { return After + Tax + Toll; }
            set { }
        }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Comment { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Paired with the Cost navigation below; because StuffId is nullable, a line can exist
        /// with no OldStuff linked.
        /// </summary>
        public int CostId { get; set; }

        public virtual OldPurchaseInvoice Cost { get; set; }
        public int? StuffId { get; set; }
        public virtual OldStuff Stuff { get; set; }

        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Column1 { get; set; }
        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Column2 { get; set; }
        public decimal? Column3 { get; set; }
        public decimal? Column4 { get; set; }
    }
}
