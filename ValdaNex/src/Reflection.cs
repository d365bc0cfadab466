/*
 * Copies values from a FluentData data row onto an object's public instance properties, matching
 * each property name to a column name. Null and DBNull values are skipped, so those properties
 * keep whatever they held before. Other values go through HackType, which unwraps Nullable<T> to
 * T, trims strings and then converts with Convert.ChangeType. Only properties are set; public
 * fields are left untouched.
 */
using System;
using System.Data;
using System.Reflection;
using System.ComponentModel;
using FluentData;

namespace ValdaNex
{
    public class Reflection
    {
        public static T DataReaderToObject<T>(T t, FluentData.IDataReader row)
        {
            PropertyInfo[] pInfoList = t.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty);
            foreach (PropertyInfo item in pInfoList)
            {
                string name = item.Name;
                object value = row[name];
                if (!IsNullOrDBNull(value))
                {
                    // The converted value must be assignable to the property. An int? property
                    // given an Int16 value gets an int from ChangeType, which is then boxed into
                    // the nullable.
                    item.SetValue(t, HackType(value,item.PropertyType), null);
                }
            }
            return t;
        }




        // Private helper method
        private static object HackType(object value, Type conversionType)
        {
            //Nullabe类型  
            //works same as var.GetType().IsGenericType && typeof(Nullable<double>).GetGenericTypeDefinition().Equals(typeof(Nullable<>))  
            if (conversionType.IsGenericType && conversionType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                if (value == null)
                {
                    return null;
                }
                NullableConverter nullableConverter = new NullableConverter(conversionType);
                conversionType = nullableConverter.UnderlyingType;
            }

            if ((conversionType == typeof(string)) && (value != null))
            {
                value = value.ToString().Trim();
            }
            return Convert.ChangeType(value, conversionType);
        }



        /// <summary>
        /// 判断所指定的值是不是null 或 System.DBNull
        /// </summary>
        /// <param name="obj">要验证的值</param>
        /// <returns>是/否</returns>
        private static bool IsNullOrDBNull(object obj)
        {
            return ((obj == null) || (obj is DBNull));
        }
    }
}
