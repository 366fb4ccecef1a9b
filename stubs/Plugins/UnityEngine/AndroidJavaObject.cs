// Stand-in for the engine's Android Java bridge (stubs/, not the engine's code): no Java VM; the few Android objects the game reaches (activity, context, clipboard, toast) are kept in memory.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public delegate void AndroidJavaRunnable();

    public class AndroidJavaObject : IDisposable
    {
        static AndroidJavaObject s_PrimaryClip;
        static readonly Dictionary<string, object> s_Statics = new Dictionary<string, object>();

        protected readonly string className;
        readonly object[] values;

        /// <summary>
        /// Only keeps the class name and arguments; Unity's constructor creates a Java instance,
        /// and this one makes none.
        /// </summary>
        public AndroidJavaObject(string className, params object[] args)
        {
            this.className = className;
            values = args ?? new object[0];
        }

        static AndroidJavaObject Static(string key, Func<object> create)
        {
            object value;
            if (!s_Statics.TryGetValue(key, out value))
                s_Statics[key] = value = create();
            return value as AndroidJavaObject;
        }

        object Invoke(string methodName, object[] args)
        {
            switch (methodName)
            {
                case "getApplicationContext":
                    return Static("context", () => new AndroidJavaObject("android.content.Context"));
                case "getSystemService":
                    return Static("service:" + args[0], () => new AndroidJavaObject("android.content.ClipboardManager"));
                case "setPrimaryClip":
                    s_PrimaryClip = args[0] as AndroidJavaObject;
                    return null;
                case "getPrimaryClip":
                    return s_PrimaryClip;
                case "getItemAt":
                    return this;
                case "getText":
                case "toString":
                    return values.Length > 0 ? Convert.ToString(values[values.Length - 1]) : null;
                case "runOnUiThread":
                    ((AndroidJavaRunnable)args[0])();
                    return null;
                case "show":
                    Console.Out.WriteLine("[Toast] " + (values.Length > 1 ? values[1] : null));
                    return null;
                case "newPlainText":
                    return new AndroidJavaObject("android.content.ClipData", args);
                case "makeText":
                    return new AndroidJavaObject("android.widget.Toast", args);
                default:
                    // Any other method throws InvalidOperationException here, where Unity throws
                    // AndroidJavaException for a Java method it cannot find.
                    throw new InvalidOperationException("No Java method " + className + "." + methodName + " here.");
            }
        }

        object Field(string fieldName)
        {
            switch (fieldName)
            {
                case "currentActivity":
                    return Static("activity", () => new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity"));
                case "CLIPBOARD_SERVICE":
                    return new AndroidJavaObject("java.lang.String", "clipboard");
                case "LENGTH_SHORT":
                    return 0;
                default:
                    throw new InvalidOperationException("No Java field " + className + "." + fieldName + " here.");
            }
        }

        public void Call(string methodName, params object[] args) { Invoke(methodName, args); }
        public T Call<T>(string methodName, params object[] args) { return (T)Invoke(methodName, args); }
        public void CallStatic(string methodName, params object[] args) { Invoke(methodName, args); }
        public T CallStatic<T>(string methodName, params object[] args) { return (T)Invoke(methodName, args); }
        public T Get<T>(string fieldName) { return (T)Field(fieldName); }
        public T GetStatic<T>(string fieldName) { return (T)Field(fieldName); }

        /// <summary>
        /// Empty here; Unity's Dispose releases the Java reference.
        /// </summary>
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
