// Replacement for the SqlSugar ORM (not served by any registry here): query, insert, update and
// delete builders with only the members that 003_FermentDb calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace SqlSugar
{
    public class SugarQueryable<T> where T : class, new()
    {
        private readonly SqlSugarClient mDb;
        private readonly TableInfo mTable = TableInfo.Of(typeof(T));
        private readonly WhereBuilder mWhere = new WhereBuilder();
        private string mOrderBy = string.Empty;

        internal SugarQueryable(SqlSugarClient db)
        {
            mDb = db;
        }

        public SugarQueryable<T> Where(Expression<Func<T, bool>> expression)
        {
            mWhere.Add(expression);
            return this;
        }

        public SugarQueryable<T> OrderBy(string orderByFields)
        {
            mOrderBy = " ORDER BY " + orderByFields;
            return this;
        }

        public List<T> ToList()
        {
            return Select(string.Empty);
        }

        /// <summary>
        /// The first matching row, or null when nothing matches.
        /// </summary>
        public T First()
        {
            return Select(" LIMIT 1").FirstOrDefault();
        }

        public int Count()
        {
            var sql = "SELECT COUNT(*) FROM \"" + mTable.Name + "\"" + mWhere.WhereSql();
            return mDb.Run(conn => Convert.ToInt32(SqlSugarClient.Command(conn, sql, mWhere.Args).ExecuteScalar()));
        }

        public Dictionary<string, object> ToDictionary(Expression<Func<T, object>> key, Expression<Func<T, object>> value)
        {
            var keyOf = key.Compile();
            var valueOf = value.Compile();
            return ToList().ToDictionary(row => keyOf(row).ToString(), row => valueOf(row));
        }

        private List<T> Select(string limit)
        {
            var sql = "SELECT * FROM \"" + mTable.Name + "\"" + mWhere.WhereSql() + mOrderBy + limit;
            return mDb.Run(conn =>
            {
                var list = new List<T>();
                using (var reader = SqlSugarClient.Command(conn, sql, mWhere.Args).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(mTable.Read<T>(reader));
                    }
                }
                return list;
            });
        }
    }

    public class SugarInsertable<T> where T : class, new()
    {
        private readonly SqlSugarClient mDb;
        private readonly List<T> mRows;

        internal SugarInsertable(SqlSugarClient db, List<T> rows)
        {
            mDb = db;
            mRows = rows;
        }

        public int ExecuteCommand()
        {
            return mDb.Run(conn => mRows.Sum(row => Command(conn, row).ExecuteNonQuery()));
        }

        /// <summary>
        /// Inserts the rows and returns the identity of the last one.
        /// </summary>
        public int ExecuteReturnIdentity()
        {
            return mDb.Run(conn =>
            {
                foreach (var row in mRows)
                {
                    Command(conn, row).ExecuteNonQuery();
                }
                return Convert.ToInt32(SqlSugarClient.Command(conn, "SELECT last_insert_rowid()", new List<object>()).ExecuteScalar());
            });
        }

        private Mono.Data.Sqlite.SqliteCommand Command(Mono.Data.Sqlite.SqliteConnection conn, T row)
        {
            var table = TableInfo.Of(typeof(T));
            var columns = table.Columns.Where(c => !c.Attribute.IsIdentity).ToList();
            var args = columns.Select(c => c.Property.GetValue(row)).ToList();
            var sql = "INSERT INTO \"" + table.Name + "\" (" + string.Join(", ", columns.Select(c => "\"" + c.Name + "\""))
                + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
            return SqlSugarClient.Command(conn, sql, args);
        }
    }

    public class SugarUpdateable<T> where T : class, new()
    {
        private readonly SqlSugarClient mDb;
        private readonly List<T> mRows;
        private readonly TableInfo mTable = TableInfo.Of(typeof(T));
        private readonly WhereBuilder mWhere = new WhereBuilder();
        private string mSet;

        internal SugarUpdateable(SqlSugarClient db, List<T> rows)
        {
            mDb = db;
            mRows = rows;
        }

        public SugarUpdateable<T> SetColumns(Expression<Func<T, T>> columns)
        {
            mSet = mWhere.SetSql(columns);
            return this;
        }

        public SugarUpdateable<T> Where(Expression<Func<T, bool>> expression)
        {
            mWhere.Add(expression);
            return this;
        }

        /// <summary>
        /// With SetColumns, updates those columns on the rows that Where picks; otherwise writes
        /// every column of each given row, matched by its primary key.
        /// </summary>
        public int ExecuteCommand()
        {
            if (mSet != null)
            {
                var sql = "UPDATE \"" + mTable.Name + "\" SET " + mSet + mWhere.WhereSql();
                return mDb.Run(conn => SqlSugarClient.Command(conn, sql, mWhere.Args).ExecuteNonQuery());
            }
            var key = mTable.Key;
            var columns = mTable.Columns.Where(c => c != key).ToList();
            var rowSql = "UPDATE \"" + mTable.Name + "\" SET " + string.Join(", ", columns.Select((c, i) => "\"" + c.Name + "\" = @p" + i))
                + " WHERE \"" + key.Name + "\" = @p" + columns.Count;
            return mDb.Run(conn => mRows.Sum(row =>
            {
                var args = columns.Select(c => c.Property.GetValue(row)).ToList();
                args.Add(key.Property.GetValue(row));
                return SqlSugarClient.Command(conn, rowSql, args).ExecuteNonQuery();
            }));
        }
    }

    public class SugarDeleteable<T> where T : class, new()
    {
        private readonly SqlSugarClient mDb;
        private readonly WhereBuilder mWhere = new WhereBuilder();

        internal SugarDeleteable(SqlSugarClient db)
        {
            mDb = db;
        }

        public SugarDeleteable<T> Where(Expression<Func<T, bool>> expression)
        {
            mWhere.Add(expression);
            return this;
        }

        public int ExecuteCommand()
        {
            var sql = "DELETE FROM \"" + TableInfo.Of(typeof(T)).Name + "\"" + mWhere.WhereSql();
            return mDb.Run(conn => SqlSugarClient.Command(conn, sql, mWhere.Args).ExecuteNonQuery());
        }
    }
}
