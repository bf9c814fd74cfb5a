/*
 * A unit record holding only an id and a name, with nothing beyond field access.
 */
namespace Quaberen.Entities
{
    using System.ComponentModel.DataAnnotations;

    public class StuffUnit
    {
        private int id;
        private string unitName;


        public StuffUnit()
        {
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Only validation that reads this attribute rejects names over 50 characters, with this
        /// message; the setter itself stores text of any length.
        /// </summary>
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }
    }
}
