/*
 * Lets the user pick a parent menu item's linked sub-menu items and their quantities, then writes
 * the changes to the Res_tblGhaza_R_Ghaza table. On load the category list is filled, and the
 * upper grid lists candidate items filtered by category and name text. The lower grid holds the
 * current links for VarPublic.CodeMenuForDesc. Additions and deletions stay in that grid until
 * save: a new row carries the id "0", and a deleted stored row stays hidden with FlagDel set to
 * "True". Save turns those marks into inserts and deletes, then reloads the lower grid from the
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmMenu_R_Menu : Form
    {
        /// <summary>
        /// Positive values get thousands separators and negatives go in parentheses, with no
        /// decimals: 1234.6 shows as "1,235" and -5 as "(5)". It is used for the quantities read
        /// from the table; an added row keeps its quantity as plain text, which save parses back.
        /// </summary>
        string fmt = "#,#;(#,#)";
        public FrmMenu_R_Menu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the candidate grid on every call, which is on load and on each filter change.
        /// An empty category or name box adds no condition, so both empty lists every row with
        /// NamayeshMenu = 0. Both parameters are added whether or not the query text uses them.
        /// </summary>
        private void FillGridMenu()
        {
            SqlConnection Cn = new SqlConnection();
            Cn.ConnectionString = VarPublic.StrConnection;
            Cn.Open();
            SqlCommand cm = new SqlCommand();
            string Query = "";
            string strWhere = "";
            strWhere = " Where NamayeshMenu = 0 ";
            if (DasteGhaza.Text != "")
                strWhere += " And DasteGhaza = @DasteGhaza";
            if (txtNameRep.Text != "")
                strWhere += " And (NameGhaza Like N'%' + @NameRep + N'%' OR NameEn Like N'%' + @NameRep + N'%')";
            Query = "Select * From Res_tblGhaza " + strWhere + " Order By DasteGhaza, OlaviyatGhaza";
            cm = new SqlCommand(Query, Cn);
            cm.Parameters.AddWithValue("@DasteGhaza", DasteGhaza.Text);
            cm.Parameters.AddWithValue("@NameRep", txtNameRep.Text);
            SqlDataAdapter p = new SqlDataAdapter();
            DataTable dt = new DataTable();
            p.SelectCommand = cm;
            p.Fill(dt);
            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            gridListMenu.DataSource = bs;
            // Visibility goes by column position: only columns 2, 5 and 6 stay visible. The
            // header, width and order settings below go by column name, so the table's column
            // order must keep those named columns at those positions.
            int CountRecord = gridListMenu.ColumnCount;
            for (int i = 0; i < CountRecord; i++)
            {
                switch (i)
                {
                    case 2: break;
                    case 5: break;
                    default: { if (i != 6) gridListMenu.Columns[i].Visible = false; } break;
                }
            }
            gridListMenu.Columns["DasteGhaza"].HeaderText = "دسته بندی";
            gridListMenu.Columns["NameGhaza"].HeaderText = "نام منو";
            gridListMenu.Columns["MablaghGhaza"].HeaderText = "مبلغ";
            gridListMenu.Columns["DasteGhaza"].Width = 150;
            gridListMenu.Columns["NameGhaza"].Width = 260;
            gridListMenu.Columns["MablaghGhaza"].Width = 120;
            gridListMenu.Columns["DasteGhaza"].DisplayIndex = 1;
            gridListMenu.Columns["NameGhaza"].DisplayIndex = 2;
            gridListMenu.Columns["MablaghGhaza"].DisplayIndex = 3;
            // "N0" shows the price rounded with group separators, for example 12500 as "12,500".
            gridListMenu.Columns["MablaghGhaza"].DefaultCellStyle.Format = "N0";
            Cn.Close();
        }

        /// <summary>
        /// Reloads the lower grid with every stored link whose parent is VarPublic.CodeMenuForDesc,
        /// sorted by name. Clearing the rows first drops any unsaved additions and any hidden rows
        /// marked for deletion.
        /// </summary>
        private void FillGridMenuSub()
        {
            SqlConnection Cn = new SqlConnection();
            Cn.ConnectionString = VarPublic.StrConnection;
            Cn.Open();
            SqlCommand cm = new SqlCommand();
            string Query = "";
            string strWhere = "";
            strWhere = " Where R_IdGhaza = @R_IdGhaza";
            Query = "Select * From Res_tblGhaza_R_Ghaza " + strWhere + " Order By R_NameGhaza";
            cm = new SqlCommand(Query, Cn);
            cm.Parameters.AddWithValue("@R_IdGhaza", VarPublic.CodeMenuForDesc);
            SqlDataReader dr = null;
            dr = cm.ExecuteReader();
            double mbl = 0;
                        
            GridGhararSub.Rows.Clear();
            while (dr.Read())
            {
                mbl = Convert.ToDouble(dr["Tedad"]);
                // The nine cells follow the grid's column order. The two button columns get empty
                // text, and both flags start as "False". The stored id is never "0" here, so save
                // leaves these rows alone unless they are later flagged for deletion.
                string[] row = new string[] {   dr["IdR_Ghaza"].ToString(),
                                                    dr["R_IdGhaza"].ToString(),
                                                    dr["R_IdGhazaSub"].ToString(),
                                                    dr["R_NameGhaza"].ToString(),
                                                    mbl.ToString(fmt),
                                                    "", "", "False", "False" };
                GridGhararSub.Rows.Add(row);
                GridGhararSub.ClearSelection();
                // Runs for each row read, so after the loop the last row is selected and current.
                GridGhararSub.Rows[GridGhararSub.RowCount - 1].Selected = true;
                GridGhararSub.CurrentCell = GridGhararSub.Rows[GridGhararSub.RowCount - 1].Cells[3];
            }
            dr.Close();
            Cn.Close();
        }

        private void FrmMenu_R_Menu_Load(object sender, EventArgs e)
        {
            CodeMenu.Visible = false;
            R_IdMenu.Visible = false;
            // Holds the parent menu id in a hidden box. Other code in this form reads
            // VarPublic.CodeMenuForDesc directly.
            R_IdMenu.Text = VarPublic.CodeMenuForDesc.ToString();
            SqlConnection cn = null;
            SqlDataReader dr = null;
            string Query = "";
            try
            {
                using (cn = new SqlConnection(VarPublic.StrConnection))
                {
                    cn.Open();
                    Query = "Select * From Res_tblTypeMenu Order By Olaviyat";
                    using (SqlCommand cm = new SqlCommand(Query, cn))
                    {
                        dr = cm.ExecuteReader();
                        // Only items are added and no index is set, so the combo starts with no
                        // selection. The grids are then filled by the explicit calls below.
                        DasteGhaza.Items.Clear();
                        while (dr.Read())
                        {
                            DasteGhaza.Items.Add(dr["TypeMenu"].ToString());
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
                if (cn != null)
                    cn.Close();
                if (dr != null)
                    dr.Close();
            }



            // The candidate grid must be filled before the user can click it, and the link grid
            // shows what is already stored.
            FillGridMenu();
            FillGridMenuSub();
        }

        private void txtNameRep_TextChanged(object sender, EventArgs e)
        {
            FillGridMenu();
        }

        private void DasteGhaza_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGridMenu();
        }

        private void gridListMenu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter does the same as a click on the current row.
                gridListMenu_Click(sender, e);
            }
        }

        /// <summary>
        /// Copies the current candidate's IdGhaza and name into CodeMenu and NameMenu, both of
        /// which the user cannot edit. It also sets a default quantity of 1 and moves focus so the
        /// user can change it before adding.
        /// </summary>
        private void gridListMenu_Click(object sender, EventArgs e)
        {
            TedadMenu.Text = "";

            CodeMenu.Text = "";
            NameMenu.Text = "";
            if (gridListMenu.RowCount > 0)
            {
                CodeMenu.Text = gridListMenu.CurrentRow.Cells["IdGhaza"].Value.ToString();
                NameMenu.Text = gridListMenu.CurrentRow.Cells["NameGhaza"].Value.ToString();
                TedadMenu.Text = "1";
                TedadMenu.Focus();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only an empty quantity is caught here; text that is not a number fails the
            // conversion in the try block below.
            if (TedadMenu.Text == "")
            {
                FrmMessage fm3 = new FrmMessage();
                fm3.lblMessage.Text = "تعداد را وارد نمایید";
                fm3.picAlarm.Visible = true;
                fm3.btnOk.Visible = true;
                fm3.ShowDialog();
                return;
            }

            // The duplicate check compares against every row in the grid, hidden ones included. A
            // stored link that was just marked for deletion therefore still blocks re-adding the
            // same item until save reloads the grid.
            string s_CodeMenuR = CodeMenu.Text;
            if (GridGhararSub.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in GridGhararSub.Rows)
                {
                    if (dr.Cells["R_IdGhazaSub"].Value.ToString() == s_CodeMenuR)
                    {
                        FrmMessage fm3 = new FrmMessage();
                        fm3.lblMessage.Text = "منوی انتخابی در لیست مربوطه وجود دارد";
                        fm3.picAlarm.Visible = true;
                        fm3.btnOk.Visible = true;
                        fm3.ShowDialog();
                        return;
                    }
                }
            }

            try
            {
                double mbl = Convert.ToDouble(TedadMenu.Text);
                string[] row = new string[] { "0", VarPublic.CodeMenuForDesc.ToString(), CodeMenu.Text, NameMenu.Text, mbl.ToString(), "", "", "False", "False" };
                GridGhararSub.Rows.Add(row);
                GridGhararSub.ClearSelection();
                GridGhararSub.Rows[GridGhararSub.RowCount - 1].Selected = true;
                GridGhararSub.CurrentCell = GridGhararSub.Rows[GridGhararSub.RowCount - 1].Cells[3];
            }
            catch (Exception ex)
            {
                FrmMessage fm3 = new FrmMessage();
                fm3.lblMessage.Text = "اشکالی در اضافه کردن منو پیش آمده است، لطفا دوباره سعی نمایید";
                fm3.picAlarm.Visible = true;
                fm3.btnOk.Visible = true;
                fm3.ShowDialog();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Columns 5 and 6 are the edit and delete button columns. Edit is hidden, so only the
        /// delete column shows the hand cursor in practice.
        /// </summary>
        private void gridGhararSub_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex == 5 || e.ColumnIndex == 6)
                dgv.Cursor = Cursors.Hand;
            else
                dgv.Cursor = Cursors.Default;
        }

        private void gridGhararSub_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex == 6)
            {
                FrmMessage fm2 = new FrmMessage();
                fm2.lblMessage.Text = "آیا از حذف ردیف انتخابی اطمینان دارید؟";
                fm2.btnYes.Visible = true;
                fm2.btnCancel.Visible = true; fm2.imgSoal.Visible = true;
                fm2.ShowDialog();
                // The code goes on only when VarPublic.ValReturnMsg is 1 after the modal dialog
                // closes.
                if (VarPublic.ValReturnMsg == 1)
                {
                    // A row with a real stored id is only flagged and hidden, because save needs
                    // it to issue the delete. A row with id "0" or an empty id has nothing in the
                    // table, so it is simply removed.
                    if ((string)GridGhararSub.Rows[e.RowIndex].Cells[0].Value != "" && (string)GridGhararSub.Rows[e.RowIndex].Cells[0].Value != "0")
                    {
                        GridGhararSub.Rows[e.RowIndex].Cells["FlagDel"].Value = "True";
                        GridGhararSub.Rows[e.RowIndex].Visible = false;
                    }
                    else
                        GridGhararSub.Rows.RemoveAt(e.RowIndex);
                    NameMenu.Text = "";
                    CodeMenu.Text = "";
                }
            }
        }

        /// <summary>
        /// Walks every lower-grid row, hidden ones included. A row with id "0" is inserted with its
        /// own connection. A row with a real id is deleted through VarPublic.deleteRow only when
        /// its FlagDel cell is "True", and any other stored row is left unchanged. A failed insert
        /// shows its message and the loop goes on to the next row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in GridGhararSub.Rows)
            {
                if (dr.Cells["IdR_Ghaza"].Value.ToString() == "0")
                {
                    SqlConnection cn = new SqlConnection(VarPublic.StrConnection);
                    String Query = "Insert Into Res_tblGhaza_R_Ghaza(R_IdGhaza, R_IdGhazaSub, R_NameGhaza, Tedad) " +
                        " Values(@R_IdGhaza, @R_IdGhazaSub, @R_NameGhaza,@Tedad)";
                    try
                    {
                        using (SqlCommand cm = new SqlCommand(Query, cn))
                        {
                            cn.Open();
                            cm.Parameters.AddWithValue("@R_IdGhaza", VarPublic.CodeMenuForDesc);
                            cm.Parameters.AddWithValue("@R_IdGhazaSub", Convert.ToInt32(dr.Cells["R_IdGhazaSub"].Value));
                            cm.Parameters.AddWithValue("@R_NameGhaza", dr.Cells["R_NameGhaza"].Value.ToString());
                            // Only rows added in this form reach this line, and they store their
                            // quantity unformatted, so this conversion reads it back.
                            cm.Parameters.AddWithValue("@Tedad", Convert.ToDouble(dr.Cells["Tedad"].Value));
                            cm.ExecuteNonQuery();
                            cm.Dispose();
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
                        cn.Dispose();
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["FlagDel"].Value))
                    {
                        VarPublic.deleteRow("Res_tblGhaza_R_Ghaza", "IdR_Ghaza", dr.Cells["IdR_Ghaza"].Value.ToString());
                    }
                }
            }
            // Reloading shows the stored ids in place of "0" and drops the rows that were flagged
            // and deleted, so saving again does not repeat the inserts.
            FillGridMenuSub();
            FrmPayam fp = new FrmPayam();
            fp.Show();
        }

        private void DasteGhaza_KeyDown(object sender, KeyEventArgs e)
        {
            // Clearing the selection raises SelectedIndexChanged. The combo text becomes empty, so
            // the candidate grid reloads with no category filter.
            if (e.KeyCode == Keys.Delete)
                DasteGhaza.SelectedIndex = -1;
        }
    }
}
