/*
 * Windows form whose schema step adds a nullable bit column chkCodeTahvil to Res_SetSoft only when
 * INFORMATION_SCHEMA shows it missing, using its own connection from VarPublic.StrConnection.
 */
#region

using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

#endregion

namespace BrameZa
{
    public partial class FrmManageTable : Form
    {
        private GroupPanel groupPanel1;
        private ButtonX btnAdd;
        private LabelX labelX1;
        private System.ComponentModel.IContainer components = null;

        public FrmManageTable()
        {
            InitializeComponent();
        }

        private void AddChange1404()
        {
            using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
            {
                con.Open();
                // The existence check lets this run repeatedly: once the column exists the ALTER
                // is skipped instead of failing on a duplicate column.
                var xStr =
                    "if not exists (select * from INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME = 'Res_SetSoft'  and COLUMN_NAME = 'chkCodeTahvil')  Alter table [Res_SetSoft] add [chkCodeTahvil] [bit] NULL ";
                using (SqlCommand cmd = new SqlCommand(xStr))
                {
                    cmd.Connection = con;
                    // The conditional batch runs server-side; the returned row count is discarded.
                    cmd.ExecuteNonQuery();
                }

                con.Close();
            }
        }
    }
}
