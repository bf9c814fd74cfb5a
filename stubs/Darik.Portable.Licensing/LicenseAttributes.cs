// Stand-in for Darik.Portable.Licensing's LicenseAttributes (outside library, not served): only the members this program calls.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Darik.Portable.Licensing
{
    /// <summary>Named values kept in the licence XML, e.g. &lt;Feature name="hid"&gt;value&lt;/Feature&gt;.</summary>
    public class LicenseAttributes
    {
        private readonly XElement _container;
        private readonly XName _childName;

        internal LicenseAttributes(XElement container, XName childName)
        {
            _container = container;
            _childName = childName;
        }

        private XElement Find(string key)
        {
            return _container.Elements(_childName).FirstOrDefault(e => (string)e.Attribute("name") == key);
        }

        /// <summary>The value stored under key, or null when there is none.</summary>
        public string Get(string key)
        {
            XElement element = Find(key);
            return element == null ? null : element.Value;
        }

        public bool Contains(string key)
        {
            return Find(key) != null;
        }

        public void Remove(string key)
        {
            XElement element = Find(key);
            if (element != null)
                element.Remove();
        }

        public IDictionary<string, string> GetAll()
        {
            var all = new Dictionary<string, string>();
            foreach (XElement element in _container.Elements(_childName))
                all[(string)element.Attribute("name")] = element.Value;
            return all;
        }
    }
}
