// Replacement for the SqlSugar ORM (not served by any registry here): the table and column
// layout read from a model's attributes, and the mapping of rows to objects.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace SqlSugar
{
    internal class ColumnInfo
    {
        public PropertyInfo Property;
        public SugarColumn Attribute;

        public string Name
        {
            get { return Property.Name; }
        }

        public string Definition()
        {
            var type = Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
            // Only string, double and float get their own SQL type, and every other type, DateTime
            // and decimal among them, is declared INTEGER, whereas SqlSugar gives such types their
            // own column types.
            var sql = type == typeof(string) ? "TEXT" : type == typeof(double) || type == typeof(float) ? "REAL" : "INTEGER";
            if (Attribute.IsPrimaryKey)
            {
                sql += " PRIMARY KEY";
            }
            if (Attribute.IsIdentity)
            {
                sql += " AUTOINCREMENT";
            }
            if (!Attribute.IsNullable)
            {
                sql += " NOT NULL";
            }
            return sql;
        }
    }

    internal class TableInfo
    {
        public string Name;
        public List<ColumnInfo> Columns;

        public ColumnInfo Key
        {
            get { return Columns.First(c => c.Attribute.IsPrimaryKey); }
        }

        public static TableInfo Of(Type type)
        {
            var table = type.GetCustomAttribute<SugarTable>();
            var columns = new List<ColumnInfo>();
            foreach (var prop in type.GetProperties())
            {
                var attr = prop.GetCustomAttribute<SugarColumn>() ?? new SugarColumn { IsNullable = true };
                if (!attr.IsIgnore)
                {
                    columns.Add(new ColumnInfo { Property = prop, Attribute = attr });
                }
            }
            return new TableInfo { Name = table != null ? table.TableName : type.Name, Columns = columns };
        }

        public T Read<T>(IDataRecord record) where T : new()
        {
            var row = new T();
            foreach (var column in Columns)
            {
                var value = record[column.Name];
                if (value != DBNull.Value)
                {
                    var type = Nullable.GetUnderlyingType(column.Property.PropertyType) ?? column.Property.PropertyType;
                    column.Property.SetValue(row, Convert.ChangeType(value, type));
                }
            }
            return row;
        }
    }
}
