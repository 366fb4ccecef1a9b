// Stand-in placeholders for namespaces of outside packages that the UI files import and use nothing from (stubs/, not the packages' code).

namespace lanritra { internal static class UiImportedNamespaceMarker { } }
namespace Platformer { internal static class UiImportedNamespaceMarker { } }
namespace Stores { internal static class UiImportedNamespaceMarker { } }
namespace Stats { internal static class UiImportedNamespaceMarker { } }
namespace Generic { internal static class UiImportedNamespaceMarker { } }
namespace GameStatistics { internal static class UiImportedNamespaceMarker { } }
namespace UI_ItemGrade { internal static class UiImportedNamespaceMarker { } }
namespace StansAssets.Foundation.Extensions { internal static class UiImportedNamespaceMarker { } }
