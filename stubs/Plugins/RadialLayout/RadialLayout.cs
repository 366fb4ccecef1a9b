// Stand-in for the RadialLayout UI component (stubs/, not the package's code): lays nothing out.
public class RadialLayout : UnityEngine.MonoBehaviour
{
}
