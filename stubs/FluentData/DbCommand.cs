// Stand-in for FluentData (not served by NuGet): a statement with its parameters, and the queries
// and executions that the services call on it.
using System;
using System.Collections.Generic;
using MySqlConnector;

namespace FluentData
{
    /// <summary>A statement of FluentData; the services name it IDbCommand, and ICommand in a few places.</summary>
    public interface IDbCommand : ICommand
    {
    }

    public interface ICommand
    {
        IDbCommand Parameter(string name, object value, DataTypes parameterType = DataTypes.Object, ParameterDirection direction = ParameterDirection.Input, int size = 0);
        IDbCommand Parameter(string name, object value, DataTypes parameterType, global::ParameterDirection direction, int size = 0);
        /// <summary>Positional values, named @0, @1, ... in the SQL.</summary>
        IDbCommand Parameters(params object[] parameters);
        /// <summary>Rows as TEntity: mapped by the mapper if given, else column to property/field by name (any case); a scalar TEntity takes the first column; dynamic gives ExpandoObjects.</summary>
        List<TEntity> QueryMany<TEntity>(Action<TEntity, global::IDataReader> customMapper = null);
        /// <summary>The first row as QueryMany maps it, or default(TEntity) when there is none.</summary>
        TEntity QuerySingle<TEntity>(Action<TEntity, global::IDataReader> customMapper = null);
        /// <summary>Runs the statement; returns the count of rows it touched.</summary>
        int Execute();
        /// <summary>Runs an insert; returns the AUTO_INCREMENT id it made, or default(T) when it made none.</summary>
        T ExecuteReturnLastId<T>(string identityColumnName = null);
    }

    internal class DbCommand : IDbCommand
    {
        private readonly DbContext _context;
        private readonly List<MySqlParameter> _parameters = new List<MySqlParameter>();

        internal DbCommand(DbContext context, string sql)
        {
            _context = context;
            Sql = sql;
        }

        /// <summary>The statement's text as the caller wrote it (T-SQL).</summary>
        internal string Sql { get; set; }

        public IDbCommand Parameter(string name, object value, DataTypes parameterType = DataTypes.Object, ParameterDirection direction = ParameterDirection.Input, int size = 0)
        {
            // The value's own type decides how it is sent (MariaDB converts text to dates and
            // numbers where a column asks for them). A value that wraps a plain one (a JSON value
            // read through dynamic, say) is sent as the plain value.
            if (value is IConvertible && !(value is string) && !value.GetType().IsPrimitive && !(value is DateTime) && !(value is decimal) && !(value is Enum) && !(value is DBNull))
            {
                TypeCode code = ((IConvertible)value).GetTypeCode();
                if (code == TypeCode.Empty || code == TypeCode.DBNull)
                    value = null;
                else if (code != TypeCode.Object)
                    value = Convert.ChangeType(value, code, System.Globalization.CultureInfo.InvariantCulture);
            }
            MySqlParameter parameter = new MySqlParameter("@" + name.TrimStart('@'), value ?? DBNull.Value);
            _parameters.RemoveAll(p => string.Equals(p.ParameterName, parameter.ParameterName, StringComparison.OrdinalIgnoreCase));
            _parameters.Add(parameter);
            return this;
        }

        public IDbCommand Parameter(string name, object value, DataTypes parameterType, global::ParameterDirection direction, int size = 0)
        {
            return Parameter(name, value, parameterType, ParameterDirection.Input, size);
        }

        public IDbCommand Parameters(params object[] parameters)
        {
            if (parameters != null)
                for (int i = 0; i < parameters.Length; i++)
                    Parameter(i.ToString(), parameters[i]);
            return this;
        }

        public List<TEntity> QueryMany<TEntity>(Action<TEntity, global::IDataReader> customMapper = null)
        {
            List<TEntity> list = new List<TEntity>();
            Query(reader =>
            {
                while (reader.Read())
                    list.Add(Mapper.Map(reader, customMapper));
            });
            return list;
        }

        public TEntity QuerySingle<TEntity>(Action<TEntity, global::IDataReader> customMapper = null)
        {
            TEntity item = default(TEntity);
            Query(reader =>
            {
                if (reader.Read())
                    item = Mapper.Map(reader, customMapper);
            });
            return item;
        }

        public int Execute()
        {
            return _context.Run(Sql, _parameters.ToArray(), command => command.ExecuteNonQuery());
        }

        public T ExecuteReturnLastId<T>(string identityColumnName = null)
        {
            long id = _context.Run(Sql, _parameters.ToArray(), command =>
            {
                command.ExecuteNonQuery();
                return command.LastInsertedId;
            });
            return id > 0 ? (T)Mapper.ConvertTo(id, typeof(T)) : default(T);
        }

        private void Query(Action<DataReader> read)
        {
            _context.Run(Sql, _parameters.ToArray(), command =>
            {
                using (MySqlDataReader inner = command.ExecuteReader())
                    read(new DataReader(inner));
                return 0;
            });
        }
    }
}
