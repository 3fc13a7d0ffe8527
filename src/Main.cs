#pragma warning disable

using System;
using System.Reflection;

/// <summary>
/// Field kinds, attribute and set-up of the blocks translated from the PLC language.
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

    /// <summary>
    /// Creates a block of type T: each VAR_GLOBAL constant takes its attribute's value, and each
    /// VAR_FB field gets a new block set up the same way. It does not coldstart the block.
    /// </summary>
    public static T __create<T>() => (T)__create(typeof(T));

    static object __create(Type type)
    {
        var block = Activator.CreateInstance(type);
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
        {
            var attribute = field.GetCustomAttribute<__FieldAttribute>();
            if (attribute?.Type == __FieldType.VAR_GLOBAL)
                field.SetValue(block, Convert.ChangeType(attribute.Value, field.FieldType));
            else if (attribute?.Type == __FieldType.VAR_FB)
                field.SetValue(block, __create(field.FieldType));
        }
        return block;
    }
}
