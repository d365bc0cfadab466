/*
 * Copies the columns of a FluentData reader row onto the public instance properties of an existing
 * object, matching each column to a property by name. DataReaderToObject walks the properties and
 * skips any value that IsNullOrDBNull reports as null or DBNull. It passes every other value to
 * HackType, which unwraps Nullable<T>, trims strings and converts with Convert.ChangeType before
 * the setter runs. The same instance that was passed in is filled and returned.
 */
using System;
using System.Data;

namespace TalteVo.Services
{
    /// <summary>
    /// 反射工具类
    /// </summary>
    public class Reflection
    {
        /// <summary>
        /// 根据属性反射
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        public static T DataReaderToObject<T>(T t, FluentData.IDataReader row)
        {
            System.Reflection.PropertyInfo[] pis = t.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty);
            foreach (var pi in pis)
            {
                string name = pi.Name;
                // A null or DBNull column leaves the property untouched, so the value t already
                // held is kept.
                if (!IsNullOrDBNull(row[name]))
                {
                    pi.SetValue(t, HackType(row[name], pi.PropertyType), null);
                }

            }
            return t;
        }

        private static object HackType(object value, Type conversionType)
        {
            // For an int? property, a stored value of 5 is converted to the underlying int before
            // SetValue boxes it back into the nullable.
            if (conversionType.IsGenericType && conversionType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                if (value == null) return null;
                System.ComponentModel.NullableConverter nullableConverter = new System.ComponentModel.NullableConverter(conversionType);
                conversionType = nullableConverter.UnderlyingType;
            }

            if (conversionType == typeof(String) && value != null) { value = value.ToString().Trim(); }

            return Convert.ChangeType(value, conversionType);
        }

        private static bool IsNullOrDBNull(object obj)
        {
            return ((obj == null) || (obj is DBNull));
        }
    }
}
