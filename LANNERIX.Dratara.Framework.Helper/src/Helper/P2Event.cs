using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// A request between modules: Name says what is asked, Parameters carry its values.
    /// </summary>
    public class P2Event : CompositePresentationEvent<P2EventParameter>
    {
    }

    public class P2EventParameter
    {
        public P2EventParameter()
        {
            Parameters = new Dictionary<string, string>();
        }

        public string Name { get; set; }

        public Dictionary<string, string> Parameters { get; private set; }
    }
}
