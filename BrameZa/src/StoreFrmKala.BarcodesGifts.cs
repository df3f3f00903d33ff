/*
 * Event handlers for a product form that deletes product rows, suggests the next priority and
 * product code, formats and filters input, applies table-wide discount and price changes, manages
 * extra barcodes and gift items, and prints GridView through Stimulsoft templates. Confirmation
 * dialogs are FrmMessage instances whose answer is read back from VarPublic.ValReturnMsg, and the
 * product picker FrmView is driven through VarPublic.CallForView and VarPublic.StrSelect01. The
 * rowIndex field carries the row chosen by a right-click on GridBarCodeAdd to the context-menu
 * delete handler. Gift rows are keyed by the product code in txtCodeKala, so FillGridEshan and
 * btnSaveEshan_Click depend on that box holding a numeric code.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Stimulsoft.Report;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Management;
using System.Windows.Forms;
using TildaCIDHID;

namespace BrameZa
{
    public partial class StoreFrmKala : Form
    {
        /// <summary>
        /// Deletes the product whose id is in txtId after a yes/no confirmation; an empty txtId
        /// shows a warning and touches nothing.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (txtId.Text == "")
            {
                FrmMessage FrmMessage2 = new FrmMessage();
                FrmMessage2.lblMessage.Text = "هیچ آیتمی برای حذف انتخاب نشده است";
                FrmMessage2.picAlarm.Visible = true;
                FrmMessage2.btnOk.Visible = true;
                FrmMessage2.ShowDialog();
            }
            else
            {
                FrmMessage FrmMessage1 = new FrmMessage();
                FrmMessage1.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
                FrmMessage1.btnYes.Visible = true;
                FrmMessage1.btnCancel.Visible = true;
                FrmMessage1.imgSoal.Visible = true;
                FrmMessage1.ShowDialog();
                // FrmMessage returns the pressed button through VarPublic.ValReturnMsg; 1 is taken
                // as yes, and any other value leaves the record in place.
                if (VarPublic.ValReturnMsg == 1)
                {
                    // The row is removed first so that DataForm reloads the list without it, then
                    // BlankObject clears the inputs and grpTotal is disabled because no product is
                    // loaded any more.
                    VarPublic.deleteRow("Store_tbl_Kala", "IdKala", txtId.Text);
                    DataForm();
                    BlankObject();
                    grpTotal.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Proposes the next display priority inside the chosen view group by reading the largest
        /// txtOlaviyat stored for that group and adding one.
        /// </summary>
        private void cmbGroupView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlConnection sqlConnection = null;
            string cmdText = null;
            cmdText = "Select Max(txtOlaviyat) MaxtxtOlaviyat From Store_tbl_Kala Where cmbGroupView = @cmbGroupView";
            try
            {
                using (sqlConnection = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
                    {
                        sqlConnection.Open();
                        sqlCommand.Parameters.AddWithValue("@cmbGroupView", cmbGroupView.Text);
                        object maxOlaviyat = sqlCommand.ExecuteScalar();
                        int olaviyat = 0;
                        // MAX over zero matching rows returns one NULL, which arrives as DBNull,
                        // so an empty group starts at 1; if the group's highest priority is 4, the
                        // box gets 5.
                        if (maxOlaviyat.GetType() != typeof(DBNull))
                        {
                            olaviyat = Convert.ToInt32(maxOlaviyat) + 1;
                        }
                        else
                        {
                            olaviyat++;
                        }
                        txtOlaviyat.Text = olaviyat.ToString();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlConnection?.Close();
            }
        }

        /// <summary>
        /// Enter moves focus to txtCurMasraf, letting the user step through the price fields from
        /// the keyboard.
        /// </summary>
        private void txtCurMin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtCurMasraf.Focus();
            }
        }

        /// <summary>
        /// Reformats the minimum price with group separators while the user types, e.g. "1234567"
        /// becomes "1,234,567" under a culture that uses commas.
        /// </summary>
        private void txtCurMin_TextChanged(object sender, EventArgs e)
        {
            // "0" is skipped because the "#,#" format turns zero into an empty string, which would
            // wipe the digit the user just typed; an empty box is skipped because it has nothing
            // to parse.
            if (!(txtCurMin.Text == "") && !(txtCurMin.Text == "0"))
            {
                // NumberStyles.Currency accepts the separators this handler itself inserts, so
                // when the Text assignment below raises TextChanged again, the formatted text
                // parses back to the same value.
                decimal curMin = decimal.Parse(txtCurMin.Text, NumberStyles.Currency);
                txtCurMin.Text = curMin.ToString("#,#");
                // Assigning Text moves the caret to the start; putting it back at the end lets
                // typing continue to the right.
                txtCurMin.SelectionStart = txtCurMin.Text.Length;
            }
        }

        /// <summary>
        /// Suggests a new product code one higher than the largest stored CodeKala, e.g. a top code
        /// of 1024 gives 1025.
        /// </summary>
        private void btnTolidCode_Click(object sender, EventArgs e)
        {
            using (SqlConnection cn = new SqlConnection(VarPublic.StrConnection))
            {
                cn.Open();
                string cmdstring = "";
                cmdstring = "select * from Store_tbl_Kala Order By CodeKala DESC";
                using (SqlCommand cmd = new SqlCommand(cmdstring, cn))
                {
                    SqlDataReader dr = cmd.ExecuteReader();
                    double codeKala = 0;
                    while (dr.Read())
                    {
                        // Rows arrive in descending CodeKala order, so the first row read holds
                        // the largest code; column index 2 of "select *" is read as that code, and
                        // the loop stops after one row.
                        codeKala = dr.GetDouble(2);
                        codeKala++;
                        txtCodeKala.Text = codeKala.ToString();
                        break;
                    }

                    // When the table is empty the loop never runs and codeKala is still 0, so the
                    // first product gets code 1.
                    if (codeKala == 0)
                    {
                        codeKala++;
                        txtCodeKala.Text = codeKala.ToString();
                    }

                    dr.Close();
                }
                cn.Close();
            }
        }

        /// <summary>
        /// Prints the rows currently shown in GridView with the StoreKala.mrt template; an empty
        /// grid shows a warning instead.
        /// </summary>
        private void btnPrintK_Click(object sender, EventArgs e)
        {
            if (GridView.RowCount > 0)
            {
                // The 19 column names repeat the grid's column names and are what the report reads
                // from the registered data, so a rename here must be matched in the template.
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("cmbType");
                dataTable.Columns.Add("CodeKala");
                dataTable.Columns.Add("txtDescKala");
                dataTable.Columns.Add("cmbVahedAsli");
                dataTable.Columns.Add("txtAshar");
                dataTable.Columns.Add("txtBarCode");
                dataTable.Columns.Add("cmbNoe");
                dataTable.Columns.Add("cmbCalc");
                dataTable.Columns.Add("txtCurKharid");
                dataTable.Columns.Add("txtCurForosh");
                dataTable.Columns.Add("txtCurMasraf");
                dataTable.Columns.Add("txtTakhfifEnd");
                dataTable.Columns.Add("chkNoMaliyatForosh");
                dataTable.Columns.Add("chkNoMaliyatKharid");
                dataTable.Columns.Add("chkNoTakhfif");
                dataTable.Columns.Add("chkRaked");
                dataTable.Columns.Add("cmbGroupView");
                dataTable.Columns.Add("txtOlaviyat");
                dataTable.Columns.Add("txtCurMin");
                // Copies each grid row's cell values in the same order as the columns added above,
                // so the report prints what is on screen, not a fresh database read.
                foreach (DataGridViewRow item in (IEnumerable)GridView.Rows)
                {
                    dataTable.Rows.Add(item.Cells["cmbType"].Value, item.Cells["CodeKala"].Value, item.Cells["txtDescKala"].Value, item.Cells["cmbVahedAsli"].Value, item.Cells["txtAshar"].Value, item.Cells["txtBarCode"].Value, item.Cells["cmbNoe"].Value, item.Cells["cmbCalc"].Value, item.Cells["txtCurKharid"].Value, item.Cells["txtCurForosh"].Value, item.Cells["txtCurMasraf"].Value, item.Cells["txtTakhfifEnd"].Value, item.Cells["chkNoMaliyatForosh"].Value, item.Cells["chkNoMaliyatKharid"].Value, item.Cells["chkNoTakhfif"].Value, item.Cells["chkRaked"].Value, item.Cells["cmbGroupView"].Value, item.Cells["txtOlaviyat"].Value, item.Cells["txtCurMin"].Value);
                }
                StiReport stiReport = new StiReport();
                stiReport.Load(Application.StartupPath + "\\Report\\Store\\StoreKala.mrt");
                // RegData binds the table under the name DataSource1, and the two dictionary
                // variables give the report the company name and today's date from
                // DatePersianToday.
                stiReport.RegData("DataSource1", dataTable);
                stiReport.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                stiReport.Dictionary.Variables["DateRep"].Value = DatePersianToday.DateSabtData();
                stiReport.Show();
            }
            else
            {
                FrmMessage FrmMessage1 = new FrmMessage();
                FrmMessage1.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                FrmMessage1.picAlarm.Visible = true;
                FrmMessage1.btnOk.Visible = true;
                FrmMessage1.ShowDialog();
            }
        }

        /// <summary>
        /// Drops every typed character that is neither a digit nor a control key such as Backspace,
        /// so only whole numbers can be typed into the product code.
        /// </summary>
        private void txtCodeKala_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-only key filter as the product code, applied to the purchase price.
        /// </summary>
        private void txtCurKharid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Like the digit filter but also lets '.' through, so a decimal value can be typed;
        /// nothing here stops more than one dot.
        /// </summary>
        private void txtAshar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Writes the discount in txtTakhfifEnd into every row of Store_tbl_Kala, since the UPDATE
        /// has no WHERE clause, and resets chkNoTakhfif to 0 on all of them.
        /// </summary>
        private void btnTakhfif_Click(object sender, EventArgs e)
        {
            using (SqlConnection sqlConnection = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand sqlCommand = new SqlCommand("Update Store_tbl_Kala Set txtTakhfifEnd = @txtTakhfifEnd, chkNoTakhfif = 0", sqlConnection))
                {
                    // The text is converted to double before the connection opens, so text that
                    // cannot be parsed throws here and no row is updated.
                    sqlCommand.Parameters.AddWithValue("@txtTakhfifEnd", Convert.ToDouble(txtTakhfifEnd.Text));
                    sqlConnection.Open();
                    sqlCommand.ExecuteNonQuery();
                    // After the update the list is reloaded and btnNew is clicked to reset the
                    // form before the success message.
                    DataForm();
                    btnNew.PerformClick();
                    MessageBox.Show("عملیات با موفقیت به پایان رسید");
                }
            }
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            pnlCurAfzayesh.Visible = false;
        }

        /// <summary>
        /// Toggles the price-increase panel; when showing it, the panel is given a fixed size and
        /// placed at a fixed position on the form.
        /// </summary>
        private void btnViewAfzayesh_Click(object sender, EventArgs e)
        {
            if (pnlCurAfzayesh.Visible)
            {
                pnlCurAfzayesh.Visible = false;
                return;
            }
            pnlCurAfzayesh.Width = 200;
            pnlCurAfzayesh.Height = 110;
            pnlCurAfzayesh.Left = 22;
            pnlCurAfzayesh.Top = 188;
            pnlCurAfzayesh.Visible = true;
        }

        /// <summary>
        /// Raises the sale price of every product by the percentage in txtAddDarsad after
        /// confirmation; an empty box or "0" shows a warning instead.
        /// </summary>
        private void btnAfzayesh_Click(object sender, EventArgs e)
        {
            if (txtAddDarsad.Text == "0" || txtAddDarsad.Text == "")
            {
                FrmMessage FrmMessage2 = new FrmMessage();
                FrmMessage2.lblMessage.Text = "هیچگونه افزایشی در باکس درصد اعمال نشده است";
                FrmMessage2.picAlarm.Visible = true;
                FrmMessage2.btnOk.Visible = true;
                FrmMessage2.ShowDialog();
            }
            else
            {
                FrmMessage FrmMessage1 = new FrmMessage();
                FrmMessage1.lblMessage.Text = "آیا از اعمال تغییرات روی مبلغ فروش اطمینان دارید؟";
                FrmMessage1.btnYes.Visible = true;
                FrmMessage1.btnCancel.Visible = true;
                FrmMessage1.imgSoal.Visible = true;
                FrmMessage1.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    SqlConnection sqlConnection = null;
                    SqlDataReader sqlDataReader = null;
                    string cmdText = "";
                    try
                    {
                        using (sqlConnection = new SqlConnection(VarPublic.StrConnection))
                        {
                            // The percentage becomes a fraction before it reaches SQL, e.g. 10
                            // gives 0.1, so a sale price of 50000 becomes 50000 + 50000 × 0.1 =
                            // 55000; the UPDATE has no WHERE clause and touches every row.
                            double darsad = Convert.ToDouble(txtAddDarsad.Text) / 100.0;
                            cmdText = "Update Store_tbl_Kala Set txtCurForosh = (txtCurForosh + (txtCurForosh * @Darsad))";
                            using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
                            {
                                sqlCommand.Parameters.AddWithValue("@Darsad", darsad);
                                sqlConnection.Open();
                                sqlCommand.ExecuteNonQuery();
                            }

                            // The list is reloaded and the form reset after the update; FrmPayam
                            // is opened with Show, so it does not block the form.
                            DataForm();
                            btnNew.PerformClick();
                            FrmPayam FrmPayam1 = new FrmPayam();
                            FrmPayam1.Show();
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        sqlConnection?.Close();
                        sqlDataReader?.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the extra-barcode panel and puts the cursor in its input box when it opens.
        /// </summary>
        private void btnAddBarcode_Click(object sender, EventArgs e)
        {
            if (pnlBarCode.Visible)
            {
                pnlBarCode.Visible = false;
                return;
            }
            pnlBarCode.Visible = true;
            txtBarCodeAdd.Focus();
        }

        /// <summary>
        /// A right-click on a data row (not the header, whose index is negative) selects it,
        /// remembers its index and opens the context menu offering deletion.
        /// </summary>
        private void GridBarCodeAdd_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
            {
                GridBarCodeAdd.Rows[e.RowIndex].Selected = true;
                // rowIndex is the form field DeleteRow_Click reads, so the menu's delete acts on
                // the row that was right-clicked last.
                rowIndex = e.RowIndex;
                GridBarCodeAdd.CurrentCell = GridBarCodeAdd.Rows[e.RowIndex].Cells["barcode"];
                contextMenuStrip1.Show(GridBarCodeAdd, e.Location);
                contextMenuStrip1.Show(Cursor.Position);
            }
        }

        /// <summary>
        /// Deletes the right-clicked extra barcode from Store_tblKalaBarCode by its IdBarcode cell
        /// and then from the grid; the grid's empty new-entry row is skipped because it has no
        /// stored record.
        /// </summary>
        private void DeleteRow_Click(object sender, EventArgs e)
        {
            if (!GridBarCodeAdd.Rows[rowIndex].IsNewRow)
            {
                VarPublic.deleteRow("Store_tblKalaBarCode", "IdBarcode", GridBarCodeAdd.Rows[rowIndex].Cells["IdBarcode"].Value.ToString());
                GridBarCodeAdd.Rows.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// On Enter, checks the typed barcode against the product's main barcode and against the
        /// main barcodes of all products, and lists it in GridBarCodeAdd only if neither matches.
        /// </summary>
        private void txtBarCodeAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A barcode equal to the one in the main barcode box is refused with a message,
                // since the product already carries it; when both boxes are empty they also
                // compare equal.
                if (txtBarCode.Text == txtBarCodeAdd.Text)
                {
                    FrmMessage FrmMessage1 = new FrmMessage();
                    FrmMessage1.lblMessage.Text = "بارکد وارد شده در بخش اصلی تعریف کالا وارد شده و نیازی به افزودن آن به بخش بارکدهای بیشتر نیست";
                    FrmMessage1.picAlarm.Visible = true;
                    FrmMessage1.btnOk.Visible = true;
                    FrmMessage1.ShowDialog();
                    return;
                }
                SqlConnection sqlConnection = null;
                SqlDataReader sqlDataReader = null;
                string cmdText = "Select * from Store_tbl_Kala Where txtBarCode = @txtBarCode";
                try
                {
                    using (sqlConnection = new SqlConnection(VarPublic.StrConnection))
                    {
                        sqlConnection.Open();
                        using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
                        {
                            sqlCommand.Parameters.AddWithValue("@txtBarCode", txtBarCodeAdd.Text);
                            sqlDataReader = sqlCommand.ExecuteReader();
                            // Any product whose main barcode equals the typed one blocks the
                            // entry; the message names the code and description of the last
                            // matching row read.
                            if (sqlDataReader.HasRows)
                            {
                                string kalaExisting = "";
                                while (sqlDataReader.Read())
                                {
                                    kalaExisting = "کد کالا: " + sqlDataReader["CodeKala"].ToString() + " شرح کالا: " + sqlDataReader["txtDescKala"].ToString();
                                }
                                FrmMessage FrmMessage1 = new FrmMessage();
                                FrmMessage1.lblMessage.Text = "بارکد وارد شده از قبل وجود داشته و امکان ثبت دوباره آن وجود ندارد" + Environment.NewLine + kalaExisting;
                                FrmMessage1.picAlarm.Visible = true;
                                FrmMessage1.btnOk.Visible = true;
                                FrmMessage1.ShowDialog();
                                return;
                            }
                            // The new barcode goes into the third cell with the first two left
                            // empty; this method writes nothing to the database, it only adds the
                            // grid row.
                            GridBarCodeAdd.Rows.Add("", "", txtBarCodeAdd.Text);
                            txtBarCodeAdd.Text = "";
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Toggles the gift panel, giving it a fixed size and position when shown and focusing the
        /// gift code box.
        /// </summary>
        private void btnEshantiyon_Click(object sender, EventArgs e)
        {
            if (pnlEshan.Visible)
            {
                pnlEshan.Visible = false;
                return;
            }
            pnlEshan.Width = 301;
            pnlEshan.Height = 160;
            pnlEshan.Left = 146;
            pnlEshan.Top = 301;
            pnlEshan.Visible = true;
            txtBarCodeEshan.Focus();
        }

        /// <summary>
        /// Links a gift product to the current product after four checks in order: a product is
        /// loaded, a gift code is entered, a quantity is entered and a discount percentage is
        /// entered.
        /// </summary>
        private void btnSaveEshan_Click(object sender, EventArgs e)
        {
            if (txtCodeKala.Text == "")
            {
                FrmMessage FrmMessage2 = new FrmMessage();
                FrmMessage2.lblMessage.Text = "ابتدا کالای اصلی را انتخاب نمایید";
                FrmMessage2.picAlarm.Visible = true;
                FrmMessage2.btnOk.Visible = true;
                FrmMessage2.ShowDialog();
                return;
            }
            if (txtBarCodeEshan.Text == "")
            {
                FrmMessage FrmMessage3 = new FrmMessage();
                FrmMessage3.lblMessage.Text = "کد کالای اشانتیونی را وارد نمایید";
                FrmMessage3.picAlarm.Visible = true;
                FrmMessage3.btnOk.Visible = true;
                FrmMessage3.ShowDialog();
                txtBarCodeEshan.Focus();
                return;
            }
            // Only the literal texts "" and "0" are rejected, so a value such as "0.0" passes this
            // check.
            if (txtTedadEshan.Text == "" || txtTedadEshan.Text == "0")
            {
                FrmMessage FrmMessage4 = new FrmMessage();
                FrmMessage4.lblMessage.Text = "تعداد یا مقدار کالای اشانتیونی را وارد نمایید";
                FrmMessage4.picAlarm.Visible = true;
                FrmMessage4.btnOk.Visible = true;
                FrmMessage4.ShowDialog();
                txtTedadEshan.Focus();
                return;
            }
            if (txtDarsadEshan.Text == "" || txtDarsadEshan.Text == "0")
            {
                FrmMessage FrmMessage1 = new FrmMessage();
                FrmMessage1.lblMessage.Text = "درصد تخفیف کالای اشانتیونی را وارد نمایید";
                FrmMessage1.picAlarm.Visible = true;
                FrmMessage1.btnOk.Visible = true;
                FrmMessage1.ShowDialog();
                txtDarsadEshan.Focus();
                return;
            }
            SqlConnection sqlConnection = null;
            SqlDataReader sqlDataReader = null;
            // Both codes are converted before the try block, so a code that is not numeric throws
            // here rather than being shown as an SQL error.
            double codeKalaEshan = Convert.ToDouble(txtBarCodeEshan.Text);
            double rCodeKala = Convert.ToDouble(txtCodeKala.Text);
            string cmdSelect = "Select * From Store_tbl_KalaEshantiyon Where CodeKalaEshan = @CodeKalaEshan And R_CodeKala = @R_CodeKala";
            try
            {
                using (sqlConnection = new SqlConnection(VarPublic.StrConnection))
                {
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(cmdSelect, sqlConnection))
                    {
                        sqlCommand.Parameters.AddWithValue("@CodeKalaEshan", codeKalaEshan);
                        sqlCommand.Parameters.AddWithValue("@R_CodeKala", rCodeKala);
                        sqlDataReader = sqlCommand.ExecuteReader();
                        // The same gift may be linked to a product only once; an existing (gift,
                        // product) pair stops the insert, and the finally block still closes the
                        // reader and connection on that early return.
                        if (sqlDataReader.HasRows)
                        {
                            FrmMessage FrmMessage5 = new FrmMessage();
                            FrmMessage5.lblMessage.Text = "اشانتیون انتخاب شده از قبل به این کالا اختصاص داده شده است";
                            FrmMessage5.picAlarm.Visible = true;
                            FrmMessage5.btnOk.Visible = true;
                            FrmMessage5.ShowDialog();
                            return;
                        }
                        // The reader must be closed before the insert runs on the same connection,
                        // because the connection cannot run a second command while a reader is
                        // still open on it.
                        sqlDataReader.Close();
                        string cmdText = "Insert Into Store_tbl_KalaEshantiyon(R_CodeKala,CodeKalaEshan,TedadEshan,DarsadTakhfif)  Values(@R_CodeKala,@CodeKalaEshan,@TedadEshan,@DarsadTakhfif)";
                        using (SqlCommand sqlCommand2 = new SqlCommand(cmdText, sqlConnection))
                        {
                            // The insert passes the raw box texts, leaving conversion to the
                            // column types to SQL Server, whereas the duplicate check above used
                            // the double values.
                            sqlCommand2.Parameters.AddWithValue("@R_CodeKala", txtCodeKala.Text);
                            sqlCommand2.Parameters.AddWithValue("@CodeKalaEshan", txtBarCodeEshan.Text);
                            sqlCommand2.Parameters.AddWithValue("@TedadEshan", txtTedadEshan.Text);
                            sqlCommand2.Parameters.AddWithValue("@DarsadTakhfif", txtDarsadEshan.Text);
                            sqlCommand2.ExecuteNonQuery();
                        }
                        // The grid is reloaded from the table so it shows the new row with its
                        // generated IdEshan, then the gift fields are cleared for the next entry.
                        FillGridEshan();
                        txtBarCodeEshan.Text = "";
                        lblNameEshan.Text = "";
                        txtBarCodeEshan.Focus();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                sqlDataReader?.Close();
                sqlConnection?.Close();
            }
        }

        /// <summary>
        /// Reloads GridEshan with every gift row linked to the product code in txtCodeKala.
        /// </summary>
        private void FillGridEshan()
        {
            string cmdText = "";
            SqlConnection sqlConnection = null;
            SqlDataReader sqlDataReader = null;
            // The grid is emptied before the query, so it stays empty if the query finds nothing
            // or fails.
            GridEshan.Rows.Clear();
            GridEshan.Refresh();
            try
            {
                using (sqlConnection = new SqlConnection(VarPublic.StrConnection))
                {
                    // txtCodeKala must hold a number here; only SqlException is caught, so empty
                    // or non-numeric text throws out of this method.
                    double rCodeKala = Convert.ToDouble(txtCodeKala.Text);
                    cmdText = "Select * From Store_tbl_KalaEshantiyon Where R_CodeKala = @R_CodeKala";
                    using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
                    {
                        sqlCommand.Parameters.AddWithValue("@R_CodeKala", rCodeKala);
                        sqlConnection.Open();
                        sqlDataReader = sqlCommand.ExecuteReader();
                        if (sqlDataReader.HasRows)
                        {
                            while (sqlDataReader.Read())
                            {
                                // Cell order is IdEshan, product code, gift code, quantity,
                                // discount percentage; GridEshan_CellMouseClick reads the id from
                                // cell 0 and treats column 5 as the delete column.
                                GridEshan.Rows.Add(sqlDataReader["IdEshan"].ToString(), sqlDataReader["R_CodeKala"].ToString(), sqlDataReader["CodeKalaEshan"].ToString(), sqlDataReader["TedadEshan"].ToString(), sqlDataReader["DarsadTakhfif"].ToString());
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ErrorCode.ToString() + " " + ex.Message);
            }
            finally
            {
                sqlConnection?.Close();
                sqlDataReader?.Close();
            }
        }

        /// <summary>
        /// When the gift box loses focus with text in it, turns a barcode or product code into the
        /// product code, shows the product name and presets quantity 1 and discount 100.
        /// </summary>
        private void txtBarCodeEshan_Leave(object sender, EventArgs e)
        {
            if (!(txtBarCodeEshan.Text == ""))
            {
                using (SqlConnection sqlConnection = new SqlConnection(VarPublic.StrConnection))
                {
                    double codeKala = 0.0;
                    // FindKalaWithBarCode's result replaces the text only when it is non-zero;
                    // with 0 the text is kept as typed and treated as a product code, so scanning
                    // a barcode of product 1025 leaves "1025" for the lookup below.
                    codeKala = ClassSabtStore.FindKalaWithBarCode(txtBarCodeEshan.Text);
                    if (codeKala != 0.0)
                    {
                        txtBarCodeEshan.Text = codeKala.ToString();
                    }
                    sqlConnection.Open();
                    string cmdText = "";
                    cmdText = "Select * From Store_tbl_Kala Where CodeKala = @CodeKala";
                    using (SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection))
                    {
                        sqlCommand.Parameters.AddWithValue("@CodeKala", txtBarCodeEshan.Text);
                        SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                        if (sqlDataReader.Read())
                        {
                            // Columns 2 and 3 of the row are read as the product code and its
                            // description.
                            txtBarCodeEshan.Text = sqlDataReader.GetDouble(2).ToString();
                            lblNameEshan.Text = sqlDataReader.GetString(3);
                            // Preset quantity 1 and discount 100 make the gift free by default;
                            // they are written over anything the user had typed in those boxes.
                            txtTedadEshan.Text = "1";
                            txtDarsadEshan.Text = "100";
                            sqlConnection.Close();
                            sqlDataReader.Close();
                        }
                        else
                        {
                            sqlDataReader.Close();
                            sqlConnection.Close();
                            FrmMessage FrmMessage1 = new FrmMessage();
                            FrmMessage1.lblMessage.Text = "کد/بارکد مورد نظر شناسایی نشد";
                            FrmMessage1.picAlarm.Visible = true;
                            FrmMessage1.btnOk.Visible = true;
                            FrmMessage1.ShowDialog();
                            txtBarCodeEshan.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter moves from the gift code to the quantity box, which in turn moves to the
        /// percentage box, whose Enter runs the save.
        /// </summary>
        private void txtBarCodeEshan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtTedadEshan.Focus();
            }
        }

        private void txtTedadEshan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtDarsadEshan.Focus();
            }
        }

        private void txtDarsadEshan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSaveEshan.PerformClick();
            }
        }

        /// <summary>
        /// Opens the product picker to choose a gift; FrmView returns the chosen code in
        /// VarPublic.StrSelect01.
        /// </summary>
        private void btnFindEshan_Click(object sender, EventArgs e)
        {
            // StrSelect01 is cleared before the dialog so that closing it without a choice leaves
            // an empty string, and CallForView is set to 1 only while the dialog is open.
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 1;
            FrmView FrmView1 = new FrmView();
            FrmView1.ShowDialog();
            VarPublic.CallForView = 0;
            txtBarCodeEshan.Text = VarPublic.StrSelect01;
            if (VarPublic.StrSelect01 != "")
            {
                // Runs the Leave handler directly to fetch the name and preset quantity and
                // discount, then focuses the percentage box since quantity already has a value.
                txtBarCodeEshan_Leave(sender, e);
                txtDarsadEshan.Focus();
            }
            else
            {
                lblNameEshan.Text = "";
                txtBarCodeEshan.Focus();
            }
        }

        private void btnHideEshan_Click(object sender, EventArgs e)
        {
            pnlEshan.Visible = false;
        }

        /// <summary>
        /// Column 5 of GridEshan works as a delete button: a click on it in a data row asks for
        /// confirmation, deletes that gift by the IdEshan in cell 0 and reloads the grid.
        /// </summary>
        private void GridEshan_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                FrmMessage FrmMessage1 = new FrmMessage();
                FrmMessage1.lblMessage.Text = "آیا از حذف ردیف انتخابی اطمینان دارید؟";
                FrmMessage1.btnYes.Visible = true;
                FrmMessage1.btnCancel.Visible = true;
                FrmMessage1.imgSoal.Visible = true;
                FrmMessage1.ShowDialog();
                if (VarPublic.ValReturnMsg == 1)
                {
                    VarPublic.deleteRow("Store_tbl_KalaEshantiyon", "IdEshan", GridEshan.Rows[e.RowIndex].Cells[0].Value.ToString());
                    FillGridEshan();
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor over the delete column and the normal cursor elsewhere, signalling
        /// which cells act on click.
        /// </summary>
        private void GridEshan_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5)
                GridEshan.Cursor = Cursors.Hand;
            else
                GridEshan.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Passes the product-list template path to Process.Start; the wait cursor covers only the
        /// launch.
        /// </summary>
        private void btnChangeListKala_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\Report\\Store\\StoreKala.mrt");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same as above for the stock-count report template.
        /// </summary>
        private void btnChangeRepAnbar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            System.Diagnostics.Process.Start(System.Windows.Forms.Application.StartupPath + "\\Report\\Store\\StoreKalaAnbarGardani.mrt");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Prints the rows shown in GridView with the StoreKalaAnbarGardani.mrt template; the table
        /// built here has the same columns and row copy as the product list print, so both must
        /// change together if the grid columns change.
        /// </summary>
        private void btnRepAnbarGardani_Click(object sender, EventArgs e)
        {
            if (GridView.RowCount > 0)
            {
                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("cmbType");
                dataTable.Columns.Add("CodeKala");
                dataTable.Columns.Add("txtDescKala");
                dataTable.Columns.Add("cmbVahedAsli");
                dataTable.Columns.Add("txtAshar");
                dataTable.Columns.Add("txtBarCode");
                dataTable.Columns.Add("cmbNoe");
                dataTable.Columns.Add("cmbCalc");
                dataTable.Columns.Add("txtCurKharid");
                dataTable.Columns.Add("txtCurForosh");
                dataTable.Columns.Add("txtCurMasraf");
                dataTable.Columns.Add("txtTakhfifEnd");
                dataTable.Columns.Add("chkNoMaliyatForosh");
                dataTable.Columns.Add("chkNoMaliyatKharid");
                dataTable.Columns.Add("chkNoTakhfif");
                dataTable.Columns.Add("chkRaked");
                dataTable.Columns.Add("cmbGroupView");
                dataTable.Columns.Add("txtOlaviyat");
                dataTable.Columns.Add("txtCurMin");
                foreach (DataGridViewRow item in (IEnumerable)GridView.Rows)
                {
                    dataTable.Rows.Add(item.Cells["cmbType"].Value, item.Cells["CodeKala"].Value, item.Cells["txtDescKala"].Value, item.Cells["cmbVahedAsli"].Value, item.Cells["txtAshar"].Value, item.Cells["txtBarCode"].Value, item.Cells["cmbNoe"].Value, item.Cells["cmbCalc"].Value, item.Cells["txtCurKharid"].Value, item.Cells["txtCurForosh"].Value, item.Cells["txtCurMasraf"].Value, item.Cells["txtTakhfifEnd"].Value, item.Cells["chkNoMaliyatForosh"].Value, item.Cells["chkNoMaliyatKharid"].Value, item.Cells["chkNoTakhfif"].Value, item.Cells["chkRaked"].Value, item.Cells["cmbGroupView"].Value, item.Cells["txtOlaviyat"].Value, item.Cells["txtCurMin"].Value);
                }
                StiReport stiReport = new StiReport();
                stiReport.Load(Application.StartupPath + "\\Report\\Store\\StoreKalaAnbarGardani.mrt");
                stiReport.RegData("DataSource1", dataTable);
                stiReport.Dictionary.Variables["CompanyName"].Value = VarPublic.StrCompanyName;
                stiReport.Dictionary.Variables["DateRep"].Value = DatePersianToday.DateSabtData();
                stiReport.Show();
            }
            else
            {
                FrmMessage FrmMessage1 = new FrmMessage();
                FrmMessage1.lblMessage.Text = "اطلاعاتی برای ارسال به چاپگر یافت نشد";
                FrmMessage1.picAlarm.Visible = true;
                FrmMessage1.btnOk.Visible = true;
                FrmMessage1.ShowDialog();
            }
        }
    }
}
