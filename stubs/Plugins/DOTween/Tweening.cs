// Stand-in for DOTween's namespace (stubs/, not the library's code): the game imports it and calls nothing.
namespace DG.Tweening
{
    internal static class ImportedNamespaceMarker { }
}
