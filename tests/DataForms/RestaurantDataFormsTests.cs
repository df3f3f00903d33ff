/*
 * Opens each restaurant and delivery data form the way its caller does, with the caller's
 * VarPublic mode set first and then ShowForm, and finds the form's TableRowsEdit named "Rows" (and
 * "RowsSub" on master and detail forms) to check which table it keeps. Save and delete are run
 * against no server, and ReadMessage returns the text of the error box the form shows. The first
 * three tests clear the shared VarPublic globals in finally, because those statics outlive a test
 * and would set the mode of the next form opened. The settings forms are reached through
 * reflection on FrmTableRowSet's private members.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.DataForms
{
    // The restaurant and delivery forms that keep the rows of one table, opened as their callers open them: the caller's mode set
    // first, then new and Show. With no server the list fails at once; save and delete reach their SQL and show
    // their own error.
    public class RestaurantDataFormsTests
    {
        /// <summary>
        /// Puts the three caller globals back to zero, false and empty, so a later test's form
        /// starts with no mode. It runs in finally, so a failed assertion still clears them.
        /// </summary>
        private static void Reset()
        {
            VarPublic.CallFormItem = 0;
            VarPublic.FlagSazman = false;
            VarPublic.StrSelect01 = VarPublic.StrSelect02 = VarPublic.StrSelect03 = "";
        }

        // mode: CallFormItem for FrmGroup and FrmItemRes, FlagSazman (1) for FrmGharardad; FrmBedBes gets the toolbar's "0"s.
        [Theory]
        [InlineData(typeof(FrmGroup), 1, "tbl_SetPrinterGroup")]
        [InlineData(typeof(FrmGroup), 2, "tbl_SetPrinterGroupChap")]
        [InlineData(typeof(FrmGroup), 3, "Res_tblTypeMenu")]
        [InlineData(typeof(FrmItemRes), 1, "Res_Item")]
        [InlineData(typeof(FrmItemRes), 100, "Res_Item")]
        [InlineData(typeof(FrmMiz), 0, "Res_Miz")]
        [InlineData(typeof(FrmFont), 0, "ComTableFont")]
        [InlineData(typeof(FrmPerson), 0, "tbl_Driver")]
        [InlineData(typeof(FrmMasir), 0, "tbl_Masir")]
        [InlineData(typeof(FrmRezerv1), 0, "ComRezerve")]
        [InlineData(typeof(FrmClubCalc), 0, "ComClupTakhfif")]
        [InlineData(typeof(FrmTolidGhaza), 0, "Res_Tolid")]
        [InlineData(typeof(FrmGharardad), 0, "Res_Gharardad")]
        [InlineData(typeof(FrmGharardad), 1, "Res_Sazman")]
        [InlineData(typeof(FrmBedBes), 0, "Res_BedBes")]
        public void FormKeepsTheRowsOfItsTable(Type form, int mode, string table)
        {
            VarPublic.CallFormItem = mode;
            // FlagSazman is only true for mode 1. For FrmGharardad that switches the table from
            // Res_Gharardad to Res_Sazman.
            VarPublic.FlagSazman = mode == 1;
            VarPublic.StrSelect01 = VarPublic.StrSelect02 = VarPublic.StrSelect03 = "0";
            Form frm = ShowForm(form);
            try
            {
                var rows = Ctl<TableRowsEdit>(frm, "Rows");
                Assert.Equal(table, rows.TableName);
                // With a value in the first box, save goes on to its SQL, which fails with no
                // server.
                rows.Boxes.Values.First().Text = "1";
                Assert.Equal("اشکالی در ثبت اطلاعات به وجود آمد", ReadMessage(() => rows.btnSave_Click(null, EventArgs.Empty)));
                // A chosen row lets delete reach its question, which yes: true answers, and then
                // its failing SQL.
                rows.IdRow = 1;
                Assert.Equal("اشکالی در حذف رکورد انتخابی به وجود آمده است", ReadMessage(() => Raise(rows, "btnDel_Click"), yes: true));
            }
            finally
            {
                frm.Close();
                Reset();
            }
        }

        /// <summary>
        /// StrSelect01 carries a signed balance. For "-30000" the amount box shows 30000 and
        /// TypeBedBes stays unchecked; for "45000" it shows 45000 checked.
        /// </summary>
        [Theory]
        [InlineData("-30000", "30000", false)]   // the balance left after an invoice: the customer's credit
        [InlineData("45000", "45000", true)]     // MenuBedBes: the invoice sum as a debit
        public void BedBesTakesTheCallersCustomerAndAmount(string cur, string amount, bool debit)
        {
            VarPublic.StrSelect01 = cur;
            VarPublic.StrSelect02 = "12";
            VarPublic.StrSelect03 = "5";
            Form frm = ShowForm(typeof(FrmBedBes));
            try
            {
                var rows = Ctl<TableRowsEdit>(frm, "Rows");
                // The customer code "12" from StrSelect02 becomes a fixed filter value of 12.0
                // with no box to edit it. StrSelect03 "5" ends up in the description as "فاکتور
                // 5".
                Assert.Equal(12.0, rows.Filter["R_CodeMoshtari"]);
                Assert.False(rows.Boxes.ContainsKey("R_CodeMoshtari"));
                Assert.Equal(amount, rows.Boxes["CurBedBes"].Text);
                Assert.Equal(debit, ((CheckBox)rows.Boxes["TypeBedBes"]).Checked);
                Assert.Equal("فاکتور 5", rows.Boxes["DescPardakht"].Text);
            }
            finally
            {
                frm.Close();
                Reset();
            }
        }

        [Theory]
        [InlineData(typeof(FrmGharardad), false, "Res_GharardadSub", "R_IdGharar")]
        [InlineData(typeof(FrmGharardad), true, "Res_SazmanSub", "R_IdOrg")]
        [InlineData(typeof(FrmTolidGhaza), false, "Res_TolidSub", "R_IdTolid")]
        public void DetailRowsFollowTheChosenMasterRow(Type form, bool sazman, string subTable, string subKey)
        {
            VarPublic.FlagSazman = sazman;
            Form frm = ShowForm(form);
            try
            {
                var rows = Ctl<TableRowsEdit>(frm, "Rows");
                var sub = Ctl<TableRowsEdit>(frm, "RowsSub");
                Assert.Equal(subTable, sub.TableName);
                // The detail list stays disabled until a master row is chosen.
                Assert.False(sub.Enabled);
                rows.IdRow = 7;
                // Calling the handler with IdRow 7 should filter the detail rows on the master key
                // 7 and enable them.
                ReadMessage(() => Call(frm, "Rows_RowChosen", rows, EventArgs.Empty));
                Assert.Equal(7, sub.Filter[subKey]);
                Assert.True(sub.Enabled);
            }
            finally
            {
                frm.Close();
                Reset();
            }
        }

        // The year's Res_SetSoft row: with a field (as Load makes them from the table), save reaches SQL and shows its
        // error box instead of FrmPayam.
        [Theory]
        [InlineData(typeof(FrmSetRes))]
        [InlineData(typeof(FrmKhadamatSet))]
        public void SettingsSaveTheYearsRow(Type form)
        {
            Form frm = ShowForm(form);
            try
            {
                // FrmTableRowSet's own members: reflection on the derived form does not see them.
                const BindingFlags own = BindingFlags.Instance | BindingFlags.NonPublic;
                // Boxes maps each DataColumn to its control, as Load builds them from the table.
                // One int column, txtRound, is added here with the text "2".
                var boxes = (Dictionary<DataColumn, Control>)typeof(FrmTableRowSet).GetField("Boxes", own).GetValue(frm);
                boxes.Add(new DataColumn("txtRound", typeof(int)), new TextBox { Text = "2" });
                MethodInfo save = typeof(FrmTableRowSet).GetMethod("btnSave_Click", own);
                Form[] before = Application.OpenForms.Cast<Form>().ToArray();
                // NoServerStep.Run collects the message texts shown during the save. One or more
                // texts and no new FrmPayam means the error box appeared instead.
                List<string> shown = NoServerStep.Run(() => save.Invoke(frm, new object[] { null, EventArgs.Empty }));
                Assert.NotEmpty(shown);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FrmPayam && !before.Contains(f));
            }
            finally
            {
                frm.Close();
            }
        }
    }
}
