/*
 * Rewrites accounting codes stored in document lines. On the first tab, every AccSubMaster row
 * carrying one column code is moved to another column code. On the third tab, a class is detached
 * from a subsidiary for one of four categories. The third tab works as a cascade: choosing the tab
 * resets the category list, a category fills the class list, a class is resolved to its code and
 * fills the subsidiary list, a subsidiary sets the code labels, and btnTabagheh previews the
 * affected rows before cmdDel changes them. The hidden labels lblCodeCol, lblCodeMoeen and
 * lblCodeTabagheh carry the chosen codes between these handlers and supply the SQL parameters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmCodeEslah : Form
    {
        public FrmCodeEslah()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves every document line from the column code chosen in cmbCol1 to the one in cmbCol2
        /// with a single UPDATE, after the user confirms in FrmMessage.
        /// </summary>
        private void btnCol_Click(object sender, EventArgs e)
        {
            FrmMessage frmm = new FrmMessage();
            frmm.lblMessage.Text = "آیا نسبت به انجام تغییر کد کل انتخابی اطمینان دارید؟";
            frmm.btnYes.Visible = true;
            frmm.btnCancel.Visible = true;
            frmm.imgSoal.Visible = true;
            // The answer comes back through the shared VarPublic.ValReturnMsg, so it is reset
            // before the dialog opens. A 1 left over from an earlier dialog therefore cannot start
            // the update.
            VarPublic.ValReturnMsg = 0;
            frmm.ShowDialog();
            // The update runs only on a confirmed answer (1) with a destination code chosen. Any
            // other answer, or an empty cmbCol2, falls through to the final return without
            // touching the database.
            if (VarPublic.ValReturnMsg == 1 && cmbCol2.Text != "")
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection db1 = null;
                SqlDataReader reader1 = null;
                string str;
                try
                {
                    using (db1 = new SqlConnection(VarPublic.StrConnection))
                    {
                        db1.Open();
                        // All rows with the old code change at once. If old and new are the same
                        // code, the statement still runs but leaves the data as it was.
                        str = "Update AccSubMaster Set CodeColSanad = @ColNew Where CodeColSanad = @ColOld";
                        using (SqlCommand cmd2 = new SqlCommand(str, db1))
                        {
                            cmd2.Parameters.AddWithValue("@ColNew", cmbCol2.Text);
                            cmd2.Parameters.AddWithValue("@ColOld", cmbCol1.Text);
                            cmd2.ExecuteNonQuery();
                            cmd2.Dispose();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show("عملیات با موفقیت به پایان رسید", "شرکت نمونه");
                            // Returning inside the using still runs the finally block and disposes
                            // the connection.
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(ex.Message);
                    // The raw exception text is shown first, then a general failure notice.
                    MessageBox.Show("خطایی در اجرای عملیات به وقوع پیوست و عملیات به صورت کامل انجام نشد", "شرکت نمونه");
                    return;
                }
                finally
                {
                    if (db1 != null)
                        db1.Close();
                    if (reader1 != null)
                        reader1.Close();
                    db1.Dispose();
                }
            }
            return;
        }

        /// <summary>
        /// Opens on the first tab and loads every column code from AccCodeCol, ordered by Col, into
        /// both the source and the destination combo. Either combo can therefore pick any existing
        /// code.
        /// </summary>
        private void FrmCodeEslah_Load(object sender, EventArgs e)
        {
            tabTotal.SelectTab(0);
            SqlConnection db = null;
            SqlDataReader Reader = null;
            try
            {
                using (db = new SqlConnection(VarPublic.StrConnection))
                {
                    db.Open();
                    using (var cmd = new SqlCommand("Select * From AccCodeCol Order BY Col", db))
                    {
                        Reader = cmd.ExecuteReader();
                        while (Reader.Read())
                        {
                            // The same value goes into both lists, so their item orders match.
                            cmbCol1.Items.Add(Reader["Col"].ToString());
                            cmbCol2.Items.Add(Reader["Col"].ToString());
                        }
                        cmd.Dispose();
                    }
                    Reader.Close();
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught here. A load failure leaves both combos empty, and
                // btnCol then does nothing because cmbCol2.Text stays empty.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (db != null)
                    db.Close();
                if (Reader != null)
                    Reader.Close();
                db.Dispose();
            }
        }

        /// <summary>
        /// Index 2 is tabSh, the third page added to tabTotal. Each time it is selected, the
        /// category list is rebuilt and the class and subsidiary parts of the cascade are cleared
        /// and hidden, so no earlier selection carries over.
        /// </summary>
        private void tabTotal_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabTotal.SelectedIndex == 2)
            {
                cmbSelectSh.Items.Clear();
                // These four captions are the exact strings FillTabagheh, btnTabagheh and cmdDel
                // compare against. Renaming one here breaks all three.
                cmbSelectSh.Items.Add("شناور یک");
                cmbSelectSh.Items.Add("شناور دو");
                cmbSelectSh.Items.Add("شناور سه");
                cmbSelectSh.Items.Add("مراکز");
                cmbSelectMoeen.Items.Clear();
                cmbSelectTabagheh.Items.Clear();
                lblCodeMoeen.Text = "";
                lblT.Visible = false;
                lblM.Visible = false;
                cmbSelectMoeen.Visible = false;
                cmbSelectTabagheh.Visible = false;
                lblCodeMoeen.Visible = false;
                btnTabagheh.Visible = false; ;
            }
        }

        /// <summary>
        /// Fills cmbSelectTabagheh with the DescTabagheh of each AccCodeTabagheh row whose R_Sh1
        /// matches the chosen category, then shows the list.
        /// </summary>
        private void FillTabagheh()
        {
            SqlConnection db = new SqlConnection();
            string sql = "";
            string Str = "";
            // Each caption maps to a fixed R_Sh1 value; for example, "شناور دو" gives the filter
            // R_Sh1 = N'شناور 2'. If no caption matches, Str stays empty and every class is
            // listed.
            if(cmbSelectSh.Text == "شناور یک")
            {
                Str = "Where R_Sh1 = N'شناور 1'";
            }
            if (cmbSelectSh.Text == "شناور دو")
            {
                Str = "Where R_Sh1 = N'شناور 2'";
            }
            if (cmbSelectSh.Text == "شناور سه")
            {
                Str = "Where R_Sh1 = N'شناور 3'";
            }
            if (cmbSelectSh.Text == "مراکز")
            {
                Str = "Where R_Sh1 = N'مراکز'";
            }
            // A non-empty VarAcc.StrCodeTSh replaces the category filter completely. Its text is
            // placed straight into the SQL, so it must be a full clause that begins with Where.
            if (VarAcc.StrCodeTSh != "")
            {
                Str = VarAcc.StrCodeTSh;
            }
            sql = "Select * from AccCodeTabagheh " + Str + " Order By Tabagheh";
            SqlDataReader Reader = null;
            try
            {
                using (db = new SqlConnection(VarPublic.StrConnection))
                {
                    db.Open();
                    using (var cmd = new SqlCommand(sql, db))
                    {
                        // The old items are cleared only after the connection opens. If opening
                        // fails, the previous list stays in place.
                        cmbSelectTabagheh.Items.Clear();
                        Reader = cmd.ExecuteReader();
                        while (Reader.Read())
                        {
                            cmbSelectTabagheh.Items.Add(Reader["DescTabagheh"].ToString());
                        }
                    }
                    lblT.Visible = true;
                    cmbSelectTabagheh.Visible = true;
                    Reader.Close();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (db != null)
                    db.Close();
                if (Reader != null)
                    Reader.Close();
            }
        }

        /// <summary>
        /// A new category reloads the classes and hides every later step of the cascade. This stops
        /// codes picked under the previous category from being previewed or deleted.
        /// </summary>
        private void cmbSelectSh_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillTabagheh();
            lblM.Visible = false;
            cmbSelectMoeen.Visible = false;
            lblCol.Visible = false;
            lblCodeCol.Visible = false;
            lblMoeen.Visible = false;
            lblCodeMoeen.Visible = false;
            btnTabagheh.Visible = false; ;
            lblDesc.Visible = false;
            GridCode.Visible = false;
            cmdDel.Visible = false;
            return;
        }

        /// <summary>
        /// Resolves the selected class description to its Tabagheh code, then loads the
        /// subsidiaries linked to that code. The later steps stay hidden until a subsidiary is
        /// chosen again.
        /// </summary>
        private void cmbSelectTabagheh_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblM.Visible = false;
            cmbSelectMoeen.Visible = false;
            lblDesc.Visible = false;
            GridCode.Visible = false;
            cmdDel.Visible = false;
            btnTabagheh.Visible = false;
            SqlConnection db = new SqlConnection();
            string sql = "Select * From AccCodeTabagheh Where DescTabagheh = @DescTabagheh";
            string StrCodeTabagheh = "";
            SqlDataReader Reader = null;
            try
            {
                using (db = new SqlConnection(VarPublic.StrConnection))
                {
                    db.Open();
                    using (var cmd = new SqlCommand(sql, db))
                    {
                        cmd.Parameters.AddWithValue("@DescTabagheh", cmbSelectTabagheh.Text);
                        Reader = cmd.ExecuteReader();
                        // If several rows share a description, the code from the last row read is
                        // kept.
                        while (Reader.Read())
                        {
                            StrCodeTabagheh = Reader["Tabagheh"].ToString();
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (db != null)
                    db.Close();
                if (Reader != null)
                    Reader.Close();
            }
            // An empty code means no AccCodeTabagheh row matched, or the lookup failed. In both
            // cases the cascade stops here and lblCodeTabagheh keeps its previous value.
            if (StrCodeTabagheh == "")
            {
                MessageBox.Show("طبقه انتخابی به هیچ معینی متصل نشده است", "شرکت نمونه");
                return;
            }
            FillMoeen(StrCodeTabagheh);
            // This label is the class code that btnTabagheh and cmdDel send as @CodeTabagheh.
            lblCodeTabagheh.Text = StrCodeTabagheh;
        }
        /// <summary>
        /// Lists the column/subsidiary pairs in AccCodeMoeenSub that are linked to the given class
        /// code. The inner joins drop any link whose column or subsidiary has no row in AccCodeCol
        /// or AccCodeMoeen.
        /// </summary>
        private void FillMoeen(string StrCodeTabagheh)
        {
            SqlConnection cn = new SqlConnection();
            string sql = "";
            string Exp = "";
            Exp = " Where R_CodeTabagheh = @CodeTabagheh";
            sql = "SELECT AccCodeMoeenSub.R_Col, AccCodeCol.DescriptionCol, AccCodeMoeenSub.R_Moeen," +
                " AccCodeMoeen.DescriptionMoeen, AccCodeMoeenSub.R_CodeTabagheh, AccCodeMoeenSub.R_NameTabagheh " +
                " FROM AccCodeCol INNER JOIN " +
                " AccCodeMoeen ON AccCodeCol.Col = AccCodeMoeen.R_Col INNER JOIN" +
                " AccCodeMoeenSub ON AccCodeMoeen.R_Col = AccCodeMoeenSub.R_Col AND AccCodeMoeen.Moeen = AccCodeMoeenSub.R_Moeen " + Exp;
            SqlDataReader Reader = null;
            try
            {
                using (cn = new SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    using (var cmd = new SqlCommand(sql, cn))
                    {
                        cmd.Parameters.AddWithValue("@CodeTabagheh", StrCodeTabagheh);
                        cmbSelectMoeen.Items.Clear();
                        Reader = cmd.ExecuteReader();
                        while (Reader.Read())
                        {
                            // Each item is "R_Col R_Moeen DescriptionMoeen" joined by single
                            // spaces. cmbSelectMoeen_SelectedIndexChanged cuts the codes back out
                            // of this text by position, so changing this format changes the codes
                            // it reads.
                            cmbSelectMoeen.Items.Add(Reader["R_Col"].ToString() + " " + Reader["R_Moeen"].ToString() + " " + Reader["DescriptionMoeen"].ToString());
                        }
                    }
                    lblM.Visible = true;
                    cmbSelectMoeen.Visible = true;
                    Reader.Close();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (cn != null)
                    cn.Close();
                if (Reader != null)
                    Reader.Close();
            }
        }
        /// <summary>
        /// Splits the selected subsidiary text into the column and subsidiary codes shown in the
        /// labels, then reveals btnTabagheh for the preview. Any earlier preview is hidden first
        /// because it belonged to the previous subsidiary.
        /// </summary>
        private void cmbSelectMoeen_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblDesc.Visible = false;
            GridCode.Visible = false;
            cmdDel.Visible = false;
            string SelectCol = cmbSelectMoeen.Text; 
            // The column code is taken as a fixed three-character prefix, so this relies on column
            // codes having exactly that width.
            lblCodeCol.Text = VarPublic.Left(SelectCol, 3);
            lblCodeMoeen.Text = VarPublic.Mid(cmbSelectMoeen.Text, 4, 4);
            lblCol.Visible = true;
            lblCodeCol.Visible = true;
            lblMoeen.Visible = true;
            lblCodeMoeen.Visible = true;
            btnTabagheh.Visible = true;
        }

        /// <summary>
        /// Previews the document lines that match the chosen column, subsidiary and class under the
        /// current category. It loads them into GridCode and shows the row count before cmdDel is
        /// offered.
        /// </summary>
        private void btnTabagheh_Click(object sender, EventArgs e)
        {
            SqlConnection db = new SqlConnection();
            try
            {
                db.ConnectionString = VarPublic.StrConnection;
                db.Open();
                SqlCommand cmd = new SqlCommand();
                string sql = "";
                string Str = "";
                // The class code is compared against a different AccSubMaster column for each
                // category: CodeTabagheSh1, CodeTabagheSh2, CodeTabagheSh3 or CodeTabagheMarkaz.
                // With no matching caption, only the column and subsidiary filters apply.
                Str = " Where CodeColSanad = @CodeCol";
                Str += " And (CodeMoeenSanad = @CodeMoeen)";
                if(cmbSelectSh.Text == "شناور یک")
                {
                    Str += " And CodeTabagheSh1 = @CodeTabagheh";
                }
                if (cmbSelectSh.Text == "شناور دو")
                {
                    Str += " And CodeTabagheSh2 = @CodeTabagheh";
                }
                if (cmbSelectSh.Text == "شناور سه")
                {
                    Str += " And CodeTabagheSh3 = @CodeTabagheh";
                }
                if (cmbSelectSh.Text == "مراکز")
                {
                    Str += " And CodeTabagheMarkaz = @CodeTabagheh";
                }

                sql = "Select R_IdSanad, R_NumberSanad, DateAsnad, DescRadif, Bedehkar, Bestankar from AccSubMaster " + Str + " Order By DateAsnad, R_NumberSanad";

                cmd = new SqlCommand(sql, db);
                cmd.Parameters.AddWithValue("@CodeCol", lblCodeCol.Text);
                cmd.Parameters.AddWithValue("@CodeMoeen", lblCodeMoeen.Text);
                cmd.Parameters.AddWithValue("@CodeTabagheh", lblCodeTabagheh.Text);
                SqlDataAdapter da = new SqlDataAdapter();
                DataTable Dt = new DataTable();
                da.SelectCommand = cmd;
                da.Fill(Dt);
                BindingSource bs = new BindingSource();
                bs.DataSource = Dt;
                GridCode.DataSource = bs;
                // These columns are looked up by name, so they must stay in the SELECT list above.
                GridCode.Columns["R_NumberSanad"].HeaderText = "سند";
                GridCode.Columns["DateAsnad"].HeaderText = "تاریخ";
                GridCode.Columns["DescRadif"].HeaderText = "شرح ردیف";
                GridCode.Columns["Bedehkar"].HeaderText = "بدهکار";
                GridCode.Columns["Bestankar"].HeaderText = "بستانکار";
                GridCode.Columns["R_NumberSanad"].Width = 60;
                GridCode.Columns["DateAsnad"].Width = 80;
                GridCode.Columns["DescRadif"].Width = 340;
                GridCode.Columns["Bedehkar"].Width = 120;
                GridCode.Columns["Bestankar"].Width = 120;
                // R_IdSanad is loaded but hidden from the user.
                GridCode.Columns["R_IdSanad"].Visible = false;
                // AllowUserToAddRows is off, so RowCount equals the number of rows returned. For
                // example, 12 matching lines show a count of 12.
                lblDesc.Text = "تعداد خطوط اسناد مرتبط با عملیات انتخابی " + GridCode.RowCount + " سطر ";
                lblDesc.Visible = true;
                GridCode.Visible = true;
                cmdDel.Visible = true;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (db != null)
                    db.Close();
            }
        }

        /// <summary>
        /// After confirmation, clears the class and its category code from every matching document
        /// line, then deletes the matching link rows from AccCodeMoeenSub. Both statements use the
        /// codes held in the labels, with the same three parameter values.
        /// </summary>
        private void cmdDel_Click(object sender, EventArgs e)
        {
            FrmMessage frmm = new FrmMessage();
            frmm.lblMessage.Text = "آیا نسبت به حذف طبقه و شناور انتخابی از کلیه اسناد و کد معین مربوطه اطمینان دارید؟";
            frmm.btnYes.Visible = true;
            frmm.btnCancel.Visible = true;
            frmm.imgSoal.Visible = true;
            VarPublic.ValReturnMsg = 0;
            frmm.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                SqlConnection db1 = new SqlConnection();
                // The document-line filter and the link-table filter are built side by side.
                // Column and subsidiary apply to both; the class column differs by category only
                // in the document filter.
                string StrWhereSanad = " Where CodeColSanad = @CodeCol";
                string StrWhereMoeenSub = " Where R_Col = @CodeCol";
                StrWhereSanad += " And (CodeMoeenSanad = @CodeMoeen)";
                StrWhereMoeenSub += " And (R_Moeen = @CodeMoeen)";
                StrWhereMoeenSub += " And R_CodeTabagheh = @CodeTabagheh";
                string StrSet = "";
                // Each category clears two AccSubMaster columns; for example, "شناور دو" empties
                // CodeTabagheSh2 and CodeShTwo. The SET clause and the WHERE column must refer to
                // the same category.
                if ( cmbSelectSh.Text == "شناور یک")
                {
                    StrWhereSanad += " And CodeTabagheSh1 = @CodeTabagheh";
                    StrSet = "Set CodeTabagheSh1 = '', CodeShOne = ''";
                }
                if (cmbSelectSh.Text == "شناور دو")
                {
                    StrWhereSanad += " And CodeTabagheSh2 = @CodeTabagheh";
                    StrSet = " Set CodeTabagheSh2 = '', CodeShTwo = ''";
                }
                if (cmbSelectSh.Text == "شناور سه")
                {
                    StrWhereSanad += " And CodeTabagheSh3 = @CodeTabagheh";
                    StrSet = "Set CodeTabagheSh3 = '', CodeShThree = ''";
                }
                if (cmbSelectSh.Text == "مراکز")
                {
                    StrWhereSanad += " And CodeTabagheMarkaz = @CodeTabagheh";
                    StrSet = "Set CodeTabagheMarkaz = '', CodeMarkazSanad = ''";
                }

                // If no caption matched, StrSet is empty and the statement has no SET clause.
                string Stru = "Update AccSubMaster " + StrSet + StrWhereSanad;
                SqlDataReader reader1 = null;
                try
                {
                    using (db1 = new SqlConnection(VarPublic.StrConnection))
                    {
                        db1.Open();
                        using (SqlCommand cmd1 = new SqlCommand(Stru, db1))
                        {
                            cmd1.Parameters.AddWithValue("@CodeCol", lblCodeCol.Text);
                            cmd1.Parameters.AddWithValue("@CodeMoeen", lblCodeMoeen.Text);
                            cmd1.Parameters.AddWithValue("@CodeTabagheh", lblCodeTabagheh.Text);
                            // The document lines are changed before the link rows are deleted.
                            // Both statements run on the same open connection.
                            cmd1.ExecuteNonQuery();
                            cmd1.Dispose();
                        }
                        // StrWhereMoeenSub filters the setup table by column, subsidiary and class only. It
                        // does not filter by category, so the whole link row for that class is
                        // removed.
                        Stru = "Delete From AccCodeMoeenSub " + StrWhereMoeenSub;
                        using (SqlCommand cmd2 = new SqlCommand(Stru, db1))
                        {
                            cmd2.Parameters.AddWithValue("@CodeCol", lblCodeCol.Text);
                            cmd2.Parameters.AddWithValue("@CodeMoeen", lblCodeMoeen.Text);
                            cmd2.Parameters.AddWithValue("@CodeTabagheh", lblCodeTabagheh.Text);
                            cmd2.ExecuteNonQuery();
                            cmd2.Dispose();
                            // After success, the whole lower cascade is hidden, so a stale preview
                            // cannot be deleted twice. The class list stays visible for the next
                            // choice.
                            MessageBox.Show("تغییرات با موفقیت به انجام رسید", "شرکت نمونه");
                            lblM.Visible = false;
                            cmbSelectMoeen.Visible = false;
                            lblCol.Visible = false;
                            lblCodeCol.Visible = false;
                            lblMoeen.Visible = false;
                            lblCodeMoeen.Visible = false;
                            btnTabagheh.Visible = false; ;
                            lblDesc.Visible = false;
                            GridCode.Visible = false;
                            cmdDel.Visible = false;
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (db1 != null)
                        db1.Close();
                    if (reader1 != null)
                        reader1.Close();
                    db1.Dispose();
                }
            }
        }
    }
}
