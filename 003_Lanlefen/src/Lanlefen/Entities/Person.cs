/*
 * Holds one person's contact and identity details as a data entity, with length limits declared
 * through DataAnnotations attributes, plus the sales and purchase invoices linked to that person.
 * The two collections are created with the object and exposed only through getters, so code adds
 * or removes items in them rather than assigning new lists.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaberen.Entities
{
    public class Person
    {
        #region Backing Fields
        /// <summary>
        /// Readonly and created at construction, so Sales is never null, even for a person with no
        /// sales yet.
        /// </summary>
        private readonly ObservableListSource<Sale> _sales = new ObservableListSource<Sale>();
        private readonly ObservableListSource<PurchaseInvoice> _purchases = new ObservableListSource<PurchaseInvoice>();
        #endregion

        #region Ctor

        public Person()
        {

        }

        #endregion

        #region Properties

        public int Id { get; set; }
        /// <summary>
        /// MaxLength counts characters, and a longer value fails validation with the attribute's
        /// message; the DataType attributes on the fields below only describe the kind of value.
        /// </summary>
        [MaxLength(400, ErrorMessage = "حداکثر 400 کاراکتر میتوانید وارد نمایید")]
        public string FullName { get; set; }
        [MaxLength(60, ErrorMessage = "حداکثر 60 کاراکتر میتوانید وارد نمایید"), DataType(DataType.PhoneNumber)]
        public string Mobile { get; set; }
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید"), DataType(DataType.PhoneNumber)]
        public string Phone { get; set; }
        [MaxLength(800, ErrorMessage = "حداکثر 800 کاراکتر میتوانید وارد نمایید"), DataType(DataType.MultilineText)]
        public string Address { get; set; }
        [MaxLength(50, ErrorMessage = "حداکثر 50 کاراکتر میتوانید وارد نمایید"), DataType(DataType.EmailAddress)]
        public string Email { get; set; }
        [MaxLength(100, ErrorMessage = "حداکثر 100 کاراکتر میتوانید وارد نمایید"), DataType(DataType.PhoneNumber)]
        public string Fax { get; set; }
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string NationalCode { get; set; }
        [MaxLength(15, ErrorMessage = "حداکثر 15 کاراکتر میتوانید وارد نمایید")]
        public string PostalCode { get; set; }
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string EconomyCode { get; set; }
        [MaxLength(20, ErrorMessage = "حداکثر 20 کاراکتر میتوانید وارد نمایید")]
        public string RegCode { get; set; }
        [MaxLength(25, ErrorMessage = "حداکثر 25 کاراکتر میتوانید وارد نمایید")]
        public string PreName { get; set; }
        /// <summary>
        /// TotalSale and FactorCount are stored numbers; nothing in this class computes them from
        /// Sales.
        /// </summary>
        public double TotalSale { get; set; }
        public double FactorCount { get; set; }
        public long CodeHoze { get; set; }
        /// <summary>
        /// A byte, so CodeOstan can only hold 0 to 255.
        /// </summary>
        public byte CodeOstan { get; set; }
        public long CodeShahr { get; set; }
        public PersonType PersonType { get; set; }
        #endregion

        #region Navigation Properties

        /// <summary>
        /// Virtual with no setter, so a derived class can override the getter, but callers cannot
        /// replace the list.
        /// </summary>
        public virtual ObservableListSource<Sale> Sales
        {
            get { return _sales; }
        }

        public virtual ObservableListSource<PurchaseInvoice> Purchases
        {
            get { return _purchases; }
        }

        #endregion

    }
}
