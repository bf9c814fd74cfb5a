/*
 * Holds eight text values as plain read-write properties, each stored in its own private field,
 * with no validation, defaults or links between them.
 */
namespace StimulPrintFramework
{
    public class FactorParameters
    {
        /// <summary>
        /// Each field starts as null and stays null until its property is set, so callers must
        /// assign every value they later read.
        /// </summary>
        string footerNote;
        string priceAsWord;
        string costCaption;
        string offCaption;
        string currencyName;
        string singRight;
        string signLeft;
        string factorTitle;

        public string FooterNote
        {
            get { return footerNote; }
            set { footerNote = value; }
        }

        public string PriceAsWord
        {
            get { return priceAsWord; }
            set { priceAsWord = value; }
        }

        public string CostCaption
        {
            get { return costCaption; }
            set { costCaption = value; }
        }

        public string OffCaption
        {
            get { return offCaption; }
            set { offCaption = value; }
        }

        public string CurrencyName
        {
            get { return currencyName; }
            set { currencyName = value; }
        }

        /// <summary>
        /// SingRight and SignLeft are backed by separate fields, so setting one never changes the
        /// other.
        /// </summary>
        public string SingRight
        {
            get { return singRight; }
            set { singRight = value; }
        }

        public string SignLeft
        {
            get { return signLeft; }
            set { signLeft = value; }
        }

        public string FactorTitle
        {
            get { return factorTitle; }
            set { factorTitle = value; }
        }
    }
}
