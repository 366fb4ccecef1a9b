// Stand-in for the visual-scripting package's reflection invokers and accessors that ahead-of-time stubs name (stubs/, not the package's code).
using System.Reflection;

namespace Ludiq
{
    /// <summary>Calls a method found by reflection: the target (null for a static one), then the arguments.</summary>
    public abstract class InvokerBase
    {
        protected readonly MethodInfo methodInfo;

        protected InvokerBase(MethodInfo methodInfo)
        {
            this.methodInfo = methodInfo;
        }

        /// <summary>
        /// Every invoker here calls MethodInfo.Invoke on each call; the package's typed invokers
        /// can call through compiled delegates rather than reflection.
        /// </summary>
        public virtual object Invoke(object target, params object[] args)
        {
            return methodInfo.Invoke(methodInfo.IsStatic ? null : target, args);
        }
    }

    public sealed class ReflectionInvoker : InvokerBase
    {
        public ReflectionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class StaticActionInvoker : InvokerBase
    {
        public StaticActionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class StaticFunctionInvoker<T1, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class StaticFunctionInvoker<T1, T2, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class StaticFunctionInvoker<T1, T2, T3, T4, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class InstanceActionInvoker<TTarget, T1> : InvokerBase
    {
        public InstanceActionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class InstanceActionInvoker<TTarget, T1, T2> : InvokerBase
    {
        public InstanceActionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class InstanceFunctionInvoker<TTarget, TResult> : InvokerBase
    {
        public InstanceFunctionInvoker(MethodInfo methodInfo) : base(methodInfo) { }
    }

    public sealed class InstancePropertyAccessor<TTarget, TProperty>
    {
        readonly PropertyInfo propertyInfo;

        public InstancePropertyAccessor(PropertyInfo propertyInfo)
        {
            this.propertyInfo = propertyInfo;
        }

        public object GetValue(object target)
        {
            return propertyInfo.GetValue(target);
        }

        public void SetValue(object target, object value)
        {
            propertyInfo.SetValue(target, value);
        }
    }

    public sealed class StaticPropertyAccessor<TProperty>
    {
        readonly PropertyInfo propertyInfo;

        public StaticPropertyAccessor(PropertyInfo propertyInfo)
        {
            this.propertyInfo = propertyInfo;
        }

        public object GetValue(object target)
        {
            return propertyInfo.GetValue(null);
        }

        public void SetValue(object target, object value)
        {
            propertyInfo.SetValue(null, value);
        }
    }

    public sealed class InstanceFieldAccessor<TTarget, TField>
    {
        readonly FieldInfo fieldInfo;

        public InstanceFieldAccessor(FieldInfo fieldInfo)
        {
            this.fieldInfo = fieldInfo;
        }

        public object GetValue(object target)
        {
            return fieldInfo.GetValue(target);
        }

        public void SetValue(object target, object value)
        {
            fieldInfo.SetValue(target, value);
        }
    }
}
