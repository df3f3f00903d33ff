/*
 * Fills a grid of up to 21 item buttons with the rows of one category and lets seven category
 * buttons choose which category is shown. The rows come from Res_tblGhaza when
 * VarPublic.StrSoftName is "RES" and from Laundry_Khadamat when it is "KARVASH". A category click
 * reads a numeric code from its paired text box and passes it to FillGridMenu. It then records the
 * code and the button text in IdDastehSelected and StrNameDastehSelected, moves picSelect beside
 * the button and recolours the seven buttons so the clicked one ends up magenta. FillGridMenu
 * writes each row's id, price, discount and flag text into parallel string arrays at the same
 * 1-based slot as the button that shows the row, so slot n and btnMenu n describe the same row. It
 * reads through the shared connection VarPublic.conPublic, orders rows by a priority column and
 * closes its reader before it returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using EntityLayer;
using BusinessLayar;
using Stimulsoft.Report;
namespace BrameZa
{
    public partial class FrmStandMenu : Form
    {
        #region Fill Grid Menu
        /// <summary>
        /// Shows the items of category ValCodeDasteh on btnMenu01..btnMenu21 and stores each row's
        /// values in txtMID, txtMCur, txtMChap, txtMTakhfif, chkNoTakhfifM and, in restaurant mode
        /// only, chkNoMaliyatM, all at index 1 and up. Which table is read depends on
        /// VarPublic.StrSoftName. When that value matches neither mode, no query runs and nothing
        /// on the form changes.
        /// </summary>
        private void FillGridMenu(int ValCodeDasteh)
        {
            // An empty command is created up front so that the Dispose at the end always has an
            // object, even when StrSoftName matches neither branch and no query is built.
            SqlCommand sqlComMenu = new SqlCommand();
            string query = "";
            string whereSrc = "";

            // Restaurant mode. The two mode checks are separate ifs rather than else-if, but a
            // single StrSoftName value can match at most one of them, so at most one query runs
            // per call.
            if (VarPublic.StrSoftName == "RES")
            {
                // The category code is appended as the text of an int, so the filter compares
                // CodeMenu with a number. NamayeshMenu = 0 keeps only rows whose display flag is
                // zero; every other row is left off the grid.
                whereSrc = " Where NamayeshMenu = 0 And CodeMenu = " + ValCodeDasteh;
                // Order By OlaviyatGhaza decides which row becomes button 1, 2 and so on. Without
                // an ordering, SQL Server may return rows in any order and the button layout could
                // differ between calls.
                query = "Select * From Res_tblGhaza " + whereSrc + " Order By OlaviyatGhaza";
                // The command uses VarPublic.conPublic, which must already be open, because
                // ExecuteReader throws InvalidOperationException on a closed connection. Unless
                // multiple active result sets are enabled, no other reader may be open on it
                // either.
                sqlComMenu = new SqlCommand(query, VarPublic.conPublic);
                // VisibleMenu is called before any row is read, so its effect on the buttons comes
                // first. The loop then sets Visible = true only on buttons that receive a row;
                // buttons past the last row are not touched again in this method.
                VisibleMenu();
                // index1 is incremented before it is used, so rows are numbered from 1 and slot 0
                // of every array is never written here.
                int index1 = 0;
                // The reader stays open until the Close after the loop, so the connection is busy
                // with it for the whole fill.
                SqlDataReader drMenu1 = sqlComMenu.ExecuteReader();
                while (drMenu1.Read())
                {
                    index1++;
            
                    // The cap depends on FlagViewTableCaller. When false, the 22nd row raises
                    // index1 to 22 and breaks before anything is stored, so at most 21 rows are
                    // used. When true, the cap is 22 and the 22nd row is stored in the arrays, but
                    // no button block below matches 22. Example: with 30 matching rows, slots
                    // 1..21 are filled when the flag is false and slots 1..22 when it is true.
                    if (!VarPublic.FlagViewTableCaller)
                    {
                        if (index1 > 21) break;
                    }
                    else
                    {
                        if (index1 > 22) break;
                    }

                    // Every value is stored as text. A NULL column arrives as DBNull, whose
                    // ToString is an empty string, so a written slot never holds null. The arrays
                    // need at least 23 elements so that index 22 exists in the flag-true case.
                    txtMID[index1] = drMenu1["IdGhaza"].ToString();
                    // The price is kept as the column's ToString text, which for a numeric column
                    // follows the current culture's number format. Code that reads it back should
                    // parse it with the same culture to get the same value.
                    txtMCur[index1] = drMenu1["MablaghGhaza"].ToString();
                    // GroupChap is read only in this branch; the laundry branch writes an empty
                    // string into the same slot.
                    txtMChap[index1] = drMenu1["GroupChap"].ToString();
                    txtMTakhfif[index1] = drMenu1["DarsadTakhfif"].ToString();
                    // A bit column arrives as a bool, so these flags are stored as the text "True"
                    // or "False", not as 1 or 0.
                    chkNoTakhfifM[index1] = drMenu1["chkNoTakhfif"].ToString();
                    // chkNoMaliyatM is filled only in restaurant mode. In laundry mode its slots
                    // keep whatever an earlier call left in them.
                    chkNoMaliyatM[index1] = drMenu1["chkNoMaliyat"].ToString();

                    // Row n goes to btnMenu n. Each block below has this same shape and differs
                    // only in the button it writes, so a change to one block normally has to be
                    // repeated in all 21 blocks and in the laundry branch.
                    if (index1 == 1)
                    {
                        btnMenu01.Text = drMenu1["NameGhaza"].ToString();
                        // The picture is decoded only when the column is not NULL. When it is
                        // NULL, the button's Image is not assigned here and keeps whatever it held
                        // before this call.
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                // The cast expects a binary column. Any other type throws
                                // InvalidCastException, which the empty catch absorbs in the same
                                // way as a decoding failure.
                                byte[] imgeByteArrya1 = (byte[])drMenu1["PictureGhaza"];
                                // The stream is left open because Image.FromStream needs its
                                // source stream for as long as the image is used.
                                MemoryStream ms1 = new MemoryStream(imgeByteArrya1);
                                // Bytes that are not a valid image make FromStream throw
                                // ArgumentException. The catch swallows it, so the button still
                                // gets its text and is shown below, only without a new picture.
                                btnMenu01.Image = Image.FromStream(ms1);
                            }
                            catch (Exception e1)
                            { }
                        }
                        // The button is shown whether or not a picture loaded, so a row without an
                        // image still yields a text-only button.
                        btnMenu01.Visible = true;
                    }
                    // Second row by priority. It is reached only when the category has at least
                    // two rows; otherwise btnMenu02 keeps the state it had after VisibleMenu.
                    if (index1 == 2)
                    {
                        btnMenu02.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya2 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms2 = new MemoryStream(imgeByteArrya2);
                                btnMenu02.Image = Image.FromStream(ms2);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu02.Visible = true;
                    }
                    // Third row. Its values go to slot 3 of every array, matching btnMenu03.
                    if (index1 == 3)
                    {
                        btnMenu03.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya3 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms3 = new MemoryStream(imgeByteArrya3);
                                btnMenu03.Image = Image.FromStream(ms3);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu03.Visible = true;
                    }
                    // Fourth row. The image is again decoded only for a non-NULL picture column.
                    if (index1 == 4)
                    {
                        btnMenu04.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya4 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms4 = new MemoryStream(imgeByteArrya4);
                                btnMenu04.Image = Image.FromStream(ms4);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu04.Visible = true;
                    }
                    // Fifth row by OlaviyatGhaza order.
                    if (index1 == 5)
                    {
                        btnMenu05.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya5 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms5 = new MemoryStream(imgeByteArrya5);
                                btnMenu05.Image = Image.FromStream(ms5);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu05.Visible = true;
                    }
                    // Sixth row. A failed decode here leaves btnMenu06's earlier image in place.
                    if (index1 == 6)
                    {
                        btnMenu06.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya6 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms6 = new MemoryStream(imgeByteArrya6);
                                btnMenu06.Image = Image.FromStream(ms6);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu06.Visible = true;
                    }
                    // Seventh row.
                    if (index1 == 7)
                    {
                        btnMenu07.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya7 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms7 = new MemoryStream(imgeByteArrya7);
                                btnMenu07.Image = Image.FromStream(ms7);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu07.Visible = true;
                    }
                    // Eighth row.
                    if (index1 == 8)
                    {
                        btnMenu08.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya8 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms8 = new MemoryStream(imgeByteArrya8);
                                btnMenu08.Image = Image.FromStream(ms8);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu08.Visible = true;
                    }
                    // Ninth row.
                    if (index1 == 9)
                    {
                        btnMenu09.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya9 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms9 = new MemoryStream(imgeByteArrya9);
                                btnMenu09.Image = Image.FromStream(ms9);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu09.Visible = true;
                    }
                    // Tenth row. From here on the blocks use two-digit button names, but the slot
                    // number is still simply index1.
                    if (index1 == 10)
                    {
                        btnMenu10.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya10 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms10 = new MemoryStream(imgeByteArrya10);
                                btnMenu10.Image = Image.FromStream(ms10);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu10.Visible = true;
                    }
                    // Eleventh row.
                    if (index1 == 11)
                    {
                        btnMenu11.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya11 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms11 = new MemoryStream(imgeByteArrya11);
                                btnMenu11.Image = Image.FromStream(ms11);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu11.Visible = true;
                    }
                    // Twelfth row.
                    if (index1 == 12)
                    {
                        btnMenu12.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya12 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms12 = new MemoryStream(imgeByteArrya12);
                                btnMenu12.Image = Image.FromStream(ms12);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu12.Visible = true;
                    }
                    // Thirteenth row.
                    if (index1 == 13)
                    {
                        btnMenu13.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya13 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms13 = new MemoryStream(imgeByteArrya13);
                                btnMenu13.Image = Image.FromStream(ms13);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu13.Visible = true;
                    }
                    // Fourteenth row.
                    if (index1 == 14)
                    {
                        btnMenu14.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya14 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms14 = new MemoryStream(imgeByteArrya14);
                                btnMenu14.Image = Image.FromStream(ms14);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu14.Visible = true;
                    }
                    // Fifteenth row.
                    if (index1 == 15)
                    {
                        btnMenu15.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya15 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms15 = new MemoryStream(imgeByteArrya15);
                                btnMenu15.Image = Image.FromStream(ms15);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu15.Visible = true;
                    }
                    // Sixteenth row.
                    if (index1 == 16)
                    {
                        btnMenu16.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya16 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms16 = new MemoryStream(imgeByteArrya16);
                                btnMenu16.Image = Image.FromStream(ms16);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu16.Visible = true;
                    }
                    // Seventeenth row.
                    if (index1 == 17)
                    {
                        btnMenu17.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya17 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms17 = new MemoryStream(imgeByteArrya17);
                                btnMenu17.Image = Image.FromStream(ms17);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu17.Visible = true;
                    }
                    // Eighteenth row.
                    if (index1 == 18)
                    {
                        btnMenu18.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya18 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms18 = new MemoryStream(imgeByteArrya18);
                                btnMenu18.Image = Image.FromStream(ms18);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu18.Visible = true;
                    }
                    // Nineteenth row.
                    if (index1 == 19)
                    {
                        btnMenu19.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya19 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms19 = new MemoryStream(imgeByteArrya19);
                                btnMenu19.Image = Image.FromStream(ms19);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu19.Visible = true;
                    }
                    // Twentieth row.
                    if (index1 == 20)
                    {
                        btnMenu20.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya20 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms20 = new MemoryStream(imgeByteArrya20);
                                btnMenu20.Image = Image.FromStream(ms20);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu20.Visible = true;
                    }
                    // Twenty-first and last button. A 22nd row, possible only when
                    // FlagViewTableCaller is true, reaches the arrays but matches no block, so no
                    // button displays it.
                    if (index1 == 21)
                    {
                        btnMenu21.Text = drMenu1["NameGhaza"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya21 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms21 = new MemoryStream(imgeByteArrya21);
                                btnMenu21.Image = Image.FromStream(ms21);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu21.Visible = true;
                    }
                }
                // The reader is closed after the loop, whether the loop ended because the rows ran
                // out or because the cap triggered a break. This frees the connection for the next
                // command.
                drMenu1.Close();
            }

            // Laundry mode fills the same 21-button grid from Laundry_Khadamat. This table uses
            // its own column names for the display flag, the category code and the ordering.
            if (VarPublic.StrSoftName == "KARVASH")
            {
                // chkNoNamayesh = 0 keeps only services whose hide flag is zero. CodeGroupKhadamat
                // is matched against the same code that the restaurant branch compares with
                // CodeMenu.
                whereSrc = " Where chkNoNamayesh = 0 And CodeGroupKhadamat = " + ValCodeDasteh;
                // OlaviyatNamayesh sets the button order in the same way OlaviyatGhaza does in
                // restaurant mode.
                query = "Select * From Laundry_Khadamat " + whereSrc + " Order By OlaviyatNamayesh";
                // The same shared connection is used. The restaurant branch cannot hold a reader
                // open at this point, because only one branch runs and each branch closes its own
                // reader.
                sqlComMenu = new SqlCommand(query, VarPublic.conPublic);
                VisibleMenu();
                // index1 and drMenu1 are declared again here. Each declaration is scoped to its
                // own if block, so the two do not clash.
                int index1 = 0;
                SqlDataReader drMenu1 = sqlComMenu.ExecuteReader();
                while (drMenu1.Read())
                {
                    index1++;

                    // The cap works exactly as in restaurant mode: 21 rows, or 22 when
                    // FlagViewTableCaller is true, with the 22nd row reaching only the arrays.
                    if (!VarPublic.FlagViewTableCaller)
                    {
                        if (index1 > 21) break;
                    }
                    else
                    {
                        if (index1 > 22) break;
                    }

                    // The id and price come from idKhadamat and CurKhadamat, but they land in the
                    // same arrays and slots as restaurant items. Code that reads the slots
                    // therefore does not need to know which table filled them.
                    txtMID[index1] = drMenu1["idKhadamat"].ToString();
                    txtMCur[index1] = drMenu1["CurKhadamat"].ToString();
                    // The print-group slot is set to an empty string, so each filled slot holds a
                    // defined value even though this table supplies no print group.
                    txtMChap[index1] = "";
                    txtMTakhfif[index1] = drMenu1["DarsadTakhfif"].ToString();
                    // chkNoMaliyatM is not written in this branch, so only the discount flag is
                    // refreshed for laundry services.
                    chkNoTakhfifM[index1] = drMenu1["chkNoTakhfif"].ToString();

                    // Button text comes from NameKhadamat, but the picture is still read from a
                    // column named PictureGhaza. Laundry_Khadamat must therefore have a column
                    // with that name; otherwise the reader's indexer throws
                    // IndexOutOfRangeException outside the try.
                    if (index1 == 1)
                    {
                        btnMenu01.Text = drMenu1["NameKhadamat"].ToString();
                        // As in restaurant mode, a NULL picture leaves the button's current Image
                        // unchanged.
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                // The binary cast and the decode both sit inside the try, so a bad
                                // value costs only the picture, not the button.
                                byte[] imgeByteArrya1 = (byte[])drMenu1["PictureGhaza"];
                                // The stream stays open for the life of the image, as
                                // Image.FromStream requires.
                                MemoryStream ms1 = new MemoryStream(imgeByteArrya1);
                                btnMenu01.Image = Image.FromStream(ms1);
                            }
                            catch (Exception e1)
                            { }
                        }
                        // Shown even when no picture decoded, so every stored row has a visible
                        // button.
                        btnMenu01.Visible = true;
                    }
                    // Second service by OlaviyatNamayesh order.
                    if (index1 == 2)
                    {
                        btnMenu02.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya2 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms2 = new MemoryStream(imgeByteArrya2);
                                btnMenu02.Image = Image.FromStream(ms2);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu02.Visible = true;
                    }
                    // Third service, slot 3.
                    if (index1 == 3)
                    {
                        btnMenu03.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya3 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms3 = new MemoryStream(imgeByteArrya3);
                                btnMenu03.Image = Image.FromStream(ms3);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu03.Visible = true;
                    }
                    // Fourth service.
                    if (index1 == 4)
                    {
                        btnMenu04.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya4 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms4 = new MemoryStream(imgeByteArrya4);
                                btnMenu04.Image = Image.FromStream(ms4);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu04.Visible = true;
                    }
                    // Fifth service.
                    if (index1 == 5)
                    {
                        btnMenu05.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya5 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms5 = new MemoryStream(imgeByteArrya5);
                                btnMenu05.Image = Image.FromStream(ms5);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu05.Visible = true;
                    }
                    // Sixth service.
                    if (index1 == 6)
                    {
                        btnMenu06.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya6 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms6 = new MemoryStream(imgeByteArrya6);
                                btnMenu06.Image = Image.FromStream(ms6);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu06.Visible = true;
                    }
                    // Seventh service.
                    if (index1 == 7)
                    {
                        btnMenu07.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya7 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms7 = new MemoryStream(imgeByteArrya7);
                                btnMenu07.Image = Image.FromStream(ms7);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu07.Visible = true;
                    }
                    // Eighth service.
                    if (index1 == 8)
                    {
                        btnMenu08.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya8 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms8 = new MemoryStream(imgeByteArrya8);
                                btnMenu08.Image = Image.FromStream(ms8);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu08.Visible = true;
                    }
                    // Ninth service.
                    if (index1 == 9)
                    {
                        btnMenu09.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya9 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms9 = new MemoryStream(imgeByteArrya9);
                                btnMenu09.Image = Image.FromStream(ms9);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu09.Visible = true;
                    }
                    // Tenth service.
                    if (index1 == 10)
                    {
                        btnMenu10.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya10 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms10 = new MemoryStream(imgeByteArrya10);
                                btnMenu10.Image = Image.FromStream(ms10);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu10.Visible = true;
                    }
                    // Eleventh service.
                    if (index1 == 11)
                    {
                        btnMenu11.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya11 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms11 = new MemoryStream(imgeByteArrya11);
                                btnMenu11.Image = Image.FromStream(ms11);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu11.Visible = true;
                    }
                    // Twelfth service.
                    if (index1 == 12)
                    {
                        btnMenu12.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya12 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms12 = new MemoryStream(imgeByteArrya12);
                                btnMenu12.Image = Image.FromStream(ms12);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu12.Visible = true;
                    }
                    // Thirteenth service.
                    if (index1 == 13)
                    {
                        btnMenu13.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya13 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms13 = new MemoryStream(imgeByteArrya13);
                                btnMenu13.Image = Image.FromStream(ms13);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu13.Visible = true;
                    }
                    // Fourteenth service.
                    if (index1 == 14)
                    {
                        btnMenu14.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya14 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms14 = new MemoryStream(imgeByteArrya14);
                                btnMenu14.Image = Image.FromStream(ms14);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu14.Visible = true;
                    }
                    // Fifteenth service.
                    if (index1 == 15)
                    {
                        btnMenu15.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya15 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms15 = new MemoryStream(imgeByteArrya15);
                                btnMenu15.Image = Image.FromStream(ms15);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu15.Visible = true;
                    }
                    // Sixteenth service.
                    if (index1 == 16)
                    {
                        btnMenu16.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya16 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms16 = new MemoryStream(imgeByteArrya16);
                                btnMenu16.Image = Image.FromStream(ms16);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu16.Visible = true;
                    }
                    // Seventeenth service.
                    if (index1 == 17)
                    {
                        btnMenu17.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya17 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms17 = new MemoryStream(imgeByteArrya17);
                                btnMenu17.Image = Image.FromStream(ms17);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu17.Visible = true;
                    }
                    // Eighteenth service.
                    if (index1 == 18)
                    {
                        btnMenu18.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya18 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms18 = new MemoryStream(imgeByteArrya18);
                                btnMenu18.Image = Image.FromStream(ms18);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu18.Visible = true;
                    }
                    // Nineteenth service.
                    if (index1 == 19)
                    {
                        btnMenu19.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya19 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms19 = new MemoryStream(imgeByteArrya19);
                                btnMenu19.Image = Image.FromStream(ms19);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu19.Visible = true;
                    }
                    // Twentieth service.
                    if (index1 == 20)
                    {
                        btnMenu20.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya20 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms20 = new MemoryStream(imgeByteArrya20);
                                btnMenu20.Image = Image.FromStream(ms20);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu20.Visible = true;
                    }
                    // Last button. A 22nd service fills the arrays but is not displayed.
                    if (index1 == 21)
                    {
                        btnMenu21.Text = drMenu1["NameKhadamat"].ToString();
                        if ((drMenu1["PictureGhaza"]) != (System.DBNull.Value))
                        {
                            try
                            {
                                byte[] imgeByteArrya21 = (byte[])drMenu1["PictureGhaza"];
                                MemoryStream ms21 = new MemoryStream(imgeByteArrya21);
                                btnMenu21.Image = Image.FromStream(ms21);
                            }
                            catch (Exception e1)
                            { }
                        }
                        btnMenu21.Visible = true;
                    }
                }
                // Closed after the loop for the same reason as in restaurant mode: the shared
                // connection must be free before another reader can run on it.
                drMenu1.Close();
            }
            // Runs in every mode, including when neither branch matched. This is why the command
            // was created before the mode checks.
            sqlComMenu.Dispose();
        }
        #endregion

        #region Menu Dasteh Mosavab Mahale Click
        /// <summary>
        /// Each category button keeps its code in a paired text box. FillGridMenu runs first, so a
        /// non-numeric code throws FormatException before any selection state, marker or colour
        /// changes.
        /// </summary>
        private void btnDasteh01_Click(object sender, EventArgs e)
        {
            // The grid is refilled before the selection fields are updated, so the buttons already
            // show the new category by the time IdDastehSelected changes.
            FillGridMenu(Convert.ToInt32(txtD01.Text));
            // The text is parsed a second time from the same box. The stored id therefore always
            // equals the code the grid was just filled with.
            IdDastehSelected = Convert.ToInt32(txtD01.Text);
            // The selected category name is the button's caption at click time.
            StrNameDastehSelected = btnDasteh01.Text;
            // picSelect is lined up with the clicked button's top edge to mark it as selected.
            picSelect.Top = btnDasteh01.Top;
            picSelect.Visible = true;
            // The reset must come before the highlight. BtnDastehChangColor sets all seven buttons
            // to orange, so calling it after the next line would erase the magenta.
            BtnDastehChangColor();
            btnDasteh01.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
        }
        /// <summary>
        /// Same sequence as the first category button, driven by txtD02.
        /// </summary>
        private void btnDasteh02_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD02.Text));
            IdDastehSelected = Convert.ToInt32(txtD02.Text);
            StrNameDastehSelected = btnDasteh02.Text;
            picSelect.Top = btnDasteh02.Top;
            picSelect.Visible = true;
            BtnDastehChangColor();
            btnDasteh02.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
        }
        /// <summary>
        /// Third category, code read from txtD03.
        /// </summary>
        private void btnDasteh03_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD03.Text));
            IdDastehSelected = Convert.ToInt32(txtD03.Text);
            StrNameDastehSelected = btnDasteh03.Text;
            picSelect.Top = btnDasteh03.Top;
            picSelect.Visible = true;
            BtnDastehChangColor();
            btnDasteh03.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
        }
        /// <summary>
        /// Fourth category, code read from txtD04.
        /// </summary>
        private void btnDasteh04_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD04.Text));
            IdDastehSelected = Convert.ToInt32(txtD04.Text);
            StrNameDastehSelected = btnDasteh04.Text;
            picSelect.Top = btnDasteh04.Top;
            picSelect.Visible = true;
            BtnDastehChangColor();
            btnDasteh04.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
        }
        /// <summary>
        /// Fifth category, code read from txtD05.
        /// </summary>
        private void btnDasteh05_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD05.Text));
            IdDastehSelected = Convert.ToInt32(txtD05.Text);
            StrNameDastehSelected = btnDasteh05.Text;
            picSelect.Top = btnDasteh05.Top;
            picSelect.Visible = true;
            BtnDastehChangColor();
            btnDasteh05.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
        }
        /// <summary>
        /// Sixth category, code read from txtD06.
        /// </summary>
        private void btnDasteh06_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD06.Text));
            IdDastehSelected = Convert.ToInt32(txtD06.Text);
            StrNameDastehSelected = btnDasteh06.Text;
            picSelect.Top = btnDasteh06.Top;
            picSelect.Visible = true;
            BtnDastehChangColor();
            btnDasteh06.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
        }
        /// <summary>
        /// Seventh and last category button. With eight or more categories, any further category
        /// needs its own button, text box and handler, plus an entry in BtnDastehChangColor.
        /// </summary>
        private void btnDasteh07_Click(object sender, EventArgs e)
        {
            FillGridMenu(Convert.ToInt32(txtD07.Text));
            IdDastehSelected = Convert.ToInt32(txtD07.Text);
            StrNameDastehSelected = btnDasteh07.Text;
            picSelect.Top = btnDasteh07.Top;
            picSelect.Visible = true;
            BtnDastehChangColor();
            btnDasteh07.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
        }

        /// <summary>
        /// Puts all seven category buttons back to the unselected orange scheme; each click handler
        /// then recolours its own button. A button left out of this list would stay magenta after
        /// another category is chosen.
        /// </summary>
        private void BtnDastehChangColor()
        {
            btnDasteh01.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDasteh02.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDasteh03.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDasteh04.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDasteh05.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDasteh06.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDasteh07.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        }
        #endregion
    }
}
