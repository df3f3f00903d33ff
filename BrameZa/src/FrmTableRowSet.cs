using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BrameZa
{
    // Edits a one-row settings table (CompanyBaseInfo, ResSmsSet): one box per column of the table
    // as FrmManageTable creates it. The readers of these tables take the last row they read; saving
    // leaves the one row shown. With yearColumn the table keeps a row per fiscal year (Res_SetSoft's SaleMali):
    // the row of VarPublic.SaleMali is shown and saved, the other years' rows stay. A derived form may give
    // its fields in groups (AddGroup): then only those columns show, under their captions, and the others keep
    // their values unseen, so that saving the row wipes none of them.
    public class FrmTableRowSet : Form
    {
        private readonly string TableName;
        private readonly string YearColumn;
        private readonly TableLayoutPanel tblFields = new TableLayoutPanel();
        private readonly Button btnSave = new Button();
        private readonly Dictionary<DataColumn, Control> Boxes = new Dictionary<DataColumn, Control>();
        private readonly Dictionary<string, Control> Fields = new Dictionary<string, Control>();

        public FrmTableRowSet(string tableName, string title, string yearColumn = null)
        {
            TableName = tableName;
            YearColumn = yearColumn;
            tblFields.Dock = DockStyle.Fill;
            tblFields.ColumnCount = 2;
            tblFields.AutoScroll = true;
            btnSave.Text = "ثبت";
            btnSave.Dock = DockStyle.Bottom;
            btnSave.Click += btnSave_Click;
            Controls.Add(tblFields);
            Controls.Add(btnSave);
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(520, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
            Load += FrmTableRowSet_Load;
        }

        // A caption row, then per field "column|caption", or "column|caption|value|value..." for a choice among
        // the values its readers compare. chk columns are bits (a check box), the others a text box.
        protected void AddGroup(string caption, params string[] fields)
        {
            Label head = new Label { Text = caption, AutoSize = true, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) };
            tblFields.Controls.Add(head);
            tblFields.SetColumnSpan(head, 2);
            foreach (string field in fields)
            {
                string[] part = field.Split('|');
                Control box;
                if (part.Length > 2)
                {
                    ComboBox cmb = new ComboBox { Width = 300 };
                    cmb.Items.AddRange(part.Skip(2).ToArray());
                    box = cmb;
                }
                else if (part[0].StartsWith("chk")) box = new CheckBox();
                else box = new TextBox { Width = 300 };
                box.Name = part[0];
                tblFields.Controls.Add(new Label { Text = part[1], AutoSize = true });
                tblFields.Controls.Add(box);
                Fields.Add(part[0], box);
            }
        }

        private void FrmTableRowSet_Load(object sender, EventArgs e)
        {
            DataTable tbl = new DataTable();
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                using (SqlDataAdapter da = new SqlDataAdapter("Select * From " + TableName + YearWhere(), con))
                {
                    da.SelectCommand.Parameters.AddWithValue("@Year", VarPublic.SaleMali);
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    da.Fill(tbl);
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            DataRow row = tbl.Rows.Count > 0 ? tbl.Rows[tbl.Rows.Count - 1] : null;
            foreach (DataColumn col in tbl.Columns)
            {
                if (col.AutoIncrement || col.ColumnName == YearColumn) continue;
                Control box;
                if (!Fields.TryGetValue(col.ColumnName, out box))
                    box = col.DataType == typeof(bool) ? (Control)new CheckBox() : new TextBox { Width = 300 };
                if (row != null && row[col] != DBNull.Value)
                {
                    if (box is CheckBox) ((CheckBox)box).Checked = Convert.ToBoolean(row[col]);
                    else box.Text = row[col].ToString();
                }
                // A new year's numbers start at 0: FrmStandMenu and the invoices convert them without a null check.
                else if (row == null && YearColumn != null && box is TextBox && col.DataType != typeof(string))
                    box.Text = "0";
                if (Fields.Count == 0)
                {
                    tblFields.Controls.Add(new Label { Text = col.ColumnName, AutoSize = true });
                    tblFields.Controls.Add(box);
                }
                Boxes.Add(col, box);
            }
        }

        private string YearWhere()
        {
            return YearColumn == null ? "" : " Where " + YearColumn + " = @Year";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Boxes.Count == 0) return;
            List<string> names = new List<string>();
            List<string> values = new List<string>();
            try
            {
                using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();
                    using (SqlTransaction tr = con.BeginTransaction())
                    using (SqlCommand cmd = new SqlCommand("", con, tr))
                    {
                        foreach (KeyValuePair<DataColumn, Control> item in Boxes)
                        {
                            string p = "@p" + names.Count;
                            names.Add("[" + item.Key.ColumnName + "]");
                            values.Add(p);
                            object value;
                            if (item.Value is CheckBox) value = ((CheckBox)item.Value).Checked;
                            else if (item.Value.Text == "") value = DBNull.Value;
                            else value = Convert.ChangeType(item.Value.Text, item.Key.DataType);
                            cmd.Parameters.AddWithValue(p, value);
                        }
                        if (YearColumn != null)
                        {
                            names.Add("[" + YearColumn + "]");
                            values.Add("@Year");
                        }
                        cmd.Parameters.AddWithValue("@Year", VarPublic.SaleMali);
                        cmd.CommandText = "Delete From " + TableName + YearWhere() + "; Insert Into " + TableName +
                                          "(" + string.Join(",", names) + ") Values(" + string.Join(",", values) + ")";
                        cmd.ExecuteNonQuery();
                        tr.Commit();
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            FrmPayam payam = new FrmPayam();
            payam.Show();
        }
    }

    // اطلاعات موسسه (btnBaseCompany/mnuBaseInfo): the company row that the main windows, the
    // invoices and the SMS texts read.
    public class FrmBaseInfo : FrmTableRowSet
    {
        public FrmBaseInfo() : base("CompanyBaseInfo", "اطلاعات موسسه")
        {
            Name = "FrmBaseInfo";
        }
    }

    // تنظیمات ارسال پیامک (btnSmsSet/mnuSubSetSms/tolSetSms): the SMS switches and texts that
    // InsertSms and the invoice forms read; the optics forms read theirs from Opt_tbl_SmsSet.
    public class FrmSmsSet : FrmTableRowSet
    {
        public FrmSmsSet() : base(VarPublic.StrSoftName == "OPTIC" ? "Opt_tbl_SmsSet" : "ResSmsSet", "تنظیمات ارسال پیامک")
        {
            Name = "FrmSmsSet";
        }
    }
}
