using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PosBankLib;
using SadrPosScale;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Management;
using System.Security.Cryptography;
using System.ServiceProcess;
using Stimulsoft.Report;
using Newtonsoft.Json;
using Jil;
using static System.Int32;

namespace BrameZa
{
    partial class FrmStandMenu
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void GridFactor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == 17)
            {
                var frm = new FrmMessage();
                frm.lblMessage.Text = @"آیا از حذف ردیف انتخابی اطمینان دارید؟";
                frm.btnYes.Visible = true;
                frm.btnCancel.Visible = true;
                frm.imgSoal.Visible = true;
                frm.ShowDialog();

                if (VarPublic.ValReturnMsg == 1)
                {
                    GridFactor.Rows.RemoveAt(e.RowIndex);
                    if (VarPublic.StrSoftName == "KARVASH") SumFactorCar(); else SumFactor();
                }
            }

            if (e.ColumnIndex == 18)
            {
                GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                    (Convert.ToDecimal(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) + 1).ToString();

                GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                    (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                     Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();

                GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
                if (VarPublic.StrSoftName == "KARVASH") SumFactorCar(); else SumFactor();
            }

            if (e.ColumnIndex == 19)
            {
                if (Convert.ToDecimal(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) > 1)
                {
                    GridFactor.CurrentRow.Cells["TedadSefaresh"].Value =
                        (Convert.ToDecimal(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) - 1).ToString();

                    GridFactor.CurrentRow.Cells["CurMenuTotal"].Value =
                        (Convert.ToDouble(GridFactor.CurrentRow.Cells["TedadSefaresh"].Value) *
                         Convert.ToDouble(GridFactor.CurrentRow.Cells["CurMenu"].Value)).ToString();

                    GridFactor.CurrentRow.Cells["FlagEdit"].Value = "true";
                    if (VarPublic.StrSoftName == "KARVASH") SumFactorCar(); else SumFactor();
                }
            }
        }
    }
}
