// Stand-in placeholders for namespaces of outside packages that the gameplay files import and use nothing from (stubs/, not the packages' code).

namespace Node { internal static class ImportedNamespaceMarker { } }
namespace UnityUtils { internal static class ImportedNamespaceMarker { } }
namespace MovementEffects { internal static class ImportedNamespaceMarker { } }
namespace Particle2DTk { internal static class ImportedNamespaceMarker { } }
namespace STOVE.Module { internal static class ImportedNamespaceMarker { } }
namespace TrueSync { internal static class ImportedNamespaceMarker { } }
namespace UnityEngine.Assertions { internal static class ImportedNamespaceMarker { } }
