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
