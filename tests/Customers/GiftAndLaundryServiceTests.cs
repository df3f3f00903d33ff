using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;
using static Tests.Support.SqlServerStandIn;

namespace Tests.Customers
{
    // Side jobs of the delivery and services windows (gifts, the laundry's services), tried as a user would against SqlServerStandIn.
    public class GiftAndLaundryServiceTests
    {
        // FrmHedyeh's lists: one gift kind (گل), and no customers, drivers or gifts yet.
        internal static void AnswerGiftLists(SqlServerStandIn sql)
        {
            sql.Answer("Where ItemFound = 9", Cols("DescItem", typeof(string)), new object[] { "گل" });
            sql.Answer("From tbl_Moshtarek", Cols("IdMoshtarek R_Code CodeMoshtarek NameMoshtarek Telphone Mobile", typeof(string)));
            sql.Answer("From tbl_Driver", Cols("IdDriver CodeDriver NameDriver c3 c4 c5 MobileDriver", typeof(string)));
            sql.Answer("From tbl_Hedyeh", Cols("idHedyeh DateHedyeh CodeMoshtarek NameMoshtarek DescHedyeh CurHedyeh NameHedyeh CodeDriver NameDriver", typeof(string)));
        }

        // PAYK:HedyehStripButton (FrmHedyeh): a gift saved, then a second one of the same kind picked again from the list
        // (New emptied the list's text): both are saved with that kind.
        [Fact]
        public void TwoGiftsOfTheSameKindAreSaved()
        {
            using (var sql = LoggedIn())
            {
                AnswerGiftLists(sql);
                var frm = new FrmHedyeh();
                try
                {
                    ReadMessage(() => frm.Show());
                    for (int gift = 0; gift < 2; gift++)
                    {
                        foreach (string box in new[] { "txtCodeMoshtarek 5", "txtNameMoshtarek علی", "txtCodeDriver 2", "txtNameDriver رضا", "txtCurHedyeh 100000" })
                            Ctl<Control>(frm, box.Split(' ')[0]).Text = box.Split(' ')[1];
                        Ctl<ComboBox>(frm, "cmbNameHedyeh").SelectedIndex = 0;
                        ReadMessage(() => Raise(frm, "btnSave_Click"));
                    }
                    Assert.Equal(2, sql.Statements.Count(t => t.Contains("Insert Into tbl_Hedyeh") && t.Contains("گل")));
                }
                finally { ReadMessage(() => frm.Close()); }
            }
        }

        // PAYK:HedyehStripButton (FrmHedyeh): the customer and the driver typed by name but not picked from the lists, so
        // their code boxes stay empty: Save asks for the customer and writes nothing (it converted the empty code and threw).
        [Fact]
        public void GiftWithNamesTypedButNotPickedAsksForTheCustomer()
        {
            using (var sql = LoggedIn())
            {
                AnswerGiftLists(sql);
                var frm = new FrmHedyeh();
                try
                {
                    ReadMessage(() => frm.Show());
                    foreach (string box in new[] { "txtNameMoshtarek علی", "txtNameDriver رضا", "txtCurHedyeh 100000" })
                        Ctl<Control>(frm, box.Split(' ')[0]).Text = box.Split(' ')[1];
                    Ctl<ComboBox>(frm, "cmbNameHedyeh").SelectedIndex = 0;
                    Assert.Equal("مشترک را وارد نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
                    Assert.DoesNotContain(sql.Statements, t => t.Contains("Insert Into tbl_Hedyeh"));
                }
                finally { ReadMessage(() => frm.Close()); }
            }
        }

        // K:btnMenu for KHOSH (FrmLaundryKhadamat): a service added to the group picked, then picked from the list,
        // its price changed and saved again.
        [Fact]
        public void LaundryServiceIsAddedAndEdited()
        {
            using (var sql = LoggedIn())
            {
                sql.Answer("From Res_tblTypeMenu", Cols("IdMenu TypeMenu", typeof(string)), new object[] { "3", "پیراهن" });
                sql.Answer("From Laundry_Khadamat", Cols("IdKhadamat GroupKhadamat OlaviyatNamayesh CodeGroupKhadamat NameKhadamat CurKhadamat NameEn BarCode TedadLabel TedadCover DarsadTakhfif", typeof(string))
                    .Concat(Cols("chkNoTakhfif chkNoNamayesh chkOnlyOneRow chkNoCalcDaramad chkNoCalcPorsant", typeof(bool))).Concat(Cols("PictureGhaza", typeof(byte[]))).ToArray(),
                    new object[] { "7", "پیراهن", "1", "3", "شستشو", "50000", "", "", "1", "1", "0", false, false, false, false, false, DBNull.Value });
                var frm = new FrmLaundryKhadamat();
                try
                {
                    ReadMessage(() => frm.Show());
                    Ctl<ComboBox>(frm, "GroupKhadamat").SelectedIndex = 0;
                    ReadMessage(() => Raise(frm, "btnNew_Click"));
                    Ctl<Control>(frm, "NameKhadamat").Text = "اتو";
                    Ctl<Control>(frm, "CurKhadamat").Text = "30000";
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains("اتو", sql.Statements.Single(t => t.Contains("INSERT INTO Laundry_Khadamat(")));
                    var grid = Ctl<DataGridView>(frm, "GridView");
                    grid.CurrentCell = grid.Rows[0].Cells["NameKhadamat"];
                    ReadMessage(() => Raise(frm, "GridView_Click"));
                    Ctl<Control>(frm, "CurKhadamat").Text = "60000";
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains("شستشو", sql.Statements.Single(t => t.Contains("UPDATE Laundry_Khadamat SET")));
                }
                finally { ReadMessage(() => frm.Close()); }
            }
        }
    }
}