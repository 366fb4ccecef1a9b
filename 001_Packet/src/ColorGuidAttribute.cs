using UnityEngine;
#if SERVER
#else
public class ColorGuidAttribute : PropertyAttribute
{ }
#endif
