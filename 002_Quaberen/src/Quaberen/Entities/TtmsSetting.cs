/*
 * Holds one settings record of plain numeric values with no logic; each property simply reads or
 * writes its field.
 */
namespace Quaberen.Entities
{
    public class TtmsSetting
    {
        private int id;
        private int salName;
        private decimal sagh10P;
        /// <summary>
        /// TaxP and TollP are double while Sagh10P is decimal, so arithmetic mixing them needs an
        /// explicit cast.
        /// </summary>
        private double taxP;
        private double tollP;


        public TtmsSetting()
        {
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int SalName
        {
            get { return salName; }
            set { salName = value; }
        }

        public decimal Sagh10P
        {
            get { return sagh10P; }
            set { sagh10P = value; }
        }

        public double TaxP
        {
            get { return taxP; }
            set { taxP = value; }
        }

        public double TollP
        {
            get { return tollP; }
            set { tollP = value; }
        }
    }
}
