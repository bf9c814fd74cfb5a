/*
 * Entity for an AccountMoein row, with an Id, a name capped at 250 characters, and an integer code
 * indexed for lookups.
 */
using System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;

namespace Quaberen.Entities
{
    public class AccountMoein
    {
        public AccountMoein()
        {
        }

        [Schema.Index("IdMoeinIndex", 1)]
        public int Id { get; set; }

        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر")]
        public string AccMoeinName { get; set; }

        /// <summary>
        /// Uniqueness holds only for the Id-and-code pair in IdMoeinIndex, so with distinct Ids
        /// equal codes pass; AccMoeinCodeIndex serves searches by code alone.
        /// </summary>
        [Schema.Index("AccMoeinCodeIndex")]
        [Schema.Index("IdMoeinIndex", 2, IsUnique = true)]
        public int AccMoeinCode { get; set; }
    }
}
