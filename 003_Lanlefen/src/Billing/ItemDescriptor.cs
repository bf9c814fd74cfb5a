/*
 * Pairs a value string with a description string in a simple mutable holder.
 */
namespace Billing
{
   internal class ItemDescriptor
    {
        private string _value;
        /// <summary>
        /// The setter takes null or empty strings without complaint.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        private string _description;
        /// <summary>
        /// No link to Value is enforced, so either property can be set alone.
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
    }
}
