/*
 * Lists the detail rows of one laundry factor in a grid, lets the user tick which rows should get
 * labels, then prints those labels through a Stimulsoft report. IdFactorLaundry must be set before
 * the form is shown, because the Load handler and the print handler both query by it. The grid's
 * FlagDel column serves as the print tick. Load ticks every row, the two tick buttons set or clear
 * all of them, and the print handler reads the ticks to decide which rows to print. Printing then
 * reads the current user's printer settings, re-reads each ticked detail row once per label, reads
 * the factor header, and renders the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Stimulsoft.Report;
using DevComponents.DotNetBar;
using System.Data.OleDb;

namespace BrameZa
{
    public partial class FrmLaundryLabel : Form
    {
        /// <summary>
        /// Key of the factor whose rows are listed and printed; while it stays 0 the Load query
        /// matches only rows whose R_IdFactor is 0.
        /// </summary>
        public int IdFactorLaundry = 0;
        public FrmLaundryLabel()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Binds the non-deleted detail rows of the factor to the grid, keeps four columns visible
        /// with Persian headers, and ticks every row for printing.
        /// </summary>
        private void FrmLaundryLabel_Load(object sender, EventArgs e)
        {
            SqlConnection Con = null;
            SqlDataReader Dr = null;
            using (Con = new SqlConnection(VarPublic.StrConnection))
            {
                // The filter FlagDel = 0 means every loaded row starts with FlagDel false in the
                // database; the grid later overwrites it in memory as a print tick.
                String Sql1 = "Select * From Laundry_FactorSub Where R_IdFactor=@R_IdFactor And FlagDel = 0 ";
                try
                {
                    using (SqlCommand Cmd = new SqlCommand(Sql1, Con))
                    {
                        Con.Open();
                        Cmd.Parameters.AddWithValue("@R_IdFactor", IdFactorLaundry);
                        SqlDataAdapter sda = new SqlDataAdapter();
                        DataTable dt = new DataTable();
                        sda.SelectCommand = Cmd;
                        sda.Fill(dt);

                        // The grid is bound through a BindingSource over the in-memory DataTable,
                        // so edits to grid cells change only that table; nothing in this form
                        // writes them back to the database.
                        BindingSource bs = new BindingSource();
                        bs.DataSource = dt;
                        GridFactorRiz.DataSource = bs;
                       
                        // Hides every column except indexes 6, 8, 13 and 15, so which columns stay
                        // visible depends on the column order that Select * returns for
                        // Laundry_FactorSub.
                        for (int i = 0; i < GridFactorRiz.ColumnCount; i++)
                        {
                            if (i != 6 && i != 8 && i != 13 && i != 15)
                                GridFactorRiz.Columns[i].Visible = false;
                        }
                        // The four named columns below must exist in the result set, or the
                        // indexer returns null and these lines throw.
                        GridFactorRiz.Columns["NameKhadamat"].HeaderText = "شرح خدمات";
                        GridFactorRiz.Columns["NameGroup"].HeaderText = "نوع خدمات";
                        GridFactorRiz.Columns["TedadLabel"].HeaderText = "تعداد";
                        GridFactorRiz.Columns["FlagDel"].HeaderText = "چاپ";

                        GridFactorRiz.Columns["NameKhadamat"].Width = 200;
                        GridFactorRiz.Columns["NameGroup"].Width = 150;
                        GridFactorRiz.Columns["TedadLabel"].Width = 100;
                        GridFactorRiz.Columns["FlagDel"].Width = 80;

                        // Only the two description columns are locked, so TedadLabel and the
                        // FlagDel tick stay editable and feed the print handler.
                        GridFactorRiz.Columns["NameKhadamat"].ReadOnly = true;
                        GridFactorRiz.Columns["NameGroup"].ReadOnly = true;
                        
                    }

                    // Runs after the command is disposed but while still inside the connection
                    // block; it works on the bound rows only, so every row starts ticked for
                    // printing.
                    foreach (DataGridViewRow item in GridFactorRiz.Rows)
                    {
                        item.Cells["FlagDel"].Value = true;
                    }
                }
                catch (SqlException ex)
                {
                    // Returning here still runs the finally block, which makes the grid visible,
                    // but the alignment line at the end of the method is skipped.
                    MessageBox.Show(ex.ErrorCode + " " + ex.Message);
                    return;
                }
                finally
                {
                    if (Con != null) Con.Close();
                    if (Dr != null) Dr.Close();

                    GridFactorRiz.Visible = true;
                }
            }

            // Runs only when loading succeeded, since the catch block returns before reaching it.
            GridFactorRiz.Columns["TedadLabel"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;

        }

        /// <summary>
        /// Collects the printer settings, one detail row per requested label for each ticked grid
        /// row, and the factor header, then prints or previews the report and closes the form.
        /// </summary>
        private void btnPrintLable_Click(object sender, EventArgs e)
        {
            VarPublic.FlagErrAction = false;
            SqlConnection Con = null;
            SqlDataReader Dr = null;
            string Sql = "";
            string PathPrinter = "";           
            string NamePrinter = "";
            Int32 CntChap = 0;
            bool chkSend = false;
            bool FlagGoPrint = false;
            string GroupChap = "";
            try
            {
                using (Con = new SqlConnection(VarPublic.StrConnection))
                {
                    // Looks up this user's active printer settings for the label document type;
                    // the quoted literal must match the value stored in cmbFactor exactly.
                    Sql = "Select * From tbl_SetPrinter Where cmbUser = @cmbUser And chkRaked = 0 And cmbFactor = N'لیبل لباس'";
                    // The command runs on the shared VarPublic.conPublic connection rather than on
                    // Con, so that shared connection has to be open already when this executes.
                    using (SqlCommand Cmd = new SqlCommand(Sql, VarPublic.conPublic))
                    {
                        Cmd.Parameters.AddWithValue("@cmbUser", (object)VarPublic.StrUserName ?? DBNull.Value);
                        Dr = Cmd.ExecuteReader();
                        if (Dr.HasRows)
                        {
                            // When several settings rows match, each pass overwrites the
                            // variables, so the last row read decides the report path, printer
                            // name and send mode.
                            while (Dr.Read())
                            {
                                GroupChap = "";
                                GroupChap = Dr["cmbGroupChap"].ToString();
                                PathPrinter = Dr["txtPath"].ToString();
                                NamePrinter = Dr["cmbPrinter"].ToString();
                                CntChap = Convert.ToInt32(Dr["txtTedad"]);
                                chkSend = Convert.ToBoolean(Dr["chkSendPrinter"]);
                            }
                        }
                        else
                        {
                            // With no matching settings, a message dialog is shown and the method
                            // returns, leaving the form open and printing nothing.
                            VarPublic.FlagErrorResult = true;
                            FrmMessage MsgF = new FrmMessage();
                            MsgF.lblMessage.Text = @"در بخش تنظیمات پرینتر برای کاربر جاری چاپ لیبل ایجاد نشده است";
                            MsgF.picAlarm.Visible = true;
                            MsgF.btnOk.Visible = true;
                            MsgF.ShowDialog();
                            return;
                        }
                        Cmd.Dispose();
                    }
                }
            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
                return;
            }
            finally
            {
                if (Con != null) Con.Close();
                if (Dr != null) Dr.Close();
            }

            // Every column is added by name only, so each one is typed as string and the converted
            // values added later are stored as text; the names must match the fields the report
            // file expects.
            DataTable dtHeaderInfo = new DataTable();
            dtHeaderInfo.Columns.Add("FactorID");
            dtHeaderInfo.Columns.Add("FactorNumber");
            dtHeaderInfo.Columns.Add("FactorDate");
            dtHeaderInfo.Columns.Add("FactorTime");
            dtHeaderInfo.Columns.Add("CustomerCode");
            dtHeaderInfo.Columns.Add("CustomerName");
            dtHeaderInfo.Columns.Add("CustomerAddress");
            dtHeaderInfo.Columns.Add("CustomerTel");
            dtHeaderInfo.Columns.Add("CustomerMobile");
            dtHeaderInfo.Columns.Add("FactorDesc");
            dtHeaderInfo.Columns.Add("FactorCurItems");
            dtHeaderInfo.Columns.Add("FactorCurEzafat");
            dtHeaderInfo.Columns.Add("FactorCurMaliyat");
            dtHeaderInfo.Columns.Add("FactorCurTakhfif");
            dtHeaderInfo.Columns.Add("FactorCur");
            dtHeaderInfo.Columns.Add("FactorCurPardakhti");
            dtHeaderInfo.Columns.Add("FactorCurMandeh");
            dtHeaderInfo.Columns.Add("UserDel");
            dtHeaderInfo.Columns.Add("DateDel");
            dtHeaderInfo.Columns.Add("FlagDel");
            dtHeaderInfo.Columns.Add("CurBed");
            dtHeaderInfo.Columns.Add("CurBes");
            dtHeaderInfo.Columns.Add("CurPoz");
            dtHeaderInfo.Columns.Add("CodePoz");
            dtHeaderInfo.Columns.Add("NamePoz");
            dtHeaderInfo.Columns.Add("CurNaghad");
            dtHeaderInfo.Columns.Add("ChkTasvieh");
            dtHeaderInfo.Columns.Add("SaleMali");
            dtHeaderInfo.Columns.Add("chkTahvil");
            dtHeaderInfo.Columns.Add("DateTasvieh");
            dtHeaderInfo.Columns.Add("DateTahvil");
            dtHeaderInfo.Columns.Add("UserTasvieh");
            dtHeaderInfo.Columns.Add("UserTahvil");
            dtHeaderInfo.Columns.Add("DateFactorTahvil");
            dtHeaderInfo.Columns.Add("TedadAghlam");

            
            // One row is added here per label to print, so a detail record appears as many times
            // as its label count.
            DataTable dtDetailInfo = new DataTable();
            dtDetailInfo.Columns.Add("IdFactorSub");
            dtDetailInfo.Columns.Add("R_IdFactor");
            dtDetailInfo.Columns.Add("R_Num_Factor");
            dtDetailInfo.Columns.Add("R_Date_Factor");
            dtDetailInfo.Columns.Add("Radif");
            dtDetailInfo.Columns.Add("R_Id_Khadamat");
            dtDetailInfo.Columns.Add("NameKhadamat");
            dtDetailInfo.Columns.Add("R_IdGroup");
            dtDetailInfo.Columns.Add("NameGroup");
            dtDetailInfo.Columns.Add("Tedad");
            dtDetailInfo.Columns.Add("CurVahed");
            dtDetailInfo.Columns.Add("CurTotal");
            dtDetailInfo.Columns.Add("CurTakhfif");
            dtDetailInfo.Columns.Add("TedadLabel");
            dtDetailInfo.Columns.Add("TedadCover");
            dtDetailInfo.Columns.Add("FlagDel");
            dtDetailInfo.Columns.Add("FlagAmadeh");
            dtDetailInfo.Columns.Add("FlagPardakht");
            dtDetailInfo.Columns.Add("CodePrivateBarcode");
            dtDetailInfo.Columns.Add("R_chkOnlyOneRow");
            dtDetailInfo.Columns.Add("DescColor");
            dtDetailInfo.Columns.Add("DescOther");

            string CodeRadif = "";
            int IdDetailFactor = 0;
            foreach (DataGridViewRow item in GridFactorRiz.Rows)
            {
                // Reads the in-memory tick from the grid, not the database flag; unticked rows add
                // nothing to the detail table.
                if (Convert.ToBoolean(item.Cells["FlagDel"].Value))
                {
                    // The label count is read from the grid cell, so a user edit counts; for
                    // example, a ticked row with TedadLabel 3 runs three passes and adds three
                    // identical detail rows, and a count of 0 adds none.
                    for (int key = 0; key < Convert.ToInt32(item.Cells["TedadLabel"].Value); key++)
                    {
                        IdDetailFactor = Convert.ToInt32(item.Cells["IdFactorSub"].Value);
                        CodeRadif = "";
                        FlagGoPrint = false;

                        try
                        {
                            // Each pass re-reads the row from the database by IdFactorSub instead
                            // of using the grid values, so a row deleted since loading (FlagDel no
                            // longer 0) adds nothing.
                            Sql = "Select * From Laundry_FactorSub Where FlagDel = 0 And IdFactorSub=@IdFactorSub";
                            using (Con = new SqlConnection(VarPublic.StrConnection))
                            {
                                Con.Open();
                                using (SqlCommand Cmd = new SqlCommand(Sql, Con))
                                {
                                    Cmd.Parameters.AddWithValue("@IdFactorSub", IdDetailFactor);
                                    Dr = Cmd.ExecuteReader();
                                    while (Dr.Read())
                                    {
                                        // Builds the label code from VarPublic.Mid applied to
                                        // R_Date_Factor with arguments 2 and 2, followed by the
                                        // detail id; for IdFactorSub 57 the code ends in "57". It
                                        // goes in the CodePrivateBarcode column.
                                        CodeRadif = VarPublic.Mid(Dr["R_Date_Factor"].ToString(), 2, 2) + Dr["IdFactorSub"].ToString();
                                        // Values must be given in the same order as the columns
                                        // added to dtDetailInfo; a NULL in any column passed to
                                        // Convert raises an InvalidCastException, which the
                                        // SqlException handler does not catch.
                                        dtDetailInfo.Rows.Add(Convert.ToInt32(Dr["IdFactorSub"]), Convert.ToInt32(Dr["R_IdFactor"]), Convert.ToInt32(Dr["R_Num_Factor"]),
                                            Dr["R_Date_Factor"].ToString(), Convert.ToInt32(Dr["Radif"]), Convert.ToInt32(Dr["R_Id_Khadamat"]),
                                            Dr["NameKhadamat"].ToString(), Convert.ToInt32(Dr["R_IdGroup"]), Dr["NameGroup"].ToString(),
                                            Convert.ToDouble(Dr["Tedad"]), Convert.ToDouble(Dr["CurVahed"]), Convert.ToDouble(Dr["CurTotal"]), Convert.ToDouble(Dr["CurTakhfif"]),
                                            Convert.ToInt32(Dr["TedadLabel"]), Convert.ToInt32(Dr["TedadCover"]), Convert.ToBoolean(Dr["FlagDel"]), Convert.ToBoolean(Dr["FlagAmadeh"]),
                                            Convert.ToBoolean(Dr["FlagPardakht"]), CodeRadif, Convert.ToBoolean(Dr["R_chkOnlyOneRow"]),
                                            Dr["DescColor"].ToString(), Dr["DescOther"].ToString());
                                    }
                                }
                            }
                            // Set only after a successful read, so FlagGoPrint ends true only when
                            // at least one label pass ran; with no ticked rows it stays false and
                            // nothing is printed.
                            FlagGoPrint = true;
                        }
                        catch (SqlException ex)
                        {
                            FlagGoPrint = false;
                            MessageBox.Show(ex.Message);
                            return;
                        }
                        finally
                        {
                            if (Con != null) Con.Close();
                            if (Dr != null) Dr.Close();
                        }
                    }
                }
            }
           

            try
            {
                // Reads the factor header once, whatever the number of labels; TedadAghlam is
                // filled from the TedadAghlamLebas column below.
                Sql = "Select * From Laundry_Factor Where FactorID=@FactorID ";
                using (Con = new SqlConnection(VarPublic.StrConnection))
                {
                    Con.Open();
                    using (SqlCommand Cmd = new SqlCommand(Sql, Con))
                    {
                        Cmd.Parameters.AddWithValue("@FactorID", IdFactorLaundry);
                        Dr = Cmd.ExecuteReader();
                        while (Dr.Read())
                        {
                            dtHeaderInfo.Rows.Add(Convert.ToInt32(Dr["FactorID"]), Convert.ToInt32(Dr["FactorNumber"]),
                                Dr["FactorDate"].ToString(), Dr["FactorTime"].ToString(), Convert.ToInt32(Dr["CustomerCode"]),
                                Dr["CustomerName"].ToString(), Dr["CustomerAddress"].ToString(), Dr["CustomerTel"].ToString(), Dr["CustomerMobile"].ToString(), Dr["FactorDesc"].ToString(),
                                Convert.ToDouble(Dr["FactorCurItems"]), Convert.ToDouble(Dr["FactorCurEzafat"]), Convert.ToDouble(Dr["FactorCurMaliyat"]), Convert.ToDouble(Dr["FactorCurTakhfif"]),
                                Convert.ToDouble(Dr["FactorCur"]), Convert.ToDouble(Dr["FactorCurPardakhti"]), Convert.ToDouble(Dr["FactorCurMandeh"]),
                                Dr["UserDel"].ToString(), Dr["DateDel"].ToString(), Convert.ToBoolean(Dr["FlagDel"]),
                                Convert.ToDouble(Dr["CurBed"]), Convert.ToDouble(Dr["CurBes"]), Convert.ToDouble(Dr["CurPoz"]), Convert.ToInt32(Dr["CodePoz"]), Dr["NamePoz"].ToString(),
                                Convert.ToDouble(Dr["CurNaghad"]), Convert.ToBoolean(Dr["ChkTasvieh"]), Convert.ToInt32(Dr["SaleMali"]), Convert.ToBoolean(Dr["chkTahvil"]),
                                Dr["DateTasvieh"].ToString(), Dr["DateTahvil"].ToString(), Dr["UserTasvieh"].ToString(), Dr["UserTahvil"].ToString(), Dr["DateFactorTahvil"].ToString(),
                                Dr["TedadAghlamLebas"].ToString());
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                FlagGoPrint = true;
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                if (Con != null) Con.Close();
                if (Dr != null) Dr.Close();
            }

            // Print step: the report file path comes from txtPath, and the two registered table
            // names must match the data source names defined in that report.
            if (FlagGoPrint)
            {
                StiReport Rep = new StiReport();
                Rep.Load(PathPrinter);
                Rep.RegData("Laundry_Factor", dtHeaderInfo);
                Rep.RegData("Laundry_FactorSub", dtDetailInfo);
                // The report file must define a variable named NameCompany for this indexer to
                // find.
                Rep.Dictionary.Variables["NameCompany"].Value = VarPublic.StrCompanyName;
                Rep.PrinterSettings.PrinterName = NamePrinter;
                Rep.Render();
                // chkSendPrinter chooses between printing straight to the configured printer
                // without a print dialog and showing a preview window.
                if (chkSend)
                    Rep.Print(false);
                else
                    Rep.Show();
            }
            // The form closes whether or not anything was printed, including when no row was
            // ticked.
            VarPublic.FlagErrAction = false;
            this.Close();
        }

        /// <summary>
        /// Flips the boolean in column index 20 of the current row when that column is clicked; a
        /// null value converts to false and so becomes true.
        /// </summary>
        private void GridFactorRiz_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 20)
            {
                if (Convert.ToBoolean(GridFactorRiz.CurrentRow.Cells[e.ColumnIndex].Value))
                {
                    GridFactorRiz.CurrentRow.Cells[e.ColumnIndex].Value = false;
                }
                else
                {
                    GridFactorRiz.CurrentRow.Cells[e.ColumnIndex].Value = true;
                }
            }
        }

        /// <summary>
        /// Clears the print tick on every row, so the print handler adds no detail rows until some
        /// are ticked again.
        /// </summary>
        private void btnOffTik_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in GridFactorRiz.Rows)
            {
                item.Cells["FlagDel"].Value = false;
            }
        }

        /// <summary>
        /// Ticks every row again, which matches the state set when the form loads.
        /// </summary>
        private void btnOnTik_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in GridFactorRiz.Rows)
            {
                item.Cells["FlagDel"].Value = true;
            }
        }
    }
}
