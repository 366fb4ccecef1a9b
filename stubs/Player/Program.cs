// Stand-in for the engine's player (stubs/, not the engine's code): sets the application's paths,
// builds each scene's root objects, runs frames and takes typed input, one line each:
//   call Type.Method args...   calls that public method on the live component of that type, or the static one
//   call NAME/Type.Method ...  the same on the live component of that type on the object of that name
//                              (NAME#N: the Nth object of that name, for rows copied from one prefab)
//   event NAME                 sends that UI game event
//   press LABEL[#N]            presses the immediate-mode button or toggle of that label on the next OnGUI (#N: the Nth)
//   wait SECONDS               runs frames for that long before the next line
//   show [NAME/]Type           prints the public state of the live component of that type (or its statics)
//   unit Type [INPUT] [name=value ...]  does a graph's part for one visual-script unit (Program.Units.cs)
//   quit
// Usage: dotnet run --project stubs/Player [-- --data DIR]
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

public static partial class Program
{
    static readonly ConcurrentQueue<string> s_Input = new ConcurrentQueue<string>();
    static float s_WaitUntil;

    public static int Main(string[] args)
    {
        string data = Path.Combine(AppContext.BaseDirectory, "data");
        for (int i = 0; i < args.Length - 1; i++)
            if (args[i] == "--data")
                data = Path.GetFullPath(args[i + 1]);
        Application.persistentDataPath = Path.Combine(data, "persistent");
        Application.streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        Directory.CreateDirectory(Application.persistentDataPath);
        // The served folder stands for the download server: the addresses the boot reads are relative to it.
        Directory.SetCurrentDirectory(Path.Combine(AppContext.BaseDirectory, "Served"));

        EngineLoop.SceneBuilder = Scenes.Build;
        SceneManager.LoadScene("Logo");

        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
                s_Input.Enqueue(line);
            s_Input.Enqueue("quit");
        });
        reader.IsBackground = true;
        reader.Start();

        var clock = System.Diagnostics.Stopwatch.StartNew();
        double last = 0;
        while (!EngineLoop.QuitRequested)
        {
            string line;
            if (Time.unscaledTime >= s_WaitUntil && s_Input.TryDequeue(out line))
                Run(line.Trim());
            Thread.Sleep(15);
            double now = clock.Elapsed.TotalSeconds;
            EngineLoop.Step((float)(now - last));
            last = now;
            PollUnits();
        }
        return 0;
    }

    static void Run(string line)
    {
        if (line.Length == 0 || line.StartsWith("#"))
            return;
        Console.WriteLine("> " + line);
        string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (words[0])
            {
                case "call": Call(words[1], words.Skip(2).ToArray()); break;
                case "event": DoozyUI.UIManager.SendGameEvent(words[1]); break;
                case "press": GUILayout.Press(line.Substring(6).Trim()); break;
                case "wait": s_WaitUntil = Time.unscaledTime + float.Parse(words[1], CultureInfo.InvariantCulture); break;
                case "show": Show(words[1]); break;
                case "unit": RunUnit(words.Skip(1).ToArray()); break;
                case "quit": Application.Quit(); break;
                default: Console.WriteLine("unknown command: " + words[0]); break;
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + (e is TargetInvocationException ? e.InnerException : e));
        }
    }

    static Type FindType(string name)
    {
        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            foreach (Type type in assembly.GetTypes())
                if (type.Name == name || type.FullName == name)
                    return type;
        throw new ArgumentException("no type " + name);
    }

    static object LiveInstance(Type type, string objectName)
    {
        if (!typeof(Component).IsAssignableFrom(type))
            return typeof(UnityEngine.Object).IsAssignableFrom(type) ? (object)UnityEngine.Object.FindObjectOfType(type, true) : null;
        // NAME#N: the Nth live object of that name (rows are copies of one prefab).
        int index = 1, n, hash = objectName != null ? objectName.LastIndexOf('#') : -1;
        if (hash > 0 && int.TryParse(objectName.Substring(hash + 1), out n))
        {
            index = n;
            objectName = objectName.Substring(0, hash);
        }
        return UnityEngine.Object.FindObjectsOfType(type, true).Cast<Component>().Where(c => objectName == null || c.gameObject.name == objectName).ElementAtOrDefault(index - 1);
    }

    /// <summary>Splits "NAME/Type" into the object's name (null without one) and the type's name.</summary>
    static string ObjectName(ref string target)
    {
        int slash = target.IndexOf('/');
        if (slash < 0)
            return null;
        string objectName = target.Substring(0, slash);
        target = target.Substring(slash + 1);
        return objectName;
    }

    static void Call(string target, string[] args)
    {
        string objectName = ObjectName(ref target);
        int dot = target.LastIndexOf('.');
        Type type = FindType(target.Substring(0, dot));
        string name = target.Substring(dot + 1);
        // The overload the typed words fill best: every required parameter given (a missing one is null, as a button's
        // event data), then words that convert from text.
        MethodInfo method = type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
            .Where(m => m.Name == name && m.GetParameters().Length >= args.Length)
            .OrderBy(m => m.GetParameters().Count(p => !p.IsOptional) > args.Length)
            .ThenBy(m => m.GetParameters().Take(args.Length).Count(p => p.ParameterType != typeof(string) && !p.ParameterType.IsPrimitive && !p.ParameterType.IsEnum))
            .FirstOrDefault();
        if (method == null)
            throw new ArgumentException("no public method " + target + " taking " + args.Length + " arguments");
        object instance = null;
        if (!method.IsStatic)
        {
            instance = LiveInstance(type, objectName);
            if (instance == null)
                throw new ArgumentException("no live " + (objectName != null ? objectName + "/" : "") + type.Name);
        }
        ParameterInfo[] parameters = method.GetParameters();
        var values = new object[parameters.Length];
        for (int i = 0; i < parameters.Length; i++)
            values[i] = i < args.Length ? Convert(args[i], parameters[i].ParameterType) : parameters[i].IsOptional ? parameters[i].DefaultValue : null;
        object result = method.Invoke(instance, values);
        if (method.ReturnType != typeof(void))
        {
            var routine = result as System.Collections.IEnumerator;
            var behaviour = instance as MonoBehaviour;
            if (routine != null && behaviour != null)
                behaviour.StartCoroutine(routine);
            else
                Console.WriteLine("= " + result);
        }
    }

    static object Convert(string text, Type type)
    {
        if (type == typeof(string)) return text;
        // A unit or other component argument: the live one on the object of that name (a touch on it).
        if (typeof(Component).IsAssignableFrom(type)) return LiveInstance(type, text);
        if (type.IsEnum) return Enum.Parse(type, text, true);
        if (type == typeof(Vector3)) { float[] v = text.Trim('(', ')').Split(',').Select(r => float.Parse(r, CultureInfo.InvariantCulture)).ToArray(); return new Vector3(v[0], v[1], v.Length > 2 ? v[2] : 0f); }
        return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }

    static void Show(string typeName)
    {
        string objectName = ObjectName(ref typeName);
        Type type = FindType(typeName);
        object instance = LiveInstance(type, objectName);
        BindingFlags flags = BindingFlags.Public | (instance != null ? BindingFlags.Instance : BindingFlags.Static);
        Console.WriteLine(type.Name + (instance != null ? " (live)" : " (static)"));
        foreach (FieldInfo field in type.GetFields(flags))
            Console.WriteLine("  {0} = {1}", field.Name, Describe(field.GetValue(instance)));
        foreach (PropertyInfo property in type.GetProperties(flags))
        {
            if (property.GetIndexParameters().Length > 0 || property.DeclaringType == typeof(UnityEngine.Object) || property.DeclaringType == typeof(Component))
                continue;
            object value;
            try { value = property.GetValue(instance); }
            catch (Exception e) { value = "(" + (e.InnerException ?? e).GetType().Name + ")"; }
            Console.WriteLine("  {0} = {1}", property.Name, Describe(value));
        }
    }

    static string Describe(object value)
    {
        if (value == null) return "null";
        if (value is string) return "\"" + value + "\"";
        var list = value as System.Collections.ICollection;
        if (list != null) return value.GetType().Name + "[" + list.Count + "]";
        return value.ToString();
    }
}
