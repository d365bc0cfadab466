// Stand-in for FluentData (not served by NuGet): the database context that the services reach
// through Db.Context(sectionName). It opens the connection string that the .config names and runs
// each statement on MariaDB, which stands in for SQL Server (see SqlServerProvider).
using System;
using System.Configuration;
using MySqlConnector;

namespace FluentData
{
    public interface IDbContext : IDisposable
    {
        IDbCommand Sql(string sql, params object[] parameters);
        ISelectBuilder<TEntity> Select<TEntity>(string sql);
        IInsertBuilder Insert(string tableName);
        IUpdateBuilder Update(string tableName);
        IDeleteBuilder Delete(string tableName);
        /// <summary>
        /// From now on every statement of this context runs in one transaction on one connection,
        /// until Commit or Rollback ends it (the next statement opens another) and Dispose rolls
        /// back what is left and returns the context to one connection per statement.
        /// </summary>
        IDbContext UseTransaction(bool useTransaction);
        IDbContext Commit();
        IDbContext Rollback();
    }

    public class DbContext : IDbContext
    {
        private string _connectionString;
        private SqlServerProvider _provider;
        private bool _useTransaction;
        private MySqlConnection _connection;
        private MySqlTransaction _transaction;

        /// <summary>Uses the connection string of that name in the .config's connectionStrings.</summary>
        public IDbContext ConnectionStringName(string connectionstringName, IDbProvider dbProvider)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionstringName];
            if (settings == null)
                throw new FluentDataException("The connection string '" + connectionstringName + "' does not exist in the configuration.");
            _connectionString = settings.ConnectionString;
            _provider = (SqlServerProvider)dbProvider;
            return this;
        }

        public IDbCommand Sql(string sql, params object[] parameters)
        {
            DbCommand command = new DbCommand(this, sql);
            if (parameters != null && parameters.Length > 0)
                command.Parameters(parameters);
            return command;
        }

        public ISelectBuilder<TEntity> Select<TEntity>(string sql)
        {
            return new SelectBuilder<TEntity>(new DbCommand(this, null)).Select(sql);
        }

        public IInsertBuilder Insert(string tableName)
        {
            return new InsertBuilder(new DbCommand(this, null), tableName);
        }

        public IUpdateBuilder Update(string tableName)
        {
            return new UpdateBuilder(new DbCommand(this, null), tableName);
        }

        public IDeleteBuilder Delete(string tableName)
        {
            return new DeleteBuilder(new DbCommand(this, null), tableName);
        }

        public IDbContext UseTransaction(bool useTransaction)
        {
            _useTransaction = useTransaction;
            return this;
        }

        public IDbContext Commit()
        {
            if (_transaction != null)
            {
                _transaction.Commit();
                _transaction.Dispose();
                _transaction = null;
            }
            return this;
        }

        public IDbContext Rollback()
        {
            if (_transaction != null)
            {
                _transaction.Rollback();
                _transaction.Dispose();
                _transaction = null;
            }
            return this;
        }

        public void Dispose()
        {
            try
            {
                Rollback();
            }
            finally
            {
                if (_connection != null)
                    _connection.Dispose();
                _connection = null;
                _useTransaction = false;
            }
        }

        /// <summary>Runs one statement: on the transaction's connection, or on a connection of its own.</summary>
        internal T Run<T>(string sql, MySqlParameter[] parameters, Func<MySqlCommand, T> body)
        {
            if (_connectionString == null)
                throw new FluentDataException("No connection string: call ConnectionStringName first.");
            string text = _provider.Translate(sql);
            MySqlConnection connection;
            bool ownConnection = !_useTransaction;
            if (ownConnection)
            {
                connection = _provider.Open(_connectionString);
            }
            else
            {
                if (_connection == null)
                    _connection = _provider.Open(_connectionString);
                if (_transaction == null)
                    _transaction = _connection.BeginTransaction();
                connection = _connection;
            }
            try
            {
                using (MySqlCommand command = connection.CreateCommand())
                {
                    command.CommandText = text;
                    command.Transaction = ownConnection ? null : _transaction;
                    foreach (MySqlParameter parameter in parameters)
                        command.Parameters.Add(parameter.Clone());
                    try
                    {
                        return body(command);
                    }
                    catch (MySqlException ex)
                    {
                        throw new FluentDataException(ex.Message + " [SQL: " + text + "]", ex);
                    }
                }
            }
            finally
            {
                if (ownConnection)
                    connection.Dispose();
            }
        }
    }
}
