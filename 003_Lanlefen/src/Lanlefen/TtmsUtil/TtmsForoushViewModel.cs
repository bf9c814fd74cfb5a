/*
 * Holds one record's text, amount, code and flag values as mutable properties, each given a
 * non-null default on construction.
 */
namespace Quaberen.TtmsUtil
{
    public class TtmsForoushViewModel
    {
        /// <summary>
        /// Strings start empty rather than null, so callers can read or concatenate any string
        /// property of a fresh instance without null checks; numbers start at zero and flags at
        /// false.
        /// </summary>
        public TtmsForoushViewModel()
        {
            FactorDate = string.Empty;
            KalaKhadamatName = string.Empty;
            KalaCode = string.Empty;
            BargashtType = false;
            Price = 0;
            TakhfifPrice = 0;
            MaliatArzeshAfzoodeh = 0;
            AvarezArzeshAfzoodeh = 0;
            HCKharidarTypeCode = 0;
            KharidarPostCode = string.Empty;
            KharidarPerCityCode = string.Empty;
            KharidarTell = string.Empty;
            KharidarAddress = string.Empty;
            KharidarName = string.Empty;
            KharidarLastNameSherkatName = string.Empty;
            KharidarEconomicNO = string.Empty;
            KharidarNationalCode = string.Empty;
            HCKharidarType1Code = 0;
            KharidarHozeh = string.Empty;
            StateCode = string.Empty;
            CityCode = string.Empty;
            SarJam = false;
            Takhfif = false;
        }

        /// <summary>
        /// Kept as free text; no date format or parsing is enforced here.
        /// </summary>
        public string FactorDate { get; set; }
        public string KalaKhadamatName { get; set; }
        public string KalaCode { get; set; }
        public bool BargashtType { get; set; }
        /// <summary>
        /// Decimal amounts have no range or sign check, so negative values are kept as set.
        /// </summary>
        public decimal Price { get; set; }
        public decimal TakhfifPrice { get; set; }
        public decimal MaliatArzeshAfzoodeh { get; set; }
        public decimal AvarezArzeshAfzoodeh { get; set; }
        /// <summary>
        /// Byte codes hold only 0 to 255; an int above that needs an explicit cast, which wraps
        /// (300 becomes 44) in an unchecked context.
        /// </summary>
        public byte HCKharidarTypeCode { get; set; }
        public string KharidarPostCode { get; set; }
        public string KharidarPerCityCode { get; set; }
        public string KharidarTell { get; set; }
        public string KharidarAddress { get; set; }
        public string KharidarName { get; set; }
        public string KharidarLastNameSherkatName { get; set; }
        public string KharidarEconomicNO { get; set; }
        public string KharidarNationalCode { get; set; }
        public byte HCKharidarType1Code { get; set; }
        public string KharidarHozeh { get; set; }
        public string StateCode { get; set; }
        public string CityCode { get; set; }
        public bool SarJam { get; set; }
        public bool Takhfif { get; set; }
    }
}
