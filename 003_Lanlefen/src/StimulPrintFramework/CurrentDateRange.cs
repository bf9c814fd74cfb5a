/*
 * Keeps a single fin_name in a static field, so one value is shared by all readers in the process;
 * each assignment replaces it, and it reads null until it is set.
 */
namespace StimulPrintFramework
{
    public class CurrentDateRange
    {
        #region Private Fields
        private static string _fin_name;
        #endregion
        #region Properties
        public static string fin_name
        {
            get
            {
                return _fin_name;
            }

            set
            {
                _fin_name = value;
            }
        }
    
        #endregion
    }
   
}
