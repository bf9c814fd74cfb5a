/*
 * Represents one article line of a sale, with a code, name, unit, quantity, unit price Fi,
 * discount Off, Tax and Toll, and links to an OldSale and an optional OldStuff by both id and
 * navigation property. Most properties read or write a private backing field. Before, After and
 * Price instead recompute their value on each read by chaining Fi * Quantity, then minus Off, then
 * plus Tax and Toll. Every accessor wraps its body in try/catch, hands any exception to
 * ErrorReporter together with this instance (setters also pass the incoming value), and then
 * rethrows it. MaxLength attributes declare the length limits for the string properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Inventory;
namespace Quaberen.OldEntities
{
    public class OldArticle
    {
        private decimal _Before;
        private decimal _After;
        private decimal _Price;
        private int _Id;
        private string _StuffCode;
        private string _StuffName;
        private string _Unit;
        private decimal _Quantity;
        private decimal _Fi;
        private decimal _Tax;
        private decimal _Toll;
        private decimal _Off;
        private string _Comment;
        private string _SerialNumber;
        /// <summary>
        /// _StuffId is nullable, so an article can exist without a linked stuff row. _SaleId is a
        /// plain int, so it holds 0 until something assigns it.
        /// </summary>
        private int? _StuffId;
        private int _SaleId;
        /// <summary>
        /// These navigation fields are independent of _SaleId and _StuffId. Setting Sale or Stuff
        /// here does not update the id fields, and setting an id does not load or clear the object.
        /// </summary>
        private OldSale _Sale;
        private OldStuff _Stuff;
        private string _Column1;
        private string _Column2;
        /// <summary>
        /// Column3 and Column4 are nullable, so an unset value (null) stays distinct from an
        /// explicit zero.
        /// </summary>
        private decimal? _Column3;
        private decimal? _Column4;

        /// <summary>
        /// Key marks Id as the primary key for any DataAnnotations-aware mapper. The property
        /// itself enforces no uniqueness and accepts 0 or negative values.
        /// </summary>
        [Key]
        public int Id
        {
            // Getter pattern repeated throughout the class: the body runs inside try, and any
            // exception goes to ErrorReporter.ReportTableError along with the current instance
            // before being rethrown.
            get
            {
                try
                {
                    return _Id;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    // A bare throw rethrows the caught exception with its original stack trace, so
                    // callers still see the failure after it has been reported.
                    throw;
                }
            }
            // Setter pattern repeated throughout the class: on failure,
            // ErrorReporter.ReportRowError receives the exception, the instance and the value that
            // was being assigned, and the exception is then rethrown.
            set
            {
                try
                {
                    _Id = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// MaxLength is only checked when validation runs over the object. The setter itself stores
        /// a longer string without complaint, and the ErrorMessage text is what validation reports
        /// when the limit is exceeded.
        /// </summary>
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string StuffCode
        {
            get
            {
                try
                {
                    return _StuffCode;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _StuffCode = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// StuffName allows up to 450 characters, a wider limit than the 50 allowed for StuffCode.
        /// </summary>
        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string StuffName
        {
            get
            {
                try
                {
                    return _StuffName;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _StuffName = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید")]
        public string Unit
        {
            get
            {
                try
                {
                    return _Unit;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Unit = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Quantity is a decimal, so fractional amounts are accepted. It is one of the two factors
        /// read by Before on every access.
        /// </summary>
        public decimal Quantity
        {
            get
            {
                try
                {
                    return _Quantity;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Quantity = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Fi is the per-unit amount that Before multiplies by Quantity. Changing it immediately
        /// changes Before, After and Price, because none of them is cached.
        /// </summary>
        public decimal Fi
        {
            get
            {
                try
                {
                    return _Fi;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Fi = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Tax is added in Price after the discount has been taken off, so Off does not reduce Tax.
        /// </summary>
        public decimal Tax
        {
            get
            {
                try
                {
                    return _Tax;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Tax = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Toll is added to Price alongside Tax and is likewise untouched by Off.
        /// </summary>
        public decimal Toll
        {
            get
            {
                try
                {
                    return _Toll;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Toll = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Off is subtracted from Before in After with no clamping. An Off larger than Before
        /// yields a negative After, and from there a Price that can also be negative.
        /// </summary>
        public decimal Off
        {
            get
            {
                try
                {
                    return _Off;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Off = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Before is derived rather than stored when read. For example, Fi = 1200 and Quantity = 3
        /// give Before = 3600.
        /// </summary>
        public decimal Before
        {
            get
            {
                try
                {
                    // Decimal multiplication throws OverflowException when the product exceeds the
                    // decimal range. In that case the catch below reports it and rethrows it.
                    return Fi * Quantity;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Before = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// After builds on Before. Continuing the example, Before = 3600 and Off = 100 give After =
        /// 3500.
        /// </summary>
        public decimal After
        {
            get
            {
                try
                {
                    // Reading After calls the Before getter, so a failure there passes through
                    // both catch blocks and is reported twice before reaching the caller.
                    return Before - Off;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _After = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Price builds on After. Continuing the example, After = 3500, Tax = 315 and Toll = 50
        /// give Price = 3865.
        /// </summary>
        public decimal Price
        {
            get
            {
                try
                {
                    // This getter evaluates the whole chain (Fi * Quantity - Off + Tax + Toll) on
                    // every read, so it always reflects the current inputs.
                    return After + Tax + Toll;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Price = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Comment is free text limited to 450 characters by the attribute. It plays no part in the
        /// computed amounts.
        /// </summary>
        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Comment
        {
            get
            {
                try
                {
                    return _Comment;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Comment = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// SerialNumber is limited to 100 characters. Nothing here checks it for format or
        /// uniqueness.
        /// </summary>
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید")]
        public string SerialNumber
        {
            get
            {
                try
                {
                    return _SerialNumber;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SerialNumber = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// A null StuffId means the article carries only its own StuffCode, StuffName and Unit
        /// values, with no linked stuff record.
        /// </summary>
        public int? StuffId
        {
            get
            {
                try
                {
                    return _StuffId;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _StuffId = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// SaleId is non-nullable, so every article carries a sale id. It is 0 if never set.
        /// </summary>
        public int SaleId
        {
            get
            {
                try
                {
                    return _SaleId;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _SaleId = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Declared virtual so that a derived type can override how Sale is fetched or stored. The
        /// base implementation only returns the backing field.
        /// </summary>
        public virtual OldSale Sale
        {
            get
            {
                try
                {
                    return _Sale;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Sale = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Like Sale, Stuff is virtual and separate from StuffId, so the two can disagree unless
        /// the caller sets both.
        /// </summary>
        public virtual OldStuff Stuff
        {
            get
            {
                try
                {
                    return _Stuff;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Stuff = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Column1 and Column2 are general-purpose strings with the same 450-character limit as
        /// StuffName.
        /// </summary>
        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Column1
        {
            get
            {
                try
                {
                    return _Column1;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Column1 = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        [MaxLength(450, ErrorMessage = "حداکثر 450 کاراکتر میتوانید وارد نمایید")]
        public string Column2
        {
            get
            {
                try
                {
                    return _Column2;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Column2 = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        /// <summary>
        /// Column3 and Column4 are general-purpose nullable decimals. They are not included in
        /// Before, After or Price.
        /// </summary>
        public decimal? Column3
        {
            get
            {
                try
                {
                    return _Column3;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Column3 = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
        public decimal? Column4
        {
            get
            {
                try
                {
                    return _Column4;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportTableError(ex, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    _Column4 = value;
                }
                catch (Exception ex)
                {
                    ErrorReporter.ReportRowError(ex, this, value);
                    throw;
                }
            }
        }
    }
}
