// Stand-in for the visual-scripting package's serialization and inspector attributes (stubs/, not the package's code).
using System;

namespace Ludiq
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class InspectableAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class DoNotSerializeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class SerializeAsAttribute : Attribute
    {
        public SerializeAsAttribute(string name)
        {
            this.name = name;
        }

        public string name { get; private set; }
    }
}

namespace Bolt
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class UnitCategoryAttribute : Attribute
    {
        public UnitCategoryAttribute(string fullName)
        {
            this.fullName = fullName;
        }

        public string fullName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class UnitHeaderInspectableAttribute : Attribute
    {
        public UnitHeaderInspectableAttribute(string label = null)
        {
            this.label = label;
        }

        public string label { get; private set; }
    }
}
