/*
 * Runs the given SqlCommand through a SqlDataAdapter, fills dt and serializes its rows with
 * Json.NET as a JSON array holding one object per row, keyed by column name.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BrameZa
{
    class ConvertToJson
    {
        /// <summary>
        /// تبدیل رکورد ها به استرینگ
        /// </summary>
        public string ConvertDataTabletoString(DataTable dt, SqlCommand cmd)
        {
            SqlDataAdapter adapter = new SqlDataAdapter(cmd);
            // Fill adds to any rows dt already holds, and every row in dt is serialized below.
            adapter.Fill(dt);
            List<Dictionary<string, object>> tableRows = new List<Dictionary<string, object>>();
            foreach (DataRow dr in dt.Rows)
            {
                var row = new Dictionary<string, object>();
                foreach (DataColumn col in dt.Columns)
                {
                    row.Add(col.ColumnName, dr[col]);
                }
                tableRows.Add(row);
            }
            return Newtonsoft.Json.JsonConvert.SerializeObject(tableRows);
        }
    }
}
