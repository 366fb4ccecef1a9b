// Stand-in for the engine's object copying behind Instantiate, and its field serialization rules (stubs/, not the engine's code).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class ObjectCloner
    {
        static readonly Assembly s_EngineAssembly = typeof(Object).Assembly;

        // The fields the engine keeps for a type: public or [SerializeField], not static, not
        // readonly, not [NonSerialized], of a type it can store. The stand-ins' own types keep all
        // their fields but the readonly, [NonSerialized] and delegate ones.
        internal static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if ((f.Attributes & FieldAttributes.NotSerialized) != 0) continue;
                    if (t.Assembly == s_EngineAssembly)
                    {
                        // Listeners added from code are not kept; those wired in the scene are.
                        bool runtimeDelegate = typeof(Delegate).IsAssignableFrom(f.FieldType) && t != typeof(Events.UnityEventBase.PersistentCall);
                        if (!f.IsInitOnly && !runtimeDelegate) yield return f;
                        continue;
                    }
                    if (f.IsInitOnly || f.IsLiteral) continue;
                    if (!f.IsPublic && f.GetCustomAttribute(typeof(SerializeField)) == null) continue;
                    if (IsSerializableType(f.FieldType)) yield return f;
                }
        }

        internal static bool IsSerializableType(Type type)
        {
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)) return true;
            if (typeof(Object).IsAssignableFrom(type)) return true;
            if (typeof(Delegate).IsAssignableFrom(type)) return false;
            if (type.IsArray) return type.GetArrayRank() == 1 && IsSerializableElement(type.GetElementType());
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableElement(type.GetGenericArguments()[0]);
            if (type.IsGenericType && !type.IsValueType && !typeof(Events.UnityEventBase).IsAssignableFrom(type)) return false;
            if (type.IsAbstract || type.IsInterface || type == typeof(object)) return false;
            // Any type marked [Serializable] passes, including base-library structs such as
            // DateTime. So such fields are copied here, although the engine's serializer does not
            // store DateTime and the engine's clone would not carry them.
            return IsMarkedSerializable(type) || type.Assembly == s_EngineAssembly && type.IsValueType;
        }

        static bool IsMarkedSerializable(Type type) { return (type.Attributes & TypeAttributes.Serializable) != 0; }

        static bool IsSerializableElement(Type type)
        {
            if (type.IsArray || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return false;
            return IsSerializableType(type);
        }

        internal static Object Clone(Object original, Transform parent, bool worldSpace, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var component = original as Component;
            GameObject sourceGo = original as GameObject ?? (component != null ? component.gameObject : null);
            if (sourceGo == null)
            {
                var map1 = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
                Object copy = (Object)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, copy, map1);
                copy.name = original.name + "(Clone)";
                var so = copy as ScriptableObject;
                if (so != null) EngineLoop.ScriptableObjectCreated(so);
                return copy;
            }

            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<KeyValuePair<Component, Component>>();
            GameObject root = null;
            EngineLoop.BuildDeferred(() =>
            {
                root = CreateTree(sourceGo, map, pairs);
                root.name = sourceGo.name + "(Clone)";
                foreach (var pair in pairs) CopyFields(pair.Key, pair.Value, map);
                Transform t = root.transform;
                Transform source = sourceGo.transform;
                if (parent != null) t.SetParent(parent, false);
                if (position.HasValue)
                {
                    t.position = position.Value;
                    t.rotation = rotation.Value;
                }
                else if (parent != null && worldSpace)
                {
                    t.position = source.position;
                    t.rotation = source.rotation;
                }
            });
            return component != null ? (Object)map[component] : root;
        }

        static GameObject CreateTree(GameObject source, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
        {
            var transform = (Transform)Activator.CreateInstance(source.transform.GetType(), true);
            var go = new GameObject(source.name, transform);
            go.m_ActiveSelf = source.m_ActiveSelf;
            go.layer = source.layer;
            go.tag = source.tag;
            EngineLoop.Register(go);
            map[source] = go;
            map[source.transform] = transform;
            pairs.Add(new KeyValuePair<Component, Component>(source.transform, transform));
            foreach (Component c in source.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.m_GameObject = go;
                go.m_Components.Add(copy);
                map[c] = copy;
                pairs.Add(new KeyValuePair<Component, Component>(c, copy));
            }
            foreach (Transform child in source.transform.m_Children)
            {
                if (child.m_Destroyed) continue;
                GameObject childCopy = CreateTree(child.gameObject, map, pairs);
                childCopy.transform.m_Parent = transform;
                transform.m_Children.Add(childCopy.transform);
            }
            return go;
        }

        static void CopyFields(object source, object target, Dictionary<object, object> map)
        {
            foreach (FieldInfo f in SerializedFields(source.GetType()))
                f.SetValue(target, CopyValue(f.GetValue(source), map, 0));
        }

        // Objects inside the copied hierarchy are replaced by their copies; lists, arrays and
        // serializable classes are copied; other references are shared.
        static object CopyValue(object value, Dictionary<object, object> map, int depth)
        {
            // In this stub a null value stays null in the copy, even in a field of a plain
            // [Serializable] class. There the engine's serializer cannot keep null and gives the
            // clone a new instance with default field values.
            if (value == null) return null;
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum || value is string) return value;
            object mapped;
            var obj = value as Object;
            if (obj != null) return map.TryGetValue(obj, out mapped) ? mapped : value;
            if (depth > 10) return value;
            var del = value as Delegate;
            if (del != null)
            {
                if (del.Target != null && map.TryGetValue(del.Target, out mapped) && del.GetInvocationList().Length == 1)
                    return Delegate.CreateDelegate(del.GetType(), mapped, del.Method);
                return value;
            }
            var array = value as Array;
            if (array != null)
            {
                Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
                for (int i = 0; i < array.Length; i++) copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                return copy;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value) list.Add(CopyValue(item, map, depth + 1));
                return list;
            }
            if (type.IsValueType)
            {
                if (type.Assembly == s_EngineAssembly || !IsMarkedSerializable(type)) return value;
                object boxed = Activator.CreateInstance(type);
                CopyFields(value, boxed, map);
                return boxed;
            }
            if (!IsMarkedSerializable(type) || type.IsAbstract) return value;
            // In this stub an instance met twice is copied only once, so two fields that shared it
            // still share one copy. The engine's serializer copies plain classes by value, giving
            // each field its own copy unless [SerializeReference] is used.
            if (map.TryGetValue(value, out mapped)) return mapped;
            object instance;
            try { instance = Activator.CreateInstance(type, true); }
            catch (MissingMethodException) { instance = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type); }
            map[value] = instance;
            foreach (FieldInfo f in SerializedFields(type))
                f.SetValue(instance, CopyValue(f.GetValue(value), map, depth + 1));
            return instance;
        }
    }
}
