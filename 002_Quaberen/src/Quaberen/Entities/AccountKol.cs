/*
 * Entity for an AccountKol row that maps an Id to a name of at most 250 characters and to an
 * indexed integer code.
 */
using System.ComponentModel.DataAnnotations;
using Schema = System.ComponentModel.DataAnnotations.Schema;

namespace Quaberen.Entities
{
    public class AccountKol
    {
        public AccountKol()
        {
        }

        [Schema.Index("IdKolIndex", 1)]
        public int Id { get; set; }

        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر")]
        public string AccKolName { get; set; }

        /// <summary>
        /// Column 2 of the unique IdKolIndex after Id, plus a separate non-unique index, so lookups
        /// by code alone are indexed but a code may repeat.
        /// </summary>
        [Schema.Index("AccKolCodeIndex")]
        [Schema.Index("IdKolIndex", 2, IsUnique = true)]
        public int AccKolCode { get; set; }
    }
}
