/*
 * Shows up to thirty Miz rows per page for one group, marks each as free or busy from SQL Server
 * data, and returns the clicked one through VarPublic before closing. On load, the first four
 * Res_Item rows with ItemFound = 2 label the group buttons. Clicking a group stores its text in
 * StrGroupMizSelected, resets ValPage to 1 and calls FillMiz. FillMiz loads that group's Res_Miz
 * rows, takes the thirty for the current page, and writes each into a fixed slot: a button showing
 * txtNumberMiz, plus a text box in grpTextBox holding IdMiz. MizBusy colours a slot busy when it
 * finds an open Res_Sefaresh row for that IdMiz. The next and previous buttons only move ValPage
 * and refill, and a slot click publishes the choice and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;

// Disable Code Warning 
#pragma warning disable CS0168 
#pragma warning disable CS0219 
#pragma warning disable CS0162

namespace BrameZa
{
    
    public partial class FrmSelectMiz : Form
    {
        int ValTedadMiz = 0, ValStartMiz = 1, CountMiz = 0;
        int RecordNumber = 0;
        /// <summary>
        /// Group text of the last clicked group button. btnNext and btnPerv pass it back to FillMiz
        /// so paging stays inside the same group; it is also the exact value matched against
        /// Res_Miz.cmbGroup.
        /// </summary>
        string StrGroupMizSelected = "";
        /// <summary>
        /// Current page, starting at 1. Group clicks reset it to 1, btnNext adds one and btnPerv
        /// subtracts one; FillMiz turns it into a skip count of (ValPage - 1) * 30.
        /// </summary>
        int ValPage = 0;
        /// <summary>
        /// Result channel between MizBusy and FillMiz. MizBusy returns void and reports only
        /// through this field, so FillMiz sets it to false before every call and reads it right
        /// after. Any new caller must follow the same reset, call, read order, or it will see the
        /// previous slot's answer.
        /// </summary>
        bool FlagMizIsBusy = false;
        public FrmSelectMiz()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Hides all thirty slot buttons. FillMiz runs this first so that a page with fewer than
        /// thirty rows leaves no buttons from the previous page or group visible. The matching
        /// txtMiz boxes are not cleared, but their buttons stay hidden and so cannot be clicked.
        /// </summary>
        void VisibleMizFalse()
        {
            btn01.Visible = false; btn02.Visible = false; btn03.Visible = false; btn04.Visible = false; btn05.Visible = false;
            btn06.Visible = false; btn07.Visible = false; btn08.Visible = false; btn09.Visible = false; btn10.Visible = false;
            btn11.Visible = false; btn12.Visible = false; btn13.Visible = false; btn14.Visible = false; btn15.Visible = false;
            btn16.Visible = false; btn17.Visible = false; btn18.Visible = false; btn19.Visible = false; btn20.Visible = false;
            btn21.Visible = false; btn22.Visible = false; btn23.Visible = false; btn24.Visible = false; btn25.Visible = false;
            btn26.Visible = false; btn27.Visible = false; btn28.Visible = false; btn29.Visible = false; btn30.Visible = false;
        }
        /// <summary>
        /// Rebuilds the thirty slots for one group and the current ValPage. It reads every Res_Miz
        /// row of the group into a list, pages that list in memory, then fills the slots in order.
        /// Each filled slot also costs one MizBusy query, so a full page runs 31 queries. A
        /// SqlException shows a message box, and the buttons set before the failure stay as they
        /// are.
        /// </summary>
        void FillMiz(string StrGroupMiz)
        {
            VisibleMizFalse();
            List<Miz> List = new List<Miz>();
            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader reader = null;
            string SqlSelect = "";
            try
            {
                using (conn = new SqlConnection(VarPublic.StrConnection))
                {
                    conn.Open();
                    // Filters on the group text only. Each row must have integer-convertible
                    // IdMiz, txtNumberMiz and txtZarfiyat columns, because the loop below converts
                    // them with Convert.ToInt32.
                    SqlSelect = "Select * From Res_Miz " +
                                "Where cmbGroup = @cmbGroup " +
                                "Order By txtNumberMiz";
                    using (SqlCommand cmd = new SqlCommand(SqlSelect, conn))
                    {
                        // A null group is sent as an empty string, so the command always has a
                        // value for @cmbGroup.
                        cmd.Parameters.AddWithValue("@cmbGroup", StrGroupMiz ?? "");
                        reader = cmd.ExecuteReader();
                        RecordNumber = 0;
                        // Turns the page number into a skip count. For example, ValPage 1 skips 0
                        // rows, ValPage 2 skips 30 and ValPage 3 skips 60, so page 3 shows rows 61
                        // to 90. The ValPage == 1 branch gives the same 0 that the formula would
                        // give.
                        if (ValPage == 1) CountMiz = 0; else { CountMiz = (ValPage - 1) * 30; }
                        // Reads the whole group before paging. A group of 75 rows therefore loads
                        // all 75 on every page change, even though at most 30 are shown.
                        while (reader.Read())
                        {
                            Miz MIZ = new Miz();
                            MIZ.IdMiz = Convert.ToInt32(reader["IdMiz"]);
                            MIZ.cmbGroup = reader["cmbGroup"].ToString();
                            MIZ.txtNumberMiz = Convert.ToInt32(reader["txtNumberMiz"]);
                            MIZ.txtZarfiyat = Convert.ToInt32(reader["txtZarfiyat"]);
                            List.Add(MIZ);
                        }
                        var MIz = List.ToList();
                        // Pages by IdMiz, not by the query's txtNumberMiz order. A page is the
                        // next thirty rows in IdMiz order. When the skip passes the end, MIZ2 is
                        // empty and every slot stays hidden from VisibleMizFalse. Example: with 40
                        // rows, page 2 fills slots 1 to 10, and page 3 shows nothing.
                        var MIZ2 = MIz.OrderBy(l => l.IdMiz).Skip(CountMiz).Take(30).ToArray();
                        // Slot counter, 1 to 30. It always equals i + 1, so row i of the page goes
                        // to the buttons and text boxes numbered i + 1. At most thirty rows
                        // arrive, so the thirty if-blocks cover every case.
                        int ValMIz = 1;
                        for (int i = 0; i < MIZ2.Count(); i++)
                        {
                            // Slot pattern repeated for all thirty slots. The button shows
                            // txtNumberMiz and the text box keeps IdMiz for the click handler. The
                            // colour is first set from the lblFree legend and then switched to the
                            // lblBusy legend if needed, so changing those label colours in the
                            // designer changes what counts as free and busy here.
                            if (ValMIz == 1)
                            {
                                btn01.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn01.BackColor = lblFree.BackColor;
                                txtMiz01.Text = MIZ2[i].IdMiz.ToString();
                                // Resets the shared flag, asks MizBusy about this IdMiz and reads
                                // the flag back. The click handlers later compare the button
                                // colour with lblBusy.BackColor, so this colour is the only record
                                // of busy state after the fill.
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn01.BackColor = lblBusy.BackColor;
                                // Shows the button only after its text, id and colour are set, so
                                // a visible slot always carries data for the current page.
                                btn01.Visible = true;
                            }
                            if (ValMIz == 2)
                            {
                                btn02.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn02.BackColor = lblFree.BackColor;
                                txtMiz02.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn02.BackColor = lblBusy.BackColor;
                                btn02.Visible = true;
                            }
                            if (ValMIz == 3)
                            {
                                btn03.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn03.BackColor = lblFree.BackColor;
                                txtMiz03.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn03.BackColor = lblBusy.BackColor;
                                btn03.Visible = true;
                            }
                            if (ValMIz == 4)
                            {
                                btn04.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn04.BackColor = lblFree.BackColor;
                                txtMiz04.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn04.BackColor = lblBusy.BackColor;
                                btn04.Visible = true;
                            }
                            if (ValMIz == 5)
                            {
                                btn05.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn05.BackColor = lblFree.BackColor;
                                txtMiz05.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn05.BackColor = lblBusy.BackColor;
                                btn05.Visible = true;
                            }
                            if (ValMIz == 6)
                            {
                                btn06.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn06.BackColor = lblFree.BackColor;
                                txtMiz06.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn06.BackColor = lblBusy.BackColor;
                                btn06.Visible = true;
                            }
                            if (ValMIz == 7)
                            {
                                btn07.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn07.BackColor = lblFree.BackColor;
                                txtMiz07.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn07.BackColor = lblBusy.BackColor;
                                btn07.Visible = true;
                            }
                            if (ValMIz == 8)
                            {
                                btn08.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn08.BackColor = lblFree.BackColor;
                                txtMiz08.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn08.BackColor = lblBusy.BackColor;
                                btn08.Visible = true;
                            }
                            if (ValMIz == 9)
                            {
                                btn09.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn09.BackColor = lblFree.BackColor;
                                txtMiz09.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn09.BackColor = lblBusy.BackColor;
                                btn09.Visible = true;
                            }
                            if (ValMIz == 10)
                            {
                                btn10.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn10.BackColor = lblFree.BackColor;
                                txtMiz10.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn10.BackColor = lblBusy.BackColor;
                                btn10.Visible = true;
                            }
                            if (ValMIz == 11)
                            {
                                btn11.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn11.BackColor = lblFree.BackColor;
                                txtMiz11.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn11.BackColor = lblBusy.BackColor;
                                btn11.Visible = true;
                            }
                            if (ValMIz == 12)
                            {
                                btn12.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn12.BackColor = lblFree.BackColor;
                                txtMiz12.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn12.BackColor = lblBusy.BackColor;
                                btn12.Visible = true;
                            }
                            if (ValMIz == 13)
                            {
                                btn13.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn13.BackColor = lblFree.BackColor;
                                txtMiz13.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn13.BackColor = lblBusy.BackColor;
                                btn13.Visible = true;
                            }
                            if (ValMIz == 14)
                            {
                                btn14.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn14.BackColor = lblFree.BackColor;
                                txtMiz14.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn14.BackColor = lblBusy.BackColor;
                                btn14.Visible = true;
                            }
                            if (ValMIz == 15)
                            {
                                btn15.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn15.BackColor = lblFree.BackColor;
                                txtMiz15.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn15.BackColor = lblBusy.BackColor;
                                btn15.Visible = true;
                            }
                            if (ValMIz == 16)
                            {
                                btn16.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn16.BackColor = lblFree.BackColor;
                                txtMiz16.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn16.BackColor = lblBusy.BackColor;
                                btn16.Visible = true;
                            }
                            if (ValMIz == 17)
                            {
                                btn17.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn17.BackColor = lblFree.BackColor;
                                txtMiz17.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn17.BackColor = lblBusy.BackColor;
                                btn17.Visible = true;
                            }
                            if (ValMIz == 18)
                            {
                                btn18.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn18.BackColor = lblFree.BackColor;
                                txtMiz18.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn18.BackColor = lblBusy.BackColor;
                                btn18.Visible = true;
                            }
                            if (ValMIz == 19)
                            {
                                btn19.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn19.BackColor = lblFree.BackColor;
                                txtMiz19.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn19.BackColor = lblBusy.BackColor;
                                btn19.Visible = true;
                            }
                            if (ValMIz == 20)
                            {
                                btn20.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn20.BackColor = lblFree.BackColor;
                                txtMiz20.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn20.BackColor = lblBusy.BackColor;
                                btn20.Visible = true;
                            }
                            if (ValMIz == 21)
                            {
                                btn21.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn21.BackColor = lblFree.BackColor;
                                txtMiz21.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn21.BackColor = lblBusy.BackColor;
                                btn21.Visible = true;
                            }
                            if (ValMIz == 22)
                            {
                                btn22.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn22.BackColor = lblFree.BackColor;
                                txtMiz22.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn22.BackColor = lblBusy.BackColor;
                                btn22.Visible = true;
                            }
                            if (ValMIz == 23)
                            {
                                btn23.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn23.BackColor = lblFree.BackColor;
                                txtMiz23.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn23.BackColor = lblBusy.BackColor;
                                btn23.Visible = true;
                            }
                            if (ValMIz == 24)
                            {
                                btn24.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn24.BackColor = lblFree.BackColor;
                                txtMiz24.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn24.BackColor = lblBusy.BackColor;
                                btn24.Visible = true;
                            }
                            if (ValMIz == 25)
                            {
                                btn25.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn25.BackColor = lblFree.BackColor;
                                txtMiz25.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn25.BackColor = lblBusy.BackColor;
                                btn25.Visible = true;
                            }
                            if (ValMIz == 26)
                            {
                                btn26.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn26.BackColor = lblFree.BackColor;
                                txtMiz26.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn26.BackColor = lblBusy.BackColor;
                                btn26.Visible = true;
                            }
                            if (ValMIz == 27)
                            {
                                btn27.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn27.BackColor = lblFree.BackColor;
                                txtMiz27.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn27.BackColor = lblBusy.BackColor;
                                btn27.Visible = true;
                            }
                            if (ValMIz == 28)
                            {
                                btn28.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn28.BackColor = lblFree.BackColor;
                                txtMiz28.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn28.BackColor = lblBusy.BackColor;
                                btn28.Visible = true;
                            }
                            if (ValMIz == 29)
                            {
                                btn29.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn29.BackColor = lblFree.BackColor;
                                txtMiz29.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn29.BackColor = lblBusy.BackColor;
                                btn29.Visible = true;
                            }
                            // Last slot. A page never has more than thirty rows because of
                            // Take(30), so there is no slot 31 to fill.
                            if (ValMIz == 30)
                            {
                                btn30.Text = MIZ2[i].txtNumberMiz.ToString();
                                btn30.BackColor = lblFree.BackColor;
                                txtMiz30.Text = MIZ2[i].IdMiz.ToString();
                                FlagMizIsBusy = false; MizBusy(Convert.ToInt32(MIZ2[i].IdMiz)); if (FlagMizIsBusy) btn30.BackColor = lblBusy.BackColor;
                                btn30.Visible = true;
                            }
                            ValMIz++;
                        }
                    }
                }
            }
            catch (SqlException d)
            {
                // Only SqlException is caught. An InvalidCastException or FormatException from
                // Convert.ToInt32 on a bad column value goes up to the click handler that called
                // FillMiz.
                MessageBox.Show(d.Message);
            }

            finally
            {
                // Runs on success and on failure. In the success path the using block has already
                // disposed conn, so this Close has no further effect there.
                if (conn != null)
                    conn.Close();
                if (reader != null)
                    reader.Close();
            }
        }
        /// <summary>
        /// Sets FlagMizIsBusy to true when Res_Sefaresh has at least one row for this IdMiz on the
        /// date in VarPublic.StrDateTasbit whose ChkTasvieh and FlagCancel are both 0. It opens its
        /// own connection for each call. If the query throws a SqlException, it shows the message
        /// and leaves the flag as the caller set it, which FillMiz makes false, so the slot then
        /// shows as free.
        /// </summary>
        void MizBusy(int ValIdMiz)
        {
            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader reader = null;
            try
            {
                // The date is a parameter and the IdMiz is joined into the text. IdMiz is an int,
                // so the text can only contain digits and a sign.
                string StrSelectSql = "Select * From Res_Sefaresh " +
                                      "Where DateFactor = @DateFactor And ChkTasvieh = 0 And  FlagCancel = 0 And IdMiz = " + ValIdMiz + "";
                using (SqlCommand cmd = new SqlCommand(StrSelectSql, conn))
                {
                    // Casts to object so that a null StrDateTasbit becomes an empty-string value
                    // instead of a missing parameter. The date must match DateFactor exactly, so
                    // rows from other dates never make a slot busy.
                    cmd.Parameters.AddWithValue("@DateFactor", (object)VarPublic.StrDateTasbit ?? "");
                    conn.Open();
                    reader = cmd.ExecuteReader();
                    // Only existence matters; the columns of the matching rows are never read.
                    // Both branches write the flag, so the result does not depend on its earlier
                    // value when the query succeeds.
                    if (reader.HasRows) FlagMizIsBusy = true; else FlagMizIsBusy = false;
                }
            }
            catch (SqlException e)
            {
                // Shows the error in a message box for each slot, so a broken connection during
                // one fill can raise up to thirty dialogs.
                MessageBox.Show(e.Message);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                conn.Close();
            }
        }
        /// <summary>
        /// Prepares the form. It copies the slot image to all buttons and labels up to four group
        /// buttons from Res_Item. It does not call FillMiz, so no slots appear until a group button
        /// is clicked, and btnNext stays disabled from the designer until then.
        /// </summary>
        private void FrmSelectMiz_Load(object sender, EventArgs e)
        {
            // Only btn01 gets the image resource in the designer, so every other slot shares that
            // same image object here. Changing the slot image therefore only needs the btn01
            // designer setting.
            btn02.Image = btn01.Image;
            btn03.Image = btn01.Image;
            btn04.Image = btn01.Image;
            btn05.Image = btn01.Image;
            btn06.Image = btn01.Image;
            btn07.Image = btn01.Image;
            btn08.Image = btn01.Image;
            btn09.Image = btn01.Image;
            btn10.Image = btn01.Image;
            btn11.Image = btn01.Image;
            btn12.Image = btn01.Image;
            btn13.Image = btn01.Image;
            btn14.Image = btn01.Image;
            btn15.Image = btn01.Image;
            btn16.Image = btn01.Image;
            btn17.Image = btn01.Image;
            btn18.Image = btn01.Image;
            btn19.Image = btn01.Image;
            btn20.Image = btn01.Image;
            btn21.Image = btn01.Image;
            btn22.Image = btn01.Image;
            btn23.Image = btn01.Image;
            btn24.Image = btn01.Image;
            btn25.Image = btn01.Image;
            btn26.Image = btn01.Image;
            btn27.Image = btn01.Image;
            btn28.Image = btn01.Image;
            btn29.Image = btn01.Image;
            btn30.Image = btn01.Image;
            SqlConnection conn = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader reader = null;
            string SqlSelect = "";
            try
            {
        
                using (conn = new SqlConnection(VarPublic.StrConnection))
                {
                    conn.Open();
                    // Group rows come in Olaviyat order, which sets their left-to-right placement:
                    // btnGroup01 sits at the right edge and btnGroup04 at the left. StrDesc
                    // becomes the button text, and that text is later matched against
                    // Res_Miz.cmbGroup.
                    SqlSelect = "Select * From Res_Item " +
                                "Where ItemFound = 2 Order By Olaviyat";
                    using (SqlCommand cmd = new SqlCommand(SqlSelect, conn))
                    {
                        reader = cmd.ExecuteReader();
                        // Counts rows read so far. Rows after the fourth are read but change
                        // nothing, and with fewer than four rows the unused group buttons stay
                        // hidden as the designer left them.
                        short row = 0;
                        while (reader.Read())
                        {
                            row++;
                            // Row 1 goes to btnGroup01, and so on up to row 4. For example, with
                            // three rows btnGroup04 stays hidden.
                            if (row == 1)
                            {
                                btnGroup01.Text = reader["StrDesc"].ToString();
                                btnGroup01.Visible = true;
                            }
                            if (row == 2)
                            {
                                btnGroup02.Text = reader["StrDesc"].ToString();
                                btnGroup02.Visible = true;
                            }
                            if (row == 3)
                            {
                                btnGroup03.Text = reader["StrDesc"].ToString();
                                btnGroup03.Visible = true;
                            }
                            if (row == 4)
                            {
                                btnGroup04.Text = reader["StrDesc"].ToString();
                                btnGroup04.Visible = true;
                            }
                        }

                    }
                }
            }
            catch (SqlException d)
            {
                MessageBox.Show(d.Message);
            }
            finally
            {
                if (conn != null)
                    conn.Close();
                if (reader != null)
                    reader.Close();
            }

        }
        /// <summary>
        /// One Res_Miz row as read by FillMiz. It is nested in the form, and only IdMiz and
        /// txtNumberMiz reach the slots.
        /// </summary>
        public class Miz
        {
            public int IdMiz { get; set; }
            public string cmbGroup { get; set; }
            public int txtNumberMiz { get; set; }
            public int txtZarfiyat { get; set; }
            public string MizName { get; set; }
        }
        /// <summary>
        /// Selects the group on btnGroup01. It starts again at page 1 with btnPerv off and btnNext
        /// on, shows the group text in lblDesc, highlights this button by giving it the Office2007
        /// colour table while the other three return to orange, stores the text for paging and
        /// fills the slots. btnNext is enabled even when the group has thirty rows or fewer.
        /// </summary>
        private void btnGroup01_Click(object sender, EventArgs e)
        {
            ValPage = 1;
            btnPerv.Enabled = false;
            btnNext.Enabled = true;
            // lblDesc keeps the group text because the slot click handlers copy it into
            // VarPublic.lblMizName as the chosen slot's group name.
            lblDesc.Text = btnGroup01.Text;
            btnGroup01.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnGroup02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGroup03.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGroup04.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            // Must be stored before paging, because btnNext and btnPerv pass only
            // StrGroupMizSelected to FillMiz.
            StrGroupMizSelected = btnGroup01.Text;
            FillMiz(btnGroup01.Text);
        }

        /// <summary>
        /// Same steps as btnGroup01_Click, for the second group button.
        /// </summary>
        private void btnGroup02_Click(object sender, EventArgs e)
        {
            ValPage = 1;
            btnPerv.Enabled = false;
            btnNext.Enabled = true;
            lblDesc.Text = btnGroup02.Text;
            btnGroup01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGroup02.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnGroup03.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGroup04.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            StrGroupMizSelected = btnGroup02.Text;
            FillMiz(btnGroup02.Text);
        }

        /// <summary>
        /// Same steps as btnGroup01_Click, for the third group button.
        /// </summary>
        private void btnGroup03_Click(object sender, EventArgs e)
        {
            ValPage = 1;
            btnPerv.Enabled = false;
            btnNext.Enabled = true;
            lblDesc.Text = btnGroup03.Text;
            btnGroup01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGroup02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGroup03.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            btnGroup04.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            StrGroupMizSelected = btnGroup03.Text;
            FillMiz(btnGroup03.Text);
        }

        /// <summary>
        /// Same steps as btnGroup01_Click, for the fourth group button.
        /// </summary>
        private void btnGroup04_Click(object sender, EventArgs e)
        {
            ValPage = 1;
            btnPerv.Enabled = false;
            btnNext.Enabled = true;
            lblDesc.Text = btnGroup04.Text;
            btnGroup01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGroup02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGroup03.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGroup04.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            StrGroupMizSelected = btnGroup04.Text;
            FillMiz(btnGroup04.Text);
        }

        

        /// <summary>
        /// Returns slot 1 to the caller through VarPublic and closes the form. The name comes from
        /// lblDesc (the group), the number from the button text and the id from txtMiz01, which
        /// FillMiz filled for the same page. The other twenty-nine handlers are identical except
        /// for their slot number.
        /// </summary>
        private void btn01_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn01.Text;
            VarPublic.txtIdMizSelect = txtMiz01.Text;
            // Busy is decided only by colour, set during the last FillMiz. A busy slot sets
            // FlagAddToMiz to true; a free one sets it to false. If the colour of lblBusy is ever
            // changed at run time, this comparison changes with it.
            if (btn01.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                // Paints the chosen free slot busy before closing. The form is about to close, so
                // this only affects the colour during the Close call.
                btn01.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            // Close ends the dialog. The caller must read the VarPublic values after the form
            // closes, because nothing else carries the choice back.
            this.Close();
        }

        /// <summary>
        /// Slot 2 version of btn01_Click: publishes btn02.Text and txtMiz02.Text.
        /// </summary>
        private void btn02_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn02.Text;
            VarPublic.txtIdMizSelect = txtMiz02.Text;
            if (btn02.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn02.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        /// <summary>
        /// Slot 3 version of btn01_Click: publishes btn03.Text and txtMiz03.Text.
        /// </summary>
        private void btn03_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn03.Text;
            VarPublic.txtIdMizSelect = txtMiz03.Text;
            if (btn03.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn03.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn04_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn04.Text;
            VarPublic.txtIdMizSelect = txtMiz04.Text;
            if (btn04.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn04.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn05_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn05.Text;
            VarPublic.txtIdMizSelect = txtMiz05.Text;
            if (btn05.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn05.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn06_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn06.Text;
            VarPublic.txtIdMizSelect = txtMiz06.Text;
            if (btn06.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn06.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn07_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn07.Text;
            VarPublic.txtIdMizSelect = txtMiz07.Text;
            if (btn07.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn07.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn08_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn08.Text;
            VarPublic.txtIdMizSelect = txtMiz08.Text;
            if (btn08.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn08.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn09_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn09.Text;
            VarPublic.txtIdMizSelect = txtMiz09.Text;
            if (btn09.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn09.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        /// <summary>
        /// Slot 10 closes the first row of the grid, which is the rightmost button at x = 876 in
        /// the designer. The publish-then-close steps are the same as btn01_Click.
        /// </summary>
        private void btn10_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn10.Text;
            VarPublic.txtIdMizSelect = txtMiz10.Text;
            if (btn10.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn10.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        /// <summary>
        /// Slot 11 starts the second row of ten. Its IdMiz is read from txtMiz11, following the
        /// same slot-number pairing that FillMiz writes.
        /// </summary>
        private void btn11_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn11.Text;
            VarPublic.txtIdMizSelect = txtMiz11.Text;
            if (btn11.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn11.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn12_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn12.Text;
            VarPublic.txtIdMizSelect = txtMiz12.Text;
            if (btn12.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn12.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn13_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn13.Text;
            VarPublic.txtIdMizSelect = txtMiz13.Text;
            if (btn13.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn13.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn14_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn14.Text;
            VarPublic.txtIdMizSelect = txtMiz14.Text;
            if (btn14.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn14.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn15_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn15.Text;
            VarPublic.txtIdMizSelect = txtMiz15.Text;
            if (btn15.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn15.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn16_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn16.Text;
            VarPublic.txtIdMizSelect = txtMiz16.Text;
            if (btn16.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn16.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn17_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn17.Text;
            VarPublic.txtIdMizSelect = txtMiz17.Text;
            if (btn17.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn17.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn18_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn18.Text;
            VarPublic.txtIdMizSelect = txtMiz18.Text;
            if (btn18.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn18.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn19_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn19.Text;
            VarPublic.txtIdMizSelect = txtMiz19.Text;
            if (btn19.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn19.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn20_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn20.Text;
            VarPublic.txtIdMizSelect = txtMiz20.Text;
            if (btn20.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn20.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        /// <summary>
        /// Slot 21 starts the third and last row of the thirty-button grid; the steps are the same
        /// as btn01_Click.
        /// </summary>
        private void btn21_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn21.Text;
            VarPublic.txtIdMizSelect = txtMiz21.Text;
            if (btn21.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn21.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn22_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn22.Text;
            VarPublic.txtIdMizSelect = txtMiz22.Text;
            if (btn22.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn22.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn23_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn23.Text;
            VarPublic.txtIdMizSelect = txtMiz23.Text;
            if (btn23.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn23.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn24_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn24.Text;
            VarPublic.txtIdMizSelect = txtMiz24.Text;
            if (btn24.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn24.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn25_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn25.Text;
            VarPublic.txtIdMizSelect = txtMiz25.Text;
            if (btn25.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn25.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn26_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn26.Text;
            VarPublic.txtIdMizSelect = txtMiz26.Text;
            if (btn26.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn26.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn27_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn27.Text;
            VarPublic.txtIdMizSelect = txtMiz27.Text;
            if (btn27.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn27.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn28_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn28.Text;
            VarPublic.txtIdMizSelect = txtMiz28.Text;
            if (btn28.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn28.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        private void btn29_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn29.Text;
            VarPublic.txtIdMizSelect = txtMiz29.Text;
            if (btn29.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn29.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        /// <summary>
        /// Last slot, paired with txtMiz30. FillMiz only fills it when a page has all thirty rows.
        /// </summary>
        private void btn30_Click(object sender, EventArgs e)
        {
            VarPublic.lblMizName = lblDesc.Text;
            VarPublic.lblMizNumber = btn30.Text;
            VarPublic.txtIdMizSelect = txtMiz30.Text;
            if (btn30.BackColor == lblBusy.BackColor)
            {
                VarPublic.FlagAddToMiz = true;
            }
            else
            {
                btn30.BackColor = lblBusy.BackColor;
                VarPublic.FlagAddToMiz = false;
            }
            this.Close();
        }

        /// <summary>
        /// Moves one page forward in the stored group and refills. Nothing stops it past the last
        /// page; that page shows no slots, and btnPerv leads back.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            ValPage++;
            // Any page after a forward step is at least 2, so going back is always possible here.
            btnPerv.Enabled = true;
            FillMiz(StrGroupMizSelected);
        }

        /// <summary>
        /// Moves one page back and refills. btnPerv is turned off on reaching page 1, which keeps
        /// ValPage from reaching 0. At 0 the skip count would be -30, and Skip would treat it as 0.
        /// </summary>
        private void btnPerv_Click(object sender, EventArgs e)
        {
            ValPage--;
            // Example: from page 3, the first click goes to page 2 with btnPerv still enabled, and
            // a second click goes to page 1 and disables it.
            if (ValPage == 1)
            {
                btnPerv.Enabled = false;
            }
            FillMiz(StrGroupMizSelected);
        }
    }
}
