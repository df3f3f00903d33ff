/*
 * Event handlers for the form that manages tbl_Moshtarek records. They propose a new CodeMoshtarek
 * below a limit read from settings, keep the tbl_MoshtarekSubAddress list in a pop-up panel, move
 * a record to another code, print the grid, run database-wide character replacements and read card
 * numbers from a serial port. btnNewCode_Click loads the RES settings into the shared
 * FlagchkWithKart and ComPortNumber fields, which RFID_OPEN and FrmCompany_FormClosing use later.
 * The address panel runs on FlagNewAddress: opening or clearing the panel sets insert mode,
 * clicking a GridAddress row sets edit mode, and btnSabtAddress_Click picks INSERT or UPDATE from
 * it. Most database calls open a new SqlConnection from VarPublic.StrConnection in the shared con
 * field and report through FrmMessage dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
namespace BrameZa
{
    public partial class FrmCompany : Form
    {
        /// <summary>
        /// Proposes the next code. It reads the limit CodeEntegal from the settings table for the
        /// OPTIC or RES build, then puts one more than the largest CodeMoshtarek below that limit
        /// into txtCode. For example, with limit 5000 and existing codes 1200 and 7000, MAX returns
        /// 1200 and txtCode becomes 1201; with no code below the limit it becomes 1.
        /// </summary>
        private void btnNewCode_Click(object sender, EventArgs e)
        {
            double CodeEntegal = 0;
            //--------------
            string CmdTextSet = "";
            // OPTIC settings are filtered by SaleMali and UserCode, RES settings by SaleMali
            // alone.
            if (VarPublic.StrSoftName == "OPTIC")
            {
                CmdTextSet = "Select * From Opt_tbl_Setting Where SaleMali = @SaleMali And UserCode = @UserCode";
            }
            else if (VarPublic.StrSoftName == "RES")
            {
                CmdTextSet = "Select * From Res_SetSoft Where SaleMali = @SaleMali";
            }
            //-----------
            if (VarPublic.StrSoftName == "OPTIC" || VarPublic.StrSoftName == "RES")
            {
                try
                {
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (SqlCommand cmd = new SqlCommand(CmdTextSet, con))
                    {
                        con.Open();
                        cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        cmd.Parameters.AddWithValue("@UserCode", VarPublic.IdUser);
                        rdr = cmd.ExecuteReader();
                        if (rdr.HasRows)
                        {
                            // Each returned row overwrites the values, so the last row read wins.
                            // For RES it also fills FlagchkWithKart and ComPortNumber, which
                            // RFID_OPEN and FrmCompany_FormClosing use.
                            while (rdr.Read())
                            {
                                // txtCodeEnteghal supplies the limit below which new codes are
                                // proposed.
                                CodeEntegal = Convert.ToDouble(rdr["txtCodeEnteghal"]);
                                if (VarPublic.StrSoftName == "RES")
                                {
                                    FlagchkWithKart = Convert.ToBoolean(rdr["chkWithKart"]);
                                    ComPortNumber = Convert.ToInt32(rdr["txtComPort"]);
                                }
                            }
                        }
                        else
                        {
                            // With no settings row, pnlMaster is disabled and the method stops
                            // before any code is proposed.
                            FrmMessage frmMsg = new FrmMessage();
                            frmMsg.lblMessage.Text = "تنظیمات نرم افزار برای بخش فروش در سال جاری, برای کاربر شما تعیین نشده است؛ ابتدا به بخش مربوطه رفته و پس از تنظیم, دوباره تلاش نمایید";
                            frmMsg.picAlarm.Visible = true;
                            frmMsg.btnOk.Visible = true;
                            frmMsg.ShowDialog();
                            pnlMaster.Enabled = false;
                            return;
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A database error also disables pnlMaster and stops; the finally block still
                    // closes the connection and reader.
                    MessageBox.Show(ex.Message + " " + ex.ErrorCode);
                    pnlMaster.Enabled = false;
                    return;
                }
                finally
                {
                    if (con != null) con.Close();
                    if (rdr != null) rdr.Close();
                }
                // A limit of zero means the setting was never filled in, so no code can be
                // proposed and the panel is disabled.
                if (CodeEntegal == 0)
                {
                    FrmMessage frmMsg = new FrmMessage();
                    frmMsg.lblMessage.Text = "کد انتقال افراد به غیرفعال در بخش تنظیمات نرم افزار تعیین نشده است, ابتدا عدد آن را مشخص نمایید و سپس نسبت به انتقال افراد اقدام کنید";
                    frmMsg.picAlarm.Visible = true;
                    frmMsg.btnOk.Visible = true;
                    frmMsg.ShowDialog();
                    pnlMaster.Enabled = false;
                    return;
                }
            }
            else
            {
                // Other builds read no settings, so CodeEntegal is still 0 here and the limit
                // becomes 100000.
                if (CodeEntegal==0) CodeEntegal=100000;
            }
            //-------------
            string CmdText = "Select Max(CodeMoshtarek) As MaxNF From tbl_Moshtarek Where CodeMoshtarek < @CodeEntegal";

            // MAX over the codes below the limit yields a single row, which holds NULL when no
            // such code exists.
            con = new SqlConnection(VarPublic.StrConnection);
            using (SqlCommand cmd1 = new SqlCommand(CmdText, con))
            {
                //--------Get max code From TblNameMoshtarek
                con.Open();
                cmd1.Parameters.AddWithValue("@CodeEntegal", CodeEntegal);
                SqlDataReader rdr1 = cmd1.ExecuteReader();
                double CodeMax = 0;
                while (rdr1.Read())
                {
                    // A NULL maximum means no code is below the limit, so the proposal starts at 0
                    // + 1 = 1.
                    if (!rdr1.IsDBNull(0))
                    {
                        // GetDouble reads the column without conversion, so it expects
                        // CodeMoshtarek to come back as a float.
                        CodeMax = rdr1.GetDouble(0);
                        CodeMax += 1;
                    }
                    else
                    {
                        CodeMax += 1;
                    }
                }
                // Only txtCode is filled; the shown code writes nothing to the table here.
                txtCode.Text = CodeMax.ToString();
                rdr1.Close();
                con.Close();
            }
        }

        /// <summary>
        /// Opens the address panel for the record in txtIdMoshtarek. It reloads GridAddress, places
        /// pnlAddress over the form and disables pnlMaster, GridList and groupPanel1, so only the
        /// panel takes input until btnBargasht_Click re-enables them. It starts in insert mode with
        /// the record id copied to txtR_IdMoshtarek.
        /// </summary>
        private void btnAddressSend_Click(object sender, EventArgs e)
        {
            // An empty id means no record is selected, so the panel stays closed.
            if (txtIdMoshtarek.Text == "")
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "ابتدا مشترک را انتخاب کرده و سپس نسبت به ثبت اطلاعات اقدام نمایید";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
            }
            else
            {
                //----------
                txtIdSubMoshtarek.Visible = false;
                txtR_IdMoshtarek.Visible = false;
                FillGridAddress();

                //---------
                pnlAddress.Top = txtDateBirth.Top;
                // The panel's top is aligned with txtDateBirth and its left is offset by
                // pnlMaster's left plus btnDasteh1's left.
                pnlAddress.Left = pnlMaster.Left + btnDasteh1.Left;
                pnlAddress.Visible = true;
                //---------
                pnlMaster.Enabled = false;
                GridList.Enabled=false;
                groupPanel1.Enabled = false;
                
                FlagNewAddress = true;
                txtR_IdMoshtarek.Text = txtIdMoshtarek.Text;
                txtAddressSend.Focus();
            }
        }
        /// <summary>
        /// Closes the address panel and re-enables the three areas that btnAddressSend_Click
        /// disabled.
        /// </summary>
        private void btnBargasht_Click(object sender, EventArgs e)
        {
            pnlMaster.Enabled = true;
            GridList.Enabled = true;
            pnlAddress.Visible = false;
            groupPanel1.Enabled = true;

        }

        /// <summary>
        /// Clears the entry fields and returns to insert mode, keeping the panel open.
        /// </summary>
        private void btnNewAddress_Click(object sender, EventArgs e)
        {
            txtAddressSend.Clear();
            txtIdSubMoshtarek.Clear();
            txtR_IdMoshtarek.Text = txtIdMoshtarek.Text;
            txtAddressSend.Focus();
            FlagNewAddress = true;
        }

        /// <summary>
        /// Saves the text in txtAddressSend. When FlagNewAddress is true it inserts a new
        /// tbl_MoshtarekSubAddress row for txtIdMoshtarek; when false it updates the row whose id
        /// GridAddress_MouseClick put in txtIdSubMoshtarek. Only SqlException is caught, and after
        /// one the method returns with the fields unchanged so the user can retry.
        /// </summary>
        private void btnSabtAddress_Click(object sender, EventArgs e)
        {
            if (txtAddressSend.Text == "")
            {
                FrmMessage frmMsg = new FrmMessage();
                frmMsg.lblMessage.Text = "آدرس را وارد نمایید";
                frmMsg.picAlarm.Visible = true;
                frmMsg.btnOk.Visible = true;
                frmMsg.ShowDialog();
            }
            else
            {
                if (FlagNewAddress)
                {
                    con = new SqlConnection(VarPublic.StrConnection);
                    string CmdInsert = "Insert Into tbl_MoshtarekSubAddress(R_IdMoshtarek,AddressSend)" + " Values(@R_IdMoshtarek,@AddressSend)";
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand(CmdInsert, con))
                        {
                            con.Open();
                            // The insert links the address to txtIdMoshtarek, while the update
                            // below uses txtR_IdMoshtarek, the value copied from the grid row.
                            cmd.Parameters.AddWithValue("@R_IdMoshtarek", Convert.ToInt32(txtIdMoshtarek.Text));
                            cmd.Parameters.AddWithValue("@AddressSend", txtAddressSend.Text);
                            cmd.ExecuteNonQuery();

                        }
                    }
                    catch (SqlException ex)
                    {
                        FrmMessage frmMsg = new FrmMessage();
                        frmMsg.lblMessage.Text = "اشکالی در ثبت آدرس بوجود آمده است";
                        frmMsg.picAlarm.Visible = true;
                        frmMsg.btnOk.Visible = true;
                        frmMsg.ShowDialog();
                        MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                        return;
                    }
                    finally
                    {
                        if (con != null) con.Close();
                    }
                }
                else
                {
                    con = new SqlConnection(VarPublic.StrConnection);
                    string CmdUpdate = "Update tbl_MoshtarekSubAddress " + 
                    "Set R_IdMoshtarek=@R_IdMoshtarek,AddressSend=@AddressSend " +
                    " Where IdSubMoshtarek=@IdSubMoshtarek";
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand(CmdUpdate, con))
                        {
                            con.Open();
                            // Convert.ToInt32 needs txtIdSubMoshtarek to hold the numeric id
                            // placed there by GridAddress_MouseClick.
                            cmd.Parameters.AddWithValue("@IdSubMoshtarek", Convert.ToInt32(txtIdSubMoshtarek.Text));
                            cmd.Parameters.AddWithValue("@R_IdMoshtarek", Convert.ToInt32(txtR_IdMoshtarek.Text));
                            cmd.Parameters.AddWithValue("@AddressSend", txtAddressSend.Text);
                            cmd.ExecuteNonQuery();

                        }
                    }
                    catch (SqlException ex)
                    {
                        FrmMessage frmMsg = new FrmMessage();
                        frmMsg.lblMessage.Text = "اشکالی در ثبت آدرس بوجود آمده است";
                        frmMsg.picAlarm.Visible = true;
                        frmMsg.btnOk.Visible = true;
                        frmMsg.ShowDialog();
                        MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                        return;
                    }
                    finally
                    {
                        if (con != null) con.Close();
                    }
                }
                // After a successful save the fields are reset and the grid is reloaded. The call
                // to btnAddressSend_Click then reloads it again and sets FlagNewAddress back to
                // true, so the next save inserts unless a grid row is clicked first.
                txtAddressSend.Clear();
                txtIdSubMoshtarek.Clear();
                txtR_IdMoshtarek.Text = txtIdMoshtarek.Text;
                FlagNewAddress = false;
                FillGridAddress();
                btnAddressSend_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter in the address box only moves focus to the save button, so saving still takes a
        /// click or key press on that button.
        /// </summary>
        private void txtAddressSend_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnSabtAddress.Focus();
            }
        }

        /// <summary>
        /// Loads the clicked address row into the edit fields and switches to update mode. Columns
        /// 0, 1 and 2 must hold IdSubMoshtarek, R_IdMoshtarek and AddressSend, in that order.
        /// </summary>
        private void GridAddress_MouseClick(object sender, MouseEventArgs e)
        {
            FlagNewAddress = false;
            txtIdSubMoshtarek.Text = GridAddress.CurrentRow.Cells[0].Value.ToString();
            txtR_IdMoshtarek.Text = GridAddress.CurrentRow.Cells[1].Value.ToString();
            txtAddressSend.Text = GridAddress.CurrentRow.Cells[2].Value.ToString();
        }

        /// <summary>
        /// Deletes the address loaded in txtIdSubMoshtarek after a yes/no FrmMessage confirmation,
        /// then returns to insert mode and reloads the grid.
        /// </summary>
        private void btnDelAddress_Click(object sender, EventArgs e)
        {
             if (txtIdSubMoshtarek.Text == "")
             {
                 FrmMessage frm = new FrmMessage();
                 frm.lblMessage.Text = "آدرسی برای حذف انتخاب نشده است";
                 frm.picAlarm.Visible = true;
                 frm.btnOk.Visible = true;
                 frm.ShowDialog();
             }
             else
             {
                 FrmMessage frmMsg = new FrmMessage();
                 frmMsg.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
                 frmMsg.btnYes.Visible = true;
                 frmMsg.btnCancel.Visible = true;
                 frmMsg.imgSoal.Visible = true;
                 // ValReturnMsg is cleared before the dialog so that a value left from an earlier
                 // dialog cannot trigger the delete. The row is removed only when it reads 1 after
                 // this dialog closes.
                 VarPublic.ValReturnMsg = 0;
                 frmMsg.ShowDialog();
                 if (VarPublic.ValReturnMsg == 1)
                 {
                     // Removes the tbl_MoshtarekSubAddress row whose IdSubMoshtarek equals the
                     // loaded id.
                     VarPublic.deleteRow("tbl_MoshtarekSubAddress",
                         "IdSubMoshtarek", txtIdSubMoshtarek.Text);

                     txtAddressSend.Clear();
                     txtIdSubMoshtarek.Clear();
                     txtR_IdMoshtarek.Text = txtIdMoshtarek.Text;
                     txtAddressSend.Focus();
                     FlagNewAddress = true;
                     FillGridAddress();
                 }
             }
        }

        private void GridList_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Runs one T-SQL batch with a cursor over every column of the listed xtype codes in every
        /// table of xtype 'u'. Through dynamic EXEC it rewrites each such column with the nested
        /// Replace calls, touching only rows where one of the three searched characters occurs.
        /// Table and column names are wrapped in brackets inside the dynamic text. The completion
        /// dialog appears whether or not the catch ran.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                string CmdText = "DECLARE @Table NVARCHAR(MAX), " + "@Col NVARCHAR(MAX) " +
                " DECLARE Table_Cursor CURSOR FOR " + " SELECT a.name, b.name FROM  " +
                " sysobjects a, syscolumns b WHERE " + " a.id = b.id  AND a.xtype = 'u' AND(b.xtype = 99  OR b.xtype = 35 OR b.xtype = 231 OR b.xtype = 167 " +
                " OR b.xtype = 175 OR b.xtype = 239) " +
                " OPEN Table_Cursor FETCH NEXT FROM Table_Cursor INTO @Table, @Col " +
                " WHILE(@@FETCH_STATUS = 0) " +
                "BEGIN " +
                "EXEC('  " +
                //######################################
                // replace ي , ک  --> ی , ک 
                " update [' + @Table + '] " +
                " set[' +   @Col + '] = " +
                " Replace(Replace(Replace([' + @Col + '], nchar(1603), nchar(1705)), nchar(1610), nchar(1740)), " +
                " nchar(1609), nchar(1740))" +
                " where charindex(nchar(1603),[' + @Col + '])>0 or " +
                " charindex(nchar(1610),[' + @Col + '])>0 or charindex(nchar(1609),[' + @Col + '])>0; " +
                //##########################################
                "') " +
                " FETCH NEXT FROM Table_Cursor INTO @Table, @Col END " +
                " CLOSE Table_Cursor DEALLOCATE Table_Cursor";
                using (SqlCommand cmd = new SqlCommand(CmdText, con))
                {
                    con.Open();
                    rdr = cmd.ExecuteReader();
                }
            }
            catch (SqlException ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            Cursor.Current = Cursors.Default;
            FrmMessage frmE = new FrmMessage();
            frmE.lblMessage.Text = "عملیات به پایان رسید";
            frmE.picAlarm.Visible = true;
            frmE.btnOk.Visible = true;
            frmE.ShowDialog();
        }

        /// <summary>
        /// Moves the current record to the code typed in txtMoveCode. It refuses a code already
        /// present in tbl_Moshtarek and repoints tbl_FactorPeyk rows from the old txtCode to the
        /// new one. It then writes the new code into txtCode and saves through btnSave_Click before
        /// showing FrmPayam.
        /// </summary>
        private void btnMoveCode_Click(object sender, EventArgs e)
        {
            if (txtMoveCode.Text == "")
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "کد مورد نظر را وارد نمایید تا انتقال آن صورت پذیرد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
            else
            {
                double Xcode = Convert.ToDouble(txtMoveCode.Text);
                //-------------
                SqlConnection conn = null;
                SqlDataReader rdrCheckExist = null;
                try
                {
                    string CmdSelect = "Select * From tbl_Moshtarek Where CodeMoshtarek = @CodeMoshtarek";

                    using (conn = new SqlConnection(VarPublic.StrConnection))
                    {
                        conn.Open();
                        using (SqlCommand cmdCheckExist = new SqlCommand(CmdSelect, conn))
                        {
                            cmdCheckExist.Parameters.AddWithValue("@CodeMoshtarek", Xcode);
                            rdrCheckExist = cmdCheckExist.ExecuteReader();
                            // Any existing row with that code stops the move; the return still
                            // passes through the using and finally blocks, so the reader and
                            // connection are closed.
                            if (rdrCheckExist.HasRows)
                            {
                                FrmMessage frm = new FrmMessage();
                                frm.lblMessage.Text = "کد انتخابی از قبل موجود بوده و امکان اختصاص آن به دو نفر وجود ندارد";
                                frm.imgEkhtar.Visible = true;
                                frm.btnOk.Visible = true;
                                frm.ShowDialog();
                                return;
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A database error during the check is only reported, and execution continues
                    // to the update below.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    if (conn != null) conn.Close();
                    if (rdrCheckExist != null) rdrCheckExist.Close();
                }
                //--------------
                VarPublic.UpdateRecord("Update tbl_FactorPeyk Set txtCode = " + Xcode + " Where txtCode = " + Convert.ToDouble(txtCode.Text));

                // The tbl_FactorPeyk update has already used the old txtCode, so txtCode is
                // replaced only now and btnSave_Click stores the record under the new code.
                txtCode.Text = txtMoveCode.Text;
                btnSave_Click(sender, e);
                FrmPayam frm1 = new FrmPayam();
                frm1.Show();
                txtMoveCode.Text = "";
            }
        }

        /// <summary>
        /// Prints the GridList rows through the Stimulsoft template Company.mrt. Each row is copied
        /// into a DataTable of 35 text columns, which is registered as DataSource1. The values
        /// passed to Rows.Add must keep the same order as the Columns.Add calls.
        /// </summary>
        private void bnPrint_Click(object sender, EventArgs e)
        {
            if (GridList.RowCount > 0)
            {
                DataTable Tbl = new DataTable();
                Tbl.Columns.Add("IdMoshtarek");
                Tbl.Columns.Add("DateEshterak");
                Tbl.Columns.Add("CodeMoshtarek");
                Tbl.Columns.Add("NameMoshtarek");
                Tbl.Columns.Add("Telphone");
                Tbl.Columns.Add("Mobile");
                Tbl.Columns.Add("Address");
                Tbl.Columns.Add("Mantagheh");
                Tbl.Columns.Add("Nahiyeh");
                Tbl.Columns.Add("DescMoshtarek");
                Tbl.Columns.Add("IsGood");
                Tbl.Columns.Add("IsBad");
                Tbl.Columns.Add("DateTavolad");
                Tbl.Columns.Add("CodeMelli");
                Tbl.Columns.Add("codeEkhesadi");
                Tbl.Columns.Add("IsRaked");
                Tbl.Columns.Add("DescForUser");
                Tbl.Columns.Add("TakhfifDarsad");
                Tbl.Columns.Add("AddDarsad");
                Tbl.Columns.Add("chkCurVizheh");
                Tbl.Columns.Add("cmbGender");
                Tbl.Columns.Add("txtAge");
                Tbl.Columns.Add("UserNew");
                Tbl.Columns.Add("DateNew");
                Tbl.Columns.Add("UserEdit");
                Tbl.Columns.Add("DateEdit");
                Tbl.Columns.Add("CurHamle");
                Tbl.Columns.Add("txtKartNumber");
                Tbl.Columns.Add("cmbDasteh1");
                Tbl.Columns.Add("cmbDasteh2");
                Tbl.Columns.Add("txtOstan");
                Tbl.Columns.Add("txtSharestan");
                Tbl.Columns.Add("txtShar");
                Tbl.Columns.Add("CodePosti");
                Tbl.Columns.Add("CodeMaliyati");

                //###################
                foreach (DataGridViewRow r in GridList.Rows)
                {
                    // Cells are looked up by column name, so the grid's column order does not
                    // matter, but every named column must exist and each Value.ToString call needs
                    // a non-null cell.
                    Tbl.Rows.Add(r.Cells["IdMoshtarek"].Value.ToString(), r.Cells["DateEshterak"].Value.ToString(), r.Cells["CodeMoshtarek"].Value.ToString(),
                        r.Cells["NameMoshtarek"].Value.ToString(),
                                               r.Cells["Telphone"].Value.ToString(),
                        r.Cells["Mobile"].Value.ToString(),
                        r.Cells["Address"].Value.ToString(),
                        r.Cells["Mantagheh"].Value.ToString(),
                        r.Cells["Nahiyeh"].Value.ToString(),
                        r.Cells["DescMoshtarek"].Value.ToString(),
                        r.Cells["IsGood"].Value.ToString(),
                        r.Cells["IsBad"].Value.ToString(),
                        r.Cells["DateTavolad"].Value.ToString(),
                        r.Cells["CodeMelli"].Value.ToString(),
                        r.Cells["codeEkhesadi"].Value.ToString(),
                        r.Cells["IsRaked"].Value.ToString(),
                        r.Cells["DescForUser"].Value.ToString(),
                        r.Cells["TakhfifDarsad"].Value.ToString(),
                        r.Cells["AddDarsad"].Value.ToString(),
                        r.Cells["chkCurVizheh"].Value.ToString(),
                        r.Cells["cmbGender"].Value.ToString(),
                        r.Cells["txtAge"].Value.ToString(),
                        r.Cells["UserNew"].Value.ToString(),
                        r.Cells["DateNew"].Value.ToString(),
                        r.Cells["UserEdit"].Value.ToString(),
                        r.Cells["DateEdit"].Value.ToString(),
                        r.Cells["CurHamle"].Value.ToString(),
                        r.Cells["txtKartNumber"].Value.ToString(),
                        r.Cells["cmbDasteh1"].Value.ToString(),
                        r.Cells["cmbDasteh2"].Value.ToString(),
                        r.Cells["txtOstan"].Value.ToString(),
                        r.Cells["txtSharestan"].Value.ToString(),
                        r.Cells["txtShar"].Value.ToString(),
                        r.Cells["CodePosti"].Value.ToString(),
                        r.Cells["CodeMaliyati"].Value.ToString());
                }
                //----------------
                Stimulsoft.Report.StiReport Report = new Stimulsoft.Report.StiReport();

                // The template is read from Report\Public under the startup folder;
                // btnTarahi_Click opens the same file for editing.
                Report.Load(Application.StartupPath + @"\Report\Public\Company.mrt");
                Report.RegData("DataSource1", Tbl);
                //======================
                Report.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                Report.Dictionary.Variables["DateRep"].Value = DatePersianToday.DateSabtData();
                //============================
                Report.Show();
            }
            else
            {
                FrmMessage frm = new FrmMessage();
                frm.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                frm.picAlarm.Visible = true;
                frm.btnOk.Visible = true;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the clicked GridList row into the form's fields in edit mode, unless FlagFillGrid
        /// is set. CurrentRowGrid is one-based, so clicking the first row (index 0) stores 1.
        /// txtCode and btnNewCode are disabled so an existing record's code is not changed here;
        /// btnMoveCode_Click handles that.
        /// </summary>
        private void GridList_Click(object sender, EventArgs e)
        {
            FlagNew = false;
            if (FlagFillGrid) return;
            if (GridList.RowCount > 0)
            {
                CurrentRowGrid = GridList.CurrentCell.RowIndex + 1;
                RsToText();
                btnRaked.Visible = true;
                txtCode.Enabled = false;
                btnNewCode.Enabled = false;
            }
        }

        /// <summary>
        /// Enter reloads the list through FillGridCompany.
        /// </summary>
        private void txtSearchCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FillGridCompany();
            }
        }
        /// <summary>
        /// Enter moves focus on to txtAddress.
        /// </summary>
        private void txtAddDarsad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtAddress.Focus();
            }
        }

        /// <summary>
        /// Reformats the amount with group separators as it is typed, so 1234567 becomes 1,234,567
        /// with the current culture's separator. NumberStyles.Currency lets the formatted text
        /// parse back, so the TextChanged raised by the assignment yields the same text. Empty and
        /// "0" are skipped, which also keeps "#,#" from turning zero into an empty box. The caret
        /// is moved to the end because replacing Text resets it.
        /// </summary>
        private void CurHamle_TextChanged(object sender, EventArgs e)
        {
            if (CurHamle.Text == "" || CurHamle.Text == "0") return;
            Decimal Fix = Decimal.Parse(CurHamle.Text, System.Globalization.NumberStyles.Currency);
            CurHamle.Text = Fix.ToString("#,#");
            //--
            CurHamle.SelectionStart = this.CurHamle.Text.Length;
        }

        /// <summary>
        /// Rejects every typed character except digits and control keys such as Backspace.
        /// </summary>
        private void CurHamle_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs the same cursor and dynamic EXEC batch as btnCalc_Click over the same column types,
        /// but with a different chain of Replace calls and a different WHERE test on the searched
        /// characters. The completion dialog appears whether or not an error was caught.
        /// </summary>
        private void btnChange1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                string CmdText = " DECLARE @Table NVARCHAR(MAX), " + 
                "  @Col NVARCHAR(MAX) " +
                " DECLARE Table_Cursor CURSOR " + 
                " FOR SELECT a.name, b.name FROM sysobjects a, syscolumns b " +
                " WHERE  a.id = b.id AND a.xtype = 'u' AND(b.xtype = 99 " +
                " OR b.xtype = 35 OR b.xtype = 231 OR b.xtype = 167 " +
                " OR b.xtype = 175 OR b.xtype = 239) " +
                " OPEN Table_Cursor FETCH NEXT FROM Table_Cursor INTO @Table, @Col " +
                "  WHILE(@@FETCH_STATUS = 0) BEGIN " +
                " EXEC(" +
                " ' update [' + @Table + '] set" +
                "[' +   @Col + '] = Replace(Replace(Replace([' + @Col + '], "+
                " nchar(1603), nchar(1705)), nchar(1740), nchar(1610)), nchar(1740), nchar(1609)) " +
                " where charindex(nchar(1603),[' + @Col + '])>0 or charindex(nchar(1740),[' + @Col "+
                "+ '])>0 " + " or charindex(nchar(1740),[' + @Col + '])>0;" +
                "') " +
                " FETCH NEXT FROM Table_Cursor INTO @Table, @Col " +
                " END CLOSE Table_Cursor DEALLOCATE Table_Cursor";
                using (SqlCommand cmd = new SqlCommand(CmdText, con))
                {
                    con.Open();
                    rdr = cmd.ExecuteReader();
                }
            }
            catch (SqlException ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
            Cursor.Current = Cursors.Default;
            FrmMessage frmE = new FrmMessage();
            frmE.lblMessage.Text = "عملیات به پایان رسید";
            frmE.picAlarm.Visible = true;
            frmE.btnOk.Visible = true;
            frmE.ShowDialog();
        }

        /// <summary>
        /// chkCurArzan and chkCurVizheh are mutually exclusive: checking one clears the other. The
        /// cleared box's handler then does nothing because that box is unchecked, and unchecking a
        /// box leaves the other as it is.
        /// </summary>
        private void chkCurArzan_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCurArzan.Checked) chkCurVizheh.Checked = false;
        }

        private void chkCurVizheh_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCurVizheh.Checked) chkCurArzan.Checked = false;
        }

        /// <summary>
        /// Passes the template path to Process.Start, which opens Company.mrt with the program
        /// associated with that file type; bnPrint_Click loads the same file.
        /// </summary>
        private void btnTarahi_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            System.Diagnostics.Process.Start(Application.StartupPath + @"\Report\Public\Company.mrt");
            Cursor.Current = Cursors.Default;
        }

        private void txtSearchMantagheh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FillGridCompany();
            }
        }

        /// <summary>
        /// Opens serialPortKart for the card reader as "Com" plus ComPortNumber at 9600 baud, 8
        /// data bits, one stop bit and no parity; port 3 gives "Com3". lblStatusCom shows ON in
        /// green on success and OFF in salmon on failure.
        /// </summary>
        private void RFID_OPEN()
        {

            try
            {
                string portName = "Com";
                portName += ComPortNumber;
                serialPortKart.PortName = portName;
                serialPortKart.BaudRate = 9600;
                serialPortKart.DataBits = 8;
                serialPortKart.StopBits = System.IO.Ports.StopBits.One;
                serialPortKart.Parity = System.IO.Ports.Parity.None;
                //======================================
                serialPortKart.Open();
                lblStatusCom.Text = "ON";
                lblStatusCom.BackgroundStyle.BackColor = Color.FromArgb(132, 255, 132);
            }
            catch (Exception ex)
            {
                //----------------
                lblStatusCom.BackgroundStyle.BackColor = Color.LightSalmon;
                // The error code comes from a Win32Exception, whether thrown directly or wrapped
                // as the inner exception, and falls back to the exception's own HResult when that
                // gives 0.
                int hr = 0;
                Win32Exception w32ex = ex as Win32Exception;
                if (w32ex == null)
                {
                    w32ex = ex.InnerException as Win32Exception;
                }
                if (w32ex != null)
                {
                    hr = w32ex.ErrorCode;
                }
                if (hr == 0) hr = ex.HResult;
                // This one code gets a dialog naming the port that was tried; any other failure is
                // shown with its message and code.
                if (hr == -2146232800)
                {
                    FrmMessage frm = new FrmMessage();
                    frm.lblMessage.Text = "پورت وارد شده برای دستگاه کارت خوان صحیح نمی باشد" + Environment.NewLine + "پورت انتخابی" +
                       Environment.NewLine + serialPortKart.PortName;
                    frm.picAlarm.Visible = true;
                    frm.btnOk.Visible = true;
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(ex.Message + Environment.NewLine + hr,
                     "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }




                //---------
                lblStatusCom.Text = "OFF";
            }
        }

        /// <summary>
        /// DataReceived is raised off the UI thread, so the text read is kept in dataIN and Invoke
        /// runs ShowData on the form's thread. Invoke waits for ShowData to finish before this
        /// handler returns.
        /// </summary>
        private void serialPortKart_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            dataIN = serialPortKart.ReadExisting();
            this.Invoke(new EventHandler(ShowData));
        }
        /// <summary>
        /// Appends the received chunk to txtKartNumber and removes line breaks from the whole text,
        /// so a CR LF split across two chunks is still removed once both arrive. lblDataInLength
        /// shows the chunk length with two digits, so 7 appears as 07.
        /// </summary>
        private void ShowData(object sender, EventArgs e)
        {
            //massege received
            int dataInLength = dataIN.Length;
            lblDataInLength.Text = string.Format("{0:00}", dataInLength);
            //---------
            txtKartNumber.Text += dataIN;
            txtKartNumber.Text = txtKartNumber.Text.Replace("\r\n", string.Empty);
        }

        /// <summary>
        /// The port is closed only when the RES settings read in btnNewCode_Click turned on
        /// FlagchkWithKart.
        /// </summary>
        private void FrmCompany_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FlagchkWithKart) 
            {
                serialPortKart.Close();
            }
        }

        /// <summary>
        /// Opens FrmItem with VarPublic.CallFormItem set to 54, then reloads cmbDasteh1 from the
        /// tbl_Item rows whose ItemFound is also 54, so items changed in the dialog appear in the
        /// list. SqlDataAdapter.Fill opens the shared VarPublic.conPublic itself if it is closed
        /// and returns it to its prior state.
        /// </summary>
        private void btnDasteh1_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 54;
            FrmItem frm = new FrmItem();
            frm.ShowDialog();
            //------------
            SqlCommand scmd = new SqlCommand();
            String sqlStr = "Select * From tbl_Item Where ItemFound = 54 Order By DescItem";
            scmd = new SqlCommand(sqlStr, VarPublic.conPublic);
            SqlDataAdapter sda = new SqlDataAdapter();
            DataTable dt = new DataTable();
            sda.SelectCommand = scmd;
            sda.Fill(dt);
            //=====
            cmbDasteh1.DataSource = null;

            // DataSource is cleared before rebinding so the combo drops the old table; IdDesc
            // becomes the value and DescItem the shown text.
            cmbDasteh1.Refresh();
            cmbDasteh1.DataSource = dt;
            cmbDasteh1.ValueMember = "IdDesc";
            cmbDasteh1.DisplayMember = "DescItem";
        }

        /// <summary>
        /// Works like btnDasteh1_Click but fills cmbDasteh2, using 55 as both the CallFormItem
        /// value and the ItemFound filter.
        /// </summary>
        private void btnDasteh2_Click(object sender, EventArgs e)
        {
            VarPublic.CallFormItem = 55;
            FrmItem frm = new FrmItem();
            frm.ShowDialog();
            //------------
            SqlCommand scmd = new SqlCommand();
            String sqlStr = "Select * From tbl_Item Where ItemFound = 55 Order By DescItem";
            scmd = new SqlCommand(sqlStr, VarPublic.conPublic);
            SqlDataAdapter sda = new SqlDataAdapter();
            DataTable dt = new DataTable();
            sda.SelectCommand = scmd;
            sda.Fill(dt);
            //=====
            cmbDasteh2.DataSource = null;

            cmbDasteh2.Refresh();
            cmbDasteh2.DataSource = dt;
            cmbDasteh2.ValueMember = "IdDesc";
            cmbDasteh2.DisplayMember = "DescItem";
        }




    }

}
