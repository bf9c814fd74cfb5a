/*
 * Entity for an AccountTafsiliGroup row, with the same Id, name and indexed code layout as the
 * other account levels, but declared internal, so only this assembly can use it.
 */
using System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;

namespace Quaberen.Entities
{
    internal class AccountTafsiliGroup
    {
        public AccountTafsiliGroup()
        {
        }

        [Schema.Index("IdTafsiliGroupIndex", 1)]
        public int Id { get; set; }

        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر")]
        public string AccTafsiliGroupName { get; set; }

        /// <summary>
        /// The unique constraint covers only the pair in IdTafsiliGroupIndex;
        /// AccTafsiliGroupCodeIndex indexes the code alone without forbidding repeats.
        /// </summary>
        [Schema.Index("AccTafsiliGroupCodeIndex")]
        [Schema.Index("IdTafsiliGroupIndex", 2, IsUnique = true)]
        public int AccTafsiliGroupCode { get; set; }
    }
}
