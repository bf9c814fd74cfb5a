// Stand-in for Darik.Portable.Licensing's License (outside library, not served): only the members this program calls.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml.Linq;
using Darik.Portable.Licensing.Validation;

namespace Darik.Portable.Licensing
{
    /// <summary>
    /// A licence read from its XML file:
    /// <code>
    /// &lt;License&gt;
    ///   &lt;Type&gt;Trial|Standard|Product|Online&lt;/Type&gt;
    ///   &lt;Quantity&gt;1&lt;/Quantity&gt;
    ///   &lt;Expiration&gt;2030-01-01T00:00:00&lt;/Expiration&gt;
    ///   &lt;Customer&gt;&lt;Name/&gt;&lt;LastName/&gt;&lt;Email/&gt;&lt;/Customer&gt;
    ///   &lt;ProductFeatures&gt;&lt;Feature name="..."&gt;value&lt;/Feature&gt;&lt;/ProductFeatures&gt;
    ///   &lt;Signature&gt;base64 of the DER ECDSA signature&lt;/Signature&gt;
    /// &lt;/License&gt;
    /// </code>
    /// The signature covers the License element without its Signature element, written as
    /// XElement.ToString(SaveOptions.DisableFormatting) in UTF-8 (see <see cref="SignedBytes"/>).
    /// </summary>
    public class License
    {
        private readonly XElement _root;

        private License(XElement root)
        {
            _root = root;
            XElement features = root.Element("ProductFeatures");
            if (features == null)
            {
                features = new XElement("ProductFeatures");
                root.Add(features);
            }
            ProductFeatures = new LicenseAttributes(features, "Feature");
        }

        public static License Load(TextReader reader)
        {
            return new License(XDocument.Load(reader).Root);
        }

        public static License Load(string xml)
        {
            return new License(XDocument.Parse(xml).Root);
        }

        public LicenseType Type
        {
            get
            {
                string text = (string)_root.Element("Type");
                return text == null ? default(LicenseType) : (LicenseType)Enum.Parse(typeof(LicenseType), text.Trim(), true);
            }
        }

        /// <summary>Number of seats; 1 when the licence does not say.</summary>
        public int Quantity
        {
            get
            {
                string text = (string)_root.Element("Quantity");
                return text == null ? 1 : int.Parse(text.Trim(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>End of validity; DateTime.MaxValue when the licence does not say.</summary>
        public DateTime Expiration
        {
            get
            {
                string text = (string)_root.Element("Expiration");
                return text == null ? DateTime.MaxValue : DateTime.Parse(text.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None);
            }
        }

        /// <summary>The licensee, or null when the licence names none.</summary>
        public Customer Customer
        {
            get
            {
                XElement customer = _root.Element("Customer");
                if (customer == null)
                    return null;
                return new Customer
                {
                    Name = (string)customer.Element("Name"),
                    LastName = (string)customer.Element("LastName"),
                    Email = (string)customer.Element("Email")
                };
            }
        }

        public LicenseAttributes ProductFeatures { get; }

        /// <summary>Starts a validation chain; AssertValidLicense runs the checks added to it.</summary>
        public IStartValidationChain Validate()
        {
            return new ValidationChain(this);
        }

        internal string SignatureText
        {
            get { return (string)_root.Element("Signature"); }
        }

        /// <summary>The bytes the signature covers: the licence XML without its Signature element.</summary>
        internal byte[] SignedBytes()
        {
            var copy = new XElement(_root);
            copy.Elements("Signature").Remove();
            return Encoding.UTF8.GetBytes(copy.ToString(SaveOptions.DisableFormatting));
        }
    }

    public class Customer
    {
        public string Name { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
    }

    public enum LicenseType
    {
        Trial,
        Standard,
        Product,
        Online
    }
}
