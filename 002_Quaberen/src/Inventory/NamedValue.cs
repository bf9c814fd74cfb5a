/*
 * Pairs a string value with its description; both start out null and can be set freely through the
 * properties.
 */
namespace Inventory
{
    /// <summary>
    /// Stores the description of a value
    /// </summary>
    class NamedValue
    {
        private string _value;
        private string _description;

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
