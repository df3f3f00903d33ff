/*
 * Handles part of the table-order form's behaviour: mapping keys to buttons, loading the sale
 * scale settings into form fields, and building the food-category list. KeyEvent takes a key name
 * and a Ctrl flag passed as text, and clicks one button from one of two sets. SetSanad opens its
 * own connection, kept in the con field, and copies the com_SetTarazo columns into the form's
 * Tarazo fields. If the table is empty it leaves those fields as they were. FillGridDasteh runs on
 * the shared VarPublic.conPublic, which must already be open, since ExecuteReader is called on it
 * directly. Depending on CallFormHere it shows the categories as grid rows (1) or as up to 24
 * buttons (2), each styled with a font read from ComTableFont.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BrameZa
{
    public partial class FrmSefareshTable : Form
    {
        //این برای فعالسازی کلید ها در فرمهای دارای فاکتور استفاده می شود
        private void KeyEvent(string strKeyDown, string strCltrl)
        {
            // The flag is compared as text, and only the exact, case-sensitive string "False"
            // selects the second key set. "True", "false", an empty string and null all fall into
            // this first branch. For example, strCltrl "True" with F2 clicks btnPrint02, while
            // "False" with F2 clicks btnNew.
            if (strCltrl != "False")
            {
                // Any exception thrown by a Click handler that PerformClick runs is swallowed
                // here, so a failing action gives the user no message and the key press just ends.
                try
                {
                    // Key names must match exactly as passed in. A key with no case, or a
                    // lower-case letter, does nothing.
                    switch (strKeyDown)
                    {
                        // In this branch F1 to F6 map one-to-one onto the six print buttons.
                        case "F1":
                            btnPrint01.PerformClick();
                            break;
                        case "F2":
                            btnPrint02.PerformClick();
                            break;
                        case "F3":
                            btnPrint03.PerformClick();
                            break;
                        case "F4":
                            btnPrint04.PerformClick();
                            break;
                        case "F5":
                            btnPrint05.PerformClick();
                            break;
                        case "F6":
                            btnPrint06.PerformClick();
                            break;
                        case "S":
                            btnSaveMoshtarak.PerformClick();
                            break;
                        // M and A both click btnEsterak, so either letter gives the same action.
                        case "M":
                            btnEsterak.PerformClick();
                            break;
                        case "A":
                            btnEsterak.PerformClick();
                            break;
                        case "P":
                            btnPager.PerformClick();
                            break;
                        case "T":
                            btnMiz.PerformClick();
                            break;
                        case "E":
                            btnErase.PerformClick();
                            break;
                        case "W":
                            btnOtherCur.PerformClick();
                            break;
                    }
                }
                catch
                {
                }
            }
            else
            {
                // Same silent catch as the first branch: errors from these handlers are not
                // reported.
                try
                {
                    // F1, F3, F9 and F11 have no case in this set, so they do nothing when the
                    // flag is "False".
                    switch (strKeyDown)
                    {
                        case "F2":
                            btnNew.PerformClick();
                            break;
                        case "F4":
                            btnSave.PerformClick();
                            break;
                        case "F5":
                            btnNext.PerformClick();
                            break;
                        case "F6":
                            btnPrev.PerformClick();
                            break;
                        case "F7":
                            btnFactor.PerformClick();
                            break;
                        case "F8":
                            btnCancel.PerformClick();
                            break;
                        case "F10":
                            btnPardakhtCur.PerformClick();
                            break;
                        case "F12":
                            btnHamzaman.PerformClick();
                            break;
                    }
                }
                catch
                {

                }
            }
        }

        //تعریف کلید ها برای تنظیمات جنسی
        private void SetSanad()
        {
            // dr is declared outside the try so the finally block can close it on every path:
            // after a normal read, after the early return, or after an exception. The values read
            // here are written into form fields (FlagTarazo, TarazoPish and the others) rather
            // than returned.
            SqlDataReader dr = null;
            // The scale settings that FrmSetTarazo (R:btnSetTarazo) keeps in com_SetTarazo, one row. If there are
            // several, the loop overwrites the fields, so the last row read wins.
            string strselect = "Select * From com_SetTarazo";

            // A new connection is stored in the form's con field instead of using
            // VarPublic.conPublic. It is closed in finally, so this method leaves the shared
            // connection's state as it found it.
            con = new SqlConnection(VarPublic.StrConnection);
            try
            {
                // The using block disposes the command on every way out, including the early
                // return when the table is empty.
                using (var cmdselecttbusage = new SqlCommand(strselect, con))
                {
                    cmdselecttbusage.Parameters.AddWithValue("@UserCode", VarPublic.IdUser);
                    cmdselecttbusage.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    // Opening happens inside the try, so a server that cannot be reached raises a
                    // SqlException that the handler below shows to the user.
                    con.Open();
                    dr = cmdselecttbusage.ExecuteReader();
                    // An empty table means no settings were saved. The user is told, and the
                    // method returns before the loop, so every Tarazo field keeps the value it had
                    // before the call. The finally block still closes the connection and the
                    // reader.
                    if (!dr.HasRows)
                    {
                        var frm = new FrmMessage
                        {
                            lblMessage = { Text = @"تنظیمات فروش برای کاربر جاری در سال مالی انجام نشده است" },
                            picAlarm = { Visible = true },
                            btnOk = { Visible = true }
                        };
                        frm.ShowDialog();
                        return;
                    }

                    // Columns are read by name. A column missing from com_SetTarazo makes the
                    // indexer throw IndexOutOfRangeException, which is not a SqlException, so the
                    // catch below does not handle it.
                    while (dr.Read())
                    {
                        //Tarazo
                        if (Convert.ToBoolean(dr["chkTarazo"]))
                        {
                            // The five scale values are loaded only when chkTarazo is true. When
                            // it is false, nothing here resets FlagTarazo to false, so values from
                            // an earlier call remain. chkTarazo and the four required numbers are
                            // converted without a DBNull check. Convert on a NULL or non-numeric
                            // value throws an exception that the SqlException catch does not
                            // handle.
                            FlagTarazo = true;
                            TarazoPish = Convert.ToInt32(dr["txtPishTarazo"]);
                            TarazoCodeKala = Convert.ToInt32(dr["txtCodeKalaTarazo"]);
                            TarazoVazn = Convert.ToInt32(dr["txtVaznTarazo"]);
                            TarazoAshar = Convert.ToInt32(dr["txtTedadAsharTarazo"]);
                            // txtAddTarazo is optional: a NULL leaves TarazoAdd at its previous
                            // value rather than setting it to zero.
                            if (dr["txtAddTarazo"] != DBNull.Value)
                                TarazoAdd = Convert.ToInt32(dr["txtAddTarazo"]);
                        }
                        //TarazoTotal
                        if (dr["chkTarazoTotal"] != DBNull.Value)
                            FlagchkTarazoTotal = Convert.ToBoolean(dr["chkTarazoTotal"]);

                        //TarazoCurTedad
                        if (dr["txtTarazoCurTedad"] != DBNull.Value)
                            TarazoCurTedad = Convert.ToInt32(dr["txtTarazoCurTedad"]);

                        //BarcodeTarazoTotal
                        CodeTarazoTotal = dr["txtCodeTarazoTotal"].ToString();

                        // ToString on a DBNull column gives an empty string. So these two codes,
                        // and StrVahedCurTarazo below, become "" rather than null when the column
                        // is empty.
                        CodeKalaForTarazoTotal = dr["txtCodeKalaMontakhab"].ToString();

                        //StrVahedCurTarazo

                        StrVahedCurTarazo = dr["cmbVahedCurTarazo"].ToString();
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only database errors reach this handler. The user first sees the general message
                // box, and after closing it a second box shows the full exception text, stack
                // trace included.
                var frm = new FrmMessage
                {
                    lblMessage =
                    {
                        Text = @"اشکالی در خواندن تنظیمات فروش به وجود آمده است"
                    },
                    picAlarm = {Visible = true},
                    btnOk = {Visible = true}
                };
                frm.ShowDialog();
               MessageBox.Show(Environment.NewLine + ex);
            }
            finally
            {
                // The connection is closed before the reader. Both are null-checked because an
                // exception in Open or ExecuteReader leaves dr unassigned.
                if (con != null) con.Close();
                if (dr != null) dr.Close();
            }
        }

        //مخفی سازی تمام زیر گروه ها
        private void VisibleDasteh()
        {
            // Resets category buttons 01 to 22 before FillGridDasteh shows again the ones it has
            // rows for, so a category that has since gone does not keep its old button. Buttons 23
            // and 24 are not touched here and keep whatever visibility they already had.
            btnDasteh01.Visible = false;
            btnDasteh02.Visible = false;
            btnDasteh03.Visible = false;
            btnDasteh04.Visible = false;
            btnDasteh05.Visible = false;
            btnDasteh06.Visible = false;
            btnDasteh07.Visible = false;
            btnDasteh08.Visible = false;
            btnDasteh09.Visible = false;
            btnDasteh10.Visible = false;
            btnDasteh11.Visible = false;
            btnDasteh12.Visible = false;
            btnDasteh13.Visible = false;
            btnDasteh14.Visible = false;
            btnDasteh15.Visible = false;
            btnDasteh16.Visible = false;
            btnDasteh17.Visible = false;
            btnDasteh18.Visible = false;
            btnDasteh19.Visible = false;
            btnDasteh20.Visible = false;
            btnDasteh21.Visible = false;
            btnDasteh22.Visible = false;
        }

        //مخفی سازی تمام آیتم های نمایشی
        private void VisibleMenu()
        {
            // Hides all 33 menu buttons, btnMenu01 to btnMenu33, at once. Nothing here shows them
            // again, so each stays hidden until other code sets its Visible back to true.
            btnMenu01.Visible = false;
            btnMenu02.Visible = false;
            btnMenu03.Visible = false;
            btnMenu04.Visible = false;
            btnMenu05.Visible = false;
            btnMenu06.Visible = false;
            btnMenu07.Visible = false;
            btnMenu08.Visible = false;
            btnMenu09.Visible = false;
            btnMenu10.Visible = false;
            btnMenu11.Visible = false;
            btnMenu12.Visible = false;
            btnMenu13.Visible = false;
            btnMenu14.Visible = false;
            btnMenu15.Visible = false;
            btnMenu16.Visible = false;
            btnMenu17.Visible = false;
            btnMenu18.Visible = false;
            btnMenu19.Visible = false;
            btnMenu20.Visible = false;
            btnMenu21.Visible = false;
            btnMenu22.Visible = false;
            btnMenu23.Visible = false;
            btnMenu24.Visible = false;
            btnMenu25.Visible = false;
            btnMenu26.Visible = false;
            btnMenu27.Visible = false;
            btnMenu28.Visible = false;
            btnMenu29.Visible = false;
            btnMenu30.Visible = false;
            btnMenu31.Visible = false;
            btnMenu32.Visible = false;
            btnMenu33.Visible = false;
        }

        //برای نمایش دسته بندی غذا ها
        private void FillGridDasteh()
        {
            // dr and the four font variables are shared by both display modes. If the ComTableFont
            // query returns no row, strNameFont stays empty and the font step is skipped. That
            // keeps the zero size away from the Font constructor, which rejects sizes of zero or
            // less.
            SqlDataReader dr = null;
            string strNameFont = "";
            string strTypeFont = "";
            string strColorFont = "";
            float floatSizeFont = 0;
            SqlCommand cmdd = new SqlCommand();
            //Grid Call
            string strSql = "SELECT Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, COUNT(dbo.Res_tblGhaza.IdGhaza) AS CountMenu " +
                                 "FROM Res_tblGhaza INNER JOIN " +
                                 "Res_tblTypeMenu ON Res_tblGhaza.CodeMenu = Res_tblTypeMenu.IdMenu " +
                                 "WHERE (Res_tblTypeMenu.chkRaked = 0) " +
                                 "GROUP BY Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, Res_tblTypeMenu.Olaviyat " +
                                 "ORDER BY Res_tblTypeMenu.Olaviyat";
            // The query counts foods per menu type through an INNER JOIN, so a type with no food
            // in Res_tblGhaza yields no row and gets neither a grid row nor a button. Types with
            // chkRaked set are excluded. Olaviyat is in the GROUP BY so the rows can be ordered by
            // it. Example: types A (Olaviyat 1, 3 foods), B (Olaviyat 2, no foods) and C (Olaviyat
            // 3, 5 foods) give two rows: A with CountMenu 3, then C with 5.
            cmdd = new SqlCommand(strSql, VarPublic.conPublic);

            //کد گرفتن فونت از فرم
            if (CallFormHere == 1)
            {
                // The font is read before the grid fill, and the finally closes dr first, because
                // dr uses the same conPublic connection. That connection cannot run a second
                // command while a reader is open on it unless multiple active result sets are
                // enabled. If several font rows match, the last one read wins.
                try
                {
                    using (var comand =
                        new SqlCommand("Select * From ComTableFont Where NumberSoft = 2 and NumberForm = 2 and NumberSection = 1", VarPublic.conPublic))
                    {
                        dr = comand.ExecuteReader();
                        while (dr.Read())
                        {
                            strNameFont = dr["NameFont"].ToString();
                            strTypeFont = dr["TypeFont"].ToString();
                            strColorFont = dr["ColorFont"].ToString();
                            floatSizeFont = Convert.ToSingle(dr["SizeFont"]);
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // A failed font read is reported but does not stop the method. The grid is
                    // still filled below, using its current font.
                    MessageBox.Show(@"اشکالی در خواندن فونت از فرم مربوطه روی داده است" + ex.Message);
                }
                finally
                {
                    if (dr != null) dr.Close();
                }
                // Fill runs cmdd on conPublic and returns the columns IdMenu, TypeMenu and
                // CountMenu. The code below looks grid columns up by those names, so they must
                // match the aliases in the SQL.
                var adapter = new SqlDataAdapter();
                var table = new DataTable();
                adapter.SelectCommand = cmdd;
                adapter.Fill(table);
                var binding = new BindingSource();
                binding.DataSource = table;
                // The row template height only applies to rows created after it is set, which is
                // why it comes before the DataSource assignment that creates the rows.
                GridDasteh.RowTemplate.Height = 25;
                GridDasteh.DataSource = binding;
                GridDasteh.Refresh();
               
                // برای اعمال فونت به گرید کنترل
                if (strNameFont != "")
                {
                    // Only the exact strings "Bold" and "Italic" change the style. Any other
                    // value, for example "Bold Italic" or "bold", gives Regular.
                    FontStyle fnStyle = FontStyle.Regular;
                    if (strTypeFont == "Bold")
                    {
                        fnStyle = FontStyle.Bold;
                    }
                    else if (strTypeFont == "Italic")
                    {
                        fnStyle = FontStyle.Italic;
                    }
                    // new FontFamily throws ArgumentException when no installed font has the given
                    // name. This call is outside the try, so an unknown name in ComTableFont stops
                    // the method here.
                    var fntFamily = new FontFamily(strNameFont);
                    var fnt = new Font(fntFamily, floatSizeFont, fnStyle);
                    GridDasteh.DefaultCellStyle.Font = fnt;
                }
                //Header Text
                GridDasteh.Columns["TypeMenu"].HeaderText = @"دسته بندی";
                GridDasteh.Columns["CountMenu"].HeaderText = @"تعداد";
                //فیکس کردن پهنای ستون ها
                GridDasteh.Columns["TypeMenu"].Width = 130;
                // Widths are fixed at 130 and 50 pixels. The hidden IdMenu column still holds the
                // category id for each row.
                GridDasteh.Columns["CountMenu"].Width = 50;
                //مخفی سازی ستون شناسه
                GridDasteh.Columns["IdMenu"].Visible = false;
            }

            //کد گرفتن فونت از فرم حضوری
            if (CallFormHere == 2)
            {
                //مخفی سازی همه زیر گروهها
                VisibleDasteh();

                // The button font comes from the row with NumberForm 1, while the grid mode reads
                // NumberForm 2, so the two modes take their fonts from different rows.
                try
                {
                    using (var comand =
                        new SqlCommand("Select * From ComTableFont Where NumberSoft = 2 and NumberForm = 1 and NumberSection = 1", VarPublic.conPublic))
                    {
                        dr = comand.ExecuteReader();

                        while (dr.Read())
                        {
                            //برای فونت دکمه زیر گروهها
                            strNameFont = dr["NameFont"].ToString();
                            strTypeFont = dr["TypeFont"].ToString();
                            strColorFont = dr["ColorFont"].ToString();
                            floatSizeFont = Convert.ToSingle(dr["SizeFont"]);
                        }
                    }
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(@"اشکالی در خواندن فونت از فرم مربوطه روی داده است" + ex.Message);
                }
                finally
                {
                    if (dr != null) dr.Close();
                }

                //رنگ بندی با پس زمینه استاندارد
                btnDasteh01.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh02.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh03.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh04.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh05.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh06.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh07.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh08.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh09.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh10.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh11.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh12.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh13.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh14.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh15.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh16.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh17.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh18.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh19.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh20.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh21.ColorTable = eButtonColor.Office2007WithBackground;
                btnDasteh22.ColorTable = eButtonColor.Office2007WithBackground;
                //اگر نام فونت خالی نبود فونت مربوطه را بر روی دکمه ها اعمال می کند
                if (strNameFont != "")
                {
                    // Same style rule as the grid mode. One Font object is shared by all 22
                    // buttons.
                    FontStyle fnStyle = FontStyle.Regular;
                    if (strTypeFont == "Bold")
                    {
                        fnStyle = FontStyle.Bold;
                    }
                    else if (strTypeFont == "Italic")
                    {
                        fnStyle = FontStyle.Italic;
                    }
                    var fntFamily = new FontFamily(strNameFont);
                    var fnt = new Font(fntFamily, floatSizeFont, fnStyle);
                    btnDasteh01.Font = fnt;
                    btnDasteh02.Font = fnt;
                    btnDasteh03.Font = fnt;
                    btnDasteh04.Font = fnt;
                    btnDasteh05.Font = fnt;
                    btnDasteh06.Font = fnt;
                    btnDasteh07.Font = fnt;
                    btnDasteh08.Font = fnt;
                    btnDasteh09.Font = fnt;
                    btnDasteh10.Font = fnt;
                    btnDasteh11.Font = fnt;
                    btnDasteh12.Font = fnt;
                    btnDasteh13.Font = fnt;
                    btnDasteh14.Font = fnt;
                    btnDasteh15.Font = fnt;
                    btnDasteh16.Font = fnt;
                    btnDasteh17.Font = fnt;
                    btnDasteh18.Font = fnt;
                    btnDasteh19.Font = fnt;
                    btnDasteh20.Font = fnt;
                    btnDasteh21.Font = fnt;
                    btnDasteh22.Font = fnt;
                }

                // The category query now runs as a reader on conPublic. This works only because
                // the font reader above was already closed in its finally block.
                SqlDataReader dr1 = cmdd.ExecuteReader();
                // i is the 1-based position of the row in Olaviyat order and chooses the button
                // slot: row 1 goes to btnDasteh01 and txtD01, row 2 to btnDasteh02 and txtD02, and
                // so on. Each button shows the category name, and the matching txtD box holds its
                // IdMenu.
                int i = 1;
                while (dr1.Read())
                {
                    if (i == 1)
                    {
                        btnDasteh01.Visible = true;
                        btnDasteh01.Text = dr1["TypeMenu"].ToString();
                        txtD01.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 2)
                    {
                        btnDasteh02.Visible = true;
                        btnDasteh02.Text = dr1["TypeMenu"].ToString();
                        txtD02.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 3)
                    {
                        btnDasteh03.Visible = true;
                        btnDasteh03.Text = dr1["TypeMenu"].ToString();
                        txtD03.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 4)
                    {
                        btnDasteh04.Visible = true;
                        btnDasteh04.Text = dr1["TypeMenu"].ToString();
                        txtD04.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 5)
                    {
                        btnDasteh05.Visible = true;
                        btnDasteh05.Text = dr1["TypeMenu"].ToString();
                        txtD05.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 6)
                    {
                        btnDasteh06.Visible = true;
                        btnDasteh06.Text = dr1["TypeMenu"].ToString();
                        txtD06.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 7)
                    {
                        btnDasteh07.Visible = true;
                        btnDasteh07.Text = dr1["TypeMenu"].ToString();
                        txtD07.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 8)
                    {
                        btnDasteh08.Visible = true;
                        btnDasteh08.Text = dr1["TypeMenu"].ToString();
                        txtD08.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 9)
                    {
                        btnDasteh09.Visible = true;
                        btnDasteh09.Text = dr1["TypeMenu"].ToString();
                        txtD09.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 10)
                    {
                        btnDasteh10.Visible = true;
                        btnDasteh10.Text = dr1["TypeMenu"].ToString();
                        txtD10.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 11)
                    {
                        btnDasteh11.Visible = true;
                        btnDasteh11.Text = dr1["TypeMenu"].ToString();
                        txtD11.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 12)
                    {
                        btnDasteh12.Visible = true;
                        btnDasteh12.Text = dr1["TypeMenu"].ToString();
                        txtD12.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 13)
                    {
                        btnDasteh13.Visible = true;
                        btnDasteh13.Text = dr1["TypeMenu"].ToString();
                        txtD13.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 14)
                    {
                        btnDasteh14.Visible = true;
                        btnDasteh14.Text = dr1["TypeMenu"].ToString();
                        txtD14.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 15)
                    {
                        btnDasteh15.Visible = true;
                        btnDasteh15.Text = dr1["TypeMenu"].ToString();
                        txtD15.Text = dr1["IdMenu"].ToString();
                    }
                    if (i == 16)
                    {
                        btnDasteh16.Visible = true;
                        btnDasteh16.Text = dr1["TypeMenu"].ToString();
                        txtD16.Text = dr1["IdMenu"].ToString();
                    }

                    // Slots 17 to 24 are filled only when FlagViewTableCaller is false, so with
                    // the flag true at most 16 categories appear. Example: with 20 rows and the
                    // flag true, buttons 01 to 16 show and 17 to 20 stay hidden by VisibleDasteh.
                    // With the flag false, buttons 01 to 20 show. Rows after the 24th are read but
                    // get no button.
                    if (VarPublic.FlagViewTableCaller == false)
                    {
                        //اگر فلگ زنگ نزد همه دسته بندی ها را نشان بده
                        if (i == 17)
                        {
                            btnDasteh17.Visible = true;
                            btnDasteh17.Text = dr1["TypeMenu"].ToString();
                            txtD17.Text = dr1["IdMenu"].ToString();
                        }
                        if (i == 18)
                        {
                            btnDasteh18.Visible = true;
                            btnDasteh18.Text = dr1["TypeMenu"].ToString();
                            txtD18.Text = dr1["IdMenu"].ToString();
                        }
                        if (i == 19)
                        {
                            btnDasteh19.Visible = true;
                            btnDasteh19.Text = dr1["TypeMenu"].ToString();
                            txtD19.Text = dr1["IdMenu"].ToString();
                        }
                        if (i == 20)
                        {
                            btnDasteh20.Visible = true;
                            btnDasteh20.Text = dr1["TypeMenu"].ToString();
                            txtD20.Text = dr1["IdMenu"].ToString();
                        }
                        if (i == 21)
                        {
                            btnDasteh21.Visible = true;
                            btnDasteh21.Text = dr1["TypeMenu"].ToString();
                            txtD21.Text = dr1["IdMenu"].ToString();
                        }
                        if (i == 22)
                        {
                            btnDasteh22.Visible = true;
                            btnDasteh22.Text = dr1["TypeMenu"].ToString();
                            txtD22.Text = dr1["IdMenu"].ToString();
                        }
                        // Buttons 23 and 24 are shown and labelled here. They were not hidden by
                        // VisibleDasteh and did not get the shared colour table and font above, so
                        // they keep their existing style.
                        if (i == 23)
                        {
                            btnDasteh23.Visible = true;
                            btnDasteh23.Text = dr1["TypeMenu"].ToString();
                            txtD23.Text = dr1["IdMenu"].ToString();
                        }
                        if (i == 24)
                        {
                            btnDasteh24.Visible = true;
                            btnDasteh24.Text = dr1["TypeMenu"].ToString();
                            txtD24.Text = dr1["IdMenu"].ToString();
                        }
                    }
                    i++;
                }
                dr1.Close();
                // Both group panels are made visible only after the buttons are filled. The grid
                // mode does not change them.
                grpDasteh.Visible = true;
                grpMenu.Visible = true;

            }
            // cmdd is disposed whenever execution reaches this point. For a CallFormHere value
            // other than 1 or 2, nothing else happens and the form is unchanged.
            cmdd.Dispose();

        }
    }

   
}
