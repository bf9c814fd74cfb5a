// Stand-in for Janus shared UI enums and using-only namespaces (outside control library, not served): only the members this program calls.
namespace Janus.Windows.UI
{
    /// <summary>Look of a control; the stand-in draws every style the same plain WinForms way.</summary>
    public enum VisualStyle { Office2007, VS2005, Office2010, Office2013, OfficeCompact }

    public enum InheritableBoolean { True, False }

    public enum OfficeColorScheme { Custom }
}

// Namespaces the program imports without using any type from them. A namespace with no type in it is not
// written to the assembly, so each holds an internal marker type that makes `using` find it.
namespace Janus.Windows.UI.StatusBar { internal static class NamespaceMarker { } }
namespace Janus.Data { internal static class NamespaceMarker { } }
