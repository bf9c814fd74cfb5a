/*
 * Keeps usr_fullname in a static field, so no instance is needed and one value is shared
 * process-wide; each assignment replaces it, and it reads null until it is set.
 */
namespace StimulPrintFramework
{
    public class CurrentUser
    {
        #region Private Fields
        private static string _usr_fullname;
        #endregion
        #region Properties
        public static string usr_fullname
        {
            get
            {
                return _usr_fullname;
            }

            set
            {
                _usr_fullname = value;
            }
        }
    
        #endregion
   }
}
