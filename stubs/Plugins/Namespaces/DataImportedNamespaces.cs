// Stand-in placeholders for namespaces of outside packages and of the engine editor that the data files import and use nothing from (stubs/, not their code).

namespace SimpleJSON { internal static class DataImportedNamespaceMarker { } }
namespace CareBearStudio { internal static class DataImportedNamespaceMarker { } }
namespace OrbCreationExtensions { internal static class DataImportedNamespaceMarker { } }
namespace ProjectRule { internal static class DataImportedNamespaceMarker { } }
namespace UnityEditor { internal static class DataImportedNamespaceMarker { } }
namespace CareBearStudio.ItemStats { internal static class DataImportedNamespaceMarker { } }
