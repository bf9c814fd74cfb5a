/*
 * Entity for a bank account record, holding the bank and branch names, several account identifiers
 * as length-limited strings, a HesabType value, and flags for POS connection and active status.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaberen.Entities
{
    public class Bank
    {
        public Bank()
        {
        }

        public int Id { get; set; }

        /// <summary>
        /// MaxLength is checked by validation, which then reports the attached message, and under
        /// Entity Framework code-first it also sets the column's maximum size.
        /// </summary>
        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر")]
        public string BankName { get; set; }

        [MaxLength(30, ErrorMessage = "حداکثر 30 کاراکتر")]
        public string SomarehHesab { get; set; }

        [MaxLength(30, ErrorMessage = "حداکثر 30 کاراکتر")]
        public string ShomarehShobe { get; set; }

        [MaxLength(30, ErrorMessage = "حداکثر 30 کاراکتر")]
        public string NameShobe { get; set; }

        public HesabType HesabType { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر")]
        public string TelShobe { get; set; }

        /// <summary>
        /// The 26-character cap is longer than the 20 allowed for ShomarehCart and the 30 for
        /// SomarehHesab.
        /// </summary>
        [MaxLength(26, ErrorMessage = "حداکثر 26 کاراکتر")]
        public string Sheba { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر")]
        public string ShomarehCart { get; set; }

        /// <summary>
        /// Both flags are plain bool, so a new Bank starts with each set to false until assigned.
        /// </summary>
        public bool ConnectedToPOS { get; set; }

        public bool IsActive { get; set; }

        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر")]
        public string ShortCut { get; set; }
    }
}
