// Stand-in for FluentData (not served by NuGet): the row reader handed to the services' mappers,
// over the MariaDB reader. Columns are found by name in any case; NULL reads as the default.
using System;
using System.Collections.Generic;

namespace FluentData
{
    internal class DataReader : global::IDataReader
    {
        private readonly System.Data.IDataReader _inner;
        private readonly Dictionary<string, int> _ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        internal DataReader(System.Data.IDataReader inner)
        {
            _inner = inner;
            for (int i = 0; i < inner.FieldCount; i++)
                if (!_ordinals.ContainsKey(inner.GetName(i)))
                    _ordinals[inner.GetName(i)] = i;
        }

        internal bool Read()
        {
            return _inner.Read();
        }

        internal int FieldCount { get { return _inner.FieldCount; } }

        internal string GetName(int i)
        {
            return _inner.GetName(i);
        }

        internal int Ordinal(string name)
        {
            int i;
            if (!_ordinals.TryGetValue(name, out i))
                throw new IndexOutOfRangeException("No column named " + name + ".");
            return i;
        }

        public object this[string name] { get { return _inner.GetValue(Ordinal(name)); } }

        internal object this[int i] { get { return _inner.GetValue(i); } }

        /// <summary>The column's value; SQL NULL gives null (the callers test GetValue(..) == null).</summary>
        public object GetValue(string name)
        {
            object value = _inner.GetValue(Ordinal(name));
            return value is DBNull ? null : value;
        }

        private T Get<T>(string name)
        {
            object value = _inner.GetValue(Ordinal(name));
            return value is DBNull ? default(T) : (T)Mapper.ConvertTo(value, typeof(T));
        }

        public string GetString(string name) { return Get<string>(name); }
        public short GetInt16(string name) { return Get<short>(name); }
        public int GetInt32(string name) { return Get<int>(name); }
        public long GetInt64(string name) { return Get<long>(name); }
        public DateTime GetDateTime(string name) { return Get<DateTime>(name); }
        public DateTime? GetDateTimeNullable(string name) { return Get<DateTime?>(name); }
    }
}
