// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Stimulsoft.Base.Services
{
    /// <summary>A list of registered service objects.</summary>
    public class StiServiceContainer : IEnumerable
    {
        private readonly List<object> services = new List<object>();

        public StiServiceContainer(IEnumerable<object> services)
        {
            this.services.AddRange(services);
        }

        /// <summary>The services that are instances of serviceType, in registration order.</summary>
        public StiServiceContainer GetServices(Type serviceType)
        {
            return new StiServiceContainer(services.FindAll(serviceType.IsInstanceOfType));
        }

        public IEnumerator GetEnumerator()
        {
            return services.GetEnumerator();
        }
    }
}

namespace Stimulsoft.Base.Design
{
    // The program only imports this namespace; a namespace needs one type to exist in metadata.
    internal static class NamespacePlaceholder
    {
    }
}
