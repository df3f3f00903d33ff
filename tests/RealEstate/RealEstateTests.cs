using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.RealEstate
{
    // The real-estate jobs (FrmMasterAmlak's contract form, FrmAmlakGharardad) after the login, against SqlServerStandIn.
    public class RealEstateTests
    {

        static readonly string[] Contract = ("idGharardad CodeMoshtari NameMoshtari MalekCode MalekName GharardadCode GharardadDate GharardadCur CurMalek " +
            "CurMoteghazi CurTotal CurDaryafti CurMandeh Modir1Code Modir1Name Modir1Darsad Modir1Cur Modir2Code Modir2Name Modir2Darsad Modir2Cur " +
            "Modir3Code Modir3Name Modir3Darsad Modir3Cur MoshaverCode MoshaverName MoshaverDarsad MoshaverCur MoshaverCode1 MoshaverName1 " +
            "MoshaverDarsad1 MoshaverCur1 MoshaverCode2 MoshaverName2 MoshaverDarsad2 MoshaverCur2 MoshaverCode3 MoshaverName3 MoshaverDarsad3 " +
            "MoshaverCur3 CurAmlak EjarehCur cmbTypeGharardad").Split(' ');

        // The stored contracts (and their empty payment lists) as the list and a click on it read them.
        static void Contracts(SqlServerStandIn sql, string type)
        {
            sql.ClearAnswers();
            sql.Answer("From Amlak_GharardadCur", new object[] { "IdVariz", typeof(int), "VarizType", typeof(string), "VarizDate", typeof(string),
                "VarizCur", typeof(double), "VarizDesc", typeof(string) });
            sql.Answer("From Amlak_Gharardad", Contract.SelectMany(c => new object[] { c, typeof(string) }).ToArray(),
                Contract.Select(c => c == "idGharardad" ? "5" : c == "GharardadDate" ? "1403/05/01" : c == "cmbTypeGharardad" ? type
                    : c.Contains("Name") ? "علی" : "0").ToArray<object>());
        }

        // A contract opened from the list and deleted: the contract typed next into the blank form is saved as a new one,
        // not as an update of the deleted row (which reached no row while the form said it was saved).
        [Fact]
        public void ContractTypedAfterADeleteIsInserted()
        {
            using (var sql = LoggedIn())
            {
                Contracts(sql, "اجاره نامه");
                var frm = new FrmAmlakGharardad();
                try
                {
                    ReadMessage(() => frm.Show());
                    ReadMessage(() => Raise(frm, "GridView_Click"));
                    ReadMessage(() => Raise(frm, "btnDel_Click"), yes: true);
                    Assert.Contains(sql.Statements, t => t.Contains("DELETE FROM Amlak_Gharardad WHERE idGharardad = 5"));
                    Ctl<ComboBox>(frm, "cmbTypeGharardad").SelectedIndex = 0;
                    Ctl<Control>(frm, "CodeMoshtari").Text = "8";
                    Ctl<Control>(frm, "MalekCode").Text = "9";
                    Ctl<Control>(frm, "GharardadCur").Text = "2000000";
                    sql.Statements.Clear();
                    ReadMessage(() => Raise(frm, "btnSave_Click"));
                    Assert.Contains(sql.Statements, t => t.Contains("Insert INTO Amlak_Gharardad"));
                }
                finally { frm.Dispose(); }
            }
        }

        // A contract stored with no type (saved before the type column was added) opened after a typed one shows no
        // type, so its save asks for one instead of writing the other contract's type.
        [Fact]
        public void ContractWithNoTypeOpensWithNone()
        {
            using (var sql = LoggedIn())
            {
                Contracts(sql, "اجاره نامه");
                var frm = new FrmAmlakGharardad();
                try
                {
                    ReadMessage(() => frm.Show());
                    ReadMessage(() => Raise(frm, "GridView_Click"));
                    Assert.Equal("اجاره نامه", Ctl<ComboBox>(frm, "cmbTypeGharardad").Text);
                    Contracts(sql, "");
                    ReadMessage(() => Raise(frm, "GridView_Click"));
                    Assert.Equal("نوع معامله را تعیین نمایید", ReadMessage(() => Raise(frm, "btnSave_Click")));
                }
                finally { frm.Dispose(); }
            }
        }
    }
}
