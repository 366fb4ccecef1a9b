// Stand-in for the engine's ScriptableObject (stubs/, not the engine's code).
using System;

namespace UnityEngine
{
    public partial class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        // Awake and OnEnable run on creation, as the engine does for assets.
        public static ScriptableObject CreateInstance(Type type)
        {
            var instance = (ScriptableObject)Activator.CreateInstance(type, true);
            EngineLoop.ScriptableObjectCreated(instance);
            return instance;
        }
    }
}
