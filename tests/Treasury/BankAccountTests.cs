using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Treasury
{
    // KhaFrmBankHesab against SqlServerStandIn: a card-terminal account saved with its port fields left empty, then
    // read by KhaPozManage as the card payment reads it.
    public class BankAccountTests
    {
        [Fact]
        public void EmptyPortFieldsAreSavedAsZeroAndKhaPozManageReadsThem()
        {
            string[] ports = { "txtIndex", "cmbPortSpeed", "ComNumber" };
            using (var sql = new SqlServerStandIn())
            {
                VarPublic.StrConnection = sql.ConnectionString;
                var frm = new KhaFrmBankHesab();
                var edit = Ctl<TableRowsEdit>(frm, "Rows");
                sql.Answer("From KhaBank", new object[] { "IdBank", typeof(int), "NameBank", typeof(string) }, new object[] { 1, "ملت" });
                sql.Answer("As T(DefaultBank)", new object[] { "DefaultBank", typeof(string) }, new object[] { "ملت" });
                sql.Answer("As T(cmbNoeSend)", new object[] { "cmbNoeSend", typeof(string) }, new object[] { "پوزبان" });
                // CodeHesab followed by one string column per editor box, so the answered list has
                // exactly the editor's fields.
                var list = new object[] { "CodeHesab", typeof(int) }.Concat(edit.Boxes.Keys.SelectMany(k => new object[] { k, typeof(string) })).ToArray();
                sql.Answer("Select CodeHesab,", list);
                // Message forms already open are noted so that finally closes only the ones this
                // test opened.
                var payams = Application.OpenForms.OfType<FrmPayam>().ToList();
                try
                {
                    ReadMessage(() => frm.Show());
                    edit.Boxes["NamePozH"].Text = "پوز فروشگاه";
                    ((CheckBox)edit.Boxes["chkPoz"]).Checked = true;
                    ReadMessage(() => edit.btnSave.PerformClick());
                    string insert = sql.Statements.Last(t => t.Contains("Insert Into KhaHesab(CodeHesab,"));
                    // The insert numbers its parameters by each box's position in Boxes, so a
                    // field's parameter is @p plus its index.
                    var names = edit.Boxes.Keys.ToList();
                    // each port field goes as an int parameter holding 0: after its name the status and INTN (U+2600), the
                    // lengths 4 and 4 (U+0404), then four zero bytes
                    foreach (string port in ports)
                        Assert.Contains("@p" + names.IndexOf(port) + "\u2600\u0404\0\0", insert);
                }
                finally
                {
                    frm.Close();
                    foreach (FrmPayam p in Application.OpenForms.OfType<FrmPayam>().Except(payams).ToList()) p.Close();
                }

                // The terminal screen reads the account's three port fields, answered as 0, the
                // values the save wrote.
                sql.Answer("From dbo.KhaHesab Where CodeHesab", ports.SelectMany(p => new object[] { p, typeof(int) }).ToArray(), new object[] { 0, 0, 0 });
                var poz = new KhaPozManage();
                try
                {
                    Ctl<TextBoxX>(poz, "txtIdHesab1").Text = "1";
                    Raise(poz, "btnPoz01_2_Click");
                    // The label shows the waiting message once the account with zero ports has
                    // been read.
                    Assert.Equal("لطفا صبر کنيد تا پاسخ از دستگاه دريافت شود", Ctl<LabelX>(poz, "lblAlarm").Text);
                }
                finally { poz.Dispose(); }
            }
        }
    }
}
