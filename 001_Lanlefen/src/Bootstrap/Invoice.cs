/*
 * Holds one invoice's values as a plain record. Each property reads and writes only its own
 * private backing field, with no validation, conversion or computation between them, so whatever a
 * caller stores is returned unchanged.
 */
#region


#endregion

namespace Bootstrap
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and usable only within its own
    /// assembly.
    /// </summary>
    class Invoice//this class used to retrive and fill search report list;
    {
        private long id_;
        /// <summary>
        /// Dates are kept as plain strings, so this class enforces no format or parsing, and
        /// comparing two of them compares text rather than dates.
        /// </summary>
        private string fac_date_;
        /// <summary>
        /// The count uses double while the money fields use decimal, so it can hold fractional
        /// quantities, subject to binary rounding.
        /// </summary>
        private double? fac_totalCount_;
        private string fac_desc_;
        private string fac_customer_;
        private string fac_companyName_;
        private string fac_companyAddress_;
        private string fac_companyTel_;
        private decimal? fac_totalPrice_;
        private decimal? fac_offPrice_;
        private decimal? fac_payPrice_;
        private decimal? fac_taxPrice_;
        /// <summary>
        /// A whole-number percentage, so a fractional rate such as 9.5 cannot be stored here.
        /// </summary>
        private int? fac_taxPercent_;
        /// <summary>
        /// Stored on its own rather than derived, so setting fac_totalPrice or fac_payPrice leaves
        /// this value unchanged.
        /// </summary>
        private decimal? fac_remainPrice_;
        private string fac_regDate_;
        private string fac_title_;
        private string fac_customerTel_;
        private string fac_customerAddress_;
        /// <summary>
        /// Unlike the other amounts this one is not nullable, so an expense that was never set
        /// reads as 0 and cannot be told apart from a real zero.
        /// </summary>
        private decimal fac_Expence_;
        private string reference_;
        private string fac_costTitle_;

        /// <summary>
        /// Leaves every field at its default: Id and fac_Expence are 0, and every other field is
        /// null.
        /// </summary>
        public Invoice() { }

        public long Id
        {
          get { return id_; }
          set { id_ = value; }
        }

        public string fac_date
        {
          get { return fac_date_; }
          set { fac_date_ = value; }
        }

        public double? fac_totalCount
        {
          get { return fac_totalCount_; }
          set { fac_totalCount_ = value; }
        }

        public string fac_desc
        {
          get { return fac_desc_; }
          set { fac_desc_ = value; }
        }

        public string fac_customer
        {
          get { return fac_customer_; }
          set { fac_customer_ = value; }
        }

        public string fac_companyName
        {
          get { return fac_companyName_; }
          set { fac_companyName_ = value; }
        }

        public string fac_companyAddress
        {
          get { return fac_companyAddress_; }
          set { fac_companyAddress_ = value; }
        }

        public string fac_companyTel
        {
          get { return fac_companyTel_; }
          set { fac_companyTel_ = value; }
        }

        public decimal? fac_totalPrice
        {
          get { return fac_totalPrice_; }
          set { fac_totalPrice_ = value; }
        }

        public decimal? fac_offPrice
        {
          get { return fac_offPrice_; }
          set { fac_offPrice_ = value; }
        }

        public decimal? fac_payPrice
        {
          get { return fac_payPrice_; }
          set { fac_payPrice_ = value; }
        }

        public decimal? fac_taxPrice
        {
          get { return fac_taxPrice_; }
          set { fac_taxPrice_ = value; }
        }

        public int? fac_taxPercent
        {
          get { return fac_taxPercent_; }
          set { fac_taxPercent_ = value; }
        }

        public decimal? fac_remainPrice
        {
          get { return fac_remainPrice_; }
          set { fac_remainPrice_ = value; }
        }

        public string fac_regDate
        {
          get { return fac_regDate_; }
          set { fac_regDate_ = value; }
        }

        public string fac_title
        {
          get { return fac_title_; }
          set { fac_title_ = value; }
        }

        public string fac_customerTel
        {
          get { return fac_customerTel_; }
          set { fac_customerTel_ = value; }
        }

        public string fac_customerAddress
        {
          get { return fac_customerAddress_; }
          set { fac_customerAddress_ = value; }
        }

        public decimal fac_Expence
        {
          get { return fac_Expence_; }
          set { fac_Expence_ = value; }
        }

        public string Reference
        {
          get { return reference_; }
          set { reference_ = value; }
        }

        public string fac_costTitle
        {
          get { return fac_costTitle_; }
          set { fac_costTitle_ = value; }
        }
    }
}
