/*
 * Reads enum members through their Description attributes. The attribute text stands in for the
 * member name, and a member without one falls back to its name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Util
{
    [ComVisible(true)]
    public static class EnumEx
    {
        public static IEnumerable<object> GetEnum<T>()
        {
            var type = typeof(T);
            string[] names = Enum.GetNames(type);
            Array values = Enum.GetValues(type);
            // Each name is parsed back to its enum value and turned into its description. Both
            // Name and Value hold that same description text, not the numeric value.
            return Enumerable.Range(0, names.Length).Select(i => new
            {
                Name = EnumEx.GetDescription((Enum)Enum.Parse(type,(string)names.GetValue(i))), 
                Value = EnumEx.GetDescription((Enum)Enum.Parse(type, (string)names.GetValue(i)))
            });
        }

        public static string GetDescription(this Enum value)
        {
            // The field is found by the value's ToString text. A value with no named member prints
            // as digits, so GetField finds no field for it.
            DescriptionAttribute attribute = Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute;
            return attribute?.Description ?? value.ToString();
        }

        public static T GetValueFromDescription<T>(this string description)
        {
            var type = typeof(T);
            if (!type.IsEnum) throw new InvalidOperationException();
            // Fields are checked in declaration order and the first match is returned. A member
            // with a Description matches only that text, not its name, and both checks are
            // case-sensitive.
            foreach (var field in type.GetFields())
            {
                if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                {
                    if (attribute.Description == description)
                        return (T)field.GetValue(null);
                }
                else
                {
                    if (field.Name == description)
                        return (T)field.GetValue(null);
                }
            }
            // Reached when no field matched. A non-enum T has already thrown
            // InvalidOperationException.
            throw new ArgumentException("Not found.", "description");
        }
    }
}
