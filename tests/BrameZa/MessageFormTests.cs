using BrameZa;
using Xunit;

namespace Tests.BrameZa
{
    public class MessageFormTests
    {
        [Fact]
        public void YesAndCancelSetTheAnswerThatCallersRead()
        {
            var frm = new FrmMessage();
            frm.btnYes.Visible = true;
            frm.Show();
            VarPublic.ValReturnMsg = 5;
            frm.btnYes.PerformClick();
            Assert.Equal(1, VarPublic.ValReturnMsg);
            frm = new FrmMessage();
            frm.btnCancel.Visible = true;
            frm.Show();
            frm.btnCancel.PerformClick();
            Assert.Equal(0, VarPublic.ValReturnMsg);
        }
    }
}
