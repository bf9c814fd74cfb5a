/*
 * Represents one line of an old sale as an Entity Framework entity, storing quantity, unit fee,
 * tax, toll and discount, and computing the line totals from them on read.
 */
namespace Lanlefen.OldEntities
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.Spatial;
	
	public partial class OldArticle
	{
	    public OldArticle()
	    {
	    }
	
	    [Key]
	    public int Id { get; set; }
	    public string StuffCode { get; set; }
	    public string StuffName { get; set; }
	    public string Unit { get; set; }
	    public decimal Quantity { get; set; }
	    public decimal Fi { get; set; }
	    public decimal Tax { get; set; }
	    public decimal Toll { get; set; }
	    public decimal Off { get; set; }
	    public string Comment { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// StuffId is nullable, so a line can exist without a linked stuff row.
        /// </summary>
        public Nullable<int> StuffId { get; set; }
        public int SaleId { get; set; }

        /// <summary>
        /// Example: Fi 10 and Quantity 3 give Before 30; with Off 5, After is 25; with Tax 2 and
        /// Toll 1, Price is 28.
        /// </summary>
        public decimal Before => Fi * Quantity;
        public decimal After => Before - Off;
        /// <summary>
        /// This attribute applies only to Price.
        /// </summary>
        [NotMapped]

        public decimal Price => After + Tax + Toll;

        public virtual OldSale Sale { get; set; }
        public virtual OldStuff Stuff { get; set; }
	}
}
