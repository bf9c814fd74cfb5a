/*
 * Holds a set of settings as a plain class with no logic: company details, invoice-grid and print
 * options, tax and toll amounts, a logo image, wallpaper, login and calendar choices.
 * DataAnnotations attributes mark the key and cap each string's length, and validators or data
 * mappers that honour them can read these caps. The System.ComponentModel DefaultValue attributes
 * are metadata only. Callers simply read and write the properties, so no call order applies.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Quaberen.OldEntities
{
    /// <summary>
    /// No constructor sets anything, so every string starts null, every bool false and every number
    /// zero until assigned or loaded.
    /// </summary>
    public class OldConfig
    {
        /// <summary>
        /// Marks Id as the key; as an int it is zero on a fresh instance.
        /// </summary>
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Each Persian error message states the maximum number of characters and repeats the
        /// number given as the first argument, so change both together when adjusting a limit.
        /// </summary>
        [MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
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
        /// Tax and Toll carry no range attribute, so negative or very large decimals pass the
        /// validation declared here.
        /// </summary>
        public decimal Tax { get; set; }
        public decimal Toll { get; set; }
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Currency { get; set; }
        /// <summary>
        /// UseTax and the Show flags below have no DefaultValue and start false on a new instance.
        /// </summary>
        public bool UseTax { get; set; }
        public bool ShowTaxColumn { get; set; }
        public bool ShowOffColumn { get; set; }
        public bool ShowUnitColumn { get; set; }
        public bool ShowSerialNumberColumn { get; set; }
        public bool ShowCommentColumn { get; set; }
        public bool ShowExpencePrice { get; set; }
        public bool BarcodeMode { get; set; }     //حالت ورود بارکد فقط با اسکنر
        /// <summary>
        /// DefaultValue only records a default for designers and serializers that consult it. It
        /// does not assign the property, which still starts at the C# default, false here.
        /// </summary>
        [DefaultValue(false)]
        public bool PrintByAlphabetic { get; set; }     //چاپ کالا ها به ترتیب حروف الفبا
        [DefaultValue(false)]
        public bool EnableEditTotalPrice { get; set; }     //امکان ویرایش جمع کل فاکتور
        [DefaultValue(false)]
        public bool RoundQuantity { get; set; }     //گرد کردن اعداد به عدد صحیح
        [DefaultValue(false)]
        public bool ChangeFiControl { get; set; }     //تغییر سیستم کنترل موجودی
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string SignLeft { get; set; }
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string SignRight { get; set; }
        /// <summary>
        /// MaxLength with no number asks for the largest size the store allows, so the logo bytes
        /// are not capped here. The array may also be null.
        /// </summary>
        [MaxLength]
        public byte[] Logo { get; set; }
        [DefaultValue(false)]
        public bool CreatBackupBeforeExit { get; set; }
        /// <summary>
        /// The declared default is true, yet a new instance still holds false until the property is
        /// set explicitly or loaded.
        /// </summary>
        [DefaultValue(true)]
        public bool StaticsOnStartup { get; set; }
        [DefaultValue(false)]
        public bool StaticsRealTime { get; set; }
        [MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر میتوانید وارد نمایید")]
        public string WallPapersPath { get; set; }
        /// <summary>
        /// Likewise a new instance holds 0, not 5, because the attribute states the value only as
        /// metadata.
        /// </summary>
        [DefaultValue(5)]
        public int ChangeWallpaperCycle { get; set; }
        /// <summary>
        /// The four Column groups repeat the same trio: a visibility flag, a caption of up to 20
        /// characters and an int position that starts at 0. Nothing here stops two columns from
        /// sharing a position.
        /// </summary>
        [DefaultValue(false)]
        public bool Column1Visible { get; set; }     //سفارشی سازی جدول فاکتو فروش
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column1Caption { get; set; }
        [DefaultValue(0)]
        public int Column1Position { get; set; }
        [DefaultValue(false)]
        public bool Column2Visible { get; set; }     //سفارشی سازی جدول فاکتو فروش
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column2Caption { get; set; }
        [DefaultValue(0)]
        public int Column2Position { get; set; }
        [DefaultValue(false)]
        public bool Column3Visible { get; set; }     //سفارشی سازی جدول فاکتو فروش
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column3Caption { get; set; }
        [DefaultValue(0)]
        public int Column3Position { get; set; }
        [DefaultValue(false)]
        public bool Column4Visible { get; set; }     //سفارشی سازی جدول فاکتو فروش
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column4Caption { get; set; }
        [DefaultValue(0)]
        public int Column4Position { get; set; }
        [DefaultValue(false)]
        public bool PassRequire { get; set; }     //نیاز به لاگین با رمزعبور
        /// <summary>
        /// LoginPass is a string of at most 24 characters, with no other format rule declared on
        /// it.
        /// </summary>
        [MaxLength(24, ErrorMessage = "حداکثر 24 کاراکتر میتوانید وارد نمایید")]
        public string LoginPass { get; set; }
        [DefaultValue(false)]
        public bool DetectNewProduct { get; set; }     //تشخیص و ایجاد کالای جدید
        [DefaultValue(false)]
        public bool ShowNewFactorFullScreen { get; set; }     //نمایش صفحه فاکتر فروش در حالت تمام صفحه
        /// <summary>
        /// Like every flag in this class it is false on a new instance, and DefaultValue(false)
        /// matches that C# default.
        /// </summary>
        [DefaultValue(false)]
        public bool GregorianCalendar { get; set; }  //نمایش تاریخ در تقویم میلادی
    }
}
