// Stand-in for the Telerik WinForms control suite (outside control library, not served): namespaces the program only
// names in a using directive. Each holds one internal type so that the namespace exists.
namespace Telerik.WinControls.Data { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Enumerations { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Localization { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Primitives { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.UI.Calendar { internal static class NamespaceMarker { } }
