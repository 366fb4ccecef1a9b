// Stand-in for the visual-scripting package's flow, which carries control through a graph (stubs/, not the package's code).
using Ludiq;

namespace Bolt
{
    public sealed class Flow
    {
        /// <summary>Where in the graph the flow runs; null once it is disposed.</summary>
        public GraphStack stack { get; private set; } = new GraphStack(new GraphReference());

        public static Flow New()
        {
            return new Flow();
        }

        /// <summary>A new flow on the graph the reference points at, for a unit that goes on later.</summary>
        public static Flow New(GraphReference reference)
        {
            return new Flow { stack = new GraphStack(reference) };
        }

        public void Dispose()
        {
            stack = null;
        }

        /// <summary>Enters a unit's control input.</summary>
        public void Run(ControlInput input)
        {
            input.action(this);
        }

        /// <summary>Leaves a unit through a control output, which its unit records.</summary>
        public void Invoke(ControlOutput output)
        {
            output.unit.reachedOutputs.Add(output);
        }

        public T GetValue<T>(ValueOutput output)
        {
            object value = output.getValue(this);
            return value == null ? default(T) : (T)value;
        }
    }
}

namespace Ludiq
{
    /// <summary>Points at a graph, so a new flow can be started on it after the one that entered a unit has ended.</summary>
    public sealed class GraphReference { }

    public sealed class GraphStack
    {
        readonly GraphReference reference;

        public GraphStack(GraphReference reference)
        {
            this.reference = reference;
        }

        public GraphReference ToReference()
        {
            return reference;
        }
    }
}
