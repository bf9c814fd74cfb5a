/*
 * Holds the program's settings as one entity class with no methods: company text fields, column
 * and print switches, startup and wallpaper options, four barcode footer column groups, login
 * options, numeric codes, document captions and an optional logo. Code that reads or saves
 * settings uses the properties directly. String fields carry MaxLength limits, and many fields
 * carry DefaultValue metadata. Each MaxLength error message repeats its own limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaberen.Entities
{
    public class Config
    {
        /// <summary>
        /// Key marks Id as the entity's identity. No other property in the class carries Key, so Id
        /// is the only key.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int Id { set; get; }
        /// <summary>
        /// MaxLength counts characters. A 200-character CompanyName passes and a 201-character one
        /// fails, and a validator then reports the ErrorMessage. A null value passes, because
        /// MaxLength does not check nulls. The same rule holds for each MaxLength below, each with
        /// its own number.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string CompanyName { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string IssueTitle { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید")]
        public string CompanyAddress { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string CompanyPhone { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string CompanyFax { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(60, ErrorMessage = "حداکثر 60 کاراکتر میتوانید وارد نمایید")]
        public string CompanyMobile { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string CompanyEmail { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string CompanyWeb { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string EconomyNumber { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public string ZipCode { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string RegNumber { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string SabtCode { set; get; }
        /// <summary>
        /// CommentFooter has the largest limit in the class, 1200 characters. CompanyAddress, the
        /// next largest, allows 800.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(1200, ErrorMessage = "حداکثر 1200 کاراکتر میتوانید وارد نمایید")]
        public string CommentFooter { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenceTitle1 { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string ExpenceTitle2 { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle1 { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string OffTitle2 { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Currency { set; get; }
        /// <summary>
        /// These bools have neither an initializer nor a DefaultValue, so a new Config starts with
        /// each of them false.
        /// </summary>
        public bool UseTax { set; get; }
        public bool ShowTaxColumn { set; get; }
        public bool ShowOffColumn { set; get; }
        public bool ShowUnitColumn { set; get; }
        public bool ShowSerialNumberColumn { set; get; }
        public bool ShowCommentColumn { set; get; }
        public bool ShowExpencePrice { set; get; }
        public bool BarcodeMode { set; get; }
        /// <summary>
        /// DefaultValue is metadata for designers, serializers or other code that asks for it. It
        /// never assigns the property. Here the CLR default already gives false, which matches the
        /// attribute.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool PrintByAlphabetic { set; get; }
        [System.ComponentModel.DefaultValue(false)]
        public bool EnableEditTotalPrice { set; get; }
        [System.ComponentModel.DefaultValue(false)]
        public bool RoundQuantity { set; get; }
        [System.ComponentModel.DefaultValue(false)]
        public bool ChangeFiControl { set; get; }

        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string SignLeft { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string SignRight { set; get; }
        /// <summary>
        /// Because LogoId is nullable, a Config can exist with no logo. The related object is held
        /// in Logo at the end of the class.
        /// </summary>
        public int? LogoId { set; get; }

        [System.ComponentModel.DefaultValue(false)]
        public bool CreatBackupBeforeExit { set; get; } = false;
        /// <summary>
        /// DefaultValue(true) is not applied by the attribute itself. A new Config holds false here
        /// until something sets the property, or reads the attribute and copies its value.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool StaticsOnStartup { set; get; }
        [System.ComponentModel.DefaultValue(false)]
        public bool StaticsRealTime { set; get; } = false;
        [System.ComponentModel.DataAnnotations.MaxLength(250, ErrorMessage = "حداکثر 250 کاراکتر میتوانید وارد نمایید")]
        public string WallPapersPath { set; get; }
        /// <summary>
        /// The same applies to the 5 here: a newly constructed Config holds 0 unless the
        /// attribute's value is copied in.
        /// </summary>
        [System.ComponentModel.DefaultValue(5)]
        public int ChangeWallpaperCycle { set; get; }



        #region Barcode FooterSettings
        /// <summary>
        /// This is the first of four identical groups, each made of a visible flag, a caption of up
        /// to 20 characters and a position. Every group starts hidden at position 0, so two groups
        /// left unset share position 0.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool Column1Visible { set; get; } = false;
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column1Caption { set; get; }
        [System.ComponentModel.DefaultValue(0)]
        public int Column1Position { set; get; } = 0;
        [System.ComponentModel.DefaultValue(false)]
        public bool Column2Visible { set; get; } = false;
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column2Caption { set; get; }
        [System.ComponentModel.DefaultValue(0)]
        public int Column2Position { set; get; } = 0;
        [System.ComponentModel.DefaultValue(false)]
        public bool Column3Visible { set; get; } = false;
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column3Caption { set; get; }
        [System.ComponentModel.DefaultValue(0)]
        public int Column3Position { set; get; } = 0;
        [System.ComponentModel.DefaultValue(false)]
        public bool Column4Visible { set; get; } = false;
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string Column4Caption { set; get; }
        [System.ComponentModel.DefaultValue(0)]
        public int Column4Position { set; get; } = 0;
        #endregion

        /// <summary>
        /// PassRequire and LoginPass are separate properties. Nothing in this class links the flag
        /// to the stored text.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool PassRequire { set; get; }
        /// <summary>
        /// LoginPass is limited to 24 characters like any other string here. It can be null, and
        /// null passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(24, ErrorMessage = "حداکثر 24 کاراکتر میتوانید وارد نمایید")]
        public string LoginPass { set; get; }

        [System.ComponentModel.DefaultValue(false)]
        public bool DetectNewProduct { set; get; }
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowNewFactorFullScreen { set; get; }
        [System.ComponentModel.DefaultValue(false)]
        public bool GregorianCalendar { set; get; }

        /// <summary>
        /// CodeHoze and CodeShahr are long, but CodeOstan is a byte and so holds only 0 to 255. A
        /// value such as 300 needs a cast and wraps, or throws in a checked context.
        /// </summary>
        public long CodeHoze { set; get; }
        public byte CodeOstan { set; get; }
        public long CodeShahr { set; get; }
        public PersonType PersonType { set; get; }

        [System.ComponentModel.DefaultValue(false)]
        public bool TajmiKala { set; get; }

        /// <summary>
        /// The caption DefaultValue texts, like the others, are never assigned by the attribute. A
        /// new Config holds null in each caption, and null passes MaxLength. Code that wants the
        /// default text must set it or read it from the attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        [System.ComponentModel.DefaultValue("فاکتور فروش")]
        public string SaleCaption { set; get; }
        [System.ComponentModel.DataAnnotations.MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        [System.ComponentModel.DefaultValue("پیش فاکتور فروش")]
        public string PreSaleCaption { set; get; }
        /// <summary>
        /// In this property and the two after it the attribute order is reversed. Attribute order
        /// has no effect on validation or on DefaultValue.
        /// </summary>
        [System.ComponentModel.DefaultValue("مرجوعی فروش")]
        [System.ComponentModel.DataAnnotations.MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string ReturnSaleCaption { set; get; }
        [System.ComponentModel.DefaultValue("فاکتور خرید")]
        [System.ComponentModel.DataAnnotations.MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string PurchaseCaption { set; get; }
        [System.ComponentModel.DefaultValue("برگشت از خرید")]
        [System.ComponentModel.DataAnnotations.MaxLength(200, ErrorMessage = "حداکثر 200 کاراکتر میتوانید وارد نمایید")]
        public string ReturnPurchaseCaption { set; get; }

        /// <summary>
        /// The property has no initializer, so it starts false, which agrees with its DefaultValue.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowOffPriceAsPercent { get; set; }

        /// <summary>
        /// Logo holds the related object, while LogoId above holds the nullable id. Because the
        /// property is virtual, a derived type can override its accessors.
        /// </summary>
        public virtual Logo Logo { set; get; }
    }
}
