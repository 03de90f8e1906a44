// Replacement for the Dapper.Contrib package, which NuGet does not serve here. Written from this
// project's callers only: [Table], [Key], and Insert, Update and Delete on an IDbConnection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper.Contrib.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }

    public static class SqlMapperExtensions
    {
        /// <summary>
        /// Inserts every column but the key and returns the new row's ID.
        /// </summary>
        public static long Insert<T>(this IDbConnection connection, T entity) where T : class
        {
            var columns = Columns(entity.GetType()).Where(p => !IsKey(p)).Select(p => p.Name).ToList();
            string sql = "INSERT INTO " + TableName(entity.GetType()) + " (" + string.Join(",", columns) + ") VALUES ("
                + string.Join(",", columns.Select(c => "@" + c)) + ")";
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed) connection.Open();
            try
            {
                connection.Execute(sql, entity);
                return connection.ExecuteScalar<long>("SELECT last_insert_rowid()");
            }
            finally
            {
                if (wasClosed) connection.Close();
            }
        }

        /// <summary>
        /// Writes every column of the row with the entity's key; true when a row changed.
        /// </summary>
        public static bool Update<T>(this IDbConnection connection, T entity) where T : class
        {
            var key = KeyColumn(entity.GetType());
            var columns = Columns(entity.GetType()).Where(p => !IsKey(p)).Select(p => p.Name + "=@" + p.Name);
            string sql = "UPDATE " + TableName(entity.GetType()) + " SET " + string.Join(",", columns) + " WHERE " + key.Name + "=@" + key.Name;
            return connection.Execute(sql, entity) > 0;
        }

        /// <summary>
        /// Deletes the row with the entity's key; true when a row was deleted.
        /// </summary>
        public static bool Delete<T>(this IDbConnection connection, T entity) where T : class
        {
            var key = KeyColumn(entity.GetType());
            string sql = "DELETE FROM " + TableName(entity.GetType()) + " WHERE " + key.Name + "=@" + key.Name;
            return connection.Execute(sql, entity) > 0;
        }

        static string TableName(Type type)
        {
            return type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name;
        }

        static bool IsKey(PropertyInfo p)
        {
            return p.GetCustomAttribute<KeyAttribute>() != null;
        }

        static PropertyInfo KeyColumn(Type type)
        {
            return Columns(type).Single(IsKey);
        }

        /// <summary>
        /// The public read/write properties of simple types: value types, string and byte[].
        /// </summary>
        static IEnumerable<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0
                    && (p.PropertyType.IsValueType || p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[])));
        }
    }
}
