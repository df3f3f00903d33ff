/*
 * Lists two kinds of stock documents for the fiscal year in VarPublic.SaleMali and lets the user
 * inspect or delete them. FillSanad merges header rows from Store_SanadResid and Store_SanadMasraf
 * into one grid. Each row carries a hidden type tag: 1 for Store_SanadResid and 2 for
 * Store_SanadMasraf. Clicking a row reads that tag and the hidden id to load the document's line
 * items into the second grid. The delete button reads the same two cells to decide which table
 * pair to delete from, then rebuilds both grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    public class FrmAsnadAG : Form
    {
        private DataGridViewX GridViewSanad;
        private DataGridViewX GridSanadSub;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        /// <summary>
        /// IdSanad and TypeSanad are hidden columns that hold the row's key and source-table tag.
        /// Their order in the grid must match the positional values passed to Rows.Add in
        /// FillSanad.
        /// </summary>
        private DataGridViewTextBoxColumn IdSanad;
        private DataGridViewTextBoxColumn DateSanad;
        private DataGridViewTextBoxColumn NumberSanad;
        private DataGridViewTextBoxColumn TypeSanad;
        private DataGridViewTextBoxColumn DescSanad;
        private ButtonX btnDel;
        private IContainer components = null;

        public FrmAsnadAG()
        {
            InitializeComponent();
        }

        private void FrmAsnadAG_Load(object sender, EventArgs e)
        {
            FillSanad();
        }

        /// <summary>
        /// Appends rows without clearing the grid first, so every caller after the first load must
        /// clear GridViewSanad itself. Two queries run one after the other, each on its own
        /// connection. The first table's rows come first, and each block is sorted by date and then
        /// by number.
        /// </summary>
        private void FillSanad()
        {
            SqlDataReader dbRead = null;
            SqlConnection dbCon = null;
            string sqlst = "Select * From Store_SanadResid Where txtSaleMali = @SaleMali And NumberNameSanad = 10 Order By txtDateSanad, txtNumberSanad";
            try
            {
                using (dbCon = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand dbCom = new SqlCommand(sqlst, dbCon))
                    {
                        dbCom.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        dbCon.Open();
                        dbRead = dbCom.ExecuteReader();
                        while (dbRead.Read())
                        {
                            // The literal "1" is the type tag that GridViewSanad_Click and
                            // btnDel_Click convert back to choose the sub and header tables.
                            GridViewSanad.Rows.Add(dbRead["IdResidStore"].ToString(), dbRead["txtDateSanad"].ToString(), dbRead["txtNumberSanad"].ToString(), "1", "اضافات");
                        }
                    }
                }

                sqlst = "Select * From Store_SanadMasraf Where SaleMaliMS = @SaleMali And CodeSanadTypeMS = 11 Order By DateTeadadMS, ShomarehSanadMS";
                using (dbCon = new SqlConnection(VarPublic.StrConnection))
                {
                    using (SqlCommand dbCom = new SqlCommand(sqlst, dbCon))
                    {
                        dbCom.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                        dbCon.Open();
                        dbRead = dbCom.ExecuteReader();
                        while (dbRead.Read())
                        {
                            GridViewSanad.Rows.Add(dbRead["idSanadMS"].ToString(), dbRead["DateTeadadMS"].ToString(), dbRead["ShomarehSanadMS"].ToString(), "2", "کسورات");
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught and shown. Any other exception leaves the method
                // uncaught.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (dbCon != null) dbCon.Close();
                if (dbRead != null) dbRead.Close();
            }
        }

        private void GridViewSanad_Click(object sender, EventArgs e)
        {
            // The RowCount guard skips clicks on an empty grid. Both hidden cells are converted to
            // int, so their text must be numeric.
            if (GridViewSanad.RowCount > 0) FillGridSanad(Convert.ToInt32(GridViewSanad.CurrentRow.Cells["TypeSanad"].Value), Convert.ToInt32(GridViewSanad.CurrentRow.Cells["IdSanad"].Value));
        }

        /// <summary>
        /// A type of 1 reads Store_SanadResidSub, and any other value reads Store_SanadMasrafSub.
        /// Both selects return three columns in the same order, which lets the header and width
        /// code below address them by index. Each call replaces the grid's DataSource with a fresh
        /// table.
        /// </summary>
        private void FillGridSanad(int TypeSanad, int IdSanad)
        {
            var NewCon = new SqlConnection();
            NewCon.ConnectionString = VarPublic.StrConnection;
            NewCon.Open();

            SqlCommand NewCom = new SqlCommand();
            string sqltxt = "";
            if (TypeSanad == 1)
                sqltxt = "Select CodeKala, DescKala, TedadAsli From Store_SanadResidSub Where R_Id_Resid = @IdSanad Order By Radif";
            else
                sqltxt = "Select CodeKalaMS, SharhKalaMS, TeadadMS From Store_SanadMasrafSub Where R_idSanadMS = @IdSanad Order By RadifMS";

            // Replaces the empty command created above with one bound to the chosen query and the
            // open connection.
            NewCom = new SqlCommand(sqltxt, NewCon);
            NewCom.Parameters.AddWithValue("@IdSanad", IdSanad);
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();

            da.SelectCommand = NewCom;
            da.Fill(dt);

            BindingSource bs = new BindingSource();
            bs.DataSource = dt;
            GridSanadSub.DataSource = bs;

            GridSanadSub.Columns[0].HeaderText = "کد کالا";
            GridSanadSub.Columns[1].HeaderText = "نام کالا";
            GridSanadSub.Columns[2].HeaderText = "تعداد";

            GridSanadSub.Columns[0].Width = 110;
            GridSanadSub.Columns[1].Width = 300;
            GridSanadSub.Columns[2].Width = 100;

            NewCon.Close();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Without a current row there is no document to delete.
            if (GridViewSanad.CurrentRow == null) return;
            FrmMessage frm = new FrmMessage();
            frm.lblMessage.Text = "آیا از حذف سند انبارگردانی انتخابی اطمینان دارید؟";
            frm.btnYes.Visible = true;
            frm.btnCancel.Visible = true;
            frm.imgSoal.Visible = true;
            frm.ShowDialog();
            // Deletion runs only when VarPublic.ValReturnMsg equals 1 after the modal dialog
            // closes.
            if (VarPublic.ValReturnMsg == 1)
            {
                if (Convert.ToInt32(GridViewSanad.CurrentRow.Cells["TypeSanad"].Value) == 1)
                {
                    // Line items are deleted before their header row, keyed by the same hidden id.
                    VarPublic.deleteRow("Store_SanadResidSub", "R_Id_Resid", GridViewSanad.CurrentRow.Cells["IdSanad"].Value.ToString());
                    VarPublic.deleteRow("Store_SanadResid", "IdResidStore", GridViewSanad.CurrentRow.Cells["IdSanad"].Value.ToString());
                }
                else
                {
                    VarPublic.deleteRow("Store_SanadMasrafSub", "R_idSanadMS", GridViewSanad.CurrentRow.Cells["IdSanad"].Value.ToString());
                    VarPublic.deleteRow("Store_SanadMasraf", "idSanadMS", GridViewSanad.CurrentRow.Cells["IdSanad"].Value.ToString());
                }
                // The grid is cleared because FillSanad only appends. The detail grid is unbound
                // because the document it showed may no longer exist.
                GridViewSanad.Rows.Clear();
                GridSanadSub.DataSource = null;
                GridSanadSub.Refresh();
                FillSanad();
                FrmPayam frmPayam = new FrmPayam();
                frmPayam.Show();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load and Click handlers are attached here. Setting AutoScaleMode to None keeps the
        /// fixed pixel sizes and locations, and RightToLeft lays the form out from the right.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridViewSanadStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle gridSanadSubStyle = new DataGridViewCellStyle();
            this.GridViewSanad = new DataGridViewX();
            this.GridSanadSub = new DataGridViewX();
            this.panelEx1 = new PanelEx();
            this.panelEx2 = new PanelEx();
            this.IdSanad = new DataGridViewTextBoxColumn();
            this.DateSanad = new DataGridViewTextBoxColumn();
            this.NumberSanad = new DataGridViewTextBoxColumn();
            this.TypeSanad = new DataGridViewTextBoxColumn();
            this.DescSanad = new DataGridViewTextBoxColumn();
            this.btnDel = new ButtonX();
            ((ISupportInitialize)(this.GridViewSanad)).BeginInit();
            ((ISupportInitialize)(this.GridSanadSub)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridViewSanad
            // 
            this.GridViewSanad.AllowUserToAddRows = false;
            this.GridViewSanad.AllowUserToDeleteRows = false;
            this.GridViewSanad.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewSanad.Columns.AddRange(new DataGridViewColumn[] {
                this.IdSanad,
                this.DateSanad,
                this.NumberSanad,
                this.TypeSanad,
                this.DescSanad});
            gridViewSanadStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewSanadStyle.BackColor = SystemColors.Window;
            gridViewSanadStyle.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            gridViewSanadStyle.ForeColor = SystemColors.ControlText;
            gridViewSanadStyle.SelectionBackColor = SystemColors.Highlight;
            gridViewSanadStyle.SelectionForeColor = SystemColors.ControlText;
            gridViewSanadStyle.WrapMode = DataGridViewTriState.False;
            this.GridViewSanad.DefaultCellStyle = gridViewSanadStyle;
            this.GridViewSanad.GridColor = Color.FromArgb(208, 215, 229);
            this.GridViewSanad.Location = new Point(625, 46);
            this.GridViewSanad.Name = "GridViewSanad";
            this.GridViewSanad.ReadOnly = true;
            this.GridViewSanad.RowHeadersVisible = false;
            this.GridViewSanad.RowHeadersWidth = 25;
            this.GridViewSanad.ScrollBars = ScrollBars.Vertical;
            this.GridViewSanad.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridViewSanad.Size = new Size(368, 402);
            this.GridViewSanad.TabIndex = 0;
            this.GridViewSanad.Click += new EventHandler(this.GridViewSanad_Click);
            // 
            // GridSanadSub
            // 
            this.GridSanadSub.AllowUserToAddRows = false;
            this.GridSanadSub.AllowUserToDeleteRows = false;
            this.GridSanadSub.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridSanadSubStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridSanadSubStyle.BackColor = SystemColors.Window;
            gridSanadSubStyle.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            gridSanadSubStyle.ForeColor = SystemColors.ControlText;
            gridSanadSubStyle.SelectionBackColor = SystemColors.Highlight;
            gridSanadSubStyle.SelectionForeColor = SystemColors.ControlText;
            gridSanadSubStyle.WrapMode = DataGridViewTriState.False;
            this.GridSanadSub.DefaultCellStyle = gridSanadSubStyle;
            this.GridSanadSub.GridColor = Color.FromArgb(208, 215, 229);
            this.GridSanadSub.Location = new Point(2, 1);
            this.GridSanadSub.Name = "GridSanadSub";
            this.GridSanadSub.ReadOnly = true;
            this.GridSanadSub.RowHeadersWidth = 25;
            this.GridSanadSub.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridSanadSub.Size = new Size(617, 400);
            this.GridSanadSub.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = Color.Empty;
            this.panelEx1.Location = new Point(625, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(368, 39);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.panelEx1.Text = "اسناد انبار گردانی";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.btnDel);
            this.panelEx2.DisabledBackColor = Color.Empty;
            this.panelEx2.Location = new Point(2, 405);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new Size(617, 42);
            this.panelEx2.Style.Alignment = StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // IdSanad
            // 
            this.IdSanad.HeaderText = "آی دی سند";
            this.IdSanad.Name = "IdSanad";
            this.IdSanad.ReadOnly = true;
            this.IdSanad.Visible = false;
            // 
            // DateSanad
            // 
            this.DateSanad.HeaderText = "تاریخ";
            this.DateSanad.Name = "DateSanad";
            this.DateSanad.ReadOnly = true;
            this.DateSanad.Width = 120;
            // 
            // NumberSanad
            // 
            this.NumberSanad.HeaderText = "شماره";
            this.NumberSanad.Name = "NumberSanad";
            this.NumberSanad.ReadOnly = true;
            this.NumberSanad.Width = 80;
            // 
            // TypeSanad
            // 
            this.TypeSanad.HeaderText = "نوع سند-اضافه یا کسور";
            this.TypeSanad.Name = "TypeSanad";
            this.TypeSanad.ReadOnly = true;
            this.TypeSanad.Visible = false;
            // 
            // DescSanad
            // 
            this.DescSanad.HeaderText = "شرح";
            this.DescSanad.Name = "DescSanad";
            this.DescSanad.ReadOnly = true;
            this.DescSanad.Width = 150;
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = AccessibleRole.PushButton;
            this.btnDel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnDel.Cursor = Cursors.Hand;
            this.btnDel.Image = global::BrameZa.Properties.Resources._1075;
            this.btnDel.ImageFixedSize = new Size(32, 32);
            this.btnDel.Location = new Point(444, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(170, 36);
            this.btnDel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 27;
            this.btnDel.Text = "حذف سند انبار گردانی";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // FrmAsnadAG
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(996, 450);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.GridSanadSub);
            this.Controls.Add(this.GridViewSanad);
            this.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAsnadAG";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "اسناد انبار گردانی";
            this.Load += new EventHandler(this.FrmAsnadAG_Load);
            ((ISupportInitialize)(this.GridViewSanad)).EndInit();
            ((ISupportInitialize)(this.GridSanadSub)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
