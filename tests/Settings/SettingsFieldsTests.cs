using System;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Xunit;
using static Tests.Support.FormDriver;

namespace Tests.Settings
{
    // The year's settings forms offer, before any row is read, the column a reader reads: FrmTablet.CallSetting's
    // service charge in FrmSetRes, FrmKhadamatFactor.CallSetting's commission basis (its two values) in FrmKhadamatSet.
    public class SettingsFieldsTests
    {
        [Theory]
        [InlineData(typeof(FrmSetRes), "txtDarsadService", 0)]
        [InlineData(typeof(FrmKhadamatSet), "NoeSodorHavaleh", 2)]
        public void SettingsOfferTheColumnsTheirReadersRead(Type form, string column, int choices)
        {
            Form frm = ShowForm(form);
            try
            {
                Control box = frm.Controls.Find(column, true).Single();
                Assert.True(box.Visible);
                Assert.Equal(choices, (box as ComboBox)?.Items.Count ?? 0);
            }
            finally
            {
                frm.Close();
            }
        }
    }
}
