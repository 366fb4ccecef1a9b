// Stand-in for the engine's material asset (stubs/, not the engine's code).
namespace UnityEngine
{
    public partial class Material : Object
    {
    }
}
