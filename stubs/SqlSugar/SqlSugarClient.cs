// Replacement for the SqlSugar ORM (not served by any registry here): the client, its settings
// and code-first table creation, storing real rows in SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlSugar
{
    public enum DbType
    {
        Sqlite
    }

    public enum InitKeyType
    {
        Attribute
    }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        public bool IsAutoCloseConnection { get; set; }
        public InitKeyType InitKeyType { get; set; }
    }

    public class SqlSugarClient
    {
        private readonly ConnectionConfig mConfig;

        public SqlSugarClient(ConnectionConfig config)
        {
            mConfig = config;
            CodeFirst = new CodeFirstProvider(this);
        }

        public CodeFirstProvider CodeFirst { get; private set; }

        public SugarQueryable<T> Queryable<T>() where T : class, new()
        {
            return new SugarQueryable<T>(this);
        }

        public SugarInsertable<T> Insertable<T>(T row) where T : class, new()
        {
            return new SugarInsertable<T>(this, new List<T> { row });
        }

        public SugarInsertable<T> Insertable<T>(List<T> rows) where T : class, new()
        {
            return new SugarInsertable<T>(this, rows);
        }

        public SugarUpdateable<T> Updateable<T>() where T : class, new()
        {
            return new SugarUpdateable<T>(this, new List<T>());
        }

        public SugarUpdateable<T> Updateable<T>(T row) where T : class, new()
        {
            return new SugarUpdateable<T>(this, new List<T> { row });
        }

        public SugarUpdateable<T> Updateable<T>(List<T> rows) where T : class, new()
        {
            return new SugarUpdateable<T>(this, rows);
        }

        public SugarDeleteable<T> Deleteable<T>() where T : class, new()
        {
            return new SugarDeleteable<T>(this);
        }

        /// <summary>
        /// Opens a connection, runs the work in one transaction and closes it again, as
        /// IsAutoCloseConnection asks.
        /// </summary>
        internal TResult Run<TResult>(Func<SqliteConnection, TResult> work)
        {
            // Each call opens a new connection and closes it when the work ends, whatever
            // IsAutoCloseConnection says, whereas SqlSugar keeps its connection open when that
            // setting is false.
            using (var conn = new SqliteConnection(mConfig.ConnectionString))
            {
                conn.Open();
                using (var tran = conn.BeginTransaction())
                {
                    var result = work(conn);
                    tran.Commit();
                    return result;
                }
            }
        }

        internal static SqliteCommand Command(SqliteConnection conn, string sql, List<object> args)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < args.Count; i++)
            {
                cmd.Parameters.Add(new SqliteParameter("@p" + i, args[i] ?? DBNull.Value));
            }
            return cmd;
        }
    }

    public class CodeFirstProvider
    {
        private readonly SqlSugarClient mDb;

        internal CodeFirstProvider(SqlSugarClient db)
        {
            mDb = db;
        }

        /// <summary>
        /// Creates each table that does not exist yet from the model's attributes; a table that
        /// exists is left as it is.
        /// </summary>
        public void InitTables(Type[] types)
        {
            // SqlSugar also adds a model's new columns to a table that already exists, but CREATE
            // TABLE IF NOT EXISTS does nothing to such a table here.
            mDb.Run(conn =>
            {
                foreach (var type in types)
                {
                    var table = TableInfo.Of(type);
                    var columns = table.Columns.Select(c => "\"" + c.Name + "\" " + c.Definition());
                    var sql = "CREATE TABLE IF NOT EXISTS \"" + table.Name + "\" (" + string.Join(", ", columns) + ")";
                    SqlSugarClient.Command(conn, sql, new List<object>()).ExecuteNonQuery();
                }
                return 0;
            });
        }
    }
}
