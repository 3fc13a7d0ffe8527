#pragma warning disable

using System;

/// <summary>
/// Field kinds and attribute of the blocks translated from the PLC language.
/// </summary>
public class Main
{
    /// <summary>
    /// Kind of a block's field, as declared in the PLC source.
    /// </summary>
    public enum __FieldType { VAR_INPUT, VAR_OUTPUT, VAR, VAR_FB, VAR_GLOBAL }

    /// <summary>
    /// Marks a block's field with its kind; for a VAR_GLOBAL constant, Value is the constant's value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class __FieldAttribute : Attribute
    {
        public readonly __FieldType Type;
        public readonly int Value;

        public __FieldAttribute(__FieldType type, int value, int arg2, int arg3, bool arg4)
        {
            Type = type;
            Value = value;
        }
    }

}
