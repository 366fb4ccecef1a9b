using UnityEngine;
#if SERVER
#else
public class DamageIDAttribute : PropertyAttribute
{ }
#endif
