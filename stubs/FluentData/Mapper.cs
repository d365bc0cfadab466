// Stand-in for FluentData (not served by NuGet): turns a row into what the caller asked for.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;

namespace FluentData
{
    internal static class Mapper
    {
        /// <summary>
        /// dynamic/object: an ExpandoObject with one member per column (the column's name as the
        /// server gives it; NULL as null). A scalar type: the first column. Else a new TEntity,
        /// filled by the mapper if one is given, else column by column into the public property or
        /// field of that name (any case); columns with no such member are left out.
        /// </summary>
        internal static TEntity Map<TEntity>(DataReader reader, Action<TEntity, global::IDataReader> customMapper)
        {
            Type type = typeof(TEntity);
            if (type == typeof(object))
            {
                IDictionary<string, object> row = new ExpandoObject();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    object value = reader[i];
                    row[reader.GetName(i)] = value is DBNull ? null : value;
                }
                return (TEntity)row;
            }
            if (IsScalar(type))
            {
                object value = reader[0];
                return value is DBNull ? default(TEntity) : (TEntity)ConvertTo(value, type);
            }
            TEntity item = (TEntity)Create(type);
            if (customMapper != null)
            {
                customMapper(item, reader);
                return item;
            }
            // A column with no public writable property or field of its name is silently skipped
            // in this stub, unlike FluentData, whose automapping throws a FluentDataException for
            // such a column unless the context is told to ignore failed automaps.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                string name = reader.GetName(i);
                object value = reader[i];
                PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property != null && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(item, ToMember(value, property.PropertyType), null);
                    continue;
                }
                FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (field != null && !field.IsInitOnly)
                    field.SetValue(item, ToMember(value, field.FieldType));
            }
            return item;
        }

        private static object Create(Type type)
        {
            if (type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null)
                return Activator.CreateInstance(type);
            return FormatterServices.GetUninitializedObject(type);
        }

        private static object ToMember(object value, Type type)
        {
            if (value is DBNull || value == null)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type == typeof(object))
                return value;
            if (!IsScalar(type))
                return null;
            return ConvertTo(value, type);
        }

        internal static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(byte[])
                || type == typeof(TimeSpan) || type == typeof(DateTimeOffset);
        }

        /// <summary>A non-null database value as the given type (strings parsed, numbers widened or narrowed).</summary>
        internal static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (target == typeof(string))
            {
                if (value is byte[])
                    return System.Text.Encoding.UTF8.GetString((byte[])value);
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            if (target == typeof(Guid))
                return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            if (target.IsEnum)
                return value is string ? Enum.Parse(target, (string)value, true) : Enum.ToObject(target, Convert.ToInt64(value));
            if (target == typeof(bool) && value is string)
            {
                string s = ((string)value).Trim();
                long n;
                return long.TryParse(s, out n) ? n != 0 : bool.Parse(s);
            }
            if (target == typeof(DateTime) && value is string)
                return DateTime.Parse((string)value, CultureInfo.CurrentCulture);
            if (target == typeof(TimeSpan) && value is string)
                return TimeSpan.Parse((string)value, CultureInfo.InvariantCulture);
            if (target == typeof(byte[]) && value is string)
                return System.Text.Encoding.UTF8.GetBytes((string)value);
            if (value is string && target.IsPrimitive)
                return Convert.ChangeType(((string)value).Trim(), target, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
