/*
 * Fills up to seven category buttons on the menu form from a grouped SQL query over service
 * groups, and handles cancel by closing the form and opening the start form. The query's rows
 * arrive in Olaviyat order, and each row's position decides which numbered button and hidden-text
 * pair receive its caption, identifier and optional picture. VisibleDasteh is called before any
 * row is read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmStandMenu : Form
    {
        private void FillGridDastehCar()
        {
            System.Data.SqlClient.SqlCommand Command = null;
            string strCommand = "";
            // The inner join drops any menu type that has no matching Laundry_Khadamat rows. Only
            // types with chkRaked = 0 are kept. Grouping by IdMenu gives one row per type, with
            // CountMenu counting its services.
            strCommand = "SELECT Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, COUNT(Laundry_Khadamat.idKhadamat) AS CountMenu "
                       + "FROM Laundry_Khadamat INNER JOIN "
                       + " Res_tblTypeMenu ON Laundry_Khadamat.CodeGroupKhadamat = Res_tblTypeMenu.IdMenu "
                       + " WHERE (Res_tblTypeMenu.chkRaked = 0) "
                + " GROUP BY Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, Res_tblTypeMenu.Olaviyat "
                + " ORDER BY Res_tblTypeMenu.Olaviyat";
            // Uses the shared connection VarPublic.conPublic, which must already be open, because
            // ExecuteReader throws on a closed connection.
            Command = new System.Data.SqlClient.SqlCommand(strCommand, VarPublic.conPublic);

            VisibleDasteh();

            System.Data.SqlClient.SqlDataReader drd = Command.ExecuteReader();
            // Counts rows from 1 so that each row maps to the button of the same number.
            int i = 1;
            while (drd.Read())
            {
                // Only positions 1 to 7 match a button, so later rows are read and skipped. With
                // nine rows, buttons 1 to 7 are filled and rows 8 and 9 change nothing.
                if (i == 1)
                {
                    // The picture is set only when the matching D0n.jpg exists under the startup
                    // folder. Otherwise the button keeps the image it already has.
                    if (System.IO.File.Exists(Application.StartupPath + "\\Picture\\Menu\\D01.jpg"))
                        btnDasteh01.Image = System.Drawing.Image.FromFile(Application.StartupPath + "\\Picture\\Menu\\D01.jpg");
                    btnDasteh01.Visible = true;
                    btnDasteh01.Text = drd["TypeMenu"].ToString();
                    // The text box paired with the button stores the row's IdMenu, so the selected
                    // category's identifier can be read back later.
                    txtD01.Text = drd["IdMenu"].ToString();
                }
                if (i == 2)
                {
                    if (System.IO.File.Exists(Application.StartupPath + "\\Picture\\Menu\\D02.jpg"))
                        btnDasteh02.Image = System.Drawing.Image.FromFile(Application.StartupPath + "\\Picture\\Menu\\D02.jpg");
                    btnDasteh02.Visible = true;
                    btnDasteh02.Text = drd["TypeMenu"].ToString();
                    txtD02.Text = drd["IdMenu"].ToString();
                }
                if (i == 3)
                {
                    if (System.IO.File.Exists(Application.StartupPath + "\\Picture\\Menu\\D03.jpg"))
                        btnDasteh03.Image = System.Drawing.Image.FromFile(Application.StartupPath + "\\Picture\\Menu\\D03.jpg");
                    btnDasteh03.Visible = true;
                    btnDasteh03.Text = drd["TypeMenu"].ToString();
                    txtD03.Text = drd["IdMenu"].ToString();
                }
                if (i == 4)
                {
                    if (System.IO.File.Exists(Application.StartupPath + "\\Picture\\Menu\\D04.jpg"))
                        btnDasteh04.Image = System.Drawing.Image.FromFile(Application.StartupPath + "\\Picture\\Menu\\D04.jpg");
                    btnDasteh04.Visible = true;
                    btnDasteh04.Text = drd["TypeMenu"].ToString();
                    txtD04.Text = drd["IdMenu"].ToString();
                }
                if (i == 5)
                {
                    if (System.IO.File.Exists(Application.StartupPath + "\\Picture\\Menu\\D05.jpg"))
                        btnDasteh05.Image = System.Drawing.Image.FromFile(Application.StartupPath + "\\Picture\\Menu\\D05.jpg");
                    btnDasteh05.Visible = true;
                    btnDasteh05.Text = drd["TypeMenu"].ToString();
                    txtD05.Text = drd["IdMenu"].ToString();
                }
                if (i == 6)
                {
                    if (System.IO.File.Exists(Application.StartupPath + "\\Picture\\Menu\\D06.jpg"))
                        btnDasteh06.Image = System.Drawing.Image.FromFile(Application.StartupPath + "\\Picture\\Menu\\D06.jpg");
                    btnDasteh06.Visible = true;
                    btnDasteh06.Text = drd["TypeMenu"].ToString();
                    txtD06.Text = drd["IdMenu"].ToString();
                }
                if (i == 7)
                {
                    if (System.IO.File.Exists(Application.StartupPath + "\\Picture\\Menu\\D07.jpg"))
                        btnDasteh07.Image = System.Drawing.Image.FromFile(Application.StartupPath + "\\Picture\\Menu\\D07.jpg");
                    btnDasteh07.Visible = true;
                    btnDasteh07.Text = drd["TypeMenu"].ToString();
                    txtD07.Text = drd["IdMenu"].ToString();
                }
                i = i + 1;
            }
            // Closing the reader frees the shared connection for later commands on it.
            drd.Close();
            Command.Dispose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close runs first. The start form's ShowDialog then blocks this handler until the
            // start form is closed.
            this.Close();
            FrmStandStart frmStandStart = new FrmStandStart(); frmStandStart.ShowDialog();

        }
    }
}
