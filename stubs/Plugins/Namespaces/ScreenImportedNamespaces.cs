// Stand-in placeholders for namespaces of outside packages that the GUI_ screens import and use nothing from (stubs/, not the packages' code).

namespace AdvancedPopupSystem { internal static class ScreenImportedNamespaceMarker { } }
namespace Gist2 { internal static class ScreenImportedNamespaceMarker { } }
namespace EventDispatch { internal static class ScreenImportedNamespaceMarker { } }
namespace Extension { internal static class ScreenImportedNamespaceMarker { } }
