/*
 * Runs the fiscal-year closing of income-statement accounts for the year in VarPublic.SaleMali.
 * Refresh fills two grids from AccSubMaster: GridBase has one balance per general and subsidiary
 * pair, and GridViewSub splits those balances by floating levels and cost centre. The code panel
 * collects the target accounts. Its pickers talk to FrmSelectCodeAcc only through the shared
 * VarPublic.StrSelect fields and CallFormCodeAcc, and each higher choice clears the ones below it.
 * Issuing the voucher matches each ticked GridBase row to its GridViewSub rows and posts them
 * through VarSodorSanadAcc. The issue button only appears after a successful Refresh.
 */
namespace BrameZa
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using Atf.UI;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    /// <summary>
    /// Fiscal-year closing screen. Refresh lists existing closing vouchers, refuses to go on while
    /// the year has provisional vouchers, then fills two balance grids for income-statement
    /// accounts. The code panel collects the general, subsidiary and four floating accounts the
    /// closing voucher is to post to.
    /// </summary>
    public class FrmCloseHesab : Form
    {
        /// <summary>
        /// Bound to the per-account summary table built in Refresh. Its added chk column is the
        /// only input btnSodorSanad uses to decide which accounts to close.
        /// </summary>
        private DataGridViewX GridBase;
        /// <summary>
        /// Holds existing closing vouchers as plain rows. Its hidden IdSanad column supplies the
        /// ids that btnDelAsnadClose deletes.
        /// </summary>
        private DataGridViewX GridCloseSanad;
        /// <summary>
        /// Bound to the detailed breakdown table. Nothing in this class makes it visible, yet
        /// btnSodorSanad reads every article's codes and amount from its rows.
        /// </summary>
        private DataGridViewX GridViewSub;
        private GroupPanel groupPanel1;
        private ButtonX btnCode;
        private ButtonX btnCol;
        private ButtonX btnDelAsnadClose;
        private ButtonX btnHideClose;
        private ButtonX btnHideCode;
        private ButtonX btnMoeen;
        private ButtonX btnRefresh;
        private ButtonX btnSh1;
        private ButtonX btnSh2;
        private ButtonX btnSh3;
        private ButtonX btnSh4;
        private ButtonX btnSodorSanad;
        private ButtonX btnViewSanad;
        private IContainer components = null;
        /// <summary>
        /// Its Text is passed to FindNumberSanad and is used as the date of the header and of every
        /// article of the new voucher.
        /// </summary>
        private DateTimeSelector DateSanad;
        /// <summary>
        /// The Name of this column is the key used in Cells["IdSanad"] lookups in the delete
        /// handler.
        /// </summary>
        private DataGridViewTextBoxColumn IdSanad;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX labelX8;
        /// <summary>
        /// A PanelEx that serves as the notice label; Refresh sets its text and shows it when
        /// closing vouchers already exist.
        /// </summary>
        private PanelEx lblDesc;
        private GroupPanel pnlAsnad;
        private GroupPanel pnlCloseCode;
        private DataGridViewTextBoxColumn SanadDate;
        /// <summary>
        /// Free-text voucher description, passed unchanged to the header call and to every article
        /// call.
        /// </summary>
        private TextBoxX textBoxX1;
        /// <summary>
        /// The emptiness of this box gates the subsidiary and floating pickers and the voucher
        /// issue. It is read-only, so only btnCol fills it.
        /// </summary>
        private TextBoxX txtColCode;
        private TextBoxX txtColDesc;
        private TextBoxX txtMoeenCode;
        private TextBoxX txtMoeenDesc;
        private TextBoxX txtSh1Code;
        private TextBoxX txtSh1Desc;
        /// <summary>
        /// Receives the picker's third value. In the balancing article it is sent as the level
        /// beside txtSh1Code, and the other three T boxes play the same role.
        /// </summary>
        private TextBoxX txtSh1T;
        private TextBoxX txtSh2Code;
        private TextBoxX txtSh2Desc;
        private TextBoxX txtSh2T;
        private TextBoxX txtSh3Code;
        private TextBoxX txtSh3Desc;
        private TextBoxX txtSh3T;
        private TextBoxX txtSh4Code;
        private TextBoxX txtSh4Desc;
        private TextBoxX txtSh4T;
        private DataGridViewTextBoxColumn NumberSanad;

        /// <summary>
        /// Only builds the controls and wires their events. No data is loaded until the refresh
        /// button is pressed.
        /// </summary>
        public FrmCloseHesab()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Toggles the closing-code panel.
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e)
        {
            // The panel toggles on its current Visible state, so the same button both opens and
            // closes it.
            if (!this.pnlCloseCode.Visible)
            {
                // The txtSh*T boxes are hidden every time the panel opens. The floating-account
                // buttons still fill them with the picker's third value.
                this.txtSh1T.Visible = false;
                this.txtSh2T.Visible = false;
                this.txtSh3T.Visible = false;
                this.txtSh4T.Visible = false;
                this.pnlCloseCode.Visible = true;
            }
            else
            {
                // Hiding the panel leaves every code box filled, so btnSodorSanad still reads the
                // last selections.
                this.pnlCloseCode.Visible = false;
            }
        }

        /// <summary>
        /// Deletes the closing vouchers listed in GridCloseSanad: each one's lines, then its header
        /// while the line delete reported no error, as FrmStartEnd's btnDel deletes its voucher.
        /// </summary>
        private void btnDelAsnadClose_Click(object sender, EventArgs e)
        {
            // FrmMessage is shown modally, and the answer comes back through
            // VarPublic.ValReturnMsg rather than a DialogResult.
            FrmMessage message = new FrmMessage();
            message.lblMessage.Text = "آیا نسبت به حذف سند بستن حساب اطمینان دارید؟";
            message.btnYes.Visible = true;
            message.btnCancel.Visible = true;
            message.imgSoal.Visible = true;
            // Zeroing ValReturnMsg first stops a 1 left by an earlier dialog from being read as
            // this confirmation.
            VarPublic.ValReturnMsg = 0;
            message.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                // Every listed row is processed, not just the selected ones, so the whole
                // closing-voucher list is deleted in one pass.
                foreach (DataGridViewRow row in this.GridCloseSanad.Rows)
                {
                    // IdSanad was stored as text when the grid was filled, so it is parsed back
                    // with Convert.ToInt32 for each call.
                    VarSodorSanadAcc.DeleteSanadRows(Convert.ToInt32(row.Cells["IdSanad"].Value));
                    if (VarSodorSanadAcc.FlagSodorSandOk)
                        VarSodorSanadAcc.DeleteSanad(Convert.ToInt32(row.Cells["IdSanad"].Value));
                }
                // The grid is emptied after the loop; btnViewSanad reloads it from AccMaster.
                this.GridCloseSanad.Rows.Clear();
            }
        }

        /// <summary>
        /// Hides the list panel only; its rows stay until the next view clears them.
        /// </summary>
        private void btnHideClose_Click(object sender, EventArgs e)
        {
            this.pnlAsnad.Visible = false;
        }

        /// <summary>
        /// Hides the code panel without clearing any selection.
        /// </summary>
        private void btnHideCode_Click(object sender, EventArgs e)
        {
            this.pnlCloseCode.Visible = false;
        }

        /// <summary>
        /// Uses three connections in turn. One is opened explicitly for the checks and null
        /// updates, and two others are handed to SqlDataAdapter for the grids. Each grid gets a new
        /// DataTable per click, so rebinding replaces the previous balances.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Declared outside the try block so that finally can reach whichever connection the
            // try block last assigned.
            SqlConnection connection = null;
            SqlDataReader reader = null;
            string str = "";
            // The wait cursor is set before try, so every exit path, including the early return,
            // resets it in finally.
            Cursor = Cursors.WaitCursor;
            try
            {
                using (connection = new SqlConnection(VarPublic.StrConnection))
                {
                    // Rows with FlagCloseSanad = 1 are the closing vouchers. The year is inserted
                    // into the SQL text as its string form.
                    str = "Select IdSanad, NumberSanad, DateSanad From AccMaster Where YearWork = " + VarPublic.SaleMali.ToString() + " And FlagCloseSanad = 1";
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(str, connection))
                    {
                        // The reader variable is reused for both queries; finally closes whichever
                        // reader it last held.
                        reader = command.ExecuteReader();
                        // The notice and the view button appear only when the year already has a
                        // closing voucher.
                        if (reader.HasRows)
                        {
                            this.lblDesc.Text = "شما سند بستن حساب در سیستم دارید";
                            this.btnViewSanad.Visible = true;
                            this.lblDesc.Visible = true;
                            while (reader.Read())
                            {
                                // All three values are stored as strings. The delete handler later
                                // parses IdSanad back to an integer.
                                this.GridCloseSanad.Rows.Add(new object[] { reader["IdSanad"].ToString(), reader["NumberSanad"].ToString(), reader["DateSanad"].ToString() });
                            }
                        }
                        // The reader is closed before the next command on this connection, because
                        // a SqlConnection allows only one open reader at a time unless multiple
                        // active result sets are enabled.
                        reader.Close();
                        command.Dispose();
                    }
                    // Any voucher in the current year with IsGhatee = 0 stops the refresh here.
                    // The balance grids are not filled, and btnCode and btnSodorSanad stay hidden,
                    // so closing cannot proceed.
                    str = "Select * From AccMaster Where YearWork = " + VarPublic.SaleMali.ToString() + " And IsGhatee = 0";
                    // Only HasRows is tested; no row of this result is read.
                    using (SqlCommand command = new SqlCommand(str, connection))
                    {
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            FrmMessage message = new FrmMessage();
                            message.lblMessage.Text = "برای بستن حساب ها کلیه اسناد باید قطعی شود؛ شما در سال مالی جاری سند موقت دارید";
                            message.imgEkhtar.Visible = true;
                            message.btnOk.Visible = true;
                            message.ShowDialog();
                            Cursor = Cursors.Default;
                            // Returning inside try still runs the finally block, which closes the
                            // reader and connection and restores the cursor.
                            return;
                        }
                        reader.Close();
                        command.Dispose();
                    }


                    // Null floating and cost-centre codes become '' before the breakdown query
                    // below groups by them. Without this, rows holding NULL and rows holding ''
                    // for the same account would show as two separate groups. These updates carry
                    // no YearWork filter, so they touch every row in AccSubMaster.
                    str = "UPDATE AccSubMaster SET CodeShOne = '' Where (CodeShOne Is Null)";
                    // The result of ExecuteNonQuery, the number of rows changed, is not used.
                    using (SqlCommand command = new SqlCommand(str, connection))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    str = "UPDATE AccSubMaster SET CodeShTwo = '' Where (CodeShTwo Is Null)";
                    using (SqlCommand command = new SqlCommand(str, connection))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    str = "UPDATE AccSubMaster SET CodeShThree = '' Where (CodeShThree Is Null)";
                    using (SqlCommand command = new SqlCommand(str, connection))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                    // Only the code columns are blanked. CodeTabagheSh1 to 3 and CodeTabagheMarkaz
                    // are also grouped in the breakdown query, but they are left as stored.
                    str = "UPDATE AccSubMaster SET CodeMarkazSanad = '' Where (CodeMarkazSanad Is Null)";
                    using (SqlCommand command = new SqlCommand(str, connection))
                    {
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                }
                // The using block has already disposed this connection, so these calls do nothing
                // further.
                connection.Close(); connection.Dispose();
                // The two Mahiyat literals differ only in the character used for the final letter
                // (Persian and Arabic yeh), so either stored spelling matches. Mandeh is debit
                // minus credit, so a positive value is a debit balance. For example, debit 1,500
                // and credit 2,000 give Mandeh -500, a credit balance. HAVING drops accounts whose
                // balance nets to exactly zero, since they need no closing entry.
                str = "SELECT AccSubMaster.CodeColSanad, AccCodeCol.DescriptionCol,  AccSubMaster.CodeMoeenSanad, AccCodeMoeen.DescriptionMoeen,  SUM(AccSubMaster.Bedehkar) AS SumBed, SUM(AccSubMaster.Bestankar) AS SumBes,  SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) As Mandeh  FROM AccCodeCol INNER JOIN  AccSubMaster ON AccCodeCol.Col = AccSubMaster.CodeColSanad INNER JOIN  AccCodeMoeen ON AccCodeCol.Col = AccCodeMoeen.R_Col AND AccSubMaster.CodeMoeenSanad =  AccCodeMoeen.Moeen  WHERE (AccCodeCol.Mahiyat = N'" +"سود و زیانی"+ "' OR AccCodeCol.Mahiyat = N'"+"سود و زیاني"+"') And dbo.AccSubMaster.YearWork = " + VarPublic.SaleMali.ToString() + " GROUP BY AccSubMaster.CodeColSanad, AccSubMaster.CodeMoeenSanad,  AccCodeCol.DescriptionCol, AccCodeMoeen.DescriptionMoeen  Having (SUM(AccSubMaster.Bedehkar - AccSubMaster.Bestankar) <> 0)  ORDER BY AccSubMaster.CodeColSanad, AccSubMaster.CodeMoeenSanad";


                // The adapter's command is bound to a new connection that is never opened here.
                // Fill manages it as noted below.
                SqlCommand command3 = new SqlCommand();
                connection = new SqlConnection(VarPublic.StrConnection);
                connection.Close();
                command3 = new SqlCommand(str, connection);
                SqlDataAdapter adapter = new SqlDataAdapter();
                DataTable table = new DataTable();
                // SqlDataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards. The connection is therefore never opened explicitly here.
                adapter.SelectCommand = command3;
                adapter.Fill(table);

                // The BindingSource sits between the table and the grid. Binding generates one
                // grid column per query alias.
                BindingSource source = new BindingSource();
                source.DataSource = table;
                this.GridBase.DataSource = source;

                // Columns are found by the aliases in the query text. Renaming an alias there
                // makes these lookups find no column.
                this.GridBase.Columns["CodeColSanad"].HeaderText = "کل";
                this.GridBase.Columns["DescriptionCol"].HeaderText = "شرح کل";
                this.GridBase.Columns["CodeMoeenSanad"].HeaderText = "معین";
                this.GridBase.Columns["DescriptionMoeen"].HeaderText = "شرح معین";
                this.GridBase.Columns["SumBed"].HeaderText = "بدهکار";
                this.GridBase.Columns["SumBes"].HeaderText = "بستانکار";
                this.GridBase.Columns["Mandeh"].HeaderText = "مانده";

                // Widths are in pixels; together with chk they roughly fill the 900-pixel grid.
                this.GridBase.Columns["CodeColSanad"].Width = 60;
                this.GridBase.Columns["DescriptionCol"].Width = 250;
                this.GridBase.Columns["CodeMoeenSanad"].Width = 60;
                this.GridBase.Columns["DescriptionMoeen"].Width = 300;
                this.GridBase.Columns["SumBed"].Width = 150;
                this.GridBase.Columns["SumBes"].Width = 150;
                this.GridBase.Columns["Mandeh"].Width = 150;

                this.GridBase.Columns["CodeColSanad"].ReadOnly = true;
                this.GridBase.Columns["DescriptionCol"].ReadOnly = true;
                this.GridBase.Columns["CodeMoeenSanad"].ReadOnly = true;
                this.GridBase.Columns["DescriptionMoeen"].ReadOnly = true;
                this.GridBase.Columns["SumBed"].ReadOnly = true;
                this.GridBase.Columns["SumBes"].ReadOnly = true;
                this.GridBase.Columns["Mandeh"].ReadOnly = true;

                // This unbound check-box column is the only editable column in GridBase. Its
                // values are not part of the DataTable.
                DataGridViewCheckBoxColumn chkColumn = new DataGridViewCheckBoxColumn();
                // Cells of a new check-box column start as null. btnSodorSanad reads them with
                // Convert.ToBoolean, which turns null into false, so an untouched row is treated
                // as unticked.
                chkColumn.Name = "chk";
                chkColumn.HeaderText = "";
                chkColumn.Width = 50;
                chkColumn.ReadOnly = false;
                chkColumn.FillWeight = 10;
                this.GridBase.Columns.Add(chkColumn);

                connection.Close();


                // This is a finer breakdown of the same balances, one row per combination of
                // general, subsidiary, the three floating levels and cost centre. It relies on the
                // '' normalisation above for its grouping. The zero-balance rule matches the
                // summary query.
                str = "SELECT dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad,  dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne,  dbo.AccSubMaster.CodeTabagheSh2, dbo.AccSubMaster.CodeShTwo, dbo.AccSubMaster.CodeTabagheSh3,  dbo.AccSubMaster.CodeShThree, dbo.AccSubMaster.CodeTabagheMarkaz, dbo.AccSubMaster.CodeMarkazSanad,  SUM(dbo.AccSubMaster.Bedehkar) AS SumBed, SUM(dbo.AccSubMaster.Bestankar)  AS SumBes, SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) AS Mandeh  FROM dbo.AccCodeCol INNER JOIN  dbo.AccSubMaster ON dbo.AccCodeCol.Col = dbo.AccSubMaster.CodeColSanad  WHERE (dbo.AccCodeCol.Mahiyat = N'" +"سود و زیانی"+ "' OR dbo.AccCodeCol.Mahiyat = N'"+"سود و زیاني"+"') And dbo.AccSubMaster.YearWork = " + VarPublic.SaleMali.ToString() + " GROUP BY dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad,  dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne,  dbo.AccSubMaster.CodeTabagheSh2, dbo.AccSubMaster.CodeShTwo, dbo.AccSubMaster.CodeTabagheSh3,  dbo.AccSubMaster.CodeShThree, dbo.AccSubMaster.CodeTabagheMarkaz ,  dbo.AccSubMaster.CodeMarkazSanad  Having (SUM(dbo.AccSubMaster.Bedehkar - dbo.AccSubMaster.Bestankar) <> 0)  ORDER BY dbo.AccSubMaster.CodeColSanad, dbo.AccSubMaster.CodeMoeenSanad,  dbo.AccSubMaster.CodeTabagheSh1, dbo.AccSubMaster.CodeShOne,  dbo.AccSubMaster.CodeTabagheSh2, dbo.AccSubMaster.CodeShTwo,  dbo.AccSubMaster.CodeTabagheSh3, dbo.AccSubMaster.CodeShThree,  dbo.AccSubMaster.CodeTabagheMarkaz , dbo.AccSubMaster.CodeMarkazSanad ";


                // The breakdown is loaded the same way as the summary, on a fresh connection,
                // command, adapter and table.
                command3 = new SqlCommand();
                connection = new SqlConnection(VarPublic.StrConnection);
                connection.Close();
                command3 = new SqlCommand(str, connection);
                adapter = new SqlDataAdapter();
                table = new DataTable();
                adapter.SelectCommand = command3;
                adapter.Fill(table);

                source = new BindingSource();
                source.DataSource = table;
                // GridViewSub columns take the aliases of this query: CodeShOne, CodeTabagheSh1,
                // CodeMarkazSanad and the others. btnSodorSanad reads these names directly.
                this.GridViewSub.DataSource = source;

                // These buttons are revealed only after both fills succeed. An SqlException or the
                // provisional-voucher return leaves them hidden.
                this.btnCode.Visible = true;
                this.btnSodorSanad.Visible = true;
            }
            catch (SqlException exception)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(exception.Message);
            }
            finally
            {
                // By this point connection refers to the last connection created in the try block.
                if (connection != null)
                    connection.Close();
                // The reader may already be closed or still null if the first query failed, and
                // both cases are handled.
                if (reader != null)
                    reader.Close();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A floating account is chosen only after the general and subsidiary accounts. Those two
        /// are handed to the picker through StrSelect04 and StrSelect05. StrSelect01 to 03 are
        /// cleared first because results come back through the same shared fields. Any field the
        /// picker does not set then returns empty rather than left over from an earlier pick.
        /// </summary>
        private void btnSh1_Click(object sender, EventArgs e)
        {
            // Picking a floating account needs the general and subsidiary codes first, and each
            // missing one gets its own warning.
            if (this.txtColCode.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "ابتدا کد کل را مشخص نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else if (this.txtMoeenCode.Text == "")
            {
                FrmMessage message2 = new FrmMessage();
                message2.lblMessage.Text = "ابتدا کد معین را مشخص نمایید";
                message2.picAlarm.Visible = true;
                message2.btnOk.Visible = true;
                message2.ShowDialog();
            }
            else
            {
                VarPublic.StrSelect04 = this.txtColCode.Text;
                VarPublic.StrSelect05 = this.txtMoeenCode.Text;
                VarPublic.StrSelect01 = "";
                VarPublic.StrSelect02 = "";
                VarPublic.StrSelect03 = "";
                // Each floating-account button passes its own picker mode (5 to 8). Otherwise the
                // four handlers are identical.
                VarPublic.CallFormCodeAcc = 5;
                new FrmSelectCodeAcc().ShowDialog();
                this.txtSh1Code.Text = VarPublic.StrSelect01;
                this.txtSh1Desc.Text = VarPublic.StrSelect02;
                this.txtSh1T.Text = VarPublic.StrSelect03;
            }
        }

        /// <summary>
        /// Same steps as btnSh1, using picker mode 6 and the second row of floating boxes.
        /// </summary>
        private void btnSh2_Click(object sender, EventArgs e)
        {
            if (this.txtColCode.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "ابتدا کد کل را مشخص نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else if (this.txtMoeenCode.Text == "")
            {
                FrmMessage message2 = new FrmMessage();
                message2.lblMessage.Text = "ابتدا کد معین را مشخص نمایید";
                message2.picAlarm.Visible = true;
                message2.btnOk.Visible = true;
                message2.ShowDialog();
            }
            else
            {
                VarPublic.StrSelect04 = this.txtColCode.Text;
                VarPublic.StrSelect05 = this.txtMoeenCode.Text;
                VarPublic.StrSelect01 = "";
                VarPublic.StrSelect02 = "";
                VarPublic.StrSelect03 = "";
                VarPublic.CallFormCodeAcc = 6;
                new FrmSelectCodeAcc().ShowDialog();
                this.txtSh2Code.Text = VarPublic.StrSelect01;
                this.txtSh2Desc.Text = VarPublic.StrSelect02;
                this.txtSh2T.Text = VarPublic.StrSelect03;
            }
        }

        /// <summary>
        /// Same steps as btnSh1, using picker mode 7 and the third row of floating boxes.
        /// </summary>
        private void btnSh3_Click(object sender, EventArgs e)
        {
            if (this.txtColCode.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "ابتدا کد کل را مشخص نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else if (this.txtMoeenCode.Text == "")
            {
                FrmMessage message2 = new FrmMessage();
                message2.lblMessage.Text = "ابتدا کد معین را مشخص نمایید";
                message2.picAlarm.Visible = true;
                message2.btnOk.Visible = true;
                message2.ShowDialog();
            }
            else
            {
                VarPublic.StrSelect04 = this.txtColCode.Text;
                VarPublic.StrSelect05 = this.txtMoeenCode.Text;
                VarPublic.StrSelect01 = "";
                VarPublic.StrSelect02 = "";
                VarPublic.StrSelect03 = "";
                VarPublic.CallFormCodeAcc = 7;
                new FrmSelectCodeAcc().ShowDialog();
                this.txtSh3Code.Text = VarPublic.StrSelect01;
                this.txtSh3Desc.Text = VarPublic.StrSelect02;
                this.txtSh3T.Text = VarPublic.StrSelect03;
            }
        }

        /// <summary>
        /// Same steps as btnSh1, using picker mode 8 and the fourth row of floating boxes.
        /// </summary>
        private void btnSh4_Click(object sender, EventArgs e)
        {
            if (this.txtColCode.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "ابتدا کد کل را مشخص نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else if (this.txtMoeenCode.Text == "")
            {
                FrmMessage message2 = new FrmMessage();
                message2.lblMessage.Text = "ابتدا کد معین را مشخص نمایید";
                message2.picAlarm.Visible = true;
                message2.btnOk.Visible = true;
                message2.ShowDialog();
            }
            else
            {
                VarPublic.StrSelect04 = this.txtColCode.Text;
                VarPublic.StrSelect05 = this.txtMoeenCode.Text;
                VarPublic.StrSelect01 = "";
                VarPublic.StrSelect02 = "";
                VarPublic.StrSelect03 = "";
                VarPublic.CallFormCodeAcc = 8;
                new FrmSelectCodeAcc().ShowDialog();
                this.txtSh4Code.Text = VarPublic.StrSelect01;
                this.txtSh4Desc.Text = VarPublic.StrSelect02;
                this.txtSh4T.Text = VarPublic.StrSelect03;
            }
        }

        /// <summary>
        /// ValReturnMsg is reset before the dialog, so closing it without pressing yes counts as a
        /// refusal. The account checks run only after the user confirms.
        /// </summary>
        private void btnSodorSanad_Click(object sender, EventArgs e)
        {
            FrmMessage message = new FrmMessage();
            message.lblMessage.Text = "آیا نسبت به صدور سند بستن حساب اطمینان دارید؟";
            message.btnYes.Visible = true;
            message.btnCancel.Visible = true;
            message.imgSoal.Visible = true;
            VarPublic.ValReturnMsg = 0;
            message.ShowDialog();
            if (VarPublic.ValReturnMsg == 1)
            {
                // The balancing article needs a general and a subsidiary code; the floating boxes
                // may stay empty and are then sent as empty strings.
                if (this.txtColCode.Text == "")
                {
                    FrmMessage message2 = new FrmMessage();
                    message2.lblMessage.Text = "کد کل را برای بستن حساب مشخص نمایید";
                    message2.picAlarm.Visible = true;
                    message2.btnOk.Visible = true;
                    message2.ShowDialog();
                }
                else if (this.txtMoeenCode.Text == "")
                {
                    FrmMessage message3 = new FrmMessage();
                    message3.lblMessage.Text = "کد معین را برای بستن حساب مشخص نمایید";
                    message3.picAlarm.Visible = true;
                    message3.btnOk.Visible = true;
                    message3.ShowDialog();
                }
                else
                {
                    // One line per GridViewSub row of each account ticked in GridBase, on the other
                    // side of its balance (Mandeh is debit minus credit), and one line for the net
                    // to the codes chosen in pnlCloseCode, so that the voucher balances. Type 110
                    // keeps it apart from FrmStartEnd's opening (100) and closing (120) vouchers.
                    this.Cursor = Cursors.WaitCursor;
                    // The number comes back as a string and is converted with Convert.ToInt32 for
                    // the header and for every article.
                    string SanadSodorId = VarSodorSanadAcc.FindNumberSanad(this.DateSanad.Text);
                    // Because newRecordId is zeroed first, _IdAccMaster is 0 whenever the header
                    // call is skipped because FlagSodorSandOk was false after the number lookup.
                    VarSodorSanadAcc.newRecordId = 0;
                    VarSodorSanadAcc.FlagNumSandTekrari = false;
                    if (VarSodorSanadAcc.FlagSodorSandOk)
                        VarSodorSanadAcc.AccSanadTitr(this.DateSanad.Text, Convert.ToInt32(SanadSodorId), this.textBoxX1.Text, "بستن حساب", 110, 0, "", true, true);
                    // row numbers the articles from 1 in posting order. The pre-increment gives
                    // the first article 1 and the balancing article the last number.
                    int _IdAccMaster = VarSodorSanadAcc.newRecordId, row = 0;
                    // Net sums the Mandeh of every posted breakdown row. The balancing article
                    // later uses it.
                    double Net = 0;
                    foreach (DataGridViewRow rowBase in this.GridBase.Rows)
                    {
                        // Rows are skipped when the header has no id or chk is unticked; an
                        // untouched chk cell is null and converts to false.
                        if (_IdAccMaster == 0 || !Convert.ToBoolean(rowBase.Cells["chk"].Value))
                            continue;
                        // For each ticked account, every GridViewSub row is scanned, so the cost
                        // grows as ticked accounts times breakdown rows.
                        foreach (DataGridViewRow rows in this.GridViewSub.Rows)
                        {
                            // Rows match on the general and subsidiary codes only, compared as
                            // text; all floating and cost-centre variants of the account are
                            // posted.
                            if (rows.Cells["CodeColSanad"].Value.ToString() != rowBase.Cells["CodeColSanad"].Value.ToString() || rows.Cells["CodeMoeenSanad"].Value.ToString() != rowBase.Cells["CodeMoeenSanad"].Value.ToString())
                                continue;
                            // For example, a row with Mandeh -500 is posted as amount 500 with the
                            // flag true, and a row with Mandeh 800 as amount 800 with the flag
                            // false.
                            double Mandeh = Convert.ToDouble(rows.Cells["Mandeh"].Value);
                            Net += Mandeh;
                            // The last two general-level slots are always sent empty.
                            string[] Col = new[] { rows.Cells["CodeColSanad"].Value.ToString(), rows.Cells["CodeMoeenSanad"].Value.ToString(), "", "" };
                            // Sh is ordered as code, then level, for floating one, two and three,
                            // followed by the cost-centre code and its level. The balancing
                            // article below uses the same order.
                            string[] Sh = new[] { rows.Cells["CodeShOne"].Value.ToString(), rows.Cells["CodeTabagheSh1"].Value.ToString(), rows.Cells["CodeShTwo"].Value.ToString(), rows.Cells["CodeTabagheSh2"].Value.ToString(), rows.Cells["CodeShThree"].Value.ToString(), rows.Cells["CodeTabagheSh3"].Value.ToString(), rows.Cells["CodeMarkazSanad"].Value.ToString(), rows.Cells["CodeTabagheMarkaz"].Value.ToString() };
                            VarSodorSanadAcc.AccSanadArticl(Convert.ToInt32(SanadSodorId), Col, Sh, this.textBoxX1.Text, Math.Abs(Mandeh), Mandeh < 0, this.DateSanad.Text, ++row, 110, "", "بستن حساب", _IdAccMaster, 0, true, true);
                            // Zeroing _IdAccMaster makes the outer check skip later accounts,
                            // stops the balancing article and triggers the error message at the
                            // end.
                            if (!VarSodorSanadAcc.FlagSodorSandOk)
                                _IdAccMaster = 0;
                        }
                    }
                    // For example, breakdown rows of 800 and -500 give Net 300. That is posted as
                    // amount 300 with Net > 0 true, the flag a single row of Mandeh -300 would
                    // get, so the voucher nets to zero. With Net 0 no balancing article is posted.
                    if (_IdAccMaster != 0 && Net != 0)
                    {
                        // The fourth floating selection occupies the slots that breakdown articles
                        // fill with the cost-centre code and level.
                        string[] Col = new[] { this.txtColCode.Text, this.txtMoeenCode.Text, "", "" };
                        string[] Sh = new[] { this.txtSh1Code.Text, this.txtSh1T.Text, this.txtSh2Code.Text, this.txtSh2T.Text, this.txtSh3Code.Text, this.txtSh3T.Text, this.txtSh4Code.Text, this.txtSh4T.Text };
                        VarSodorSanadAcc.AccSanadArticl(Convert.ToInt32(SanadSodorId), Col, Sh, this.textBoxX1.Text, Math.Abs(Net), Net > 0, this.DateSanad.Text, ++row, 110, "", "بستن حساب", _IdAccMaster, 0, true, true);
                    }
                    this.Cursor = Cursors.Default;
                    // The error is shown when no header id was obtained, or when FlagSodorSandOk
                    // is false after the last call made.
                    if (_IdAccMaster == 0 || !VarSodorSanadAcc.FlagSodorSandOk)
                    {
                        FrmMessage message4 = new FrmMessage();
                        message4.lblMessage.Text = "اشکالی ثبت سند جدید وجود دارد، دوباره تلاش نمایید";
                        message4.imgEkhtar.Visible = true;
                        message4.btnOk.Visible = true;
                        message4.ShowDialog();
                        return;
                    }
                    // Hiding the button and unbinding both grids stop the same balances from being
                    // posted again before a new Refresh.
                    this.btnSodorSanad.Visible = false;
                    this.GridBase.DataSource = null;
                    this.GridBase.Refresh();
                    this.GridViewSub.DataSource = null;
                    this.GridViewSub.Refresh();
                    // FrmPayam is opened with Show, so this form stays usable behind it.
                    new FrmPayam().Show();
                }
            }
        }

        /// <summary>
        /// This runs the same closing-voucher query as the first step of Refresh and adds the rows
        /// to GridCloseSanad.
        /// </summary>
        private void btnViewSanad_Click(object sender, EventArgs e)
        {
            // Uses the same pattern as Refresh: variables outside try, and cleanup and cursor
            // reset in finally.
            SqlConnection connection = null;
            SqlDataReader reader = null;
            string str = "";
            Cursor = Cursors.WaitCursor;
            try
            {
                using (connection = new SqlConnection(VarPublic.StrConnection))
                {
                    str = "Select IdSanad, NumberSanad, DateSanad From AccMaster Where YearWork = " + VarPublic.SaleMali.ToString() + " And FlagCloseSanad = 1";
                    connection.Open();
                    // Clearing first means repeated views do not duplicate rows that Refresh or an
                    // earlier view added.
                    this.GridCloseSanad.Rows.Clear();
                    // The panel opens even when the query returns no rows, and it then shows an
                    // empty list.
                    this.pnlAsnad.Visible = true;
                    using (SqlCommand command = new SqlCommand(str, connection))
                    {
                        reader = command.ExecuteReader();
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                this.GridCloseSanad.Rows.Add(new object[] { reader["IdSanad"].ToString(), reader["NumberSanad"].ToString(), reader["DateSanad"].ToString() });
                            }
                        }
                    }
                }
            }
            catch (SqlException exception)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(exception.Message);
            }
            finally
            {
                if (connection != null)
                    connection.Close();
                if (reader != null)
                    reader.Close();
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Choosing a general account clears the subsidiary and all floating selections. This keeps
        /// every later selection tied to the current general account. If the picker returns
        /// nothing, the general code is empty and the other buttons refuse to open their pickers.
        /// </summary>
        private void btnCol_Click(object sender, EventArgs e)
        {
            // Mode 1 sends no StrSelect04, because a general account depends on no earlier choice.
            VarPublic.StrSelect01 = "";
            VarPublic.StrSelect02 = "";
            VarPublic.StrSelect03 = "";
            VarPublic.CallFormCodeAcc = 1;
            new FrmSelectCodeAcc().ShowDialog();
            // The picker's third value is not used for the general account.
            this.txtColCode.Text = VarPublic.StrSelect01;
            this.txtColDesc.Text = VarPublic.StrSelect02;
            this.txtMoeenCode.Text = "";
            this.txtMoeenDesc.Text = "";
            this.txtSh1Code.Text = "";
            this.txtSh1Desc.Text = "";
            this.txtSh1T.Text = "";
            this.txtSh2Code.Text = "";
            this.txtSh2Desc.Text = "";
            this.txtSh2T.Text = "";
            this.txtSh3Code.Text = "";
            this.txtSh3Desc.Text = "";
            this.txtSh3T.Text = "";
            this.txtSh4Code.Text = "";
            this.txtSh4Desc.Text = "";
            this.txtSh4T.Text = "";
        }

        /// <summary>
        /// The subsidiary picker is limited to the chosen general account through StrSelect04. A
        /// new subsidiary clears the floating selections for the same reason btnCol clears
        /// everything below it.
        /// </summary>
        private void btnMoeen_Click(object sender, EventArgs e)
        {
            // A subsidiary can only be picked under a chosen general code.
            if (this.txtColCode.Text == "")
            {
                FrmMessage message = new FrmMessage();
                message.lblMessage.Text = "ابتدا کد کل را مشخص نمایید";
                message.picAlarm.Visible = true;
                message.btnOk.Visible = true;
                message.ShowDialog();
            }
            else
            {
                VarPublic.StrSelect04 = this.txtColCode.Text;
                VarPublic.StrSelect01 = "";
                VarPublic.StrSelect02 = "";
                VarPublic.StrSelect03 = "";
                // Mode 2 is the subsidiary picker, and it reads StrSelect04 set just above.
                VarPublic.CallFormCodeAcc = 2;
                new FrmSelectCodeAcc().ShowDialog();
                this.txtMoeenCode.Text = VarPublic.StrSelect01;
                this.txtMoeenDesc.Text = VarPublic.StrSelect02;
                this.txtSh1Code.Text = "";
                this.txtSh1Desc.Text = "";
                this.txtSh1T.Text = "";
                this.txtSh2Code.Text = "";
                this.txtSh2Desc.Text = "";
                this.txtSh2T.Text = "";
                this.txtSh3Code.Text = "";
                this.txtSh3Desc.Text = "";
                this.txtSh3T.Text = "";
                this.txtSh4Code.Text = "";
                this.txtSh4Desc.Text = "";
                this.txtSh4T.Text = "";
            }
        }

        /// <summary>
        /// components holds only non-control designer components. Child controls are disposed
        /// through base.Dispose along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several controls start hidden and are revealed only by Refresh or by the panel buttons.
        /// These are lblDesc, btnViewSanad, btnCode, btnSodorSanad, pnlAsnad, pnlCloseCode and
        /// GridViewSub.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            this.groupPanel1 = new GroupPanel();
            this.lblDesc = new PanelEx();
            this.btnSodorSanad = new ButtonX();
            this.btnCode = new ButtonX();
            this.btnViewSanad = new ButtonX();
            this.btnRefresh = new ButtonX();
            this.DateSanad = new DateTimeSelector();
            this.labelX2 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.labelX1 = new LabelX();
            this.GridBase = new DataGridViewX();
            this.GridViewSub = new DataGridViewX();
            this.pnlAsnad = new GroupPanel();
            this.GridCloseSanad = new DataGridViewX();
            this.IdSanad = new DataGridViewTextBoxColumn();
            this.NumberSanad = new DataGridViewTextBoxColumn();
            this.SanadDate = new DataGridViewTextBoxColumn();
            this.btnHideClose = new ButtonX();
            this.btnDelAsnadClose = new ButtonX();
            this.pnlCloseCode = new GroupPanel();
            this.btnSh4 = new ButtonX();
            this.btnSh3 = new ButtonX();
            this.btnSh2 = new ButtonX();
            this.btnSh1 = new ButtonX();
            this.btnMoeen = new ButtonX();
            this.btnCol = new ButtonX();
            this.btnHideCode = new ButtonX();
            this.labelX8 = new LabelX();
            this.labelX7 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            this.txtSh4Desc = new TextBoxX();
            this.txtSh4T = new TextBoxX();
            this.txtSh3T = new TextBoxX();
            this.txtSh2T = new TextBoxX();
            this.txtSh1T = new TextBoxX();
            this.txtSh4Code = new TextBoxX();
            this.txtSh3Desc = new TextBoxX();
            this.txtSh3Code = new TextBoxX();
            this.txtSh2Desc = new TextBoxX();
            this.txtSh2Code = new TextBoxX();
            this.txtSh1Desc = new TextBoxX();
            this.txtSh1Code = new TextBoxX();
            this.txtMoeenDesc = new TextBoxX();
            this.txtMoeenCode = new TextBoxX();
            this.txtColDesc = new TextBoxX();
            this.txtColCode = new TextBoxX();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize)this.GridBase).BeginInit();
            ((ISupportInitialize)this.GridViewSub).BeginInit();
            this.pnlAsnad.SuspendLayout();
            ((ISupportInitialize)this.GridCloseSanad).BeginInit();
            this.pnlCloseCode.SuspendLayout();
            base.SuspendLayout();
            this.groupPanel1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblDesc);
            this.groupPanel1.Controls.Add(this.btnSodorSanad);
            this.groupPanel1.Controls.Add(this.btnCode);
            this.groupPanel1.Controls.Add(this.btnViewSanad);
            this.groupPanel1.Controls.Add(this.btnRefresh);
            this.groupPanel1.Controls.Add(this.DateSanad);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.textBoxX1);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.DisabledBackColor = Color.Empty;
            this.groupPanel1.Location = new Point(3, 2);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(900, 0x56);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            this.lblDesc.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.lblDesc.CanvasColor = SystemColors.Control;
            this.lblDesc.DisabledBackColor = Color.Empty;
            this.lblDesc.Location = new Point(3, 3);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new Size(0x10f, 0x26);
            this.lblDesc.Style.Alignment = StringAlignment.Far;
            this.lblDesc.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.lblDesc.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.lblDesc.Style.Border = eBorderType.SingleLine;
            this.lblDesc.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.lblDesc.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.lblDesc.Style.GradientAngle = 90;
            this.lblDesc.Style.WordWrap = true;
            this.lblDesc.TabIndex = 0x15;
            this.lblDesc.Visible = false;
            this.btnSodorSanad.AccessibleRole = AccessibleRole.PushButton;
            this.btnSodorSanad.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnSodorSanad.ColorTable = eButtonColor.BlueOrb;
            this.btnSodorSanad.Cursor = Cursors.Hand;
            this.btnSodorSanad.Image = Properties.Resources.Copy02;
            this.btnSodorSanad.ImageFixedSize = new Size(0x30, 0x30);
            this.btnSodorSanad.Location = new Point(0x118, 3);
            this.btnSodorSanad.Name = "btnSodorSanad";
            this.btnSodorSanad.Size = new Size(0x68, 0x4d);
            this.btnSodorSanad.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSodorSanad.TabIndex = 20;
            this.btnSodorSanad.Text = "صدور سند بستن حساب";
            this.btnSodorSanad.Visible = false;
            this.btnSodorSanad.Click += new EventHandler(this.btnSodorSanad_Click);
            this.btnCode.AccessibleRole = AccessibleRole.PushButton;
            this.btnCode.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnCode.ColorTable = eButtonColor.BlueOrb;
            this.btnCode.Cursor = Cursors.Hand;
            this.btnCode.Image = Properties.Resources.Acc02;
            this.btnCode.ImageFixedSize = new Size(0x30, 0x30);
            this.btnCode.Location = new Point(390, 3);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new Size(0x68, 0x4d);
            this.btnCode.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCode.TabIndex = 20;
            this.btnCode.Text = "تعین کدینگ بستن حساب";
            this.btnCode.Visible = false;
            this.btnCode.Click += new EventHandler(this.btnCode_Click);
            this.btnViewSanad.AccessibleRole = AccessibleRole.PushButton;
            this.btnViewSanad.ColorTable = eButtonColor.BlueOrb;
            this.btnViewSanad.Cursor = Cursors.Hand;
            this.btnViewSanad.Image = Properties.Resources.search_b_icon;
            this.btnViewSanad.ImageFixedSize = new Size(0x20, 0x20);
            this.btnViewSanad.Location = new Point(3, 0x2d);
            this.btnViewSanad.Name = "btnViewSanad";
            this.btnViewSanad.Size = new Size(0x8e, 0x21);
            this.btnViewSanad.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnViewSanad.TabIndex = 20;
            this.btnViewSanad.Text = "دیدن اسناد";
            this.btnViewSanad.Visible = false;
            this.btnViewSanad.Click += new EventHandler(this.btnViewSanad_Click);
            this.btnRefresh.AccessibleRole = AccessibleRole.PushButton;
            this.btnRefresh.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnRefresh.ColorTable = eButtonColor.BlueOrb;
            this.btnRefresh.Cursor = Cursors.Hand;
            this.btnRefresh.Image = Properties.Resources.Refresh_icon;
            this.btnRefresh.ImageFixedSize = new Size(0x20, 0x20);
            this.btnRefresh.Location = new Point(500, 0x23);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(0x68, 0x2a);
            this.btnRefresh.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnRefresh.TabIndex = 20;
            this.btnRefresh.Text = "بررسی اسناد";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.DateSanad.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.DateSanad.Location = new Point(0x2ba, 0x22);
            this.DateSanad.Name = "DateSanad";
            this.DateSanad.RightToLeft = RightToLeft.No;
            this.DateSanad.Size = new Size(0x6c, 0x1c);
            this.DateSanad.TabIndex = 4;
            this.DateSanad.UsePersianFormat = true;
            this.labelX2.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(0x338, 0x22);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x3f, 0x17);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "تاریخ سند";
            this.textBoxX1.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = eCornerType.Square;
            this.textBoxX1.Location = new Point(500, 3);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PreventEnterBeep = true;
            this.textBoxX1.Size = new Size(0x132, 0x1b);
            this.textBoxX1.TabIndex = 1;
            this.labelX1.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(0x32c, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x4b, 0x17);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "شرح سند";
            this.GridBase.AllowUserToAddRows = false;
            this.GridBase.AllowUserToDeleteRows = false;
            this.GridBase.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.GridBase.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.GridBase.DefaultCellStyle = style;
            this.GridBase.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.GridBase.Location = new Point(3, 0x5b);
            this.GridBase.Name = "GridBase";
            this.GridBase.RowHeadersWidth = 0x19;
            this.GridBase.Size = new Size(900, 0x1ac);
            this.GridBase.TabIndex = 1;
            this.GridViewSub.AllowUserToAddRows = false;
            this.GridViewSub.AllowUserToDeleteRows = false;
            this.GridViewSub.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            this.GridViewSub.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.ControlText;
            style2.WrapMode = DataGridViewTriState.False;
            this.GridViewSub.DefaultCellStyle = style2;
            this.GridViewSub.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.GridViewSub.Location = new Point(0x35, 0xda);
            this.GridViewSub.Name = "GridViewSub";
            this.GridViewSub.ReadOnly = true;
            this.GridViewSub.RowHeadersWidth = 0x19;
            this.GridViewSub.Size = new Size(850, 0x12d);
            this.GridViewSub.TabIndex = 2;
            this.GridViewSub.Visible = false;
            this.pnlAsnad.BackColor = Color.Yellow;
            this.pnlAsnad.CanvasColor = SystemColors.Control;
            this.pnlAsnad.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.pnlAsnad.Controls.Add(this.GridCloseSanad);
            this.pnlAsnad.Controls.Add(this.btnHideClose);
            this.pnlAsnad.Controls.Add(this.btnDelAsnadClose);
            this.pnlAsnad.DisabledBackColor = Color.Empty;
            this.pnlAsnad.Location = new Point(3, 0x5b);
            this.pnlAsnad.Name = "pnlAsnad";
            this.pnlAsnad.Size = new Size(0x1a8, 0x12a);
            this.pnlAsnad.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.pnlAsnad.Style.BackColorGradientAngle = 90;
            this.pnlAsnad.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlAsnad.Style.BorderBottom = eStyleBorderType.Solid;
            this.pnlAsnad.Style.BorderBottomWidth = 1;
            this.pnlAsnad.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnlAsnad.Style.BorderLeft = eStyleBorderType.Solid;
            this.pnlAsnad.Style.BorderLeftWidth = 1;
            this.pnlAsnad.Style.BorderRight = eStyleBorderType.Solid;
            this.pnlAsnad.Style.BorderRightWidth = 1;
            this.pnlAsnad.Style.BorderTop = eStyleBorderType.Solid;
            this.pnlAsnad.Style.BorderTopWidth = 1;
            this.pnlAsnad.Style.CornerDiameter = 4;
            this.pnlAsnad.Style.CornerType = eCornerType.Rounded;
            this.pnlAsnad.Style.TextAlignment = eStyleTextAlignment.Center;
            this.pnlAsnad.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.pnlAsnad.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.pnlAsnad.StyleMouseDown.CornerType = eCornerType.Square;
            this.pnlAsnad.StyleMouseOver.CornerType = eCornerType.Square;
            this.pnlAsnad.TabIndex = 0;
            this.pnlAsnad.Text = "اسناد بستن حساب های موجود در سیستم";
            this.pnlAsnad.Visible = false;
            this.GridCloseSanad.AllowUserToAddRows = false;
            this.GridCloseSanad.AllowUserToDeleteRows = false;
            this.GridCloseSanad.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridCloseSanad.Columns.AddRange(new DataGridViewColumn[] { this.IdSanad, this.NumberSanad, this.SanadDate });
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = DataGridViewTriState.False;
            this.GridCloseSanad.DefaultCellStyle = style3;
            this.GridCloseSanad.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.GridCloseSanad.Location = new Point(3, 4);
            this.GridCloseSanad.Name = "GridCloseSanad";
            this.GridCloseSanad.ReadOnly = true;
            this.GridCloseSanad.RowHeadersWidth = 0x19;
            this.GridCloseSanad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridCloseSanad.Size = new Size(0x19c, 0xe1);
            this.GridCloseSanad.TabIndex = 0;
            this.IdSanad.HeaderText = "IdSanad";
            this.IdSanad.Name = "IdSanad";
            this.IdSanad.ReadOnly = true;
            this.IdSanad.Visible = false;
            this.NumberSanad.HeaderText = "شماره سند";
            this.NumberSanad.Name = "NumberSanad";
            this.NumberSanad.ReadOnly = true;
            this.NumberSanad.Width = 120;
            this.SanadDate.HeaderText = "تاریخ سند";
            this.SanadDate.Name = "SanadDate";
            this.SanadDate.ReadOnly = true;
            this.SanadDate.Width = 150;
            this.btnHideClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnHideClose.ColorTable = eButtonColor.BlueOrb;
            this.btnHideClose.Cursor = Cursors.Hand;
            this.btnHideClose.Image = Properties.Resources._1119_32;
            this.btnHideClose.ImageFixedSize = new Size(0x20, 0x20);
            this.btnHideClose.Location = new Point(3, 0xea);
            this.btnHideClose.Name = "btnHideClose";
            this.btnHideClose.Size = new Size(0x26, 0x21);
            this.btnHideClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnHideClose.TabIndex = 20;
            this.btnHideClose.Click += new EventHandler(this.btnHideClose_Click);
            this.btnDelAsnadClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnDelAsnadClose.ColorTable = eButtonColor.BlueOrb;
            this.btnDelAsnadClose.Cursor = Cursors.Hand;
            this.btnDelAsnadClose.Image = Properties.Resources._1075;
            this.btnDelAsnadClose.ImageFixedSize = new Size(0x20, 0x20);
            this.btnDelAsnadClose.Location = new Point(0xf9, 0xea);
            this.btnDelAsnadClose.Name = "btnDelAsnadClose";
            this.btnDelAsnadClose.Size = new Size(0xa6, 0x21);
            this.btnDelAsnadClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnDelAsnadClose.TabIndex = 20;
            this.btnDelAsnadClose.Text = "حذف سند بستن حساب";
            this.btnDelAsnadClose.Visible = false;
            this.btnDelAsnadClose.Click += new EventHandler(this.btnDelAsnadClose_Click);
            this.pnlCloseCode.BackColor = Color.Lime;
            this.pnlCloseCode.CanvasColor = SystemColors.Control;
            this.pnlCloseCode.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.pnlCloseCode.Controls.Add(this.btnSh4);
            this.pnlCloseCode.Controls.Add(this.btnSh3);
            this.pnlCloseCode.Controls.Add(this.btnSh2);
            this.pnlCloseCode.Controls.Add(this.btnSh1);
            this.pnlCloseCode.Controls.Add(this.btnMoeen);
            this.pnlCloseCode.Controls.Add(this.btnCol);
            this.pnlCloseCode.Controls.Add(this.btnHideCode);
            this.pnlCloseCode.Controls.Add(this.labelX8);
            this.pnlCloseCode.Controls.Add(this.labelX7);
            this.pnlCloseCode.Controls.Add(this.labelX6);
            this.pnlCloseCode.Controls.Add(this.labelX5);
            this.pnlCloseCode.Controls.Add(this.labelX4);
            this.pnlCloseCode.Controls.Add(this.labelX3);
            this.pnlCloseCode.Controls.Add(this.txtSh4Desc);
            this.pnlCloseCode.Controls.Add(this.txtSh4T);
            this.pnlCloseCode.Controls.Add(this.txtSh3T);
            this.pnlCloseCode.Controls.Add(this.txtSh2T);
            this.pnlCloseCode.Controls.Add(this.txtSh1T);
            this.pnlCloseCode.Controls.Add(this.txtSh4Code);
            this.pnlCloseCode.Controls.Add(this.txtSh3Desc);
            this.pnlCloseCode.Controls.Add(this.txtSh3Code);
            this.pnlCloseCode.Controls.Add(this.txtSh2Desc);
            this.pnlCloseCode.Controls.Add(this.txtSh2Code);
            this.pnlCloseCode.Controls.Add(this.txtSh1Desc);
            this.pnlCloseCode.Controls.Add(this.txtSh1Code);
            this.pnlCloseCode.Controls.Add(this.txtMoeenDesc);
            this.pnlCloseCode.Controls.Add(this.txtMoeenCode);
            this.pnlCloseCode.Controls.Add(this.txtColDesc);
            this.pnlCloseCode.Controls.Add(this.txtColCode);
            this.pnlCloseCode.DisabledBackColor = Color.Empty;
            this.pnlCloseCode.Location = new Point(0x1d5, 0x5b);
            this.pnlCloseCode.Name = "pnlCloseCode";
            this.pnlCloseCode.Size = new Size(0x1a8, 0x12a);
            this.pnlCloseCode.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.pnlCloseCode.Style.BackColorGradientAngle = 90;
            this.pnlCloseCode.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.pnlCloseCode.Style.BorderBottom = eStyleBorderType.Solid;
            this.pnlCloseCode.Style.BorderBottomWidth = 1;
            this.pnlCloseCode.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.pnlCloseCode.Style.BorderLeft = eStyleBorderType.Solid;
            this.pnlCloseCode.Style.BorderLeftWidth = 1;
            this.pnlCloseCode.Style.BorderRight = eStyleBorderType.Solid;
            this.pnlCloseCode.Style.BorderRightWidth = 1;
            this.pnlCloseCode.Style.BorderTop = eStyleBorderType.Solid;
            this.pnlCloseCode.Style.BorderTopWidth = 1;
            this.pnlCloseCode.Style.CornerDiameter = 4;
            this.pnlCloseCode.Style.CornerType = eCornerType.Rounded;
            this.pnlCloseCode.Style.TextAlignment = eStyleTextAlignment.Center;
            this.pnlCloseCode.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.pnlCloseCode.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.pnlCloseCode.StyleMouseDown.CornerType = eCornerType.Square;
            this.pnlCloseCode.StyleMouseOver.CornerType = eCornerType.Square;
            this.pnlCloseCode.TabIndex = 0;
            this.pnlCloseCode.Text = "تعیین کدینگ بستن حساب";
            this.pnlCloseCode.Visible = false;
            this.btnSh4.AccessibleRole = AccessibleRole.PushButton;
            this.btnSh4.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSh4.Cursor = Cursors.Hand;
            this.btnSh4.Location = new Point(4, 0xa8);
            this.btnSh4.Name = "btnSh4";
            this.btnSh4.Size = new Size(0x18, 0x1b);
            this.btnSh4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSh4.TabIndex = 0x15;
            this.btnSh4.Text = "...";
            this.btnSh4.Click += new EventHandler(this.btnSh4_Click);
            this.btnSh3.AccessibleRole = AccessibleRole.PushButton;
            this.btnSh3.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSh3.Cursor = Cursors.Hand;
            this.btnSh3.Location = new Point(4, 0x87);
            this.btnSh3.Name = "btnSh3";
            this.btnSh3.Size = new Size(0x18, 0x1b);
            this.btnSh3.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSh3.TabIndex = 0x15;
            this.btnSh3.Text = "...";
            this.btnSh3.Click += new EventHandler(this.btnSh3_Click);
            this.btnSh2.AccessibleRole = AccessibleRole.PushButton;
            this.btnSh2.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSh2.Cursor = Cursors.Hand;
            this.btnSh2.Location = new Point(4, 0x66);
            this.btnSh2.Name = "btnSh2";
            this.btnSh2.Size = new Size(0x18, 0x1b);
            this.btnSh2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSh2.TabIndex = 0x15;
            this.btnSh2.Text = "...";
            this.btnSh2.Click += new EventHandler(this.btnSh2_Click);
            this.btnSh1.AccessibleRole = AccessibleRole.PushButton;
            this.btnSh1.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSh1.Cursor = Cursors.Hand;
            this.btnSh1.Location = new Point(4, 0x45);
            this.btnSh1.Name = "btnSh1";
            this.btnSh1.Size = new Size(0x18, 0x1b);
            this.btnSh1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSh1.TabIndex = 0x15;
            this.btnSh1.Text = "...";
            this.btnSh1.Click += new EventHandler(this.btnSh1_Click);
            this.btnMoeen.AccessibleRole = AccessibleRole.PushButton;
            this.btnMoeen.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnMoeen.Cursor = Cursors.Hand;
            this.btnMoeen.Location = new Point(4, 0x26);
            this.btnMoeen.Name = "btnMoeen";
            this.btnMoeen.Size = new Size(0x18, 0x1b);
            this.btnMoeen.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnMoeen.TabIndex = 0x15;
            this.btnMoeen.Text = "...";
            this.btnMoeen.Click += new EventHandler(this.btnMoeen_Click);
            this.btnCol.AccessibleRole = AccessibleRole.PushButton;
            this.btnCol.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCol.Cursor = Cursors.Hand;
            this.btnCol.Location = new Point(4, 5);
            this.btnCol.Name = "btnCol";
            this.btnCol.Size = new Size(0x18, 0x1b);
            this.btnCol.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCol.TabIndex = 0x15;
            this.btnCol.Text = "...";
            this.btnCol.Click += new EventHandler(this.btnCol_Click);
            this.btnHideCode.AccessibleRole = AccessibleRole.PushButton;
            this.btnHideCode.ColorTable = eButtonColor.BlueOrb;
            this.btnHideCode.Cursor = Cursors.Hand;
            this.btnHideCode.Image = Properties.Resources._1119_32;
            this.btnHideCode.ImageFixedSize = new Size(0x20, 0x20);
            this.btnHideCode.Location = new Point(3, 0xea);
            this.btnHideCode.Name = "btnHideCode";
            this.btnHideCode.Size = new Size(0x26, 0x21);
            this.btnHideCode.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnHideCode.TabIndex = 20;
            this.btnHideCode.Click += new EventHandler(this.btnHideCode_Click);
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(0x177, 0xa7);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(40, 0x17);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "شناور4";
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(0x177, 0x86);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(40, 0x17);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "شناور3";
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(0x177, 0x65);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(40, 0x17);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "شناور2";
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(0x177, 0x44);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(40, 0x17);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "شناور1";
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(0x177, 0x25);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(40, 0x17);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "معین";
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(0x177, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(40, 0x17);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "کل";
            this.txtSh4Desc.Border.Class = "TextBoxBorder";
            this.txtSh4Desc.Border.CornerType = eCornerType.Square;
            this.txtSh4Desc.Location = new Point(0x22, 0xa8);
            this.txtSh4Desc.Name = "txtSh4Desc";
            this.txtSh4Desc.PreventEnterBeep = true;
            this.txtSh4Desc.ReadOnly = true;
            this.txtSh4Desc.Size = new Size(0x10c, 0x1b);
            this.txtSh4Desc.TabIndex = 1;
            this.txtSh4T.Border.Class = "TextBoxBorder";
            this.txtSh4T.Border.CornerType = eCornerType.Square;
            this.txtSh4T.Location = new Point(0x8e, 0xca);
            this.txtSh4T.Name = "txtSh4T";
            this.txtSh4T.PreventEnterBeep = true;
            this.txtSh4T.ReadOnly = true;
            this.txtSh4T.Size = new Size(30, 0x1b);
            this.txtSh4T.TabIndex = 1;
            this.txtSh3T.Border.Class = "TextBoxBorder";
            this.txtSh3T.Border.CornerType = eCornerType.Square;
            this.txtSh3T.Location = new Point(0x6a, 0xca);
            this.txtSh3T.Name = "txtSh3T";
            this.txtSh3T.PreventEnterBeep = true;
            this.txtSh3T.ReadOnly = true;
            this.txtSh3T.Size = new Size(30, 0x1b);
            this.txtSh3T.TabIndex = 1;
            this.txtSh2T.Border.Class = "TextBoxBorder";
            this.txtSh2T.Border.CornerType = eCornerType.Square;
            this.txtSh2T.Location = new Point(70, 0xca);
            this.txtSh2T.Name = "txtSh2T";
            this.txtSh2T.PreventEnterBeep = true;
            this.txtSh2T.ReadOnly = true;
            this.txtSh2T.Size = new Size(30, 0x1b);
            this.txtSh2T.TabIndex = 1;
            this.txtSh1T.Border.Class = "TextBoxBorder";
            this.txtSh1T.Border.CornerType = eCornerType.Square;
            this.txtSh1T.Location = new Point(0x22, 0xc9);
            this.txtSh1T.Name = "txtSh1T";
            this.txtSh1T.PreventEnterBeep = true;
            this.txtSh1T.ReadOnly = true;
            this.txtSh1T.Size = new Size(30, 0x1b);
            this.txtSh1T.TabIndex = 1;
            this.txtSh4Code.Border.Class = "TextBoxBorder";
            this.txtSh4Code.Border.CornerType = eCornerType.Square;
            this.txtSh4Code.Location = new Point(0x134, 0xa8);
            this.txtSh4Code.Name = "txtSh4Code";
            this.txtSh4Code.PreventEnterBeep = true;
            this.txtSh4Code.ReadOnly = true;
            this.txtSh4Code.Size = new Size(0x3d, 0x1b);
            this.txtSh4Code.TabIndex = 1;
            this.txtSh3Desc.Border.Class = "TextBoxBorder";
            this.txtSh3Desc.Border.CornerType = eCornerType.Square;
            this.txtSh3Desc.Location = new Point(0x22, 0x87);
            this.txtSh3Desc.Name = "txtSh3Desc";
            this.txtSh3Desc.PreventEnterBeep = true;
            this.txtSh3Desc.ReadOnly = true;
            this.txtSh3Desc.Size = new Size(0x10c, 0x1b);
            this.txtSh3Desc.TabIndex = 1;
            this.txtSh3Code.Border.Class = "TextBoxBorder";
            this.txtSh3Code.Border.CornerType = eCornerType.Square;
            this.txtSh3Code.Location = new Point(0x134, 0x87);
            this.txtSh3Code.Name = "txtSh3Code";
            this.txtSh3Code.PreventEnterBeep = true;
            this.txtSh3Code.ReadOnly = true;
            this.txtSh3Code.Size = new Size(0x3d, 0x1b);
            this.txtSh3Code.TabIndex = 1;
            this.txtSh2Desc.Border.Class = "TextBoxBorder";
            this.txtSh2Desc.Border.CornerType = eCornerType.Square;
            this.txtSh2Desc.Location = new Point(0x22, 0x66);
            this.txtSh2Desc.Name = "txtSh2Desc";
            this.txtSh2Desc.PreventEnterBeep = true;
            this.txtSh2Desc.ReadOnly = true;
            this.txtSh2Desc.Size = new Size(0x10c, 0x1b);
            this.txtSh2Desc.TabIndex = 1;
            this.txtSh2Code.Border.Class = "TextBoxBorder";
            this.txtSh2Code.Border.CornerType = eCornerType.Square;
            this.txtSh2Code.Location = new Point(0x134, 0x66);
            this.txtSh2Code.Name = "txtSh2Code";
            this.txtSh2Code.PreventEnterBeep = true;
            this.txtSh2Code.ReadOnly = true;
            this.txtSh2Code.Size = new Size(0x3d, 0x1b);
            this.txtSh2Code.TabIndex = 1;
            this.txtSh1Desc.Border.Class = "TextBoxBorder";
            this.txtSh1Desc.Border.CornerType = eCornerType.Square;
            this.txtSh1Desc.Location = new Point(0x22, 0x45);
            this.txtSh1Desc.Name = "txtSh1Desc";
            this.txtSh1Desc.PreventEnterBeep = true;
            this.txtSh1Desc.ReadOnly = true;
            this.txtSh1Desc.Size = new Size(0x10c, 0x1b);
            this.txtSh1Desc.TabIndex = 1;
            this.txtSh1Code.Border.Class = "TextBoxBorder";
            this.txtSh1Code.Border.CornerType = eCornerType.Square;
            this.txtSh1Code.Location = new Point(0x134, 0x45);
            this.txtSh1Code.Name = "txtSh1Code";
            this.txtSh1Code.PreventEnterBeep = true;
            this.txtSh1Code.ReadOnly = true;
            this.txtSh1Code.Size = new Size(0x3d, 0x1b);
            this.txtSh1Code.TabIndex = 1;
            this.txtMoeenDesc.Border.Class = "TextBoxBorder";
            this.txtMoeenDesc.Border.CornerType = eCornerType.Square;
            this.txtMoeenDesc.Location = new Point(0x22, 0x26);
            this.txtMoeenDesc.Name = "txtMoeenDesc";
            this.txtMoeenDesc.PreventEnterBeep = true;
            this.txtMoeenDesc.ReadOnly = true;
            this.txtMoeenDesc.Size = new Size(0x10c, 0x1b);
            this.txtMoeenDesc.TabIndex = 1;
            this.txtMoeenCode.Border.Class = "TextBoxBorder";
            this.txtMoeenCode.Border.CornerType = eCornerType.Square;
            this.txtMoeenCode.Location = new Point(0x134, 0x26);
            this.txtMoeenCode.Name = "txtMoeenCode";
            this.txtMoeenCode.PreventEnterBeep = true;
            this.txtMoeenCode.ReadOnly = true;
            this.txtMoeenCode.Size = new Size(0x3d, 0x1b);
            this.txtMoeenCode.TabIndex = 1;
            this.txtColDesc.Border.Class = "TextBoxBorder";
            this.txtColDesc.Border.CornerType = eCornerType.Square;
            this.txtColDesc.Location = new Point(0x22, 5);
            this.txtColDesc.Name = "txtColDesc";
            this.txtColDesc.PreventEnterBeep = true;
            this.txtColDesc.ReadOnly = true;
            this.txtColDesc.Size = new Size(0x10c, 0x1b);
            this.txtColDesc.TabIndex = 1;
            this.txtColCode.Border.Class = "TextBoxBorder";
            this.txtColCode.Border.CornerType = eCornerType.Square;
            this.txtColCode.Location = new Point(0x134, 5);
            this.txtColCode.Name = "txtColCode";
            this.txtColCode.PreventEnterBeep = true;
            this.txtColCode.ReadOnly = true;
            this.txtColCode.Size = new Size(0x3d, 0x1b);
            this.txtColCode.TabIndex = 1;
            base.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(905, 522);
            base.Controls.Add(this.pnlCloseCode);
            base.Controls.Add(this.pnlAsnad);
            base.Controls.Add(this.GridViewSub);
            base.Controls.Add(this.GridBase);
            base.Controls.Add(this.groupPanel1);
            base.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.Name = "FrmCloseHesab";
            base.RightToLeft = RightToLeft.Yes;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "بستن اسناد";
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((ISupportInitialize)this.GridBase).EndInit();
            ((ISupportInitialize)this.GridViewSub).EndInit();
            this.pnlAsnad.ResumeLayout(false);
            ((ISupportInitialize)this.GridCloseSanad).EndInit();
            this.pnlCloseCode.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
