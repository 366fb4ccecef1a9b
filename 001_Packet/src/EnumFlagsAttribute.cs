/*
 * Unity property attribute that carries an optional enum name, left empty by the parameterless
 * constructor.
 */
using UnityEngine;

public class EnumFlagsAttribute : PropertyAttribute
{
    public string enumName= string.Empty;

    public EnumFlagsAttribute(){}
    public EnumFlagsAttribute(string name)
    {
        this.enumName = name;
    }
}
