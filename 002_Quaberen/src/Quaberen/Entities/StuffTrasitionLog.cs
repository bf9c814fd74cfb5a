/*
 * A plain data holder for one log record of a stuff item: each property only reads or writes its
 * backing field, with no validation or logic, so every value is kept exactly as given.
 */
namespace Quaberen.Entities
{
    using System;

    public class StuffTrasitionLog
    {
        private int id;
        /// <summary>
        /// Not set in the constructor, so it stays at DateTime's default, the minimum value, until
        /// assigned.
        /// </summary>
        private System.DateTime logDateTime;
        private int stuffId;
        private decimal qty;
        private decimal price;
        /// <summary>
        /// A bare id with no StuffUnit reference beside it, so nothing here checks that the unit
        /// exists.
        /// </summary>
        private int stuffUnitId;
        private TransactionType transactionType;
        


        public StuffTrasitionLog()
        {
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public System.DateTime LogDateTime
        {
            get { return logDateTime; }
            set { logDateTime = value; }
        }

        public int StuffId
        {
            get { return stuffId; }
            set { stuffId = value; }
        }

        public decimal Qty
        {
            get { return qty; }
            set { qty = value; }
        }

        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        public int StuffUnitId
        {
            get { return stuffUnitId; }
            set { stuffUnitId = value; }
        }

        public TransactionType TransactionType
        {
            get { return transactionType; }
            set { transactionType = value; }
        }
    }
}
