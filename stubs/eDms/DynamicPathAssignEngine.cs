/*
 * Stand-in for DynamicPathAssignEngine of the outside eDms framework (BelriVel.eDms.Framework.DynamicLanguage,
 * also named EsaSoftware.eDms.Framework.DynamicLanguage by some callers): the framework is not available here.
 * Written from its callers: copies values by property name between objects of different types (an XML index
 * class onto the WCF data contract of the same name), and reads and fills values by dotted property path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace BelriVel.eDms.Framework.DynamicLanguage
{
    public static class DynamicPathAssignEngine
    {
        /// <summary>
        /// Copies every public readable property of source onto the writable property of the same name of destination,
        /// converting nested objects, arrays, enums (by name) and scalars; "XxxSpecified" = false on the source skips Xxx.
        /// </summary>
        public static void CopyValuesByName(object source, object destination, object context)
        {
            if (source == null || destination == null)
                return;

            Type sourceType = source.GetType();
            foreach (PropertyInfo destProperty in destination.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!destProperty.CanWrite || destProperty.GetIndexParameters().Length > 0 || destProperty.Name == "ExtensionData")
                    continue;

                PropertyInfo sourceProperty = sourceType.GetProperty(destProperty.Name, BindingFlags.Public | BindingFlags.Instance);
                if (sourceProperty == null || !sourceProperty.CanRead || sourceProperty.GetIndexParameters().Length > 0)
                    continue;

                PropertyInfo specified = sourceType.GetProperty(destProperty.Name + "Specified", BindingFlags.Public | BindingFlags.Instance);
                if (specified != null && specified.PropertyType == typeof(bool) && !(bool)specified.GetValue(source, null))
                    continue;

                object value = sourceProperty.GetValue(source, null);
                if (value == null)
                    continue;

                // an enum left at 0 by the XML reader means "not given" where the destination enum has no 0 value: it stays unset
                Type destEnum = Nullable.GetUnderlyingType(destProperty.PropertyType) ?? destProperty.PropertyType;
                if (value.GetType().IsEnum && Convert.ToInt64(value, CultureInfo.InvariantCulture) == 0
                    && destEnum.IsEnum && !Enum.IsDefined(destEnum, Enum.ToObject(destEnum, 0)))
                    continue;

                destProperty.SetValue(destination, ConvertValue(value, destProperty.PropertyType, context), null);
            }
        }

        /// <summary>
        /// Assigns value to the property at the dotted path of target (e.g. "SoggettoTitolare.IdPaese"),
        /// creating the intermediate objects that are null.
        /// </summary>
        public static void FillValue(object target, string path, object value)
        {
            if (target == null || string.IsNullOrWhiteSpace(path))
                return;

            string[] parts = path.Split('.');
            object current = target;
            for (int i = 0; i < parts.Length; i++)
            {
                PropertyInfo property = FindProperty(current.GetType(), parts[i]);
                if (property == null)
                    throw new MissingMemberException(current.GetType().FullName, parts[i]);

                if (i == parts.Length - 1)
                {
                    property.SetValue(current, value == null ? null : ConvertValue(value, property.PropertyType, null), null);
                    return;
                }

                object next = property.GetValue(current, null);
                if (next == null)
                {
                    next = Activator.CreateInstance(property.PropertyType);
                    property.SetValue(current, next, null);
                }
                current = next;
            }
        }

        /// <summary>
        /// Reads the value at the dotted path of source; defaultValue when a step is missing or null.
        /// </summary>
        public static T GetPropertyValue<T>(object source, string path, T defaultValue)
        {
            object current = source;
            foreach (string part in (path ?? string.Empty).Split('.'))
            {
                if (current == null)
                    return defaultValue;
                PropertyInfo property = FindProperty(current.GetType(), part);
                if (property == null)
                    return defaultValue;
                current = property.GetValue(current, null);
            }

            if (current == null)
                return defaultValue;
            return (T)ConvertValue(current, typeof(T), null);
        }

        static PropertyInfo FindProperty(Type type, string name)
        {
            return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance)
                ?? type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        static object ConvertValue(object value, Type targetType, object context)
        {
            if (value == null)
                return null;

            Type valueType = value.GetType();
            if (targetType.IsAssignableFrom(valueType))
                return value;

            Type underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;

            if (underlying.IsEnum)
            {
                string text = value.ToString();
                if (Enum.GetNames(underlying).Contains(text))
                    return Enum.Parse(underlying, text);
                if (valueType.IsEnum || value is int || value is long || value is short)
                    return Enum.ToObject(underlying, Convert.ToInt64(value, CultureInfo.InvariantCulture));
                return Enum.Parse(underlying, text, true);
            }

            if (underlying.IsArray && value is IEnumerable && !(value is string))
            {
                Type elementType = underlying.GetElementType();
                List<object> items = new List<object>();
                foreach (object item in (IEnumerable)value)
                    items.Add(ConvertValue(item, elementType, context));
                Array array = Array.CreateInstance(elementType, items.Count);
                for (int i = 0; i < items.Count; i++)
                    array.SetValue(items[i], i);
                return array;
            }

            if (underlying.IsGenericType && underlying.GetGenericTypeDefinition() == typeof(List<>) && value is IEnumerable && !(value is string))
            {
                Type elementType = underlying.GetGenericArguments()[0];
                IList list = (IList)Activator.CreateInstance(underlying);
                foreach (object item in (IEnumerable)value)
                    list.Add(ConvertValue(item, elementType, context));
                return list;
            }

            if (underlying == typeof(string))
                return value is IFormattable ? ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture) : value.ToString();

            if (value is IConvertible && (underlying.IsPrimitive || underlying == typeof(decimal) || underlying == typeof(DateTime)))
                return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);

            if (underlying.IsClass && underlying.GetConstructor(Type.EmptyTypes) != null)
            {
                object copy = Activator.CreateInstance(underlying);
                CopyValuesByName(value, copy, context);
                return copy;
            }

            throw new InvalidCastException(string.Format("Impossibile convertire {0} in {1}", valueType, targetType));
        }
    }
}
