// Stand-in for the visual-scripting graph's part in the engine's player (stubs/, not the package's code):
// `unit Type [INPUT] [name=value ...]` defines one unit, sets its header settings and value inputs, enters a
// control input in the running program and prints each output the flow reaches, with the unit's output values.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bolt;

public static partial class Program
{
    static readonly List<Bolt.Unit> s_Units = new List<Bolt.Unit>();
    static readonly Dictionary<Bolt.Unit, int> s_Reached = new Dictionary<Bolt.Unit, int>();

    static void RunUnit(string[] words)
    {
        var unit = (Bolt.Unit)Activator.CreateInstance(FindType(words[0]), true);
        var settings = words.Skip(1).Where(r => r.Contains('=')).Select(r => r.Split(new[] { '=' }, 2)).ToList();
        // The header's settings (MessageBoxUnit's type, category ...) come before the ports they shape.
        foreach (string[] setting in settings)
        {
            PropertyInfo property = unit.GetType().GetProperty(setting[0], BindingFlags.Public | BindingFlags.Instance);
            if (property != null && property.CanWrite)
                property.SetValue(unit, Convert(setting[1], property.PropertyType));
        }
        unit.Define();
        foreach (string[] setting in settings)
        {
            ValueInput port = Ports<ValueInput>(unit).FirstOrDefault(r => r.Key == setting[0] || r.Value.key == setting[0]).Value;
            if (port != null)
                port.defaultValue = Convert(setting[1], port.defaultValue != null ? port.defaultValue.GetType() : typeof(string));
        }
        string inputName = words.Skip(1).FirstOrDefault(r => !r.Contains('='));
        ControlInput input = Ports<ControlInput>(unit).FirstOrDefault(r => inputName == null || r.Key == inputName || r.Value.key == inputName).Value;
        if (input == null)
        {
            // A unit with only value outputs is read where the graph reads it.
            Console.WriteLine("[unit] {0}: no control input{1}", unit.GetType().Name, inputName != null ? " " + inputName : "");
            PrintValues(unit);
            return;
        }
        s_Units.Add(unit);
        s_Reached[unit] = 0;
        Console.WriteLine("[unit] {0} enters {1}", unit.GetType().Name, input.key);
        Flow.New().Run(input);
    }

    /// <summary>The unit's ports of one kind by field name.</summary>
    static IEnumerable<KeyValuePair<string, T>> Ports<T>(Bolt.Unit unit) where T : class
    {
        return unit.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(r => r.FieldType == typeof(T) && r.GetValue(unit) != null)
            .Select(r => new KeyValuePair<string, T>(r.Name, (T)r.GetValue(unit)));
    }

    /// <summary>Prints the outputs the entered units' flows reached since the last frame.</summary>
    static void PollUnits()
    {
        foreach (Bolt.Unit unit in s_Units)
        {
            for (int i = s_Reached[unit]; i < unit.reachedOutputs.Count; i++)
            {
                Console.WriteLine("[unit] {0} -> {1}", unit.GetType().Name, unit.reachedOutputs[i].key);
                PrintValues(unit);
            }
            s_Reached[unit] = unit.reachedOutputs.Count;
        }
    }

    static void PrintValues(Bolt.Unit unit)
    {
        foreach (var output in Ports<ValueOutput>(unit))
        {
            object value = Flow.New().GetValue<object>(output.Value);
            var list = value as System.Collections.IEnumerable;
            Console.WriteLine("[unit] {0}.{1} = {2}", unit.GetType().Name, output.Value.key,
                list != null && !(value is string) ? "[" + string.Join(", ", list.Cast<object>().Select(Describe)) + "]" : Describe(value));
        }
    }
}
