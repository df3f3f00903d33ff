using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Start
{
    // The shared message box and the sentence picker, each through the program's own forms.
    public class SharedDialogTests
    {
        // A delete question closed with the window's close box deletes nothing, even after an earlier question got yes.
        [Fact]
        public void ClosedDeleteQuestionDeletesNothing()
        {
            Form frm = ShowForm(typeof(StoreFrmAnbar));
            int returnMsg = VarPublic.ValReturnMsg;
            try
            {
                var edit = Ctl<TableRowsEdit>(frm, "Rows");
                edit.IdRow = 1;
                VarPublic.ValReturnMsg = 1;
                Assert.Equal("آیا از حذف رکورد انتخابی اطمینان دارید؟", ReadMessage(() => edit.btnDel.PerformClick()));
                Assert.Equal(0, VarPublic.ValReturnMsg);
            }
            finally
            {
                frm.Close();
                VarPublic.ValReturnMsg = returnMsg;
            }
        }

        // The sentence picker (F12 of the voucher, the SMS form's saved texts) keeps a sentence typed there in AccWord,
        // which it lists next time; a sentence picked from the list is not stored again.
        [Theory]
        [InlineData("پرداخت نقدی", true)]
        [InlineData("بابت خرید", false)]
        public void SentencePickerKeepsANewSentence(string sentence, bool stored)
        {
            using (var sql = new SqlServerStandIn())
            {
                sql.Answer("From AccWord", new object[] { "Word", typeof(string) }, new object[] { "بابت خرید" });
                VarPublic.StrConnection = sql.ConnectionString;
                string before = VarPublic.StrSelect06;
                var frm = new FrmSentences();
                frm.Show();
                Application.DoEvents();
                Assert.Equal(new object[] { "بابت خرید" }, Ctl<ListBox>(frm, "lstWord").Items.Cast<object>().ToArray());
                Ctl<TextBox>(frm, "txtSentence").Text = sentence;
                Ctl<Button>(frm, "btnOk").PerformClick();
                string picked = VarPublic.StrSelect06;
                VarPublic.StrSelect06 = before;
                Assert.Equal(sentence, picked);
                Assert.Equal(stored, sql.Statements.Any(s => s.Contains("Insert Into AccWord") && s.Contains(sentence)));
            }
        }
    }
}
