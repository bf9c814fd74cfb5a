/*
 * Holds one invoice record as mutable properties, each a plain getter and setter over its own
 * private field, with no validation or computation. Nothing in the class links the price fields to
 * each other, so totals, discounts, tax and remaining amounts agree only if the code that sets
 * them keeps them in step. Nullable numeric fields let a value be absent, unlike fac_Expence,
 * which always has a value.
 */
using System;

namespace Inventory
{
    class Invoice
    {

        /// <summary>
        /// Defaults to 0 until set; the class neither assigns nor checks identifiers, so duplicates
        /// are not detected here.
        /// </summary>
        private long id;
        public long Id 
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Dates are kept as text, so no format is parsed or enforced; fac_regDate below works the
        /// same way.
        /// </summary>
        private string date;
        public string fac_date 
        {
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// A nullable double, so the count may be null or fractional, and it is not tied to any
        /// price field.
        /// </summary>
        private System.Nullable<double> totalCount;
        public System.Nullable<double> fac_totalCount 
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        private string desc;
        public string fac_desc 
        {
            get { return desc; }
            set { desc = value; }
        }

        private string customer;
        public string fac_customer 
        {
            get { return customer; }
            set { customer = value; }
        }

        private string companyName;
        public string fac_companyName 
        {
            get { return companyName; }
            set { companyName = value; }
        }

        private string companyAddress;
        public string fac_companyAddress 
        {
            get { return companyAddress; }
            set { companyAddress = value; }
        }

        private string companyTel;
        public string fac_companyTel 
        {
            get { return companyTel; }
            set { companyTel = value; }
        }

        /// <summary>
        /// Null means no amount was given, which is not the same as zero; C# arithmetic on two
        /// nullable decimals gives null if either is null, so 100 minus a null discount yields
        /// null, not 100.
        /// </summary>
        private System.Nullable<decimal> totalPrice;
        public System.Nullable<decimal> fac_totalPrice 
        {
            get { return totalPrice; }
            set { totalPrice = value; }
        }

        private System.Nullable<decimal> offPrice;
        public System.Nullable<decimal> fac_offPrice 
        {
            get { return offPrice; }
            set { offPrice = value; }
        }

        private System.Nullable<decimal> payPrice;
        public System.Nullable<decimal> fac_payPrice 
        {
            get { return payPrice; }
            set { payPrice = value; }
        }

        private System.Nullable<decimal> taxPrice;
        public System.Nullable<decimal> fac_taxPrice 
        {
            get { return taxPrice; }
            set { taxPrice = value; }
        }

        /// <summary>
        /// A nullable int holds whole numbers only, so a rate like 9.5 cannot be stored, and no
        /// range is checked.
        /// </summary>
        private System.Nullable<int> taxPercent;
        public System.Nullable<int> fac_taxPercent 
        {
            get { return taxPercent; }
            set { taxPercent = value; }
        }

        private System.Nullable<decimal> remainPrice;
        public System.Nullable<decimal> fac_remainPrice 
        {
            get { return remainPrice; }
            set { remainPrice = value; }
        }

        private string regDate;
        public string fac_regDate 
        {
            get { return regDate; }
            set { regDate = value; }
        }

        private string title;
        public string fac_title 
        {
            get { return title; }
            set { title = value; }
        }

        private string customerTel;
        public string fac_customerTel 
        {
            get { return customerTel; }
            set { customerTel = value; }
        }

        private string customerAddress;
        public string fac_customerAddress 
        {
            get { return customerAddress; }
            set { customerAddress = value; }
        }

        /// <summary>
        /// A plain decimal, unlike the other amounts, so it reads as 0 rather than null when never
        /// set.
        /// </summary>
        private decimal expence;
        public decimal fac_Expence 
        {
            get { return expence; }
            set { expence = value; }
        }

        /// <summary>
        /// The public name does not share the prefix the other properties use; callers reach this
        /// text through Value.
        /// </summary>
        private string valueText;
        public string Value 
        {
            get { return valueText; }
            set { valueText = value; }
        }

        private string costTitle;
        public string fac_costTitle 
        {
            get { return costTitle; }
            set { costTitle = value; }
        }
    }
}
