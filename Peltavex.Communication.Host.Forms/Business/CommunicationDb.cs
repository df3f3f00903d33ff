/*
 * Wraps ADO.NET calls to SQL Server in short static helpers. Each call opens its own connection
 * from the given connection string and disposes everything before it returns. Commands take their
 * parameters from a flat array of alternating names and values. Table fills a DataTable, Execute
 * returns the affected row count, and Scalar returns the first cell. List passes each row of Table
 * through a caller delegate, usually built from the column readers at the bottom, which return a
 * default when a column is absent or NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Peltavex.Business
{
    /// <summary>
    /// The SQL Server calls of the business classes: every value goes in as a parameter
    /// (name, value pairs).
    /// </summary>
    internal static class CommunicationDb
    {
        /// <summary>
        /// Reads the array in pairs: an even index holds a name cast to string and the next index
        /// holds its value, with null sent as DBNull. With five entries the loop stops at i = 4,
        /// because 4 + 1 is not below 5, so a trailing name without a value is skipped.
        /// </summary>
        private static SqlCommand Command(SqlConnection connection, string sql, object[] parameters)
        {
            var command = new SqlCommand(sql, connection);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            return command;
        }

        public static DataTable Table(string connectionString, string sql, params object[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var adapter = new SqlDataAdapter(Command(connection, sql, parameters)))
            {
                var table = new DataTable();
                // Fill opens the closed connection itself and closes it again afterwards, which is
                // why no Open call appears in this method.
                adapter.Fill(table);
                return table;
            }
        }

        public static int Execute(string connectionString, string sql, params object[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (SqlCommand command = Command(connection, sql, parameters))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        public static object Scalar(string connectionString, string sql, params object[] parameters)
        {
            using (var connection = new SqlConnection(connectionString))
            using (SqlCommand command = Command(connection, sql, parameters))
            {
                connection.Open();
                object value = command.ExecuteScalar();
                // A NULL cell comes back as null rather than DBNull, so callers can test it or
                // pass it to Convert directly.
                return value == DBNull.Value ? null : value;
            }
        }

        public static List<T> List<T>(string connectionString, Func<DataRow, T> map, string sql, params object[] parameters)
        {
            var list = new List<T>();
            foreach (DataRow row in Table(connectionString, sql, parameters).Rows)
                list.Add(map(row));
            return list;
        }

        public static string Text(DataRow row, string column)
        {
            // The readers share one pattern: a missing column or a DBNull cell gives the default
            // (null here) instead of throwing.
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToString(row[column]) : null;
        }

        public static bool Flag(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value && Convert.ToBoolean(row[column]);
        }

        public static bool? NullableFlag(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToBoolean(row[column]) : (bool?)null;
        }

        public static int Number(DataRow row, string column)
        {
            // A missing or NULL cell gives 0, so an absent id cannot be told apart from a stored
            // 0.
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToInt32(row[column]) : 0;
        }

        public static DateTime? Time(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToDateTime(row[column]) : (DateTime?)null;
        }
    }
}
