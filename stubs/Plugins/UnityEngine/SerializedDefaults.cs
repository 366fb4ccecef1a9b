// Stand-in for the engine's serializer filling a new component's event fields (stubs/, not the engine's code).
using System.Reflection;

namespace UnityEngine
{
    internal static class SerializedDefaults
    {
        // The engine never leaves a serialized UnityEvent field null: a component added in code
        // gets empty events, as one loaded from a scene does.
        internal static void Fill(Component component)
        {
            foreach (FieldInfo f in ObjectCloner.SerializedFields(component.GetType()))
            {
                if (typeof(Events.UnityEventBase).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract && !f.FieldType.ContainsGenericParameters && f.GetValue(component) == null)
                    f.SetValue(component, System.Activator.CreateInstance(f.FieldType, true));
            }
        }
    }
}
