/*
 * Holds one record of contact, registration and sales fields as plain settable properties, with
 * DataAnnotations attributes that cap string lengths and tag phone, email and multiline fields;
 * nothing here checks them, so the limits apply only where a validator or model binder reads these
 * attributes.
 */
using System.ComponentModel.DataAnnotations;
using Quaberen.Entities;


namespace Quaberen.OldEntities
{
    public class OldPerson
    {
        public int Id { get; set; }
        /// <summary>
        /// Each MaxLength pairs its limit with an error message quoting the same number, so
        /// changing a limit means editing both.
        /// </summary>
        [MaxLength(400, ErrorMessage="حداکثر 400 کاراکتر میتوانید وارد نمایید")]
        public string FullName { get; set; }
        [MaxLength(60, ErrorMessage="حداکثر 60 کاراکتر میتوانید وارد نمایید")]
        [DataType(DataType.PhoneNumber)]
        public string Mobile { get; set; }
        [MaxLength(100, ErrorMessage="حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        [DataType(DataType.PhoneNumber)]
        public string Phone { get; set; }
        [DataType(DataType.MultilineText)]
        [MaxLength(800, ErrorMessage="حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string Address { get; set; }
        /// <summary>
        /// DataType only hints at display and input format; it does not reject a malformed email or
        /// phone number.
        /// </summary>
        [MaxLength(50, ErrorMessage="حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        [DataType(DataType.EmailAddress)]
        public string Email { get; set; }
        [DataType(DataType.PhoneNumber)]
        [MaxLength(100, ErrorMessage="حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string Fax { get; set; }
         [MaxLength(20, ErrorMessage="حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string NationalCode { get; set; }
         [MaxLength(15, ErrorMessage="حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public string PostalCode { get; set; }
         [MaxLength(20, ErrorMessage="حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string EconomyCode { get; set; }
         [MaxLength(20, ErrorMessage="حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string RegCode { get; set; }
        public double TotalSale { get; set; }
        public double FactorCount { get; set; }
        public long CodeHoze { get; set; }
        /// <summary>
        /// A byte, so values are limited to 0 through 255.
        /// </summary>
        public byte CodeOstan { get; set; }
        public long CodeShahr { get; set; }
        public PersonType PersonType { get; set; }
    }
}
