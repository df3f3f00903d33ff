using System;
using System.Windows.Forms;
using BrameZa;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// The restaurant, delivery, services and real-estate jobs whose main-window items sit behind
    /// SecurityUser.AccSecurity, which needs the database host: the job's form opens as the item
    /// opens it once the access check passes.
    /// </summary>
    public class FormTests
    {
        [Theory]
        [InlineData("RES", typeof(FrmSefareshTable))]
        [InlineData("KHADAMAT", typeof(FrmKhadamatFactor))]
        [InlineData("KHOSH", typeof(FrmLaundryFactor))]
        [InlineData("CARPET", typeof(FrmCarpetFactor))]
        [InlineData("KARVASH", typeof(FrmKarwashFactor))]
        [InlineData("RES", typeof(FrmMiz))]
        [InlineData("RES", typeof(FrmPeykGroup))]
        [InlineData("RES", typeof(FrmPeykBarcode))]
        [InlineData("RES", typeof(FrmTolidGhaza))]
        [InlineData("RES", typeof(FrmManageClub))]
        [InlineData("RES", typeof(FrmClubCalc))]
        [InlineData("RES", typeof(FrmSetRes))]
        [InlineData("KHADAMAT", typeof(FrmKhadamat))]
        [InlineData("KHOSH", typeof(FrmLaundryKhadamat))]
        public void JobFormOpens(string soft, Type form)
        {
            Job.Setup(soft);
            Assert.True(Job.Shows((Form)Activator.CreateInstance(form)));
        }
    }
}
