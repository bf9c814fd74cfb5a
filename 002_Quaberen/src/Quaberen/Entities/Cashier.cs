/*
 * Holds one cashier record: cashier and operator names, a creation time, a last-check time,
 * opening and current amounts, a description, an active flag and a short code. The MaxLength
 * attributes cap each string length and carry their own error messages.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Quaberen.Entities
{
    public class Cashier
    {
        public Cashier()
        {
 
        }
        public int Id { get; set; }
        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر")]
        public string CashierName { get; set; }
        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر")]
        public string OperatorName { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime LastCheck { get; set; }
        /// <summary>
        /// Kept apart from CurrentValue, and this class does no arithmetic between the two.
        /// </summary>
        public decimal FirstValue { get; set; }
        public decimal CurrentValue { get; set; }
        [MaxLength(1200, ErrorMessage = "حداکثر 1200 کاراکتر")]
        public string DescriptionVal { get; set; }
        public bool IsActive { get; set; }
        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر")]
        public string ShortCut { get; set; }
    }
}
