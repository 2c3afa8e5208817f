// Stand-in for Prism 4 (not served): namespaces that module files import but take no type from.
namespace Microsoft.Practices.Prism
{
    internal static class NamespaceMarker { }
}

namespace Microsoft.Practices.Prism.Logging
{
    internal static class NamespaceMarker { }
}

namespace Microsoft.Practices.Prism.ViewModel
{
    internal static class NamespaceMarker { }
}
