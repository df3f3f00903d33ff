using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Database.MarsConnectionTests;
using static Tests.Restaurant.OrderAndDeliveryTests;
using static Tests.Support.FormAccess;

namespace Tests.RealEstate
{
    // The real-estate window's jobs (FrmMasterAmlak: contracts, their payments, the contract report), each
    // through the form its main-window item opens, against SqlServerStandIn.
    public class EstateTests
    {
        static readonly string[] Contract = ("idGharardad CodeMoshtari NameMoshtari MalekCode MalekName GharardadCode GharardadDate GharardadCur CurMalek " +
            "CurMoteghazi CurTotal CurDaryafti CurMandeh Modir1Code Modir1Name Modir1Darsad Modir1Cur Modir2Code Modir2Name Modir2Darsad Modir2Cur " +
            "Modir3Code Modir3Name Modir3Darsad Modir3Cur MoshaverCode MoshaverName MoshaverDarsad MoshaverCur MoshaverCode1 MoshaverName1 " +
            "MoshaverDarsad1 MoshaverCur1 MoshaverCode2 MoshaverName2 MoshaverDarsad2 MoshaverCur2 MoshaverCode3 MoshaverName3 MoshaverDarsad3 " +
            "MoshaverCur3 CurAmlak EjarehCur cmbTypeGharardad").Split(' ');

        static readonly object[] Payment = { "IdVariz", typeof(int), "R_IdGharardad", typeof(int), "VarizType", typeof(string), "VarizDate", typeof(string),
            "VarizCur", typeof(double), "VarizDesc", typeof(string) };

        // A:btnSoratMali on contract 5, which has an owner's payment (3) and an applicant's payment (4), opened from the list.
        static FrmAmlakGharardad OpenContract(SqlServerStandIn sql, Form master)
        {
            sql.Answer("VarizType = 0", Payment, new object[] { 3, 5, "0", "1403/05/02", 200000.0, "مالک" });
            sql.Answer("VarizType = 1", Payment, new object[] { 4, 5, "1", "1403/05/03", 100000.0, "متقاضی" });
            sql.Answer("From Amlak_Gharardad", Contract.SelectMany(c => new object[] { c, typeof(string) }).ToArray(),
                Contract.Select(c => c == "idGharardad" ? "5" : c == "GharardadDate" ? "1403/05/01" : c == "cmbTypeGharardad" ? "اجاره نامه"
                    : c.Contains("Name") ? "علی" : c == "CurMalek" || c == "CurMoteghazi" ? "500000" : "0").ToArray<object>());
            var frm = Tests.ControlBehaviour.ComboBoxReselectTests.Opens<FrmAmlakGharardad>(sql, master, "btnSoratMali_Click");
            Run(() => Raise(frm, "GridView_Click"));
            return frm;
        }

        // The owner's payment panel is open (its buttons and the applicant's are disabled) and the applicant's payment is
        // double-clicked to edit it: the panel takes the applicant's payment, so its save keeps it the applicant's
        // (VarizType 1) instead of moving it to the owner's list.
        [Fact]
        public void ApplicantPaymentEditedFromOwnersPanelStaysTheApplicants()
        {
            using (var sql = LoggedIn())
            {
                Form master = Program.MainWindow("AMLAK");
                var frm = OpenContract(sql, master);
                try
                {
                    Run(() => Raise(frm, "btnPardakhtMalek_Click"));
                    Run(() => Raise(frm, "GridMoshtari_DoubleClick"));
                    Assert.Equal("4", Ctl<Control>(frm, "IdVariz").Text);
                    sql.Statements.Clear();
                    Run(() => Raise(frm, "btnSaveP_Click"));
                    string update = sql.Statements.Single(t => t.Contains("Update Amlak_GharardadCur"));
                    // nvarchar after the status, type and max length: collation (5), length (2), then the UTF-16 value
                    Assert.Equal((byte)'1', Tests.Accounting.AccountingTests.Value(update, "@VarizType", 9)[7]);
                }
                finally { Run(() => frm.Close()); master.Dispose(); }
            }
        }
    }
}
