/*
 * Defines one entity whose properties hold company contact details, tax and toll amounts, column
 * and caption settings, display flags, a logo image and login options, stored as a row keyed by
 * Id. MaxLength attributes set each string's size limit and its validation message, which is in
 * Persian. The DefaultValue attributes are metadata only and assign nothing. The class has no
 * logic, so every value is whatever the code that loads or edits it writes.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Lanlefen.Entities
{
    public class Config
    {
        /// <summary>
        /// Key marks Id as the primary key for Entity Framework and for any other code that reads
        /// data annotations.
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Each MaxLength here caps the string at the given character count and, when validated,
        /// reports the attached message. Strings have no Required attribute, so null passes
        /// validation.
        /// </summary>
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string CompanyName { get; set; }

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

        [MaxLength(1200, ErrorMessage = "حداکثر 1200 کاراکتر میتوانید وارد نمایید")]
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
        /// Tax and Toll carry no attribute, so nothing here limits their range or scale. A negative
        /// value or zero is accepted as it stands.
        /// </summary>
        public decimal Tax { get; set; }
        public decimal Toll { get; set; }

        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Currency { get; set; }

        public bool UseTax { get; set; }
        public bool ShowTaxColumn { get; set; }
        public bool ShowOffColumn { get; set; }
        public bool ShowSerialNumberColumn { get; set; }
        public bool ShowCommentColumn { get; set; }
        public bool BarcodeMode { get; set; }

        /// <summary>
        /// DefaultValue from System.ComponentModel does not set the property. A new Config still
        /// starts with the C# default (false, 0 or null) unless a designer, serializer or database
        /// mapping applies the attribute.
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
        /// MaxLength with no number means no fixed limit, so Entity Framework maps the image bytes
        /// to a maximum-size binary column.
        /// </summary>
        [MaxLength]
        public byte[] Logo { get; set; }

        [DefaultValue(false)]
        public bool CreatBackupBeforeExit { get; set; }

        /// <summary>
        /// This is the one bool marked true, but a freshly constructed instance still holds false
        /// until it is assigned, so a missing row or new object does not behave as the attribute
        /// suggests.
        /// </summary>
        [DefaultValue(true)]
        public bool StaticsOnStartup { get; set; }

        [DefaultValue(false)]
        public bool StaticsRealTime { get; set; }

        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر میتوانید وارد نمایید")]
        public string WallPapersPath { get; set; }

        /// <summary>
        /// As an int, this can be zero or negative here. The attribute's 5 is not applied to a new
        /// object, which starts at 0.
        /// </summary>
        [DefaultValue(5)]
        public int ChangeWallpaperCycle { get; set; }

        /// <summary>
        /// Column1 through Column4 each repeat the same trio: a visibility flag, a caption of up to
        /// 20 characters and an integer position that starts at 0.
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
        /// LoginPass is a plain string property limited to 24 characters, and nothing in this class
        /// transforms it.
        /// </summary>
        [MaxLength(24, ErrorMessage = "حداکثر 24 کاراکتر میتوانید وارد نمایید")]
        public string LoginPass { get; set; }

        [DefaultValue(false)]
        public bool DetectNewProduct { get; set; }

        [DefaultValue(false)]
        public bool ShowNewFactorFullScreen { get; set; }

        [DefaultValue(false)]
        public bool GregorianCalendar { get; set; }

        [DefaultValue(false)]
        public bool TajmiKala { get; set; }

        /// <summary>
        /// The caption properties allow up to 200 characters each. Their DefaultValue texts only
        /// become values if other code copies them in. Otherwise a new instance holds null.
        /// </summary>
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        [DefaultValue("فاکتور فروش")]
        public string SaleCaption { get; set; }

        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        [DefaultValue("پیش فاکتور فروش")]
        public string PreSaleCaption { get; set; }

        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        [DefaultValue("مرجوعی فروش")]
        public string ReturnSaleCaption { get; set; }

        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        [DefaultValue("فاکتور خرید")]
        public string PurchaseCaption { get; set; }

        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        [DefaultValue("برگشت از خرید")]
        public string ReturnPurchaseCaption { get; set; }

        /// <summary>
        /// As with the other flags, this starts false on a new instance.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowOffPriceAsPercent { get; set; }
    }
}
