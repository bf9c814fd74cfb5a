/*
 * Defines one settings record: company identity fields, invoice display toggles, four configurable
 * extra columns, wallpaper and startup options, and login settings. All are plain properties.
 * Length limits come from MaxLength attributes, and the only behaviour is the empty constructor,
 * so each property starts at its CLR default.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Lanlefen.Entities
{
    public class Config
    {
        /// <summary>
        /// The constructor assigns nothing, so strings and Logo start null, bools false and numbers
        /// zero.
        /// </summary>
        public Config()
        {
        }
        /// <summary>
        /// [Key] marks Id as the record's key for a data layer that reads DataAnnotations; no other
        /// property carries it.
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// MaxLength counts the characters of the string, and validation reports ErrorMessage when
        /// the limit is exceeded. A mapper reading the attribute can size the column to 200. A null
        /// value passes this check.
        /// </summary>
        [MaxLength(200,ErrorMessage="حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string CompanyName { get; set; }

        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string IssueTitle { get; set; }

        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string CompanyAddress { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string CompanyPhone { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string CompanyFax { get; set; }

        [MaxLength(60, ErrorMessage = "حداکثر 60 کاراکتر میتوانید وارد نمایید")]
        public string CompanyMobile { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string CompanyEmail { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string CompanyWeb { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string EconomyNumber { get; set; }

        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public string ZipCode { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string RegNumber { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string SabtCode { get; set; }

        [MaxLength(500, ErrorMessage = "حداکثر 500 کاراکتر میتوانید وارد نمایید")]
        public string CommentFooter { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenceTitle1 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenceTitle2 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle1 { get; set; }

        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle2 { get; set; }

        /// <summary>
        /// Tax and Toll carry no range or precision attribute, so this class accepts any decimal,
        /// including negative ones.
        /// </summary>
        public decimal Tax { get; set; }

        public decimal Toll { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Currency { get; set; }

        public bool UseTax { get; set; }

        public bool ShowTaxColumn { get; set; }

        public bool ShowOffColumn { get; set; }

        public bool ShowUnitColumn { get; set; }

        public bool ShowSerialNumberColumn { get; set; }

        public bool ShowCommentColumn { get; set; }

        public bool ShowExpencePrice { get; set; }

        public bool BarcodeMode { get; set; }

        /// <summary>
        /// DefaultValue from System.ComponentModel is metadata only and does not assign the
        /// property, so a newly constructed Config still holds false here.
        /// </summary>
        [DefaultValue(false)]
        public bool PrintByAlphabetic { get; set; }

        [DefaultValue(false)]
        public bool EnableEditTotalPrice { get; set; }

        [DefaultValue(false)]
        public bool RoundQuantity { get; set; }

        [DefaultValue(false)]
        public bool ChangeFiControl { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string SignLeft { get; set; }

        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string SignRight { get; set; }

        /// <summary>
        /// MaxLength with no number means the largest length the store allows, so Logo can hold a
        /// byte array of any size. It is null until set.
        /// </summary>
        [MaxLength]
        public byte[] Logo { get; set; }

        [DefaultValue(false)]
        public bool CreatBackupBeforeExit { get; set; }

        /// <summary>
        /// Despite DefaultValue(true), a Config made by the empty constructor has false here. Only
        /// code or stored data that assigns the property gives true.
        /// </summary>
        [DefaultValue(true)]
        public bool StaticsOnStartup { get; set; }

        [DefaultValue(false)]
        public bool StaticsRealTime { get; set; }

        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر میتوانید وارد نمایید")]
        public string WallPapersPath { get; set; }

        /// <summary>
        /// This starts at 0, not 5, after construction. The unit of the cycle is not fixed by this
        /// class.
        /// </summary>
        [DefaultValue(5)]
        public int ChangeWallpaperCycle { get; set; }

        /// <summary>
        /// Each of the four extra columns is described by three properties: a Visible flag, a
        /// Caption of up to 20 characters, and an integer Position. Nothing in this class keeps the
        /// positions distinct or within a range.
        /// </summary>
        [DefaultValue(false)]
        public bool Column1Visible { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column1Caption { get; set; }

        [DefaultValue(0)]
        public int Column1Position { get; set; }

        [DefaultValue(false)]
        public bool Column2Visible { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column2Caption { get; set; }

        [DefaultValue(0)]
        public int Column2Position { get; set; }

        [DefaultValue(false)]
        public bool Column3Visible { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column3Caption { get; set; }

        [DefaultValue(0)]
        public int Column3Position { get; set; }


        [DefaultValue(false)]
        public bool Column4Visible { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column4Caption { get; set; }

        [DefaultValue(0)]
        public int Column4Position { get; set; }

        [DefaultValue(false)]
        public bool PassRequire { get; set; }

        /// <summary>
        /// LoginPass is limited to 24 characters. PassRequire is a separate flag, and nothing in
        /// this class ties the two together.
        /// </summary>
        [MaxLength(24, ErrorMessage = "حداکثر 24 کاراکتر میتوانید وارد نمایید")]
        public string LoginPass { get; set; }

        [DefaultValue(false)]
        public bool DetectNewProduct { get; set; }

        [DefaultValue(false)]
        public bool ShowNewFactorFullScreen { get; set; }

        [DefaultValue(false)]
        public bool GregorianCalendar { get; set; }

        /// <summary>
        /// CodeHoze and CodeShahr are long, while CodeOstan is a byte, so CodeOstan holds only 0 to
        /// 255.
        /// </summary>
        public long CodeHoze { get; set; }

        public byte CodeOstan { get; set; }

        public long CodeShahr { get; set; }

        public PersonType PersonType { get; set; }
    }
}
