/*
 * Reads and writes calendar rows in the ComTaghvimKari and ComTaghvimKariSub tables through the
 * shared connection VarPublic.conPublic, which must already be open before any method here runs.
 * FindIdTaghvim looks up the calendar id for a date string, and NewRecTaghvimSub inserts a sub row
 * carrying such an id in r_idTaghvim. FindNewIdForTekrar supplies the next IdCreateTekrar value
 * for an insert, and EditRecTaghvimSub rewrites an existing sub row by its idTaghvimSub. Each
 * method reports a caught failure the same way: it sets VarPublic.FlagErrAction, which nothing
 * here resets, shows a modal FrmMessage and then a MessageBox with the exception text.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    class ClassSabtTaghvim
    {
        /// <summary>
        /// Returns the idTaghvim of the last row whose rozTaghvimShamsi equals strDate; when
        /// several rows match, each overwrites the previous value. It returns 0 both when nothing
        /// matches and when the query fails, so the result alone cannot tell the two apart.
        /// </summary>
        public static int FindIdTaghvim(string strDate)
        {
            int idTaghvim = 0;
            SqlDataReader reader = null;
            try
            {
                string sql ="";

                sql = "Select * From ComTaghvimKari Where rozTaghvimShamsi = @strDate";

                using (SqlCommand cmd = new SqlCommand(sql, VarPublic.conPublic))
                {
                    // A null date is sent as an empty string rather than as a null parameter
                    // value.
                    cmd.Parameters.AddWithValue("@strDate", strDate ?? string.Empty);
                    reader = cmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            idTaghvim = Convert.ToInt32(reader["idTaghvim"]);
                        }
                    }
                }
            }
            catch (SystemException ex)
            {
                // SystemException covers SqlException and also InvalidOperationException, which
                // ExecuteReader throws when the shared connection is not open.
                VarPublic.FlagErrAction = true;
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن اطلاعات به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
            finally
            {
                // The reader is closed on every path, including after an error, because an open
                // reader can keep the shared connection busy for the next command.
                if (reader != null)
                    reader.Close();
            }
            return idTaghvim;
        }

        /// <summary>
        /// Inserts one ComTaghvimKariSub row from the arguments and stamps UserNew with the current
        /// user name followed directly by DatePersianToday.DateTimeSabt(), with no separator.
        /// UserEdit starts empty. Only SqlException is caught; any other exception goes on to the
        /// caller.
        /// </summary>
        public static void NewRecTaghvimSub(int r_idTaghvim,double r_codeMoshtari,string r_nameMoshtari,string HourAz,
            string HourTa, string r_khadamat, string descKhadamat, int r_idPer, string r_NamePer, bool chkCancel,
            string decCancel, string dateTaghvim, int IdTekrar,double CurPish)
        {
            string strInsert="";
            try
            {
                strInsert = "Insert Into ComTaghvimKariSub" +
                            "(r_idTaghvim, r_codeMoshtari, r_nameMoshtari, HourAz, HourTa, r_khadamat, " +
                            " descKhadamat, r_idPer, r_NamePer, chkCancel, decCancel, " +
                            "UserNew, UserEdit, UserCancel,dateTaghvim,IdCreateTekrar,txtCurPish)"+
                            " Values"+
                            "(@r_idTaghvim,@r_codeMoshtari,@r_nameMoshtari,@HourAz,@HourTa,@r_khadamat,"+
                            "@descKhadamat,@r_idPer,@r_NamePer,@chkCancel,@decCancel,"+
                            "@UserNew,@UserEdit,@UserCancel,@dateTaghvim,@IdCreateTekrar,@txtCurPish)";

                using (SqlCommand cmd = new SqlCommand(strInsert, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@r_idTaghvim", r_idTaghvim);
                    cmd.Parameters.AddWithValue("@r_codeMoshtari", r_codeMoshtari);
                    cmd.Parameters.AddWithValue("@r_nameMoshtari", r_nameMoshtari);
                    cmd.Parameters.AddWithValue("@HourAz", HourAz);
                    cmd.Parameters.AddWithValue("@HourTa", HourTa);
                    cmd.Parameters.AddWithValue("@r_khadamat", r_khadamat);
                    cmd.Parameters.AddWithValue("@descKhadamat", descKhadamat);
                    cmd.Parameters.AddWithValue("@r_idPer", r_idPer);
                    cmd.Parameters.AddWithValue("@r_NamePer", r_NamePer);
                    cmd.Parameters.AddWithValue("@chkCancel", chkCancel);
                    cmd.Parameters.AddWithValue("@decCancel", decCancel);
                    cmd.Parameters.AddWithValue("@dateTaghvim", dateTaghvim);
                    cmd.Parameters.AddWithValue("@IdCreateTekrar", IdTekrar);
                    cmd.Parameters.AddWithValue("@txtCurPish", CurPish);
                    cmd.Parameters.AddWithValue("@UserNew", VarPublic.StrUserName + DatePersianToday.DateTimeSabt());
                    cmd.Parameters.AddWithValue("@UserEdit", "");
                    // The cancel stamp is written only when the row is created already cancelled;
                    // otherwise UserCancel is stored as an empty string.
                    if (chkCancel)
                        cmd.Parameters.AddWithValue("@UserCancel", VarPublic.StrUserName + DatePersianToday.DateTimeSabt());
                    else
                        cmd.Parameters.AddWithValue("@UserCancel", "");
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                VarPublic.FlagErrAction = true;
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Updates the ComTaghvimKariSub row whose idTaghvimSub matches. r_idTaghvim, dateTaghvim,
        /// IdCreateTekrar and UserNew are not in the SET list, so they keep their stored values. If
        /// no row matches, nothing changes and no error is raised.
        /// </summary>
        public static void EditRecTaghvimSub(double r_codeMoshtari, string r_nameMoshtari, string HourAz, 
            string HourTa,string r_khadamat, string descKhadamat, int r_idPer, 
            string r_NamePer, bool chkCancel, string decCancel, int idTaghvimSub,double curPish)
        {
            string strUpdate = "";
            try
            {
                strUpdate = "Update ComTaghvimKariSub Set r_codeMoshtari=@r_codeMoshtari, " +
                            "r_nameMoshtari=@r_nameMoshtari, HourAz=@HourAz, HourTa=@HourTa, r_khadamat=@r_khadamat, " +
                            "descKhadamat=@descKhadamat, r_idPer=@r_idPer, r_NamePer=@r_NamePer, " +
                            " chkCancel=@chkCancel, decCancel=@decCancel," +
                            "UserEdit=@UserEdit,UserCancel=@UserCancel,txtCurPish=@txtCurPish " +
                            " Where idTaghvimSub=@idTaghvimSub";

                using (SqlCommand cmd = new SqlCommand(strUpdate, VarPublic.conPublic))
                {
                    cmd.Parameters.AddWithValue("@r_codeMoshtari", r_codeMoshtari);
                    cmd.Parameters.AddWithValue("@r_nameMoshtari", r_nameMoshtari);
                    cmd.Parameters.AddWithValue("@HourAz", HourAz);
                    cmd.Parameters.AddWithValue("@HourTa", HourTa);
                    cmd.Parameters.AddWithValue("@r_khadamat", r_khadamat);
                    cmd.Parameters.AddWithValue("@descKhadamat", descKhadamat);
                    cmd.Parameters.AddWithValue("@r_idPer", r_idPer);
                    cmd.Parameters.AddWithValue("@r_NamePer", r_NamePer);
                    cmd.Parameters.AddWithValue("@chkCancel", chkCancel);
                    cmd.Parameters.AddWithValue("@decCancel", decCancel);
                    cmd.Parameters.AddWithValue("@UserNew", "");
                    cmd.Parameters.AddWithValue("@txtCurPish", curPish);
                    // Each edit overwrites UserEdit with the current user and time, so only the
                    // latest editor is kept.
                    cmd.Parameters.AddWithValue("@UserEdit", VarPublic.StrUserName + DatePersianToday.DateTimeSabt());
                    // UserCancel is restamped on each edit while chkCancel is true and cleared
                    // when it is false, so un-cancelling a row erases its cancel stamp.
                    if (chkCancel)
                        cmd.Parameters.AddWithValue("@UserCancel", VarPublic.StrUserName + DatePersianToday.DateTimeSabt());
                    else
                        cmd.Parameters.AddWithValue("@UserCancel", "");
                    cmd.Parameters.AddWithValue("@idTaghvimSub", idTaghvimSub);
                    cmd.ExecuteNonQuery();
                }
            }
            catch(SqlException ex)
            {
                VarPublic.FlagErrAction = true;
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در ثبت اطلاعات به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Returns one more than the largest IdCreateTekrar in ComTaghvimKariSub, or 0 if the query
        /// fails.
        /// </summary>
        public static int FindNewIdForTekrar()
        {
            int idtekrar = 0;
            try
            {
                string sql = "";
                sql = "Select MAX(IdCreateTekrar) From ComTaghvimKariSub";

                using (SqlCommand cmd = new SqlCommand(sql, VarPublic.conPublic))
                {
                    var temp = cmd.ExecuteScalar();
                    // MAX over an empty table, or over only NULL values, yields SQL NULL, which
                    // ExecuteScalar returns as DBNull.Value; numbering then starts at 1.
                    if (temp == DBNull.Value)
                    {
                        idtekrar = 1;
                    }
                    else
                    {
                        // For example, a stored maximum of 7 gives 8.
                        idtekrar = Convert.ToInt32(temp) + 1;
                    }
                }
            }
            catch (SystemException ex)
            {
                VarPublic.FlagErrAction = true;
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اشکالی در یافتن اطلاعات به وجود آمده است";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
                MessageBox.Show(string.Format("An error occurred: {0}", ex.Message));
            }
            return idtekrar;
        }
    }
}
