using UnityEngine;
#if SERVER
#else
public class CostumeGuidAttribute : PropertyAttribute
{ }
#endif
