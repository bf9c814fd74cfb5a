/*
 * Entity for an AccountTafsili row, with an Id, a name capped at 250 characters, and an integer
 * code that has two database indexes.
 */
using System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;

namespace Quaberen.Entities
{
    public class AccountTafsili
    {
        public AccountTafsili()
        {
        }

        [Schema.Index("IdTafsiliIndex", 1)]
        public int Id { get; set; }

        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر")]
        public string AccTafsiliName { get; set; }

        /// <summary>
        /// Id is column 1 and this code column 2 of the unique IdTafsiliIndex, so two rows with
        /// different Ids may still share a code value.
        /// </summary>
        [Schema.Index("AccTafsiliCodeIndex")]
        [Schema.Index("IdTafsiliIndex", 2, IsUnique = true)]
        public int AccTafsiliCode { get; set; }
    }
}
