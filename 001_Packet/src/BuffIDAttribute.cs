using UnityEngine;
#if SERVER
#else
public class BuffIDAttribute : PropertyAttribute
{ }
#endif
