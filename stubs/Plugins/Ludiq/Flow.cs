// Stand-in for the visual-scripting package's flow, which carries control through a graph (stubs/, not the package's code).
namespace Bolt
{
    public sealed class Flow
    {
        public static Flow New()
        {
            return new Flow();
        }

        /// <summary>Enters a unit's control input.</summary>
        public void Run(ControlInput input)
        {
            input.action(this);
        }

        /// <summary>Leaves through a control output: it is recorded on its unit, then the input it leads to is entered.</summary>
        public void Invoke(ControlOutput output)
        {
            output.unit.reachedOutputs.Add(output);
            if (output.connection != null)
            {
                Run(output.connection);
            }
        }

        public T GetValue<T>(ValueInput input)
        {
            return input.GetValue<T>();
        }

        public T GetValue<T>(ValueOutput output)
        {
            object value = output.getValue(this);
            return value == null ? default(T) : (T)value;
        }
    }
}
