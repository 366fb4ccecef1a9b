// Stand-in for the Sirenix.OdinInspector inspector attributes (stubs/, not the library's code): they only mark fields.
using System;

namespace Sirenix.OdinInspector
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ShowIfAttribute : Attribute
    {
        public string Condition;
        public object Value;

        public ShowIfAttribute(string condition) { Condition = condition; }
        public ShowIfAttribute(string condition, object value) { Condition = condition; Value = value; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class HideIfAttribute : Attribute
    {
        public string Condition;
        public object Value;

        public HideIfAttribute(string condition) { Condition = condition; }
        public HideIfAttribute(string condition, object value) { Condition = condition; Value = value; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class OnValueChangedAttribute : Attribute
    {
        public string MethodName;
        public bool IncludeChildren;

        public OnValueChangedAttribute(string methodName, bool includeChildren = false)
        {
            MethodName = methodName;
            IncludeChildren = includeChildren;
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class ValueDropdownAttribute : Attribute
    {
        public string MemberName;

        public ValueDropdownAttribute(string memberName) { MemberName = memberName; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class TableListAttribute : Attribute { }

    /// <summary>
    /// The indent level is dropped here, while Odin's attribute keeps it as IndentLevel.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class IndentAttribute : Attribute { public IndentAttribute() { } public IndentAttribute(int indentLevel) { } }

    [AttributeUsage(AttributeTargets.All)]
    public class RequiredAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class ReadOnlyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class ButtonAttribute : Attribute { }
}
