// Stand-in for the visual-scripting package's unit and ports (stubs/, not the package's code).
using System;
using System.Collections.Generic;

namespace Bolt
{
    /// <summary>A node of a flow graph: Define() builds its ports, a flow enters its control inputs.</summary>
    public abstract class Unit
    {
        /// <summary>Every control output a flow has left this unit through, in order.</summary>
        public readonly List<ControlOutput> reachedOutputs = new List<ControlOutput>();

        public bool isControlRoot { get; protected set; }

        /// <summary>Builds the ports, as the graph does when the unit is added or its header changes.</summary>
        public void Define()
        {
            Definition();
        }

        protected abstract void Definition();

        protected ControlInput ControlInput(string key, Action<Flow> action)
        {
            return new ControlInput(this, key, action);
        }

        protected ControlOutput ControlOutput(string key)
        {
            return new ControlOutput(this, key);
        }

        protected ValueInput ValueInput<T>(string key)
        {
            return ValueInput(key, default(T));
        }

        protected ValueInput ValueInput<T>(string key, T @default)
        {
            return new ValueInput(this, key, @default);
        }

        protected ValueOutput ValueOutput<T>(string key, Func<Flow, T> getValue)
        {
            return new ValueOutput(this, key, flow => getValue(flow));
        }

        /// <summary>Tells the graph editor that the destination can follow the source; running needs nothing from it.</summary>
        protected void Relation(IUnitPort source, IUnitPort destination)
        {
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
    }

    public sealed class ValueInput : IUnitPort
    {
        public ValueInput(Unit unit, string key, object defaultValue)
        {
            this.unit = unit;
            this.key = key;
            this.defaultValue = defaultValue;
        }

        public Unit unit { get; private set; }
        public string key { get; private set; }

        /// <summary>The value typed into the port in the graph.</summary>
        public object defaultValue { get; set; }

        public T GetValue<T>()
        {
            return defaultValue == null ? default(T) : (T)defaultValue;
        }
    }

    public sealed class ValueOutput : IUnitPort
    {
        internal readonly Func<Flow, object> getValue;

        public ValueOutput(Unit unit, string key, Func<Flow, object> getValue)
        {
            this.unit = unit;
            this.key = key;
            this.getValue = getValue;
        }

        public Unit unit { get; private set; }
        public string key { get; private set; }
    }
}
