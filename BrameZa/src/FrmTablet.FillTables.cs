/*
 * Shows one button per Res_Miz row of a chosen group and colors each button as free or busy.
 * ListMizIsBusy reads the Res_Sefaresh rows for the date in VarPublic.StrDateTasbit that have
 * ChkTasvieh = 0 and FlagCancel = 0, and appends their IdMiz values to the shared MizList. FillMiz
 * reads the group's Res_Miz rows in txtNumberMiz order and fills up to 44 button and text box
 * pairs. For each row it calls MizBusy, which reports through the shared FlagMizIsBusy field
 * whether that IdMiz is in MizList. Busy coloring reflects whatever MizList holds when FillMiz
 * runs, so ListMizIsBusy has to run first for the current date, or every button shows the free
 * color.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BrameZa
{
    public partial class FrmTablet : Form
    {
        /// <summary>
        /// Puts the nth Res_Miz row whose cmbGroup equals StrGroupMiz (n = 1..44, in txtNumberMiz
        /// order) on btnNN and txtMizNN. Rows after the 44th are read but not shown. Nothing here
        /// hides a slot, so slots past the current row count are left however btnMenuVisibleFalse
        /// and earlier calls left them. A null group is sent as an empty string, which matches only
        /// rows whose cmbGroup is empty.
        /// </summary>
        void FillMiz(string StrGroupMiz)
        {
             // Runs before any database work, so it takes effect even when the query fails or
             // returns no rows.
             btnMenuVisibleFalse();

            string str = "";
            try
            {
                // Assigns the class-level con field rather than a local. The using disposes that
                // connection when the block ends or throws, before the catch or finally below run.
                using (con = new SqlConnection(VarPublic.StrConnection))
                {
                    con.Open();

                    // The Order By decides which button each row lands on: the row with the lowest
                    // txtNumberMiz goes to btn01. The ordering is the database's ordering for the
                    // column's type, so if the column holds text, '10' sorts before '2'.
                    str = "Select * From Res_Miz Where cmbGroup = @GroupMiz Order By txtNumberMiz";

                    using (SqlCommand cmd = new SqlCommand(str, con))
                    {
                        // The ?? matters because a parameter whose Value is null counts as not
                        // supplied, and the command would then fail with a SqlException instead of
                        // running.
                        cmd.Parameters.AddWithValue("@GroupMiz", StrGroupMiz ?? "");
                        // Kept in the class-level rdr field, not in a using, so the finally block
                        // is what closes it.
                        rdr = cmd.ExecuteReader();
                        short I = 0;
                        // Every returned row is read, even past the 44th. A large group therefore
                        // costs a full read although only the first 44 rows are shown.
                        while (rdr.Read())
                        {
                            // Incremented before the slot tests, so the first row is slot 1, not
                            // 0.
                            I++;

                            // Every slot block runs the same steps in the same order: label, free
                            // color, id, reset flag, check MizList, busy color if needed, show.
                            // Example: a row with txtNumberMiz 5 and IdMiz 12, while MizList holds
                            // 12, gives btn01 the text 5, gives txtMiz01 the text 12, and gives
                            // btn01 lblBusy's color.
                            if (I == 1)
                            {
                                // The button shows txtNumberMiz, while the row's key IdMiz is
                                // stored separately in the paired text box on the next lines.
                                btn01.Text = rdr["txtNumberMiz"].ToString();
                                // Set to free first so that a button left busy-colored by an
                                // earlier fill does not keep that color when its new row is free.
                                btn01.BackColor = lblFree.BackColor;
                                txtMiz01.Text = rdr["IdMiz"].ToString();
                                // MizBusy writes its answer into this shared field instead of
                                // returning it. The field is cleared just before the call and read
                                // just after it.
                                FlagMizIsBusy = false;
                                // Convert.ToInt32 throws InvalidCastException for a NULL IdMiz and
                                // FormatException for text that is not a number. Neither is a
                                // SqlException, so such an error is not handled by this method's
                                // catch.
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                // Only a busy result changes the color, and it overrides the free
                                // color set above.
                                if (FlagMizIsBusy) btn01.BackColor = lblBusy.BackColor;
                                // Only slots that receive a row are switched on here; this method
                                // never sets Visible to false.
                                btn01.Visible = true;
                            }
                            if (I == 2)
                            {
                                btn02.Text = rdr["txtNumberMiz"].ToString();
                                btn02.BackColor = lblFree.BackColor;
                                txtMiz02.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn02.BackColor = lblBusy.BackColor;
                                btn02.Visible = true;
                            }
                            if (I == 3)
                            {
                                btn03.Text = rdr["txtNumberMiz"].ToString();
                                btn03.BackColor = lblFree.BackColor;
                                txtMiz03.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn03.BackColor = lblBusy.BackColor;
                                btn03.Visible = true;
                            }
                            if (I == 4)
                            {
                                btn04.Text = rdr["txtNumberMiz"].ToString();
                                btn04.BackColor = lblFree.BackColor;
                                txtMiz04.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn04.BackColor = lblBusy.BackColor;
                                btn04.Visible = true;
                            }
                            if (I == 5)
                            {
                                btn05.Text = rdr["txtNumberMiz"].ToString();
                                btn05.BackColor = lblFree.BackColor;
                                txtMiz05.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn05.BackColor = lblBusy.BackColor;
                                btn05.Visible = true;
                            }
                            if (I == 6)
                            {
                                btn06.Text = rdr["txtNumberMiz"].ToString();
                                btn06.BackColor = lblFree.BackColor;
                                txtMiz06.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn06.BackColor = lblBusy.BackColor;
                                btn06.Visible = true;
                            }
                            if (I == 7)
                            {
                                btn07.Text = rdr["txtNumberMiz"].ToString();
                                btn07.BackColor = lblFree.BackColor;
                                txtMiz07.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn07.BackColor = lblBusy.BackColor;
                                btn07.Visible = true;
                            }
                            if (I == 8)
                            {
                                btn08.Text = rdr["txtNumberMiz"].ToString();
                                btn08.BackColor = lblFree.BackColor;
                                txtMiz08.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn08.BackColor = lblBusy.BackColor;
                                btn08.Visible = true;
                            }
                            if (I == 9)
                            {
                                btn09.Text = rdr["txtNumberMiz"].ToString();
                                btn09.BackColor = lblFree.BackColor;
                                txtMiz09.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn09.BackColor = lblBusy.BackColor;
                                btn09.Visible = true;
                            }
                            // First two-digit slot; slots 1 to 9 use a leading zero in their
                            // control names (btn01 to btn09).
                            if (I == 10)
                            {
                                btn10.Text = rdr["txtNumberMiz"].ToString();
                                btn10.BackColor = lblFree.BackColor;
                                txtMiz10.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn10.BackColor = lblBusy.BackColor;
                                btn10.Visible = true;
                            }
                            if (I == 11)
                            {
                                btn11.Text = rdr["txtNumberMiz"].ToString();
                                btn11.BackColor = lblFree.BackColor;
                                txtMiz11.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn11.BackColor = lblBusy.BackColor;
                                btn11.Visible = true;
                            }
                            if (I == 12)
                            {
                                btn12.Text = rdr["txtNumberMiz"].ToString();
                                btn12.BackColor = lblFree.BackColor;
                                txtMiz12.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn12.BackColor = lblBusy.BackColor;
                                btn12.Visible = true;
                            }
                            if (I == 13)
                            {
                                btn13.Text = rdr["txtNumberMiz"].ToString();
                                btn13.BackColor = lblFree.BackColor;
                                txtMiz13.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn13.BackColor = lblBusy.BackColor;
                                btn13.Visible = true;
                            }
                            if (I == 14)
                            {
                                btn14.Text = rdr["txtNumberMiz"].ToString();
                                btn14.BackColor = lblFree.BackColor;
                                txtMiz14.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn14.BackColor = lblBusy.BackColor;
                                btn14.Visible = true;
                            }
                            if (I == 15)
                            {
                                btn15.Text = rdr["txtNumberMiz"].ToString();
                                btn15.BackColor = lblFree.BackColor;
                                txtMiz15.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn15.BackColor = lblBusy.BackColor;
                                btn15.Visible = true;
                            }
                            if (I == 16)
                            {
                                btn16.Text = rdr["txtNumberMiz"].ToString();
                                btn16.BackColor = lblFree.BackColor;
                                txtMiz16.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn16.BackColor = lblBusy.BackColor;
                                btn16.Visible = true;
                            }
                            if (I == 17)
                            {
                                btn17.Text = rdr["txtNumberMiz"].ToString();
                                btn17.BackColor = lblFree.BackColor;
                                txtMiz17.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn17.BackColor = lblBusy.BackColor;
                                btn17.Visible = true;
                            }
                            if (I == 18)
                            {
                                btn18.Text = rdr["txtNumberMiz"].ToString();
                                btn18.BackColor = lblFree.BackColor;
                                txtMiz18.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn18.BackColor = lblBusy.BackColor;
                                btn18.Visible = true;
                            }
                            if (I == 19)
                            {
                                btn19.Text = rdr["txtNumberMiz"].ToString();
                                btn19.BackColor = lblFree.BackColor;
                                txtMiz19.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn19.BackColor = lblBusy.BackColor;
                                btn19.Visible = true;
                            }
                            if (I == 20)
                            {
                                btn20.Text = rdr["txtNumberMiz"].ToString();
                                btn20.BackColor = lblFree.BackColor;
                                txtMiz20.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn20.BackColor = lblBusy.BackColor;
                                btn20.Visible = true;
                            }
                            if (I == 21)
                            {
                                btn21.Text = rdr["txtNumberMiz"].ToString();
                                btn21.BackColor = lblFree.BackColor;
                                txtMiz21.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn21.BackColor = lblBusy.BackColor;
                                btn21.Visible = true;
                            }
                            if (I == 22)
                            {
                                btn22.Text = rdr["txtNumberMiz"].ToString();
                                btn22.BackColor = lblFree.BackColor;
                                txtMiz22.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn22.BackColor = lblBusy.BackColor;
                                btn22.Visible = true;
                            }
                            if (I == 23)
                            {
                                btn23.Text = rdr["txtNumberMiz"].ToString();
                                btn23.BackColor = lblFree.BackColor;
                                txtMiz23.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn23.BackColor = lblBusy.BackColor;
                                btn23.Visible = true;
                            }
                            if (I == 24)
                            {
                                btn24.Text = rdr["txtNumberMiz"].ToString();
                                btn24.BackColor = lblFree.BackColor;
                                txtMiz24.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn24.BackColor = lblBusy.BackColor;
                                btn24.Visible = true;
                            }
                            if (I == 25)
                            {
                                btn25.Text = rdr["txtNumberMiz"].ToString();
                                btn25.BackColor = lblFree.BackColor;
                                txtMiz25.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn25.BackColor = lblBusy.BackColor;
                                btn25.Visible = true;
                            }
                            if (I == 26)
                            {
                                btn26.Text = rdr["txtNumberMiz"].ToString();
                                btn26.BackColor = lblFree.BackColor;
                                txtMiz26.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn26.BackColor = lblBusy.BackColor;
                                btn26.Visible = true;
                            }
                            if (I == 27)
                            {
                                btn27.Text = rdr["txtNumberMiz"].ToString();
                                btn27.BackColor = lblFree.BackColor;
                                txtMiz27.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn27.BackColor = lblBusy.BackColor;
                                btn27.Visible = true;
                            }
                            if (I == 28)
                            {
                                btn28.Text = rdr["txtNumberMiz"].ToString();
                                btn28.BackColor = lblFree.BackColor;
                                txtMiz28.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn28.BackColor = lblBusy.BackColor;
                                btn28.Visible = true;
                            }
                            if (I == 29)
                            {
                                btn29.Text = rdr["txtNumberMiz"].ToString();
                                btn29.BackColor = lblFree.BackColor;
                                txtMiz29.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn29.BackColor = lblBusy.BackColor;
                                btn29.Visible = true;
                            }
                            if (I == 30)
                            {
                                btn30.Text = rdr["txtNumberMiz"].ToString();
                                btn30.BackColor = lblFree.BackColor;
                                txtMiz30.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn30.BackColor = lblBusy.BackColor;
                                btn30.Visible = true;
                            }
                            if (I == 31)
                            {
                                btn31.Text = rdr["txtNumberMiz"].ToString();
                                btn31.BackColor = lblFree.BackColor;
                                txtMiz31.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn31.BackColor = lblBusy.BackColor;
                                btn31.Visible = true;
                            }
                            if (I == 32)
                            {
                                btn32.Text = rdr["txtNumberMiz"].ToString();
                                btn32.BackColor = lblFree.BackColor;
                                txtMiz32.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn32.BackColor = lblBusy.BackColor;
                                btn32.Visible = true;
                            }
                            if (I == 33)
                            {
                                btn33.Text = rdr["txtNumberMiz"].ToString();
                                btn33.BackColor = lblFree.BackColor;
                                txtMiz33.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn33.BackColor = lblBusy.BackColor;
                                btn33.Visible = true;
                            }
                            if (I == 34)
                            {
                                btn34.Text = rdr["txtNumberMiz"].ToString();
                                btn34.BackColor = lblFree.BackColor;
                                txtMiz34.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn34.BackColor = lblBusy.BackColor;
                                btn34.Visible = true;
                            }
                            if (I == 35)
                            {
                                btn35.Text = rdr["txtNumberMiz"].ToString();
                                btn35.BackColor = lblFree.BackColor;
                                txtMiz35.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn35.BackColor = lblBusy.BackColor;
                                btn35.Visible = true;
                            }
                            if (I == 36)
                            {
                                btn36.Text = rdr["txtNumberMiz"].ToString();
                                btn36.BackColor = lblFree.BackColor;
                                txtMiz36.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn36.BackColor = lblBusy.BackColor;
                                btn36.Visible = true;
                            }
                            if (I == 37)
                            {
                                btn37.Text = rdr["txtNumberMiz"].ToString();
                                btn37.BackColor = lblFree.BackColor;
                                txtMiz37.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn37.BackColor = lblBusy.BackColor;
                                btn37.Visible = true;
                            }
                            if (I == 38)
                            {
                                btn38.Text = rdr["txtNumberMiz"].ToString();
                                btn38.BackColor = lblFree.BackColor;
                                txtMiz38.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn38.BackColor = lblBusy.BackColor;
                                btn38.Visible = true;
                            }
                            if (I == 39)
                            {
                                btn39.Text = rdr["txtNumberMiz"].ToString();
                                btn39.BackColor = lblFree.BackColor;
                                txtMiz39.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn39.BackColor = lblBusy.BackColor;
                                btn39.Visible = true;
                            }
                            if (I == 40)
                            {
                                btn40.Text = rdr["txtNumberMiz"].ToString();
                                btn40.BackColor = lblFree.BackColor;
                                txtMiz40.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn40.BackColor = lblBusy.BackColor;
                                btn40.Visible = true;
                            }
                            if (I == 41)
                            {
                                btn41.Text = rdr["txtNumberMiz"].ToString();
                                btn41.BackColor = lblFree.BackColor;
                                txtMiz41.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn41.BackColor = lblBusy.BackColor;
                                btn41.Visible = true;
                            }
                            if (I == 42)
                            {
                                btn42.Text = rdr["txtNumberMiz"].ToString();
                                btn42.BackColor = lblFree.BackColor;
                                txtMiz42.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn42.BackColor = lblBusy.BackColor;
                                btn42.Visible = true;
                            }
                            if (I == 43)
                            {
                                btn43.Text = rdr["txtNumberMiz"].ToString();
                                btn43.BackColor = lblFree.BackColor;
                                txtMiz43.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn43.BackColor = lblBusy.BackColor;
                                btn43.Visible = true;
                            }
                            if (I == 44)
                            {
                                btn44.Text = rdr["txtNumberMiz"].ToString();
                                btn44.BackColor = lblFree.BackColor;
                                txtMiz44.Text = rdr["IdMiz"].ToString();
                                FlagMizIsBusy = false;
                                MizBusy(Convert.ToInt32(rdr["IdMiz"]));
                                if (FlagMizIsBusy) btn44.BackColor = lblBusy.BackColor;
                                btn44.Visible = true;
                            }
                        }
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only SqlException is handled: a failed open, query or read shows its message.
                // Buttons filled before the error keep their new text and colors.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // con is the class field assigned above. By this point the using has already
                // disposed it, whether the try body finished or threw.
                if (con != null)
                    con.Close();

                // rdr is a class field, so it is non-null here if this call or any earlier call
                // stored a reader. The reader is closed after the connection.
                if (rdr != null)
                    rdr.Close();
            }
        }
        /// <summary>
        /// Appends to MizList the IdMiz of every Res_Sefaresh row dated VarPublic.StrDateTasbit
        /// with ChkTasvieh = 0 and FlagCancel = 0. MizList is never cleared here, so a second call
        /// adds the same ids again, and several matching rows with one IdMiz add it several times.
        /// Duplicates do not change MizBusy's answer. An id whose row no longer matches stays in
        /// the list unless other code clears it.
        /// </summary>
        void ListMizIsBusy()
        {
            // The local con and rdr hide the class fields of the same names, so this method never
            // touches the connection or reader that FillMiz stores.
            SqlConnection con = new SqlConnection(VarPublic.StrConnection);
            SqlDataReader rdr = null;

            // A row counts only if all three conditions hold. Example: for that date, rows (IdMiz
            // 4, both flags 0), (IdMiz 4, ChkTasvieh 1) and (IdMiz 9, FlagCancel 1) add only 4,
            // and add it once.
            string str = "Select * From Res_Sefaresh" +
                        " Where DateFactor = @DateFactor" +
                        " And ChkTasvieh = 0" +
                        " And  FlagCancel = 0 ";

            try
            {
                
                // The command is built before the connection opens. The using disposes only the
                // command; the connection is released in the finally block.
                using (SqlCommand command = new SqlCommand(str, con))
                {
                    // A null StrDateTasbit is sent as an empty string, so the query then matches
                    // only rows whose DateFactor compares equal to that empty string.
                    command.Parameters.AddWithValue("@DateFactor", VarPublic.StrDateTasbit ?? "");

                    // Opening inside the try means a failed Open is caught below and shown in a
                    // message box, and MizList is left as it was.
                    con.Open();
                    // rdr is still null if Open or ExecuteReader throws, which the finally block
                    // checks for.
                    rdr = command.ExecuteReader();
                    while (rdr.Read())
                    {
                        // Rows with IdMiz 0 or below are skipped, so they never mark a slot busy.
                        // IdMiz is converted once for the test and again for the add. A NULL IdMiz
                        // throws InvalidCastException, which the SqlException handler does not
                        // catch; the finally block still runs.
                        if (Convert.ToInt32(rdr["IdMiz"]) > 0)
                            MizList.Add(Convert.ToInt32(rdr["IdMiz"]));

                    }


                }
            }
            catch (SqlException ex)
            {
                // Ids added before a mid-read failure stay in MizList, so a partial list can still
                // color some buttons busy.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The reader is closed before the connection is disposed.
                if (rdr != null)
                    rdr.Close();

                // Dispose also closes the connection, and it runs on success, on a handled
                // SqlException, and on any other exception.
                con.Dispose();
            }
        }
        /// <summary>
        /// Sets FlagMizIsBusy to true when ValIdMiz appears in MizList and to false otherwise.
        /// Example: with MizList holding 3, 7 and 7, MizBusy(7) sets true and MizBusy(5) sets
        /// false. The next call overwrites the flag, so callers must read it straight after
        /// calling.
        /// </summary>
        void MizBusy(int ValIdMiz)
        {
            // Any occurrence counts, so duplicate ids from repeated ListMizIsBusy calls give the
            // same result as a single one.
            if (MizList.Contains(ValIdMiz))
                FlagMizIsBusy = true;
            else
                FlagMizIsBusy = false;
        }
    }
}
