/*
 * Entity for a transaction header, holding creation and modification times, a description, a
 * SheetType value and an optional reference id.
 */
using System;

namespace Quaberen.Entities
{
    public class AccountTransaction
    {
        public AccountTransaction()
        {
        }

        public int Id { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime ModifyDate { get; set; }

        public string Description { get; set; }

        public SheetType SheetType { get; set; }

        /// <summary>
        /// Nullable, so a transaction can exist with no reference, unlike the non-nullable dates.
        /// </summary>
        public int? RefrenceId { get; set; }
    }
}
