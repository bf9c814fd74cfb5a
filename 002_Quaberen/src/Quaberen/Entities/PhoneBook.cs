/*
 * Holds one contact entry: first and last name, mobile, phone and fax numbers, email and address.
 * Each field is a length-capped string, and the entry can optionally link to a Person.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaberen.Entities
{
    public class PhoneBook
    {
        public PhoneBook()
        {

        }
        public int Id { get; set; }
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string FirstName { get; set; }
        [MaxLength(150, ErrorMessage = "حداکثر 150 کاراکتر میتوانید وارد نمایید")]
        public string LastName { get; set; }
        [MaxLength(120, ErrorMessage = "حداکثر 120 کاراکتر میتوانید وارد نمایید")]
        public string MobileNumber { get; set; }
        [MaxLength(120, ErrorMessage = "حداکثر 120 کاراکتر میتوانید وارد نمایید")]
        public string TelNumber { get; set; }
        [MaxLength(120, ErrorMessage = "حداکثر 120 کاراکتر میتوانید وارد نمایید")]
        public string FaxNumber { get; set; }
        [MaxLength(120, ErrorMessage = "حداکثر 120 کاراکتر میتوانید وارد نمایید")]
        public string EmailAddress { get; set; }
        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string AddressLocation { get; set; }
        public virtual Person Person { get; set; }
        /// <summary>
        /// Nullable, so a contact may have no Person; the name pairs it with the Person property
        /// above.
        /// </summary>
        public int? PersonId { get; set; }
    }
}
