// Stand-in for the 2DxFX gray scale effect component (stubs/, not the package's code): holds its settings, renders nothing.
public class _2dxFX_GrayScale : UnityEngine.MonoBehaviour
{
    public bool DefaultMaterialETC1;
}
