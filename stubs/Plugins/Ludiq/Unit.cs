// Stand-in for the visual-scripting package's unit and ports (stubs/, not the package's code).
using System;
using System.Collections.Generic;

namespace Bolt
{
    /// <summary>A node of a flow graph: Define() builds its ports, a flow enters its control inputs.</summary>
    public abstract class Unit
    {
        public readonly List<ControlInput> controlInputs = new List<ControlInput>();
        public readonly List<ControlOutput> controlOutputs = new List<ControlOutput>();
        public readonly List<ValueInput> valueInputs = new List<ValueInput>();
        public readonly List<ValueOutput> valueOutputs = new List<ValueOutput>();
        public readonly List<KeyValuePair<IUnitPort, IUnitPort>> relations = new List<KeyValuePair<IUnitPort, IUnitPort>>();

        /// <summary>Every control output a flow has reached on this unit, in order.</summary>
        public readonly List<ControlOutput> reachedOutputs = new List<ControlOutput>();

        public bool isControlRoot { get; protected set; }

        public bool isDefined { get; private set; }

        /// <summary>Rebuilds the ports, as the graph does when the unit is added or its header changes.</summary>
        public void Define()
        {
            controlInputs.Clear();
            controlOutputs.Clear();
            valueInputs.Clear();
            valueOutputs.Clear();
            relations.Clear();
            Definition();
            isDefined = true;
        }

        protected abstract void Definition();

        protected ControlInput ControlInput(string key, Action<Flow> action)
        {
            var port = new ControlInput(this, key, action);
            controlInputs.Add(port);
            return port;
        }

        protected ControlOutput ControlOutput(string key)
        {
            var port = new ControlOutput(this, key);
            controlOutputs.Add(port);
            return port;
        }

        protected ValueInput ValueInput<T>(string key)
        {
            return ValueInput(key, default(T));
        }

        protected ValueInput ValueInput<T>(string key, T @default)
        {
            var port = new ValueInput(this, key, typeof(T), @default);
            valueInputs.Add(port);
            return port;
        }

        protected ValueOutput ValueOutput<T>(string key, Func<Flow, T> getValue)
        {
            var port = new ValueOutput(this, key, typeof(T), flow => getValue(flow));
            valueOutputs.Add(port);
            return port;
        }

        protected void Relation(IUnitPort source, IUnitPort destination)
        {
            relations.Add(new KeyValuePair<IUnitPort, IUnitPort>(source, destination));
        }
    }

    public interface IUnitPort
    {
        Unit unit { get; }
        string key { get; }
    }

    public sealed class ControlInput : IUnitPort
    {
        internal readonly Action<Flow> action;

        public ControlInput(Unit unit, string key, Action<Flow> action)
        {
            this.unit = unit;
            this.key = key;
            this.action = action;
        }

        public Unit unit { get; private set; }
        public string key { get; private set; }
    }

    public sealed class ControlOutput : IUnitPort
    {
        public ControlOutput(Unit unit, string key)
        {
            this.unit = unit;
            this.key = key;
        }

        public Unit unit { get; private set; }
        public string key { get; private set; }

        /// <summary>The input this output leads to in the graph, if any.</summary>
        public ControlInput connection { get; private set; }

        public void ConnectToValid(ControlInput destination)
        {
            connection = destination;
        }
    }

    public sealed class ValueInput : IUnitPort
    {
        public ValueInput(Unit unit, string key, Type type, object defaultValue)
        {
            this.unit = unit;
            this.key = key;
            this.type = type;
            this.defaultValue = defaultValue;
        }

        public Unit unit { get; private set; }
        public string key { get; private set; }
        public Type type { get; private set; }

        /// <summary>The value typed into the port in the graph, used when nothing is connected.</summary>
        public object defaultValue { get; set; }

        /// <summary>The value output this input reads from in the graph, if any.</summary>
        public ValueOutput connection { get; private set; }

        public void ConnectToValid(ValueOutput source)
        {
            connection = source;
        }

        public T GetValue<T>()
        {
            object value = connection != null ? connection.getValue(Flow.New()) : defaultValue;
            return value == null ? default(T) : (T)value;
        }
    }

    public sealed class ValueOutput : IUnitPort
    {
        internal readonly Func<Flow, object> getValue;

        public ValueOutput(Unit unit, string key, Type type, Func<Flow, object> getValue)
        {
            this.unit = unit;
            this.key = key;
            this.type = type;
            this.getValue = getValue;
        }

        public Unit unit { get; private set; }
        public string key { get; private set; }
        public Type type { get; private set; }
    }
}
