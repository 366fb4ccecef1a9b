// Stand-in for the engine's JsonUtility: reads JSON into the serialized fields of an object (stubs/, not the engine's code).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public static partial class JsonUtility
    {
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json) || objectToOverwrite == null) return;
            if (objectToOverwrite.GetType().IsValueType) throw new ArgumentException("Cannot overwrite a value type");
            using (JsonDocument doc = JsonDocument.Parse(json, Options))
                ReadInto(doc.RootElement, objectToOverwrite);
        }

        static readonly JsonDocumentOptions Options = new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip };

        static object ReadInto(JsonElement element, object target)
        {
            if (element.ValueKind != JsonValueKind.Object) throw new ArgumentException("JSON must represent an object type.");
            var fields = new Dictionary<string, FieldInfo>();
            foreach (FieldInfo f in ObjectCloner.SerializedFields(target.GetType()))
            {
                if (!fields.ContainsKey(f.Name)) fields[f.Name] = f;
                foreach (Serialization.FormerlySerializedAsAttribute old in f.GetCustomAttributes(typeof(Serialization.FormerlySerializedAsAttribute), false))
                    if (!fields.ContainsKey(old.oldName)) fields[old.oldName] = f;
            }
            foreach (JsonProperty property in element.EnumerateObject())
            {
                FieldInfo f;
                if (!fields.TryGetValue(property.Name, out f)) continue;
                f.SetValue(target, ReadValue(property.Value, f.FieldType, f.GetValue(target)));
            }
            return target;
        }

        static object ReadValue(JsonElement e, Type type, object current)
        {
            if (typeof(Object).IsAssignableFrom(type))
                return e.ValueKind == JsonValueKind.String ? Resources.Load(e.GetString(), type) : current;
            if (e.ValueKind == JsonValueKind.Null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type == typeof(string)) return e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
            // This stub fills a DateTime field from an invariant-culture string, but the engine's
            // serializer does not store DateTime, so the engine's JsonUtility leaves such a field
            // as it was.
            if (type == typeof(DateTime)) return e.ValueKind == JsonValueKind.String ? DateTime.Parse(e.GetString(), CultureInfo.InvariantCulture) : current;
            if (type == typeof(bool)) return e.ValueKind == JsonValueKind.True || e.ValueKind == JsonValueKind.Number && e.GetDouble() != 0;
            if (type.IsEnum)
                return e.ValueKind == JsonValueKind.String ? Enum.Parse(type, e.GetString()) : Enum.ToObject(type, e.GetInt64());
            if (type.IsPrimitive || type == typeof(decimal))
            {
                string text = e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
                if (type == typeof(float) || type == typeof(double))
                    return Convert.ChangeType(double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
                return Convert.ChangeType(decimal.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture);
            }
            if (type.IsArray || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var items = new List<object>();
                if (e.ValueKind == JsonValueKind.Array)
                    foreach (JsonElement item in e.EnumerateArray()) items.Add(ReadValue(item, element, null));
                if (type.IsArray)
                {
                    Array array = Array.CreateInstance(element, items.Count);
                    for (int i = 0; i < items.Count; i++) array.SetValue(items[i], i);
                    return array;
                }
                var list = (IList)Activator.CreateInstance(type);
                foreach (object item in items) list.Add(item);
                return list;
            }
            if (e.ValueKind != JsonValueKind.Object) return current;
            object instance = current ?? Activator.CreateInstance(type, true);
            return ReadInto(e, instance);
        }
    }
}
