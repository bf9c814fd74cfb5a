/*
 * Stores one logo image as a byte array; the argument-free MaxLength sets no fixed bound.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaberen.Entities
{
    public class Logo
    {
        public Logo()
        {

        }
        public int Id { get; set; }
        [MaxLength]
        public byte[] LogoImage { get; set; }
    }
}
