// Stand-in for FluentData (not served by NuGet): the select, insert, update and delete builders.
// A builder keeps what it is told (each call returns the same builder) and makes the statement's
// text when it runs.
using System;
using System.Collections.Generic;
using System.Text;

namespace FluentData
{
    /// <summary>The parts of a select as the builder holds them (the services show Select, From and WhereSql in their error messages).</summary>
    public class BuilderData
    {
        public string Select { get; set; } = "";
        public string From { get; set; } = "";
        public string WhereSql { get; set; } = "";
        internal string GroupBy { get; set; } = "";
        internal string OrderBy { get; set; } = "";
        internal int PagingCurrentPage { get; set; } = 1;
        internal int PagingItemsPerPage { get; set; }
    }

    public interface ISelectBuilder<TEntity>
    {
        BuilderData Data { get; }
        ISelectBuilder<TEntity> Select(string sql);
        ISelectBuilder<TEntity> From(string sql);
        /// <summary>Appends to the where text as it is.</summary>
        ISelectBuilder<TEntity> Where(string sql);
        /// <summary>Appends " and " and the text (the text alone while the where text is empty).</summary>
        ISelectBuilder<TEntity> AndWhere(string sql);
        /// <summary>Appends " or " and the text (the text alone while the where text is empty).</summary>
        ISelectBuilder<TEntity> OrWhere(string sql);
        ISelectBuilder<TEntity> GroupBy(string sql);
        ISelectBuilder<TEntity> OrderBy(string sql);
        /// <summary>Page currentPage (from 1) of itemsPerPage rows, in the OrderBy's order (which paging needs).</summary>
        ISelectBuilder<TEntity> Paging(int currentPage, int itemsPerPage);
        ISelectBuilder<TEntity> Parameter(string name, object value, DataTypes parameterType = DataTypes.Object, ParameterDirection direction = ParameterDirection.Input, int size = 0);
        ISelectBuilder<TEntity> Parameter(string name, object value, DataTypes parameterType, global::ParameterDirection direction, int size = 0);
        ISelectBuilder<TEntity> Parameters(params object[] parameters);
        List<TEntity> QueryMany(Action<TEntity, global::IDataReader> customMapper = null);
        /// <summary>As QueryMany, into another type than the builder's.</summary>
        List<TResult> QueryMany<TResult>(Action<TResult, global::IDataReader> customMapper = null);
        TEntity QuerySingle(Action<TEntity, global::IDataReader> customMapper = null);
        /// <summary>As QuerySingle, into another type than the builder's.</summary>
        TResult QuerySingle<TResult>(Action<TResult, global::IDataReader> customMapper = null);
    }

    public interface IInsertBuilder
    {
        IInsertBuilder Column(string columnName, object value, DataTypes parameterType = DataTypes.Object, int size = 0);
        int Execute();
        T ExecuteReturnLastId<T>(string identityColumnName = null);
    }

    public interface IUpdateBuilder
    {
        IUpdateBuilder Column(string columnName, object value, DataTypes parameterType = DataTypes.Object, int size = 0);
        /// <summary>columnName = value; several are joined by "and".</summary>
        IUpdateBuilder Where(string columnName, object value, DataTypes parameterType = DataTypes.Object, int size = 0);
        int Execute();
    }

    public interface IDeleteBuilder
    {
        /// <summary>columnName = value; several are joined by "and".</summary>
        IDeleteBuilder Where(string columnName, object value, DataTypes parameterType = DataTypes.Object, int size = 0);
        int Execute();
    }

    internal class SelectBuilder<TEntity> : ISelectBuilder<TEntity>
    {
        private readonly DbCommand _command;

        internal SelectBuilder(DbCommand command)
        {
            _command = command;
            Data = new BuilderData();
        }

        public BuilderData Data { get; private set; }

        public ISelectBuilder<TEntity> Select(string sql) { Data.Select += sql; return this; }
        public ISelectBuilder<TEntity> From(string sql) { Data.From += sql; return this; }
        public ISelectBuilder<TEntity> Where(string sql) { Data.WhereSql += sql; return this; }
        public ISelectBuilder<TEntity> AndWhere(string sql) { return Join(" and ", sql); }
        public ISelectBuilder<TEntity> OrWhere(string sql) { return Join(" or ", sql); }
        public ISelectBuilder<TEntity> GroupBy(string sql) { Data.GroupBy += sql; return this; }
        public ISelectBuilder<TEntity> OrderBy(string sql) { Data.OrderBy += sql; return this; }

        private ISelectBuilder<TEntity> Join(string op, string sql)
        {
            if (Data.WhereSql.Length > 0)
                Data.WhereSql += op;
            Data.WhereSql += sql;
            return this;
        }

        public ISelectBuilder<TEntity> Paging(int currentPage, int itemsPerPage)
        {
            Data.PagingCurrentPage = currentPage;
            Data.PagingItemsPerPage = itemsPerPage;
            return this;
        }

        public ISelectBuilder<TEntity> Parameter(string name, object value, DataTypes parameterType = DataTypes.Object, ParameterDirection direction = ParameterDirection.Input, int size = 0)
        {
            _command.Parameter(name, value, parameterType, direction, size);
            return this;
        }

        public ISelectBuilder<TEntity> Parameter(string name, object value, DataTypes parameterType, global::ParameterDirection direction, int size = 0)
        {
            _command.Parameter(name, value, parameterType, direction, size);
            return this;
        }

        public ISelectBuilder<TEntity> Parameters(params object[] parameters)
        {
            _command.Parameters(parameters);
            return this;
        }

        public List<TEntity> QueryMany(Action<TEntity, global::IDataReader> customMapper = null) { return Command.QueryMany(customMapper); }
        public List<TResult> QueryMany<TResult>(Action<TResult, global::IDataReader> customMapper = null) { return Command.QueryMany(customMapper); }
        public TEntity QuerySingle(Action<TEntity, global::IDataReader> customMapper = null) { return Command.QuerySingle(customMapper); }
        public TResult QuerySingle<TResult>(Action<TResult, global::IDataReader> customMapper = null) { return Command.QuerySingle(customMapper); }

        /// <summary>
        /// select S from F [where W] [group by G] [order by O], and for a page p of n rows
        /// "limit (p-1)*n, n" (no rows for p below 1), the rows SQL Server's ROW_NUMBER() over the
        /// same order would number (p-1)*n+1 to p*n.
        /// </summary>
        private DbCommand Command
        {
            get
            {
                if (Data.PagingItemsPerPage > 0 && string.IsNullOrEmpty(Data.OrderBy))
                    throw new FluentDataException("Order by must defined when using Paging.");
                // The statement text is written here in one fixed form, ending in "limit" when
                // paging; FluentData instead has its database provider write the select and its
                // paging, so the text it sends depends on the database.
                StringBuilder sql = new StringBuilder();
                sql.Append("select ").Append(Data.Select).Append(" from ").Append(Data.From);
                if (Data.WhereSql.Length > 0)
                    sql.Append(" where ").Append(Data.WhereSql);
                if (Data.GroupBy.Length > 0)
                    sql.Append(" group by ").Append(Data.GroupBy);
                if (Data.OrderBy.Length > 0)
                    sql.Append(" order by ").Append(Data.OrderBy);
                if (Data.PagingItemsPerPage > 0)
                {
                    if (Data.PagingCurrentPage < 1)
                        sql.Append(" limit 0");
                    else
                        sql.Append(" limit ").Append((long)(Data.PagingCurrentPage - 1) * Data.PagingItemsPerPage).Append(", ").Append(Data.PagingItemsPerPage);
                }
                _command.Sql = sql.ToString();
                return _command;
            }
        }
    }

    /// <summary>Column/value pairs sent as parameters (named @c0, @c1, ... and @w0, @w1, ...).</summary>
    internal abstract class ColumnBuilder
    {
        protected readonly DbCommand Command;
        protected readonly string Table;
        protected readonly List<string> Columns = new List<string>();
        protected readonly List<string> Wheres = new List<string>();

        protected ColumnBuilder(DbCommand command, string table)
        {
            Command = command;
            Table = table;
        }

        protected void AddColumn(string column, object value, DataTypes type, int size)
        {
            Command.Parameter("c" + Columns.Count, value, type, ParameterDirection.Input, size);
            Columns.Add(column);
        }

        protected void AddWhere(string column, object value, DataTypes type, int size)
        {
            Command.Parameter("w" + Wheres.Count, value, type, ParameterDirection.Input, size);
            Wheres.Add(column);
        }

        protected string WhereText()
        {
            StringBuilder sql = new StringBuilder();
            for (int i = 0; i < Wheres.Count; i++)
                sql.Append(i == 0 ? " where " : " and ").Append(Wheres[i]).Append(" = @w").Append(i);
            return sql.ToString();
        }
    }

    internal class InsertBuilder : ColumnBuilder, IInsertBuilder
    {
        internal InsertBuilder(DbCommand command, string table) : base(command, table) { }

        public IInsertBuilder Column(string columnName, object value, DataTypes parameterType = DataTypes.Object, int size = 0)
        {
            AddColumn(columnName, value, parameterType, size);
            return this;
        }

        private DbCommand Statement
        {
            get
            {
                StringBuilder sql = new StringBuilder("insert into ").Append(Table).Append("(");
                sql.Append(string.Join(", ", Columns)).Append(") values(");
                for (int i = 0; i < Columns.Count; i++)
                    sql.Append(i == 0 ? "@c" : ", @c").Append(i);
                Command.Sql = sql.Append(")").ToString();
                return Command;
            }
        }

        public int Execute() { return Statement.Execute(); }
        public T ExecuteReturnLastId<T>(string identityColumnName = null) { return Statement.ExecuteReturnLastId<T>(identityColumnName); }
    }

    internal class UpdateBuilder : ColumnBuilder, IUpdateBuilder
    {
        internal UpdateBuilder(DbCommand command, string table) : base(command, table) { }

        public IUpdateBuilder Column(string columnName, object value, DataTypes parameterType = DataTypes.Object, int size = 0)
        {
            AddColumn(columnName, value, parameterType, size);
            return this;
        }

        public IUpdateBuilder Where(string columnName, object value, DataTypes parameterType = DataTypes.Object, int size = 0)
        {
            AddWhere(columnName, value, parameterType, size);
            return this;
        }

        public int Execute()
        {
            StringBuilder sql = new StringBuilder("update ").Append(Table).Append(" set ");
            for (int i = 0; i < Columns.Count; i++)
                sql.Append(i == 0 ? "" : ", ").Append(Columns[i]).Append(" = @c").Append(i);
            Command.Sql = sql.Append(WhereText()).ToString();
            return Command.Execute();
        }
    }

    internal class DeleteBuilder : ColumnBuilder, IDeleteBuilder
    {
        internal DeleteBuilder(DbCommand command, string table) : base(command, table) { }

        public IDeleteBuilder Where(string columnName, object value, DataTypes parameterType = DataTypes.Object, int size = 0)
        {
            AddWhere(columnName, value, parameterType, size);
            return this;
        }

        public int Execute()
        {
            Command.Sql = "delete from " + Table + WhereText();
            return Command.Execute();
        }
    }
}
