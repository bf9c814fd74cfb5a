/*
 * A mutable property bag with no logic of its own: its constructor gives every one of the 22
 * properties a starting value, so each string property begins as string.Empty rather than null.
 */
namespace Quaberen.TtmsUtil
{
    public class TtmsKharidViewModel
    {      
        /// <summary>
        /// Only the string assignments change behaviour; the numeric and bool ones repeat the
        /// defaults C# already gives, so dropping one of the string lines would leave that property
        /// null.
        /// </summary>
        public TtmsKharidViewModel()
        {
          KalaKhadamatName =string.Empty ;
          KalaCode = string.Empty;
          BargashtType = false;
          Price = 0;
          TakhfifPrice = 0;
          MaliatArzeshAfzoodeh = 0;
          AvarezArzeshAfzoodeh = 0;
          HCForoushandeTypeCode = 0;
          ForoushandePostCode = string.Empty;
          ForoushandePerCityCode = string.Empty;
          ForoushandeTell =string.Empty ;
          ForoushandeAddress = string.Empty;
          ForoushandeName= string.Empty;
          ForoushandeLastNameSherkatName = string.Empty;
          ForoushandeEconomicNO = string.Empty;    
          ForoushandeNationalCode = string.Empty;
          HCForoushandeType1Code = 0;
          ForoushandeHozeh = string.Empty;
          StateCode = string.Empty;
          CityCode = string.Empty;
          SarJam = false;
          Takhfif = false;
        }   
        public string KalaKhadamatName { get; set; }
        public string KalaCode { get; set; }
        public bool BargashtType { get; set; }
        /// <summary>
        /// Setters accept any decimal, negatives included, and nothing here ties Price,
        /// TakhfifPrice and the two ArzeshAfzoodeh amounts together.
        /// </summary>
        public decimal Price { get; set; }
        public decimal TakhfifPrice { get; set; }
        public decimal MaliatArzeshAfzoodeh { get; set; }
        public decimal AvarezArzeshAfzoodeh { get; set; }
        /// <summary>
        /// A byte holds 0 to 255; casting a larger int such as 256 wraps to 0 in an unchecked
        /// context.
        /// </summary>
        public byte HCForoushandeTypeCode { get; set; }
        /// <summary>
        /// Kept as a string, so leading zeros survive.
        /// </summary>
        public string ForoushandePostCode { get; set; }
        public string ForoushandePerCityCode { get; set; }
        public string ForoushandeTell { get; set; }
        public string ForoushandeAddress { get; set; }
        public string ForoushandeName { get; set; }
        public string ForoushandeLastNameSherkatName { get; set; }
        public string ForoushandeEconomicNO { get; set; }
        public string ForoushandeNationalCode { get; set; }
        public byte HCForoushandeType1Code { get; set; }
        public string ForoushandeHozeh { get; set; }
        public string StateCode { get; set; }
        public string CityCode { get; set; }
        public bool SarJam { get; set; }
        /// <summary>
        /// Takhfif is independent of TakhfifPrice; nothing here keeps the flag in step with the
        /// amount.
        /// </summary>
        public bool Takhfif { get; set; }
    }
}
