/*
 * A Windows Forms dialog that runs a one-off database correction on the accounting tables. It runs
 * only if the typed text matches a fixed phrase and the radio option is checked. It then reads
 * every AccMaster row in IdSanad order and writes that row's IdSanad into R_IdSanad of each
 * AccSubMaster row with the same NumberSanad and YearWork. The click handler does all the work,
 * and the designer code only builds three controls and wires the click.
 */
namespace BrameZa {
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SadrPosScale;
using System.Management;
using pec.pcpos;

using DevComponents.DotNetBar;
using MahakScale;

public class FrmEslahat:Form {
    private DevComponents.DotNetBar.Controls.CheckBoxX optSanad;
    private ButtonX btnEslahat;
    private DevComponents.DotNetBar.Controls.TextBoxX txtPass;

    private System.ComponentModel.IContainer components = null;

    public FrmEslahat() {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
    }
    private void btnEslahat_Click(object sender, System.EventArgs e) {
        // A wrong phrase shows a message and returns before the wait cursor is set, so nothing is
        // touched.
        if (txtPass.Text != "1348521") {
            MessageBox.Show("عبارت صحیح را وارد نمایید");
            return;
        }

        Cursor.Current = Cursors.WaitCursor;

        if (optSanad.Checked) {
            SqlConnection connection = null;
            SqlDataReader DataReader = null;

            try {
                using (connection = new SqlConnection(VarPublic.StrConnection)) {
                    connection.Open();

                    if (optSanad.Checked) {
                        using (SqlCommand Command = new SqlCommand("Select * From AccMaster Order By IdSanad", connection)) {
                            DataReader = Command.ExecuteReader();
                            while (DataReader.Read()) {
                                // Each master row issues one update that matches every sub row
                                // with its number and year. If two master rows share both values,
                                // the one with the higher IdSanad runs last and its value stays.
                                using (SqlCommand Cmd = new SqlCommand("Update AccSubMaster Set R_IdSanad=@R_IdSanad  Where R_NumberSanad=@R_NumberSanad And YearWork=@YearWork", connection)) {
                                    // Convert.ToInt32 throws on a DBNull column, and only
                                    // SqlException is caught below.
                                    Cmd.Parameters.AddWithValue("@R_IdSanad", Convert.ToInt32(DataReader["IdSanad"]));
                                    Cmd.Parameters.AddWithValue("@R_NumberSanad", Convert.ToInt32(DataReader["NumberSanad"]));
                                    Cmd.Parameters.AddWithValue("@YearWork", Convert.ToInt32(DataReader["YearWork"]));

                                    Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
            } catch (SqlException ex) {
                MessageBox.Show(ex.Message);
            } finally {
                // Runs after success or a caught SqlException, so both objects are closed either
                // way.
                if (connection != null) connection.Close();
                if (DataReader != null) DataReader.Close();
            }
        }
        Cursor.Current = Cursors.Default;
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        // Only the designer container is disposed here, and base.Dispose handles the form's
        // controls.
        if (disposing) {
            if (components != null) {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.optSanad = new DevComponents.DotNetBar.Controls.CheckBoxX();
        this.btnEslahat = new DevComponents.DotNetBar.ButtonX();
        this.txtPass = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.SuspendLayout();
        this.optSanad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.optSanad.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
        this.optSanad.Location = new System.Drawing.Point(510, 12);
        this.optSanad.Name = "optSanad";
        this.optSanad.Size = new System.Drawing.Size(174, 23);
        this.optSanad.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
        this.optSanad.TabIndex = 1;
        this.optSanad.Text = "اصلاحات مربوط به سند";
        this.btnEslahat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        this.btnEslahat.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
        this.btnEslahat.Location = new System.Drawing.Point(12, 326);
        this.btnEslahat.Name = "btnEslahat";
        this.btnEslahat.Size = new System.Drawing.Size(141, 34);
        this.btnEslahat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
        this.btnEslahat.TabIndex = 2;
        this.btnEslahat.Text = "اعمال اصلاحات";
        this.btnEslahat.Click += new System.EventHandler(this.btnEslahat_Click);
        // 
        // txtPass
        // 
        this.txtPass.Border.Class = "TextBoxBorder";
        this.txtPass.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        this.txtPass.Location = new System.Drawing.Point(13, 294);
        this.txtPass.Name = "txtPass";
        this.txtPass.PreventEnterBeep = true;
        this.txtPass.Size = new System.Drawing.Size(140, 20);
        this.txtPass.TabIndex = 3;
        // 
        // FrmEslahat
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(709, 372);
        this.Controls.Add(this.txtPass);
        this.Controls.Add(this.btnEslahat);
        this.Controls.Add(this.optSanad);
        this.Name = "FrmEslahat";
        this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.Text = "فرم اصلاحات";
        this.ResumeLayout(false);
    }
    #endregion
}
}
