using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    // Keeps the rows of one table, on the pattern of FrmItem: a list grid, one field per column that the
    // program reads, new/save/delete. The forms that only keep such a list host one of these; Filter holds
    // the columns that the caller's mode fixes (ItemFound = 1, the master row's key ...): the list shows only
    // those rows and a new row is written with them.
    public class TableRowsEdit : UserControl
    {
        public readonly string TableName;
        public readonly string KeyName;
        // True where the key is no identity column: a new row takes Max(key) + 1, as frmSabtPeyk does for tbl_Masir.
        private readonly bool KeyByMax;
        public readonly Dictionary<string, object> Filter = new Dictionary<string, object>();
        public readonly Dictionary<string, Control> Boxes = new Dictionary<string, Control>();
        private readonly Dictionary<string, string> Lists = new Dictionary<string, string>();
        private readonly List<string> Captions = new List<string>();
        public readonly DataGridView GridList = new DataGridView();
        public readonly FlowLayoutPanel pnlFields = new FlowLayoutPanel();
        public readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
        public readonly Button btnNew = new Button();
        public readonly Button btnSave = new Button();
        public readonly Button btnDel = new Button();
        // The key of the row shown; null while a new row is entered.
        public object IdRow;
        // Raised after a row of the list is chosen (IdRow set) and after New (IdRow null).
        public event EventHandler RowChosen;
        // Raised after a save or delete has reached the table.
        public event EventHandler Saved;

        public TableRowsEdit(string tableName, string keyName, bool keyByMax)
        {
            TableName = tableName;
            KeyName = keyName;
            KeyByMax = keyByMax;
            GridList.Dock = DockStyle.Fill;
            GridList.ReadOnly = true;
            GridList.AllowUserToAddRows = false;
            GridList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            GridList.Click += GridList_Click;
            pnlFields.Dock = DockStyle.Top;
            pnlFields.AutoSize = true;
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.AutoSize = true;
            btnNew.Text = "جدید";
            btnSave.Text = "ثبت";
            btnDel.Text = "حذف";
            btnNew.Click += btnNew_Click;
            btnSave.Click += btnSave_Click;
            btnDel.Click += btnDel_Click;
            pnlButtons.Controls.AddRange(new Control[] { btnNew, btnSave, btnDel });
            Controls.Add(GridList);
            Controls.Add(pnlFields);
            Controls.Add(pnlButtons);
            RightToLeft = RightToLeft.Yes;
            Load += TableRowsEdit_Load;
        }

        // A text field for a column; the first one added must be filled before a save. Left empty, a field saves
        // its Tag where it has one (0 for a number that the readers convert), else NULL.
        public TextBox Column(string name, string caption)
        {
            TextBox box = new TextBox { Name = name, Width = 160 };
            AddBox(name, caption, box);
            return box;
        }

        public CheckBox Check(string name, string caption)
        {
            CheckBox box = new CheckBox { Name = name, Text = caption, AutoSize = true };
            AddBox(name, caption, box);
            return box;
        }

        // A drop-down filled on Load from sql: its first column is saved, its last one is shown.
        public ComboBox List(string name, string caption, string sql)
        {
            ComboBox box = new ComboBox { Name = name, Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
            AddBox(name, caption, box);
            Lists.Add(name, sql);
            return box;
        }

        private void AddBox(string name, string caption, Control box)
        {
            if (!(box is CheckBox)) pnlFields.Controls.Add(new Label { Text = caption, AutoSize = true, Padding = new Padding(0, 5, 0, 0) });
            pnlFields.Controls.Add(box);
            Boxes.Add(name, box);
            Captions.Add(caption);
        }

        private void TableRowsEdit_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (KeyValuePair<string, string> list in Lists)
                {
                    DataTable tbl = new DataTable();
                    using (SqlDataAdapter da = new SqlDataAdapter(list.Value, VarPublic.StrConnection)) da.Fill(tbl);
                    ComboBox cmb = (ComboBox)Boxes[list.Key];
                    cmb.DisplayMember = tbl.Columns[tbl.Columns.Count - 1].ColumnName;
                    cmb.ValueMember = tbl.Columns[0].ColumnName;
                    cmb.DataSource = tbl;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            DataForm();
            btnNew_Click(sender, e);
        }

        // Loads the rows of the table that Filter allows into the grid, the key first.
        public void DataForm()
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.CommandText = "Select " + KeyName + "," + string.Join(",", Boxes.Keys) + " From " + TableName + " Where 1 = 1" + FilterAnd(cmd) + " Order By " + KeyName;
                DataTable tbl = new DataTable();
                try
                {
                    using (cmd.Connection = new SqlConnection(VarPublic.StrConnection))
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd)) da.Fill(tbl);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                GridList.DataSource = tbl;
                GridList.Columns[0].Visible = false;
                int i = 1;
                foreach (string caption in Captions)
                    GridList.Columns[i++].HeaderText = caption;
            }
        }

        public void btnNew_Click(object sender, EventArgs e)
        {
            IdRow = null;
            foreach (Control box in Boxes.Values)
            {
                if (box is CheckBox) ((CheckBox)box).Checked = false;
                else if (box is ComboBox) ((ComboBox)box).SelectedIndex = -1;
                else box.Text = "";
            }
            if (RowChosen != null) RowChosen(this, EventArgs.Empty);
        }

        private void GridList_Click(object sender, EventArgs e)
        {
            if (GridList.CurrentRow == null) return;
            DataRowView row = (DataRowView)GridList.CurrentRow.DataBoundItem;
            IdRow = row[KeyName];
            foreach (KeyValuePair<string, Control> item in Boxes)
            {
                object value = row[item.Key];
                if (item.Value is CheckBox) ((CheckBox)item.Value).Checked = value != DBNull.Value && Convert.ToBoolean(value);
                // Cleared first: Mono shows the first item for a value the list lacks (NULL) once an item was selected.
                else if (item.Value is ComboBox) { ((ComboBox)item.Value).SelectedIndex = -1; ((ComboBox)item.Value).SelectedValue = value; }
                else item.Value.Text = value.ToString();
            }
            if (RowChosen != null) RowChosen(this, EventArgs.Empty);
        }

        private object Value(Control box)
        {
            if (box is CheckBox) return ((CheckBox)box).Checked;
            if (box is ComboBox) return ((ComboBox)box).SelectedValue ?? DBNull.Value;
            return box.Text == "" ? box.Tag ?? DBNull.Value : box.Text;
        }

        public void btnSave_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePair<string, Control> item in Boxes)
            {
                // The first field names the row (FrmItem refuses an empty description the same way).
                if (Value(item.Value) == DBNull.Value)
                {
                    FrmMessage Fm = new FrmMessage();
                    Fm.lblMessage.Text = Captions[0] + " را وارد نمایید";
                    Fm.picAlarm.Visible = true;
                    Fm.btnOk.Visible = true;
                    Fm.ShowDialog();
                    return;
                }
                break;
            }
            using (SqlCommand cmd = new SqlCommand())
            {
                List<string> names = new List<string>();
                List<string> sets = new List<string>();
                foreach (KeyValuePair<string, Control> item in Boxes)
                {
                    names.Add(item.Key);
                    sets.Add(item.Key + " = @p" + cmd.Parameters.Count);
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, Value(item.Value));
                }
                if (IdRow == null)
                {
                    foreach (KeyValuePair<string, object> item in Filter)
                    {
                        names.Add(item.Key);
                        cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, item.Value);
                    }
                    List<string> values = new List<string>();
                    for (int i = 0; i < names.Count; i++) values.Add("@p" + i);
                    cmd.CommandText = KeyByMax
                        ? "Insert Into " + TableName + "(" + KeyName + "," + string.Join(",", names) + ") Select IsNull(Max(" + KeyName + "),0) + 1," + string.Join(",", values) + " From " + TableName
                        : "Insert Into " + TableName + "(" + string.Join(",", names) + ") Values(" + string.Join(",", values) + ")";
                }
                else
                {
                    cmd.CommandText = "Update " + TableName + " Set " + string.Join(",", sets) + " Where " + KeyName + " = @Id" + FilterAnd(cmd);
                    cmd.Parameters.AddWithValue("@Id", IdRow);
                }
                if (Run(cmd, "اشکالی در ثبت اطلاعات به وجود آمد"))
                {
                    FrmPayam objFrmPayam = new FrmPayam();
                    objFrmPayam.Show();
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (IdRow == null)
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = "هیچ آیتمی برای حذف انتخاب نشده است";
                Fm.picAlarm.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
                return;
            }
            FrmMessage Fm2 = new FrmMessage();
            Fm2.lblMessage.Text = "آیا از حذف رکورد انتخابی اطمینان دارید؟";
            Fm2.btnYes.Visible = true;
            Fm2.btnCancel.Visible = true;
            Fm2.imgSoal.Visible = true;
            Fm2.ShowDialog();
            if (VarPublic.ValReturnMsg != 1)
                return;
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.CommandText = "Delete From " + TableName + " Where " + KeyName + " = @Id" + FilterAnd(cmd);
                cmd.Parameters.AddWithValue("@Id", IdRow);
                Run(cmd, "اشکالی در حذف رکورد انتخابی به وجود آمده است");
            }
        }

        // The mode columns as parameters: they bound the list, and an update or delete too, so a key that repeats
        // across them (CodeMenu in the rows of each contract of Res_GharardadSub) names one row.
        private string FilterAnd(SqlCommand cmd)
        {
            string where = "";
            foreach (KeyValuePair<string, object> item in Filter)
            {
                where += " And " + item.Key + " = @f" + cmd.Parameters.Count;
                cmd.Parameters.AddWithValue("@f" + cmd.Parameters.Count, item.Value);
            }
            return where;
        }

        // Runs a save, a delete or a host form's command; on success the list is reloaded and a new row begins, on failure the fields stay.
        public bool Run(SqlCommand cmd, string error)
        {
            try
            {
                using (cmd.Connection = new SqlConnection(VarPublic.StrConnection))
                {
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                FrmMessage Fm = new FrmMessage();
                Fm.lblMessage.Text = error;
                Fm.picAlarm.Visible = true;
                Fm.btnOk.Visible = true;
                Fm.ShowDialog();
                MessageBox.Show(Environment.NewLine + ex.Message);
                return false;
            }
            if (Saved != null) Saved(this, EventArgs.Empty);
            DataForm();
            btnNew_Click(this, EventArgs.Empty);
            return true;
        }
    }
}
