/*
 * Names one product group and holds the collection of Stuff items that belong to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Quaberen.Entities
{
    public class ProductGroup
    {
        public ProductGroup()
        {

        }

        public int Id { get; set; }
        [MaxLength(250, ErrorMessage ="حداکثر 250 کاراکتر میتوانید وارد نمایید")]
        public string ProductName { get; set; }
        public virtual ICollection<Stuff> Stuffs { get; set; }
    }
}
