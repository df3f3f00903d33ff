/*
 * Works out how much of a menu item produced on a date is still unordered. It subtracts quantities
 * in non-cancelled orders (Res_Sefaresh, Res_SefareshSub) from quantities in production records
 * (Res_Tolid, Res_TolidSub) for the same date.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    class ClassTolidCheck
    {
        /// <summary>
        /// Returns the produced total minus the ordered total for CodeKala. StrDateTolid is matched
        /// against both DateTolid and the order's DateFactor. For example, batches of 30 and 20
        /// with 42 ordered give 8; the result goes negative when orders exceed production. It runs
        /// on the shared VarPublic.conPublic, which it neither opens nor closes, so that connection
        /// must already be open.
        /// </summary>
        public static double MojodiTolid(double CodeKala, string StrDateTolid)
        {
            SqlDataReader DR = null;
            string sql;
            double TedadT = 0;
            double TedadSefaresh = 0;

            sql = "SELECT Res_Tolid.DateTolid, Res_Tolid.IdTolid, Res_TolidSub.CodeMenu, Res_TolidSub.TedadMenu " +
                " FROM Res_Tolid INNER JOIN " +
                " Res_TolidSub ON Res_Tolid.IdTolid = Res_TolidSub.R_IdTolid " +
                " WHERE (Res_TolidSub.CodeMenu = " + CodeKala + ") AND (Res_Tolid.DateTolid = @DateTolid)";
            try
            {
                using (SqlCommand SqlComd = new SqlCommand(sql, VarPublic.conPublic))
                {
                    // A null date is sent as an empty string.
                    SqlComd.Parameters.AddWithValue("@DateTolid", StrDateTolid ?? "");
                    DR = SqlComd.ExecuteReader();
                    if (DR.HasRows)
                    {
                        while (DR.Read())
                        {
                            TedadT += System.Convert.ToDouble(DR["TedadMenu"]);
                        }
                    }
                    // Closed before the second query because a SqlConnection normally allows only
                    // one open reader at a time.
                    DR.Close();
                    SqlComd.Dispose();
                }

                // Orders are summed only when the produced total is positive; otherwise that total
                // is returned unchanged.
                if (TedadT > 0)
                {
                    sql = "SELECT SUM(Res_SefareshSub.TedadSefaresh) AS SumTedad " +
                        " FROM Res_Sefaresh INNER JOIN " +
                        " Res_SefareshSub ON Res_Sefaresh.IdSefaresh = Res_SefareshSub.R_IdSefaresh " +
                        " WHERE (Res_Sefaresh.FlagCancel = 0 OR Res_Sefaresh.FlagCancel IS NULL) AND " +
                        " (.Res_SefareshSub.IdMenu = " + CodeKala + ") AND (Res_Sefaresh.DateFactor = @DateTolid)";

                    using (SqlCommand SqlComd = new SqlCommand(sql, VarPublic.conPublic))
                    {
                        SqlComd.Parameters.AddWithValue("@DateTolid", StrDateTolid ?? "");
                        DR = SqlComd.ExecuteReader();
                        if (DR.HasRows)
                        {
                            while (DR.Read())
                            {
                                // SUM over no matching rows gives NULL, which counts as no orders.
                                if (DR["SumTedad"] == DBNull.Value) TedadSefaresh = 0;
                                else TedadSefaresh = System.Convert.ToDouble(DR["SumTedad"]);
                            }
                        }
                        SqlComd.Dispose();
                    }
                }
            }
            catch (SqlException ex)
            {
                // The subtraction still runs after an SQL error. If the order query fails, the
                // full produced amount is returned.
                VarPublic.FlagErrAction = true;
                MessageBox.Show(ex.Message);
            }
            finally { DR?.Close(); }
            TedadT -= TedadSefaresh;
            return TedadT;
        }
    }
}
