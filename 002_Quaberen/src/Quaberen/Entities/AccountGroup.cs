/*
 * Entity for one account group row, with an Id, a name of at most 250 characters, and an integer
 * code that the database indexes.
 */
using System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;

namespace Quaberen.Entities
{
    public class AccountGroup
    {
        public AccountGroup()
        {
        }

        [Schema.Index("IdGroupIndex", 1)]
        public int Id { get; set; }

        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر")]
        public string AccGroupName { get; set; }

        /// <summary>
        /// The code has its own non-unique index and is also column 2 of the unique IdGroupIndex,
        /// so only the Id-and-code pair must be distinct.
        /// </summary>
        [Schema.Index("AccGroupCodeIndex")]
        [Schema.Index("IdGroupIndex", 2, IsUnique = true)]
        public int AccGroupCode { get; set; }
    }
}
