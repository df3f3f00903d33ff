/*
 * Saves a sales invoice from the barcode form to the database in two variants. SavePishFactor
 * writes a proforma or temporary invoice through ClassSabtFactorPish. SaveFactor writes a final
 * sale or return through ClassSabtFactor and, when VarSet.FlagMojodi is set, also calls
 * ClassSabtStore.SabtHavalehForFactorSale. Both follow the same path: blank totals become "0", the
 * header is inserted or edited, each grid row is inserted, updated or deleted, and a user-action
 * log entry comes last. Errors from the class calls come back through the shared
 * VarPublic.FlagErrAction, which is cleared before each call and read after it, and callers learn
 * the outcome from FlagSaveTrue. btnPrintM_Click chains a save, a print and a reset, and the key
 * handlers move through the line-entry fields and add lines to GridFactor.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using DevComponents.DotNetBar;
using System.Net.NetworkInformation;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.AdvTree;
using Application = System.Windows.Forms.Application;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.Forms.MessageBox;
using TextBox = System.Windows.Forms.TextBox;

namespace BrameZa
{
    public partial class SaleFrmFactorBarcode : Form
    {
        #region Method

        /// <summary>
        /// Writes the proforma or temporary invoice shown in the form. The header goes first
        /// because its id, kept in txtIdFactor, is needed by every line insert; the grid lines come
        /// next, then the log entry. FlagSaveTrue is cleared on entry and set true only at the very
        /// end, so an error at any step leaves it false for the caller.
        /// </summary>
        private void SavePishFactor()
        {
            FlagSaveTrue = false;
            // The save time is refreshed on every call, so an edit stamps the header with the time
            // of the edit, not the time of creation.
            ZamanFactor.Text = DatePersianToday.TimeSabtData();
            var Query = "";
            // The date is rebuilt from the picker's year, month and day parts joined by slashes;
            // this string goes to the header and to every line insert.
            var TodayDate = txtDateFactor.GetText("yyyy") + @"/" + txtDateFactor.GetText("MM") + @"/" +
                            txtDateFactor.GetText("dd");
            var TodayTime = DatePersianToday.TimeKamel();
            // Empty totals are written back into the text boxes as "0", so the header calls never
            // receive an empty amount and the form shows zeros after saving.
            if (txtCurItems.Text == "") txtCurItems.Text = "0";
            if (txtCurEzafat.Text == "") txtCurEzafat.Text = "0";
            if (txtCurMaliyat.Text == "") txtCurMaliyat.Text = "0";
            if (txtCurTakhfif.Text == "") txtCurTakhfif.Text = "0";
            if (txtCurTakhfifRadif.Text == "") txtCurTakhfifRadif.Text = "0";
            if (txtCurRound.Text == "") txtCurRound.Text = "0";
            if (txtCurFactor.Text == "") txtCurFactor.Text = "0";
            if (txtCurPardakhti.Text == "") txtCurPardakhti.Text = "0";
            if (txtCurMandeh.Text == "") txtCurMandeh.Text = "0";
            // The header call reports failure only through this shared flag, so it is cleared
            // first; otherwise a stale error left by an earlier action would block this save.
            VarPublic.FlagErrAction = false;

            // FlagNewRec chooses insert or edit for the header and also decides which line loop
            // runs below.
            if (FlagNewRec)
            {
                // A new invoice gets its number before the header is written; the number depends
                // on the return flag, the numbering period setting and the invoice date text.
                txtNumFactor.Text =
                    ClassSabtFactorPish.FactorNumber(VarPublic.FlagBarghashtFactor, VarSet.DorehNumFactor,
                        txtDateFactor.Text).ToString();
                // The id returned for the new header is stored in txtIdFactor as text; each line
                // insert parses it back with Convert.ToInt32.
                txtIdFactor.Text = (ClassSabtFactorPish.SabtTitrFactorNew(txtNumFactor.Text, TodayDate, Convert.ToDouble(txtCodeKh.Text),
                    txtNameKh.Text, txtAddressKh.Text, txtDescFactor.Text, txtCurItems.Text, txtCurEzafat.Text, txtCurMaliyat.Text,
                    txtCurTakhfif.Text, txtCurTakhfifRadif.Text, txtCurRound.Text, txtCurFactor.Text, txtCurPardakhti.Text,
                    txtCurMandeh.Text, ZamanFactor.Text, txtTel.Text, MobileMoshtari.Text, VarPublic.FlagBarghashtFactor,
                    IdAnbarName, cmbNameAnbar.Text)).ToString();
            }
            else
            {
                // An edit reuses the id already in txtIdFactor and keeps the existing number; the
                // header fields, warehouse and date are rewritten.
                ClassSabtFactorPish.SabtTitrFactorEdit(Convert.ToInt32(txtIdFactor.Text), Convert.ToDouble(txtCodeKh.Text), txtNameKh.Text,
                    txtAddressKh.Text, txtDescFactor.Text, txtCurItems.Text, txtCurEzafat.Text, txtCurMaliyat.Text, txtCurTakhfif.Text,
                    txtCurTakhfifRadif.Text, txtCurRound.Text, txtCurFactor.Text, txtCurPardakhti.Text, txtCurMandeh.Text, ZamanFactor.Text,
                    txtTel.Text, MobileMoshtari.Text, VarPublic.FlagBarghashtFactor, IdAnbarName, cmbNameAnbar.Text, TodayDate);
            }
            // On a header error no line is written, no log entry is made, and FlagSaveTrue stays
            // false.
            if (VarPublic.FlagErrAction)//--خطادار بودن تابع داخلی کلاس
            {
                FlagSaveTrue = false;
                var frmSubMessage1 = new FrmMessage
                {
                    lblMessage = { Text = @"خطایی در ثبت سرتیتر فاکتور بوجود آمده است" },
                    picAlarm = { Visible = true },
                    btnOk = { Visible = true }
                };
                frmSubMessage1.ShowDialog();
            }
            else
            {
                // i is the line number (Radif) given to each saved line, counting from 1 and
                // rising only after a line is stored without error.
                var i = 1;
                if (FlagNewRec)
                {
                    // For a new invoice every grid row is inserted in grid order, with no
                    // visibility check.
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        if (txtCurKharid.Text == "") txtCurKharid.Text = "0";
                        VarPublic.FlagErrAction = false;
                        // Values are taken by position: cells 2 to 9 as numbers, cell 3 as text,
                        // and the unit purchase price by the column name CurKharidVahed.
                        // Reordering the grid columns changes what gets saved.
                        ClassSabtFactorPish.SabtItemFactorNew(Convert.ToInt32(txtIdFactor.Text), TodayDate,
                            Convert.ToInt32(txtNumFactor.Text), i,
                            Convert.ToDouble(dr.Cells[2].Value), dr.Cells[3].Value.ToString(),
                            Convert.ToDouble(dr.Cells[4].Value), Convert.ToDouble(dr.Cells[5].Value),
                            Convert.ToDouble(dr.Cells[6].Value), Convert.ToDouble(dr.Cells[7].Value),
                            Convert.ToDouble(dr.Cells[8].Value), Convert.ToDouble(dr.Cells[9].Value),
                            Convert.ToDouble(dr.Cells["CurKharidVahed"].Value),
                            VarPublic.FlagBarghashtFactor);
                        // The first failing line ends the loop; lines before it have already been
                        // written by then.
                        if (VarPublic.FlagErrAction) //--خطادار بودن تابع داخلی کلاس
                        {
                            FlagSaveTrue = false;
                            var frmSubMessage1 = new FrmMessage
                            {
                                lblMessage = { Text = @"خطایی در ثبت آیتم های فاکتور بوجود آمده است" },
                                picAlarm = { Visible = true },
                                btnOk = { Visible = true }
                            };
                            frmSubMessage1.ShowDialog();
                            break;
                        }
                        i = i + 1;
                    }
                }
                else
                {
                    //-----پاک کردن ردیف های پاک شده در هنگام ویرایش
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        // Rows deleted during editing are hidden, not removed, so their stored id
                        // in column 0 is still there to delete by. Hidden rows are skipped by
                        // the next loop.
                        if (!dr.Visible)
                        {
                            // Each hidden row is deleted from the proforma line table using the id
                            // held in its cell 0.
                            VarPublic.deleteRow("Sale_tbl_FactorSubPish", "IdFactorSub", dr.Cells[0].Value.ToString());
                        }
                    }
                    // Numbering restarts over the visible rows, so deleted lines leave no gap:
                    // visible A, hidden B and visible C are saved as Radif 1 and Radif 2.
                    i = 1;
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        if (!dr.Visible) continue;
                        // A positive id in cell 0 marks a line already stored; zero or less marks
                        // a line added during this edit, which goes to the insert branch.
                        if (Convert.ToInt32(dr.Cells[0].Value) > 0)//--بروز رسانی
                        {
                            Query =
                                "Update Sale_tbl_FactorSub Set Radif = @Radif,CodeKala = @CodeKala ,DescKala = @DescKala,  Tedad = @Tedad,FiVahed = @FiVahed,CurTedad = @CurTedad,DarsadTakhfif = @DarsadTakhfif,  CurTakhfif = @CurTakhfif,CurTotal = @CurTotal, UserEdit = @UserEdit,  DateEdit = @DateEdit, txtCurKharid=@txtCurKharid,FlagBargashtSub=@FlagBargashtSub  Where IdFactorSub = @IdFactorSub";
                            // Only stored rows whose cell 13 is true are sent to
                            // SabtItemFactorEdit. Stored rows with cell 13 false are not
                            // rewritten, but they still advance i.
                            if (Convert.ToBoolean(dr.Cells[13].Value))
                            {
                                VarPublic.FlagErrAction = false;
                                ClassSabtFactorPish.SabtItemFactorEdit(Convert.ToInt32(dr.Cells[0].Value), i,
                                    Convert.ToDouble(dr.Cells[2].Value), dr.Cells[3].Value.ToString(),
                                    Convert.ToDouble(dr.Cells[4].Value), Convert.ToDouble(dr.Cells[5].Value),
                                    Convert.ToDouble(dr.Cells[6].Value), Convert.ToDouble(dr.Cells[7].Value),
                                    Convert.ToDouble(dr.Cells[8].Value), Convert.ToDouble(dr.Cells[9].Value),
                                    Convert.ToDouble(dr.Cells["CurKharidVahed"].Value));
                            }
                            // When cell 13 is false no call is made and the flag is not cleared
                            // here. It still holds false from the header check or from the last
                            // successful line, because an error would already have ended the loop.
                            if (VarPublic.FlagErrAction) //--خطادار بودن تابع داخلی کلاس
                            {
                                FlagSaveTrue = false;
                                var frmSubMessage1 = new FrmMessage
                                {
                                    lblMessage = { Text = @"خطایی در ثبت آیتم های فاکتور بوجود آمده است" },
                                    picAlarm = { Visible = true },
                                    btnOk = { Visible = true }
                                };
                                frmSubMessage1.ShowDialog();
                                break;
                            }
                            else
                            {
                                i = i + 1;
                            }
                        }
                        else //------ثبت
                        {
                            // A line added while editing is inserted under the invoice id and
                            // number already in the form, with the current Radif.
                            if (txtCurKharid.Text == "") txtCurKharid.Text = "0";
                            VarPublic.FlagErrAction = false;
                            ClassSabtFactorPish.SabtItemFactorNew(Convert.ToInt32(txtIdFactor.Text), TodayDate,
                                Convert.ToInt32(txtNumFactor.Text), i,
                                Convert.ToDouble(dr.Cells[2].Value), dr.Cells[3].Value.ToString(),
                                Convert.ToDouble(dr.Cells[4].Value), Convert.ToDouble(dr.Cells[5].Value),
                                Convert.ToDouble(dr.Cells[6].Value), Convert.ToDouble(dr.Cells[7].Value),
                                Convert.ToDouble(dr.Cells[8].Value), Convert.ToDouble(dr.Cells[9].Value),
                                Convert.ToDouble(dr.Cells["CurKharidVahed"].Value),
                                VarPublic.FlagBarghashtFactor);
                            if (VarPublic.FlagErrAction)//--خطادار بودن تابع داخلی کلاس
                            {
                                FlagSaveTrue = false;
                                var frmSubMessage1 = new FrmMessage
                                {
                                    lblMessage = { Text = @"خطایی در ثبت آیتم های فاکتور بوجود آمده است" },
                                    picAlarm = { Visible = true },
                                    btnOk = { Visible = true }
                                };
                                frmSubMessage1.ShowDialog();
                                break;
                            }
                            else
                            {
                                i = i + 1;
                            }
                        }
                    }
                }
                // Reached when the loops finish or break. A line error that ended a loop is caught
                // here too, so FlagSaveTrue stays false and no log entry is written.
                if (VarPublic.FlagErrAction)//--خطادار بودن تابع داخلی کلاس
                {
                    FlagSaveTrue = false;
                    var frmSubMessage1 = new FrmMessage
                    {
                        lblMessage = { Text = @"خطایی در ثبت آیتم های فاکتور بوجود آمده است" },
                        picAlarm = { Visible = true },
                        btnOk = { Visible = true }
                    };
                    frmSubMessage1.ShowDialog();
                }
                else
                {
                    // The log is written only after the title and all lines are saved.
                    // FlagPishFactorInForm picks the proforma or temporary label, and the invoice number
                    // is recorded as the action's number.
                    if (FlagNewRec)
                    {
                        if (FlagPishFactorInForm)
                        {

                            // The invoice number goes both into the log text and, parsed to an
                            // integer, into the action number.
                            VarPublic.SaveUserAction("پیش فاکتور جدید", "پیش فاکتور فروش",
                                "ایجاد و ثبت پیش فاکتور جدید توسط کاربر به شماره " + txtNumFactor.Text,
                                Convert.ToInt32(txtNumFactor.Text));

                        }
                        else
                        {
                            VarPublic.SaveUserAction("فاکتور موقت جدید", "فاکتور موقت",
                                "ایجاد و ثبت  فاکتور موقت جدید توسط کاربر به شماره " + txtNumFactor.Text,
                                Convert.ToInt32(txtNumFactor.Text));
                        }

                    }
                    else
                    {
                        if (FlagPishFactorInForm)
                        {
                            VarPublic.SaveUserAction("ویرایش پیش فاکتور", "پیش فاکتور فروش",
                                "ویرایش پیش فاکتور قبلی توسط کاربر به شماره " + txtNumFactor.Text,
                                Convert.ToInt32(txtNumFactor.Text));
                        }
                        else
                        {
                            VarPublic.SaveUserAction("ویرایش فاکتور موقت", "فاکتور موقت",
                                "ویرایش فاکتور موقت قبلی توسط کاربر به شماره " + txtNumFactor.Text,
                                Convert.ToInt32(txtNumFactor.Text));
                        }

                    }

                    // Set only after the header, every line and the log call have all run.
                    FlagSaveTrue = true;
                }
            }
        }

        /// <summary>
        /// Saves and prints in one step. FlagSaveTrue is set true before the save so that printing
        /// goes ahead unless the save path clears it. FlagSavePrint is raised only while
        /// btnSave_Click runs and is lowered right after, whatever the outcome.
        /// </summary>
        private void btnPrintM_Click(object sender, EventArgs e)
        {
            //تابع ثبت

            FlagSaveTrue = true;
            FlagSavePrint = true;
            btnSave_Click(sender, e);
            FlagSavePrint = false;
            if (FlagSaveTrue)
            {
                // Printing runs only after a save that left FlagSaveTrue true, so a failed save is
                // never printed.
                btnPrintOnly_Click(sender, e);
                // The customer code is read before btnNew runs and written back afterwards, so the
                // next invoice starts with the same customer code in txtCodeKh.
                var cCode = txtCodeKh.Text;
                btnNew.PerformClick();
                txtCodeKh.Text = cCode;
                txtCodeKh.Focus();
                // Tab 0 is selected and focus ends on txtCodeKala; the earlier focus on txtCodeKh
                // is replaced at once.
                superTabControl1.SelectedTabIndex = 0;
                txtCodeKala.Focus();
            }
        }

        //*******************************

        private void SaveFactor()
        {

            // Writes a final sale or return invoice through ClassSabtFactor in the same order as
            // the proforma save: header, lines, then the stock call and the log. Unlike
            // SavePishFactor, every line also passes the text of cell 17, deleted lines are
            // removed from Sale_tbl_FactorSub, and numbering can be manual.
            FlagSaveTrue = false;
            // As in the proforma save, the time is restamped on every save and passed to both the
            // new and the edit header calls.
            ZamanFactor.Text = DatePersianToday.TimeSabtData();
            var Query = "";
            var TodayDate = txtDateFactor.GetText("yyyy") + @"/" + txtDateFactor.GetText("MM") + @"/" +
                            txtDateFactor.GetText("dd");
            var TodayTime = DatePersianToday.TimeKamel();
            // Blank totals become "0" in the boxes themselves before any header call reads them.
            if (txtCurItems.Text == "") txtCurItems.Text = "0";
            if (txtCurEzafat.Text == "") txtCurEzafat.Text = "0";
            if (txtCurMaliyat.Text == "") txtCurMaliyat.Text = "0";
            if (txtCurTakhfif.Text == "") txtCurTakhfif.Text = "0";
            if (txtCurTakhfifRadif.Text == "") txtCurTakhfifRadif.Text = "0";
            if (txtCurRound.Text == "") txtCurRound.Text = "0";
            if (txtCurFactor.Text == "") txtCurFactor.Text = "0";
            if (txtCurPardakhti.Text == "") txtCurPardakhti.Text = "0";
            if (txtCurMandeh.Text == "") txtCurMandeh.Text = "0";
            // Cleared before the header call so that only an error raised by this save is seen by
            // the check below.
            VarPublic.FlagErrAction = false;
            if (FlagNewRec)
            {
                // With manual numbering (FlagNumberSystem false) the typed number stays.
                if (FlagNumberSystem) txtNumFactor.Text =
                    ClassSabtFactor.FactorNumber(VarPublic.FlagBarghashtFactor, VarSet.DorehNumFactor,
                        txtDateFactor.Text).ToString();
                // If automatic numbering reports an error through VarPublic.FlagErrorResult, the
                // form is reset with btnNew and the method returns before any header is written,
                // leaving FlagSaveTrue false.
                if (FlagNumberSystem && VarPublic.FlagErrorResult)
                {
                    btnNew.PerformClick();
                    return;
                }

                // The new header's id is kept in txtIdFactor and parsed back for every line insert
                // below.
                txtIdFactor.Text = (ClassSabtFactor.SabtTitrFactorNew(txtNumFactor.Text, TodayDate, Convert.ToDouble(txtCodeKh.Text),
                    txtNameKh.Text, txtAddressKh.Text, txtDescFactor.Text, txtCurItems.Text, txtCurEzafat.Text, txtCurMaliyat.Text,
                    txtCurTakhfif.Text, txtCurTakhfifRadif.Text, txtCurRound.Text, txtCurFactor.Text, txtCurPardakhti.Text,
                    txtCurMandeh.Text, ZamanFactor.Text, txtTel.Text, MobileMoshtari.Text, VarPublic.FlagBarghashtFactor,
                    IdAnbarName, cmbNameAnbar.Text)).ToString();
            }
            else
            {
                // An edit keeps the stored id and number and rewrites the header fields, warehouse
                // and date.
                ClassSabtFactor.SabtTitrFactorEdit(Convert.ToInt32(txtIdFactor.Text), Convert.ToDouble(txtCodeKh.Text), txtNameKh.Text,
                    txtAddressKh.Text, txtDescFactor.Text, txtCurItems.Text, txtCurEzafat.Text, txtCurMaliyat.Text, txtCurTakhfif.Text,
                    txtCurTakhfifRadif.Text, txtCurRound.Text, txtCurFactor.Text, txtCurPardakhti.Text, txtCurMandeh.Text, ZamanFactor.Text,
                    txtTel.Text, MobileMoshtari.Text, VarPublic.FlagBarghashtFactor, IdAnbarName, cmbNameAnbar.Text, TodayDate);
            }
            // A header error stops the save here; no line, stock document or log entry is written.
            if (VarPublic.FlagErrAction)//--خطادار بودن تابع داخلی کلاس
            {
                FlagSaveTrue = false;
                var frmSubMessage1 = new FrmMessage
                {
                    lblMessage = { Text = @"خطایی در ثبت سرتیتر فاکتور بوجود آمده است" },
                    picAlarm = { Visible = true },
                    btnOk = { Visible = true }
                };
                frmSubMessage1.ShowDialog();
            }
            else
            {
                // Radif numbering starts at 1 and rises only after a line is stored without error.
                var i = 1;
                if (FlagNewRec)
                {
                    // Every grid row of a new invoice is inserted in grid order, with no
                    // visibility check.
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        if (txtCurKharid.Text == "") txtCurKharid.Text = "0";
                        VarPublic.FlagErrAction = false;
                        // Same positional cell layout as the proforma insert, with cell 17 passed
                        // as text in addition.
                        ClassSabtFactor.SabtItemFactorNew(Convert.ToInt32(txtIdFactor.Text), TodayDate,
                            Convert.ToInt32(txtNumFactor.Text), i,
                            Convert.ToDouble(dr.Cells[2].Value), dr.Cells[3].Value.ToString(),
                            Convert.ToDouble(dr.Cells[4].Value), Convert.ToDouble(dr.Cells[5].Value),
                            Convert.ToDouble(dr.Cells[6].Value), Convert.ToDouble(dr.Cells[7].Value),
                            Convert.ToDouble(dr.Cells[8].Value), Convert.ToDouble(dr.Cells[9].Value),
                            Convert.ToDouble(dr.Cells["CurKharidVahed"].Value),
                            VarPublic.FlagBarghashtFactor, dr.Cells[17].Value.ToString());
                        // The first failing line ends the loop, and the check after the loops then
                        // keeps FlagSaveTrue false.
                        if (VarPublic.FlagErrAction) //--خطادار بودن تابع داخلی کلاس
                        {
                            FlagSaveTrue = false;
                            var frmSubMessage1 = new FrmMessage
                            {
                                lblMessage = { Text = @"خطایی در ثبت آیتم های فاکتور بوجود آمده است" },
                                picAlarm = { Visible = true },
                                btnOk = { Visible = true }
                            };
                            frmSubMessage1.ShowDialog();
                            break;
                        }
                        else
                        {
                            i = i + 1;
                        }
                    }
                }
                else
                {
                    //-----پاک کردن ردیف های پاک شده در هنگام ویرایش
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        if (!dr.Visible)
                        {
                            // Hidden rows are deleted from the final line table by the id in cell
                            // 0 before any remaining row is written.
                            VarPublic.deleteRow("Sale_tbl_FactorSub", "IdFactorSub", dr.Cells[0].Value.ToString());
                        }
                    }
                    // Radif restarts at 1 and counts only visible rows, so the saved line numbers
                    // stay consecutive after deletions.
                    i = 1;
                    foreach (DataGridViewRow dr in GridFactor.Rows)
                    {
                        if (!dr.Visible) continue;
                        // A positive id updates a stored line; zero or less inserts a line added
                        // during this edit.
                        if (Convert.ToInt32(dr.Cells[0].Value) > 0)//--بروز رسانی
                        {
                            Query =
                                "Update Sale_tbl_FactorSub Set Radif = @Radif,CodeKala = @CodeKala ,DescKala = @DescKala,  Tedad = @Tedad,FiVahed = @FiVahed,CurTedad = @CurTedad,DarsadTakhfif = @DarsadTakhfif,  CurTakhfif = @CurTakhfif,CurTotal = @CurTotal, UserEdit = @UserEdit,  DateEdit = @DateEdit, txtCurKharid=@txtCurKharid,FlagBargashtSub=@FlagBargashtSub  Where IdFactorSub = @IdFactorSub";
                            // Only stored rows whose cell 13 is true are rewritten, with cell 17
                            // passed as text; unchanged rows still advance i.
                            if (Convert.ToBoolean(dr.Cells[13].Value))
                            {
                                VarPublic.FlagErrAction = false;
                                ClassSabtFactor.SabtItemFactorEdit(Convert.ToInt32(dr.Cells[0].Value), i,
                                    Convert.ToDouble(dr.Cells[2].Value), dr.Cells[3].Value.ToString(),
                                    Convert.ToDouble(dr.Cells[4].Value), Convert.ToDouble(dr.Cells[5].Value),
                                    Convert.ToDouble(dr.Cells[6].Value), Convert.ToDouble(dr.Cells[7].Value),
                                    Convert.ToDouble(dr.Cells[8].Value), Convert.ToDouble(dr.Cells[9].Value),
                                    Convert.ToDouble(dr.Cells["CurKharidVahed"].Value), dr.Cells[17].Value.ToString());
                            }
                            if (VarPublic.FlagErrAction) //--خطادار بودن تابع داخلی کلاس
                            {
                                FlagSaveTrue = false;
                                var frmSubMessage1 = new FrmMessage
                                {
                                    lblMessage = { Text = @"خطایی در ثبت آیتم های فاکتور بوجود آمده است" },
                                    picAlarm = { Visible = true },
                                    btnOk = { Visible = true }
                                };
                                frmSubMessage1.ShowDialog();
                                break;
                            }
                            else
                            {
                                i = i + 1;
                            }
                        }
                        else //------ثبت
                        {
                            if (txtCurKharid.Text == "") txtCurKharid.Text = "0";
                            VarPublic.FlagErrAction = false;
                            // A new line in an existing invoice uses the form's invoice id, number
                            // and date together with the current Radif.
                            ClassSabtFactor.SabtItemFactorNew(Convert.ToInt32(txtIdFactor.Text), TodayDate,
                                Convert.ToInt32(txtNumFactor.Text), i,
                                Convert.ToDouble(dr.Cells[2].Value), dr.Cells[3].Value.ToString(),
                                Convert.ToDouble(dr.Cells[4].Value), Convert.ToDouble(dr.Cells[5].Value),
                                Convert.ToDouble(dr.Cells[6].Value), Convert.ToDouble(dr.Cells[7].Value),
                                Convert.ToDouble(dr.Cells[8].Value), Convert.ToDouble(dr.Cells[9].Value),
                                Convert.ToDouble(dr.Cells["CurKharidVahed"].Value),
                                VarPublic.FlagBarghashtFactor, dr.Cells[17].Value.ToString());
                            if (VarPublic.FlagErrAction)//--خطادار بودن تابع داخلی کلاس
                            {
                                FlagSaveTrue = false;
                                var frmSubMessage1 = new FrmMessage
                                {
                                    lblMessage = { Text = @"خطایی در ثبت آیتم های فاکتور بوجود آمده است" },
                                    picAlarm = { Visible = true },
                                    btnOk = { Visible = true }
                                };
                                frmSubMessage1.ShowDialog();
                                break;
                            }
                            else
                            {
                                i = i + 1;
                            }
                        }
                    }
                }
                // Any line error that ended a loop leaves FlagSaveTrue false and skips both the
                // stock step and the log.
                if (VarPublic.FlagErrAction)//--خطادار بودن تابع داخلی کلاس
                {
                    FlagSaveTrue = false;
                    var frmSubMessage1 = new FrmMessage
                    {
                        lblMessage = { Text = @"خطایی در ثبت آیتم های فاکتور بوجود آمده است" },
                        picAlarm = { Visible = true },
                        btnOk = { Visible = true }
                    };
                    frmSubMessage1.ShowDialog();
                }
                else
                {
                    // FlagSaveTrue is set before the stock and log calls, so it reports that the
                    // header and lines were saved, whatever those later calls do.
                    FlagSaveTrue = true;
                    // With VarSet.FlagMojodi on, a stock document is recorded for this invoice
                    // from its id, number, date text, return flag, warehouse and customer.
                    if (VarSet.FlagMojodi)
                    {
                        ClassSabtStore.SabtHavalehForFactorSale(Convert.ToInt32(txtIdFactor.Text),
                            VarPublic.FlagBarghashtFactor, IdAnbarName,
                            Convert.ToInt32(txtNumFactor.Text),
                            txtDateFactor.Text, cmbNameAnbar.Text,
                            Convert.ToDouble(txtCodeKh.Text), txtNameKh.Text);
                    }
                    // Here the log label follows the return flag (sale or return), not
                    // FlagPishFactorInForm as in the proforma save.
                    if (FlagNewRec)
                    {
                        if (!VarPublic.FlagBarghashtFactor)
                            VarPublic.SaveUserAction("فاکتور جدید", "فاکتور فروش",
                                "ایجاد و ثبت فاکتور فروش جدید توسط کاربر به شماره " + txtNumFactor.Text,
                                Convert.ToInt32(txtNumFactor.Text));
                        else
                            VarPublic.SaveUserAction("مرجوعی جدید", "فاکتور فروش",
                                "ایجاد و ثبت فاکتور مرجوعی جدید توسط کاربر به شماره " + txtNumFactor.Text,
                                Convert.ToInt32(txtNumFactor.Text));
                    }
                    else
                    {
                        if (!VarPublic.FlagBarghashtFactor)
                            VarPublic.SaveUserAction("ویرایش فاکتور", "فاکتور فروش",
                                "ویرایش فاکتور فروش قبلی توسط کاربر به شماره " + txtNumFactor.Text,
                                Convert.ToInt32(txtNumFactor.Text));
                        else
                            VarPublic.SaveUserAction("ویرایش مرجوعی", "فاکتور فروش",
                                "ویرایش فاکتور مرجوعی قبلی توسط کاربر به شماره " + txtNumFactor.Text,
                                Convert.ToInt32(txtNumFactor.Text));
                    }
                }
            }
        }


        /// <summary>
        /// Enter in the description box moves on to the quantity box.
        /// </summary>
        private void txtDescKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtTedad.Focus();
        }

        /// <summary>
        /// Enter in the quantity box moves on to the unit-price box.
        /// </summary>
        private void txtTedad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtCurVahed.Focus();
        }

        /// <summary>
        /// Handles two key actions on the unit-price box: Ctrl+Alt+S stores the typed price as the
        /// item's sale price in Store_tbl_Kala, and Enter adds the current line to the grid.
        /// </summary>
        private void txtCurVahed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.S)
            {
                // The price update needs an item code, so an empty code shows a message and stops.
                if (txtCodeKala.Text == "")
                {
                    var frmSubMessage1 = new FrmMessage
                    {
                        lblMessage = { Text = @"بدون وارد کردن کد کالا امکان ثبت مبلغ فروش آن وجود ندارد" },
                        picAlarm = { Visible = true },
                        btnOk = { Visible = true }
                    };
                    frmSubMessage1.ShowDialog();
                    return;
                }
                // An empty price also shows a message, and nothing is written.
                if (txtCurVahed.Text == "")
                {
                    var frmSubMessage1 = new FrmMessage
                    {
                        lblMessage = { Text = @"بدون وارد مبلغ فروش امکان ثبت آن برای کالای مورد نظر وجود ندارد" },
                        picAlarm = { Visible = true },
                        btnOk = { Visible = true }
                    };
                    frmSubMessage1.ShowDialog();
                    return;
                }
                try
                {
                    // con is a form field; a new connection is made on each update and closed in
                    // the finally block whether the update succeeds or not.
                    con = new SqlConnection(VarPublic.StrConnection);
                    using (var cmd =
                        new SqlCommand(
                            "Update Store_tbl_Kala Set txtCurForosh = @CurForosh Where CodeKala = @CodeKala", con))
                    {
                        cmd.Parameters.AddWithValue("@CurForosh", Convert.ToDouble(txtCurVahed.Text));
                        cmd.Parameters.AddWithValue("@CodeKala", Convert.ToDouble(txtCodeKala.Text));
                        con.Open();
                        cmd.ExecuteNonQuery();
                        // FrmPayam is shown modeless, and the return means the Enter handling
                        // below never runs for this key press.
                        var frmPayam = new FrmPayam();
                        frmPayam.Show();
                        return;
                    }
                }
                catch (SqlException ex)
                {
                    // A database error is shown with its error code and message, and no line is
                    // added.
                    MessageBox.Show(ex.ErrorCode + @" " + ex.Message);
                    return;
                }
                finally
                {
                    con?.Close();
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                //-----محاسبه تخفیف ردیف
                if (txtTakhfifDarsad.Text != "" && txtTakhfifDarsad.Text != "0")
                    txtTakhfifCur.Text = (Convert.ToDouble(txtTedad.Text) * Convert.ToDouble(txtCurVahed.Text) *
                                          (Convert.ToDouble(txtTakhfifDarsad.Text) / 100)).ToString();
                // An empty or zero price keeps the cursor on the price box and adds no line.
                if (txtCurVahed.Text == "" || txtCurVahed.Text == "0")
                {
                    txtCurVahed.Focus();
                }
                else
                {
                    // Arguments are passed in AddRowGrid's order: code, description, quantity,
                    // price, percent, discount amount, "0", purchase price, line note and "0".
                    AddRowGrid(txtCodeKala.Text, txtDescKala.Text, txtTedad.Text, txtCurVahed.Text,
                        txtTakhfifDarsad.Text,
                        txtTakhfifCur.Text, "0", txtCurKharid.Text, txtDescRadif.Text, "0");
                    // FlagReadCurTarazoTotal is cleared after each line is added from this box.
                    FlagReadCurTarazoTotal = false;
                }
            }
        }



        #endregion

        /// <summary>
        /// Sets the grid's mouse cursor by column as the pointer enters a cell.
        /// </summary>
        private void GridFactor_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 for their row or column and are left alone.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            var temp = sender as DataGridView;

            // Columns 10 and 11 show a hand cursor. The cursor belongs to the whole grid, so
            // entering any other data cell sets it back to the default.
            if (e.ColumnIndex == 10 || e.ColumnIndex == 11) temp.Cursor = Cursors.Hand;
            else temp.Cursor = Cursors.Default;
        }
    }
}
