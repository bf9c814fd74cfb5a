/*
 * Three immutable generic records: a value with a description, a stuff name with a factor type,
 * and a full invoice line. Each keeps its components in readonly fields set once by the
 * constructor. Equality compares the components one by one with each type's default comparer, and
 * the hash folds their hashes in a fixed order. ToString fills a format string read from
 * EncodedStrings with the components, so the shape of the text depends on that stored string.
 */
using System;
using System.Collections.Generic;

namespace Inventory
{
    /// <summary>
    /// Two instances are equal only when both value and description are equal; null components are
    /// allowed and compare equal to each other.
    /// </summary>
    internal sealed class LabeledValue<TValue, TDescription>
    {
        private readonly TValue value;

        private readonly TDescription description;

        public LabeledValue(TValue value, TDescription description)
        {
            this.value = value;
            this.description = description;
        }

        public TValue Value => value;

        public TDescription Description => description;

        /// <summary>
        /// The as cast yields null for null input or any other type, including another generic
        /// instantiation, so those are unequal. Because the class is sealed, a match must be
        /// exactly this type.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as LabeledValue<TValue, TDescription>;
            return other != null
                && EqualityComparer<TValue>.Default.Equals(value, other.value)
                && EqualityComparer<TDescription>.Default.Equals(description, other.description);
        }

        /// <summary>
        /// Result is (seed*M + h(value))*M + h(description) with M = -1521134295. Swapping hashes 1
        /// and 2 between the fields changes the result by -M+1 = 1521134296, so field order
        /// matters.
        /// </summary>
        public override int GetHashCode()
        {
            // The products exceed the int range; unchecked makes them wrap modulo 2^32 instead of
            // throwing when overflow checking is enabled.
            unchecked
            {
                return (2058673367 * -1521134295 + EqualityComparer<TValue>.Default.GetHashCode(value)) * -1521134295
                    + EqualityComparer<TDescription>.Default.GetHashCode(description);
            }
        }

        /// <summary>
        /// A null provider gives current-culture formatting. Null components are passed as null,
        /// which string.Format writes as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format((IFormatProvider)null, EncodedStrings.ReadString(1), new object[]
            {
                value?.ToString(),
                description?.ToString()
            });
        }
    }

    /// <summary>
    /// Same pattern as LabeledValue, with a different hash seed, so a FactorPair and a LabeledValue
    /// with equal components start from different hash values.
    /// </summary>
    internal sealed class FactorPair<TStuffName, TFactorType>
    {
        private readonly TStuffName stuffName;

        private readonly TFactorType factorType;

        public FactorPair(TStuffName stuffName, TFactorType factorType)
        {
            this.stuffName = stuffName;
            this.factorType = factorType;
        }

        public TStuffName StuffName => stuffName;

        public TFactorType FactorType => factorType;

        public override bool Equals(object obj)
        {
            var other = obj as FactorPair<TStuffName, TFactorType>;
            return other != null
                && EqualityComparer<TStuffName>.Default.Equals(stuffName, other.stuffName)
                && EqualityComparer<TFactorType>.Default.Equals(factorType, other.factorType);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (-1418093894 * -1521134295 + EqualityComparer<TStuffName>.Default.GetHashCode(stuffName)) * -1521134295
                    + EqualityComparer<TFactorType>.Default.GetHashCode(factorType);
            }
        }

        public override string ToString()
        {
            return string.Format((IFormatProvider)null, EncodedStrings.ReadString(74), new object[]
            {
                stuffName?.ToString(),
                factorType?.ToString()
            });
        }
    }

    /// <summary>
    /// Quantity, discount, tax and total are stored as given. Nothing checks that the total agrees
    /// with the other amounts, yet all six take part in equality and hashing.
    /// </summary>
    internal sealed class InvoiceLine<TStuffName, TFactorType, TQuantity, TDiscount, TTax, TTotalPrice>
    {
        private readonly TStuffName stuffName;

        private readonly TFactorType factorType;

        private readonly TQuantity quantity;

        private readonly TDiscount discount;

        private readonly TTax tax;

        private readonly TTotalPrice totalPrice;

        public InvoiceLine(TStuffName stuffName, TFactorType factorType, TQuantity quantity, TDiscount discount, TTax tax, TTotalPrice totalPrice)
        {
            this.stuffName = stuffName;
            this.factorType = factorType;
            this.quantity = quantity;
            this.discount = discount;
            this.tax = tax;
            this.totalPrice = totalPrice;
        }

        public TStuffName StuffName => stuffName;

        public TFactorType FactorType => factorType;

        public TQuantity Quantity => quantity;

        public TDiscount Discount => discount;

        public TTax Tax => tax;

        public TTotalPrice TotalPrice => totalPrice;

        /// <summary>
        /// The checks run in field order and stop at the first mismatch.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as InvoiceLine<TStuffName, TFactorType, TQuantity, TDiscount, TTax, TTotalPrice>;
            return other != null
                && EqualityComparer<TStuffName>.Default.Equals(stuffName, other.stuffName)
                && EqualityComparer<TFactorType>.Default.Equals(factorType, other.factorType)
                && EqualityComparer<TQuantity>.Default.Equals(quantity, other.quantity)
                && EqualityComparer<TDiscount>.Default.Equals(discount, other.discount)
                && EqualityComparer<TTax>.Default.Equals(tax, other.tax)
                && EqualityComparer<TTotalPrice>.Default.Equals(totalPrice, other.totalPrice);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each step multiplies the running hash by M and adds the next component's hash.
                // Exchanging, say, the discount and tax hashes therefore changes the result.
                int hash = 1638631988 * -1521134295 + EqualityComparer<TStuffName>.Default.GetHashCode(stuffName);
                hash = hash * -1521134295 + EqualityComparer<TFactorType>.Default.GetHashCode(factorType);
                hash = hash * -1521134295 + EqualityComparer<TQuantity>.Default.GetHashCode(quantity);
                hash = hash * -1521134295 + EqualityComparer<TDiscount>.Default.GetHashCode(discount);
                hash = hash * -1521134295 + EqualityComparer<TTax>.Default.GetHashCode(tax);
                return hash * -1521134295 + EqualityComparer<TTotalPrice>.Default.GetHashCode(totalPrice);
            }
        }

        /// <summary>
        /// The six components fill format arguments 0 to 5, in constructor order.
        /// </summary>
        public override string ToString()
        {
            return string.Format((IFormatProvider)null, EncodedStrings.ReadString(153), new object[]
            {
                stuffName?.ToString(),
                factorType?.ToString(),
                quantity?.ToString(),
                discount?.ToString(),
                tax?.ToString(),
                totalPrice?.ToString()
            });
        }
    }

}
