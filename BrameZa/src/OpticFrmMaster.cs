using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace BrameZa
{
    public class OpticFrmMaster : Form
    {
        private Cursor savedCursor;
        private ToolStrip toolStrip1;
        private ToolStripButton mnuAdasi;
        private ToolStripButton mnuFram;
        private ToolStripButton mnuDr;
        private ToolStripButton mnuMoshtari;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuBase;
        private ToolStripMenuItem mnuSubDr;
        private ToolStripMenuItem mnuSubMoshtari;
        private ToolStripMenuItem mnuFish;
        private ToolStripMenuItem mnuSubFish;
        private ToolStripMenuItem mnuSubTavil;
        private ToolStripMenuItem mnuSubRepFish;
        private ToolStripMenuItem mnuFactor;
        private ToolStripMenuItem mnuAcc;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuSubSetSoft;
        private ToolStripMenuItem mnuSubSetCaller;
        private ToolStripMenuItem mnuSubViewCaller;
        private ToolStripMenuItem mnuSubSetSms;
        private ToolStripMenuItem mnuSubSendSms;
        private ToolStripMenuItem mnuReport;
        private ToolStripMenuItem mnuHelp;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton mnuGhabz;
        private ToolStripButton mnuFactorB;
        private ToolStripButton mnuTahvil;
        private ToolStripMenuItem mnuSubHazineh;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuSubAccGroup;
        private ToolStripMenuItem mnuSubSaleMali;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuSubExit;
        private ToolStripMenuItem mnuSubFactor;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuSubPrint;
        private ToolStripMenuItem mnuSubPrinterGroup;
        private ToolStripMenuItem mnuSubPrintGroup;
        private ToolStripMenuItem mnuSubHazinehRep;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem mnuFactorMoshtari;
        private ToolStripMenuItem mnuVizit;
        private ToolStripMenuItem mnuSubRepCur;
        private ToolStripMenuItem mnuSubDesc;
        private ToolStripMenuItem mnuStore;
        private ToolStripMenuItem mnuSubRepDr;
        private ToolStripMenuItem mnuSubBimbeh;
        private ToolStripButton mnuFactorM;
        private ToolStripButton mnuSpectacle;
        private ToolStripButton mnuAmadeh;
        private ToolStripMenuItem mnuSubBackup;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem mnuStoreSanadEbteda;
        private ToolStripMenuItem mnuStoreSanadKharid;
        private ToolStripMenuItem mnuStoreSanadBargashtKh;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem mnuStoreSanadMasraf;
        private ToolStripMenuItem mnuStoreSanadBargashtMs;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem mnuStoreSanadEnteghal;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem mnuStoreAnbar;
        private ToolStripMenuItem mnuStoreKala;
        private ToolStripMenuItem mnuStoreVahed;
        private ToolStripMenuItem mnuStoreNoe;
        private ToolStripMenuItem mnuStoreGroupView;
        private ToolStripMenuItem mnuStoreGroupView1;
        private ToolStripMenuItem mnuSubAnadeh;
        private ToolStripMenuItem mnuRepMojodi;
        private ToolStripMenuItem mnuRepKardeks;
        private ToolStripMenuItem mnuRepGardeshKala;
        private ToolStripMenuItem mnuRepRiali;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuSubCurSefaresh;
        private ToolStripMenuItem mnuSubCurFactor;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton mnuMarjoee;
        private ToolStripMenuItem mnuSecurity;
        private ToolStripMenuItem tolUser;
        private ToolStripMenuItem tolPass;
        private ToolStripMenuItem mnuPrintBarcode;
        private ToolStripMenuItem mnuSubGroupChap;
        private ToolStripMenuItem mnuBank;
        private ToolStripMenuItem tolSodorCheck;
        private ToolStripMenuItem tolDaryaftani;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem tolVarizBank;
        private ToolStripMenuItem tolBardashtBank;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem tolDastehCheck;
        private ToolStripMenuItem tolHesab;
        private ToolStripMenuItem tolBank;
        private ToolStripMenuItem tolSandogh;
        private ToolStripMenuItem tolRepSandogh;
        private ToolStripMenuItem tolCloseSandogh;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem tolNoeVajeh;
        private ToolStripSeparator toolStripSeparator8;
        private System.ComponentModel.IContainer components = null;

        public OpticFrmMaster()
        {
            InitializeComponent();
        }

        private static void ShowNoAccess()
        {
            FrmMessage msg = new FrmMessage();
            msg.lblMessage.Text = "کاربر جاری امکان دسترسی به گزینه انتخابی را ندارد";
            msg.picAlarm.Visible = true;
            msg.btnOk.Visible = true;
            msg.ShowDialog();
        }

        private static void ShowFormAlreadyOpen()
        {
            FrmMessage msg = new FrmMessage();
            msg.lblMessage.Text = "یک فرم برای ثبت سند باز می باشد، امکان اجرای مجدد آن وجود ندارد";
            msg.picAlarm.Visible = true;
            msg.btnOk.Visible = true;
            msg.ShowDialog();
        }

        private void FrmMaster_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void FrmMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            FrmMessage msg = new FrmMessage();
            msg.lblMessage.Text = "آیا نسبت به خروج از نرم افزار اطمینان دارید؟";
            msg.btnYes.Visible = true;
            msg.btnCancel.Visible = true;
            msg.imgSoal.Visible = true;
            VarPublic.ValReturnMsg = 0;
            msg.ShowDialog();
            if (VarPublic.ValReturnMsg == 0)
            {
                e.Cancel = true;
            }
        }

        private void mnuAdasi_MouseEnter(object sender, EventArgs e)
        {
            if (savedCursor == null)
            {
                savedCursor = this.Cursor;
                this.Cursor = Cursors.Hand;
            }
        }

        private void mnuAdasi_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = savedCursor;
            savedCursor = null;
        }

        private void mnuDr_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(2) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                OpticFrmDr frm = new OpticFrmDr();
                frm.Show();
            }
        }

        private void mnuMoshtari_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(1) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                OpticFrmMoshtari frm = new OpticFrmMoshtari();
                frm.Show();
            }
        }

        private void mnuGhabz_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(8) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                OpticFrmFish frm = new OpticFrmFish();
                frm.Show();
            }
        }

        private void mnuSubSetCaller_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(57) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                FrmCallerIDSet frm = new FrmCallerIDSet();
                frm.ShowDialog();
            }
        }

        private void mnuSubViewCaller_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(57) == 0)
            {
                ShowNoAccess();
                return;
            }

            string callerName = "";
            using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
            {
                con.Open();
                string sql = "select * from tbl_CallerSet";
                using (SqlCommand cmd = new SqlCommand(sql, con))
                {
                    SqlDataReader reader = cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        callerName = reader.GetString(1);
                        if (callerName == "اوج سگال" && reader.GetString(3) == "HID")
                        {
                            Form openForm = Application.OpenForms["FrmCallerSegalHID"];
                            if (openForm == null)
                            {
                                FrmCallerSegalHID frmCaller = new FrmCallerSegalHID();
                                frmCaller.Show();
                            }
                        }
                    }
                }
            }
        }

        private void mnuSubTavil_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(10) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                OpticFrmTahvil frm = new OpticFrmTahvil();
                frm.Show();
            }
        }

        private void mnuSubSetSoft_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(56) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                FrmSetSoft frm = new FrmSetSoft();
                frm.ShowDialog();
            }
        }

        private void mnuSubAccGroup_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(17) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormItem = 1;
                FrmItem frm = new FrmItem();
                frm.Show();
            }
        }

        private void mnuSubHazineh_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(15) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                FrmHazineh frm = new FrmHazineh();
                frm.Show();
            }
        }

        private void mnuSubSaleMali_Click(object sender, EventArgs e)
        {
            FrmSaleMaliManage frm = new FrmSaleMaliManage();
            frm.ShowDialog();
        }

        private void mnuSubFactor_Click(object sender, EventArgs e)
        {
            SaleFrmFactorBarcode frm = new SaleFrmFactorBarcode();
            frm.Show();
        }

        private void FrmMaster_Load(object sender, EventArgs e)
        {
            using (SqlConnection con = new SqlConnection(VarPublic.StrConnection))
            {
                using (SqlCommand cmd = new SqlCommand("Select * From Opt_tbl_Setting Where UserCode = @UserCode And SaleMali = @SaleMali", con))
                {
                    cmd.Parameters.AddWithValue("@UserCode", VarPublic.IdUser);
                    cmd.Parameters.AddWithValue("@SaleMali", VarPublic.SaleMali);
                    con.Open();
                    SqlDataReader reader = cmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            VarSet.NumFish = reader.GetInt32(4);
                            VarSet.NumFactor = reader.GetInt32(5);
                            VarSet.FlagDateSystem = reader.GetBoolean(6);
                            VarSet.FlagNumberSystem = reader.GetBoolean(7);
                            VarSet.FlagMobileMoshtari = reader.GetBoolean(8);
                            VarSet.FlagMandehTavil = reader.GetBoolean(9);
                            VarSet.FlagCurFactorNaghdi = reader.GetBoolean(10);
                            if (!reader.IsDBNull(11)) VarSet.FlagNewRecFactorItem = reader.GetBoolean(11);
                            if (!reader.IsDBNull(12)) VarSet.FlagMaliyat = reader.GetBoolean(12);
                            if (!reader.IsDBNull(13)) VarSet.FlagMaliyatTakhfif = reader.GetBoolean(13);
                            if (!reader.IsDBNull(14)) VarSet.MaliyatDarsad = reader.GetDouble(14);
                            if (!reader.IsDBNull(15)) VarSet.FlagRound = reader.GetBoolean(15);
                            if (!reader.IsDBNull(16)) VarSet.FlagMojodi = reader.GetBoolean(16);
                            if (!reader.IsDBNull(17)) VarSet.TedadRound = reader.GetInt32(17);
                            if (!reader.IsDBNull(18)) VarSet.DorehNumFactor = reader.GetString(18);
                            if (!reader.IsDBNull(19)) VarSet.AnbarNameFactor = reader.GetString(19);
                            if (!reader.IsDBNull(20)) VarSet.FormFactor = reader.GetString(20);
                            if (!reader.IsDBNull(21)) VarSet.FlagNoSabtNoCur = reader.GetBoolean(21); else VarSet.FlagNoSabtNoCur = false;
                        }
                        reader.Close();
                    }
                }
            }
        }

        private void mnuSubPrint_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(7) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                FrmPrinter frm = new FrmPrinter();
                frm.ShowDialog();
            }
        }

        private void mnuSubPrintGroup_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(5) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormItem = 1;
                FrmGroup frm = new FrmGroup();
                frm.ShowDialog();
            }
        }

        private void mnuSubRepCur_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(13) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                OpticFrmRepDaryafti frm = new OpticFrmRepDaryafti();
                frm.Show();
            }
        }

        private void mnuSubDesc_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(3) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormItem = 12;
                FrmItem frm = new FrmItem();
                frm.Show();
            }
        }

        private void mnuFactorB_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(11) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                SaleFrmFactorBarcode frm = new SaleFrmFactorBarcode();
                frm.Show();
            }
        }

        private void mnuSubRepDr_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(13) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                OpticFrmRepDr frm = new OpticFrmRepDr();
                frm.Show();
            }
        }

        private void mnuSubBimbeh_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(4) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormItem = 13;
                FrmItem frm = new FrmItem();
                frm.Show();
            }
        }

        private void mnuFactorMoshtari_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(12) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.IdFactor = 0;
                OpticFrmFactorMoshtari frm = new OpticFrmFactorMoshtari();
                frm.Show();
            }
        }

        private void mnuSpectacle_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\Spectacle Optics.exe");
        }

        private void mnuSubSetSms_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(58) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                FrmSmsSet frm = new FrmSmsSet();
                frm.ShowDialog();
            }
        }

        private void mnuAmadeh_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(9) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                OpticFrmAmadeh frm = new OpticFrmAmadeh();
                frm.Show();
            }
        }

        private void mnuSubBackup_Click(object sender, EventArgs e)
        {
            FrmLogin frm = new FrmLogin();
            frm.tabControl1.Controls[0].Visible = false;
            frm.tabControl1.Controls[1].Visible = false;
            frm.tabControl1.SelectedTabIndex = 2;
            frm.ShowDialog();
        }

        private void mnuStoreKala_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(26) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                StoreFrmKala frm = new StoreFrmKala();
                frm.Show();
            }
        }

        private void mnuStoreVahed_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(25) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormItem = 0;
                FrmItem frm = new FrmItem();
                frm.Show();
            }
        }

        private void mnuStoreNoe_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(25) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormItem = 10;
                FrmItem frm = new FrmItem();
                frm.Show();
            }
        }

        private void mnuStoreGroupView1_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(25) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormItem = 11;
                FrmItem frm = new FrmItem();
                frm.Show();
            }
        }

        private void mnuStoreAnbar_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(25) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                StoreFrmAnbar frm = new StoreFrmAnbar();
                frm.Show();
            }
        }

        private void mnuStoreSanadEbteda_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(21) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                Form openForm = Application.OpenForms["StoreFrmSanadResid"];
                if (openForm == null)
                {
                    VarPublic.CallFormAnbar = 1;
                    StoreFrmSanadResid frm = new StoreFrmSanadResid();
                    frm.Show();
                }
                else
                {
                    ShowFormAlreadyOpen();
                }
            }
        }

        private void mnuStoreSanadKharid_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(20) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                Form openForm = Application.OpenForms["StoreFrmSanadResid"];
                if (openForm == null)
                {
                    VarPublic.CallFormAnbar = 2;
                    StoreFrmSanadResid frm = new StoreFrmSanadResid();
                    frm.Show();
                }
                else
                {
                    ShowFormAlreadyOpen();
                }
            }
        }

        private void mnuStoreSanadBargashtKh_Click(object sender, EventArgs e)
        {
        }

        private void mnuRepMojodi_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(28) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                StoreFrmAnbarMojodi frm = new StoreFrmAnbarMojodi();
                frm.Show();
            }
        }

        private void mnuSubCurSefaresh_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(13) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                OpticFrmRepDaryafti frm = new OpticFrmRepDaryafti();
                frm.Show();
            }
        }

        private void mnuMarjoee_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(18) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                OpticFrmMarjoee frm = new OpticFrmMarjoee();
                frm.Show();
            }
        }

        private void tolUser_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(86) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                FrmUser frm = new FrmUser();
                frm.ShowDialog();
            }
        }

        private void mnuStoreSanadMasraf_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(23) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormAnbar = 4;
                StoreFrmSanadMasraf frm = new StoreFrmSanadMasraf();
                frm.Show();
            }
        }

        private void mnuPrintBarcode_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(27) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                StoreFrmBarcode frm = new StoreFrmBarcode();
                frm.Show();
            }
        }

        private void mnuRepKardeks_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(29) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                StoreFrmKardeks frm = new StoreFrmKardeks("");
                frm.Show();
            }
        }

        private void mnuSubGroupChap_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(6) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormItem = 2;
                FrmGroup frm = new FrmGroup();
                frm.ShowDialog();
            }
        }

        private void tolSodorCheck_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(43) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                KhaFrmSodorCheck frm = new KhaFrmSodorCheck();
                frm.Show();
            }
        }

        private void tolDaryaftani_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(44) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                KhaFrmDaryaftani frm = new KhaFrmDaryaftani();
                frm.Show();
            }
        }

        private void tolVarizBank_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(45) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                KhaFrmVariz frm = new KhaFrmVariz();
                frm.Show();
            }
        }

        private void tolBardashtBank_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(46) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                KhaFrmBardasht frm = new KhaFrmBardasht();
                frm.Show();
            }
        }

        private void tolDastehCheck_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(48) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                KhaFrmDastehCheck frm = new KhaFrmDastehCheck();
                frm.Show();
            }
        }

        private void tolHesab_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(49) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                KhaFrmBankHesab frm = new KhaFrmBankHesab();
                frm.Show();
            }
        }

        private void tolBank_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(50) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                KhaFrmBank frm = new KhaFrmBank();
                frm.Show();
            }
        }

        private void tolSandogh_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(40) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                KhaFrmSandoq frm = new KhaFrmSandoq();
                frm.Show();
            }
        }

        private void tolNoeVajeh_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(51) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                VarPublic.CallFormItem = 3;
                FrmItem frm = new FrmItem();
                frm.Show();
            }
        }

        private void mnuSubExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void mnuSubCurFactor_Click(object sender, EventArgs e)
        {
        }

        private void mnuSubHazinehRep_Click(object sender, EventArgs e)
        {
        }

        private void tolRepSandogh_Click(object sender, EventArgs e)
        {
        }

        private void tolCloseSandogh_Click(object sender, EventArgs e)
        {
        }

        private void mnuStoreSanadBargashtMs_Click(object sender, EventArgs e)
        {
        }

        private void mnuStoreSanadEnteghal_Click(object sender, EventArgs e)
        {
        }

        private void mnuRepGardeshKala_Click(object sender, EventArgs e)
        {
        }

        private void mnuRepRiali_Click(object sender, EventArgs e)
        {
        }

        private void mnuSubSendSms_Click(object sender, EventArgs e)
        {
        }

        private void tolPass_Click(object sender, EventArgs e)
        {
            if (SecurityUser.AccSecurity(87) == 0)
            {
                ShowNoAccess();
            }
            else
            {
                FrmUserPass frm = new FrmUserPass();
                frm.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.mnuGhabz = new ToolStripButton();
            this.mnuAmadeh = new ToolStripButton();
            this.mnuTahvil = new ToolStripButton();
            this.mnuFactorB = new ToolStripButton();
            this.mnuFactorM = new ToolStripButton();
            this.mnuMarjoee = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mnuAdasi = new ToolStripButton();
            this.mnuFram = new ToolStripButton();
            this.mnuDr = new ToolStripButton();
            this.mnuMoshtari = new ToolStripButton();
            this.mnuSpectacle = new ToolStripButton();
            this.menuStrip1 = new MenuStrip();
            this.mnuFile = new ToolStripMenuItem();
            this.mnuSubSaleMali = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.mnuSubBackup = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.mnuSubExit = new ToolStripMenuItem();
            this.mnuBase = new ToolStripMenuItem();
            this.mnuSubDr = new ToolStripMenuItem();
            this.mnuSubMoshtari = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.mnuSubDesc = new ToolStripMenuItem();
            this.mnuSubBimbeh = new ToolStripMenuItem();
            this.mnuFish = new ToolStripMenuItem();
            this.mnuSubFish = new ToolStripMenuItem();
            this.mnuSubTavil = new ToolStripMenuItem();
            this.mnuSubAnadeh = new ToolStripMenuItem();
            this.mnuFactor = new ToolStripMenuItem();
            this.mnuSubFactor = new ToolStripMenuItem();
            this.mnuFactorMoshtari = new ToolStripMenuItem();
            this.mnuVizit = new ToolStripMenuItem();
            this.mnuAcc = new ToolStripMenuItem();
            this.mnuSubCurSefaresh = new ToolStripMenuItem();
            this.mnuSubCurFactor = new ToolStripMenuItem();
            this.toolStripSeparator14 = new ToolStripSeparator();
            this.mnuSubHazineh = new ToolStripMenuItem();
            this.mnuSubHazinehRep = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.mnuSubAccGroup = new ToolStripMenuItem();
            this.mnuBank = new ToolStripMenuItem();
            this.tolSandogh = new ToolStripMenuItem();
            this.tolRepSandogh = new ToolStripMenuItem();
            this.tolCloseSandogh = new ToolStripMenuItem();
            this.toolStripSeparator17 = new ToolStripSeparator();
            this.tolSodorCheck = new ToolStripMenuItem();
            this.tolDaryaftani = new ToolStripMenuItem();
            this.toolStripSeparator16 = new ToolStripSeparator();
            this.tolVarizBank = new ToolStripMenuItem();
            this.tolBardashtBank = new ToolStripMenuItem();
            this.toolStripSeparator15 = new ToolStripSeparator();
            this.tolDastehCheck = new ToolStripMenuItem();
            this.tolHesab = new ToolStripMenuItem();
            this.tolBank = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.tolNoeVajeh = new ToolStripMenuItem();
            this.mnuStore = new ToolStripMenuItem();
            this.mnuStoreSanadKharid = new ToolStripMenuItem();
            this.mnuStoreSanadBargashtKh = new ToolStripMenuItem();
            this.mnuStoreSanadEbteda = new ToolStripMenuItem();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.mnuStoreSanadMasraf = new ToolStripMenuItem();
            this.mnuStoreSanadBargashtMs = new ToolStripMenuItem();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.mnuStoreSanadEnteghal = new ToolStripMenuItem();
            this.toolStripSeparator13 = new ToolStripSeparator();
            this.mnuRepMojodi = new ToolStripMenuItem();
            this.mnuRepKardeks = new ToolStripMenuItem();
            this.mnuRepGardeshKala = new ToolStripMenuItem();
            this.mnuRepRiali = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mnuPrintBarcode = new ToolStripMenuItem();
            this.mnuStoreAnbar = new ToolStripMenuItem();
            this.mnuStoreKala = new ToolStripMenuItem();
            this.mnuStoreVahed = new ToolStripMenuItem();
            this.mnuStoreNoe = new ToolStripMenuItem();
            this.mnuStoreGroupView1 = new ToolStripMenuItem();
            this.mnuTools = new ToolStripMenuItem();
            this.mnuSubSetSoft = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.mnuSubSetCaller = new ToolStripMenuItem();
            this.mnuSubViewCaller = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.mnuSubSetSms = new ToolStripMenuItem();
            this.mnuSubSendSms = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.mnuSubPrint = new ToolStripMenuItem();
            this.mnuSubPrintGroup = new ToolStripMenuItem();
            this.mnuSubGroupChap = new ToolStripMenuItem();
            this.mnuReport = new ToolStripMenuItem();
            this.mnuSubRepCur = new ToolStripMenuItem();
            this.mnuSubRepDr = new ToolStripMenuItem();
            this.mnuSecurity = new ToolStripMenuItem();
            this.tolUser = new ToolStripMenuItem();
            this.tolPass = new ToolStripMenuItem();
            this.mnuHelp = new ToolStripMenuItem();
            this.mnuSubRepFish = new ToolStripMenuItem();
            this.mnuSubPrinterGroup = new ToolStripMenuItem();
            this.mnuStoreGroupView = new ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(64, 64);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.mnuGhabz, this.mnuAmadeh, this.mnuTahvil, this.mnuFactorB, this.mnuFactorM, this.mnuMarjoee,
                this.toolStripSeparator1, this.mnuAdasi, this.mnuFram, this.mnuDr, this.mnuMoshtari, this.mnuSpectacle});
            this.toolStrip1.Location = new Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(948, 86);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mnuGhabz
            // 
            this.mnuGhabz.Image = BrameZa.Properties.Resources.new1;
            this.mnuGhabz.ImageAlign = ContentAlignment.TopCenter;
            this.mnuGhabz.ImageTransparentColor = Color.Magenta;
            this.mnuGhabz.Name = "mnuGhabz";
            this.mnuGhabz.Size = new Size(77, 83);
            this.mnuGhabz.Text = "قبض سفارش";
            this.mnuGhabz.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuGhabz.ToolTipText = "صدور قبض سفارش";
            this.mnuGhabz.Click += new EventHandler(this.mnuGhabz_Click);
            this.mnuGhabz.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuGhabz.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // mnuAmadeh
            // 
            this.mnuAmadeh.Image = BrameZa.Properties.Resources.Program_Defaults;
            this.mnuAmadeh.ImageTransparentColor = Color.Magenta;
            this.mnuAmadeh.Name = "mnuAmadeh";
            this.mnuAmadeh.Size = new Size(72, 83);
            this.mnuAmadeh.Text = "کارهای آماده";
            this.mnuAmadeh.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuAmadeh.Click += new EventHandler(this.mnuAmadeh_Click);
            this.mnuAmadeh.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuAmadeh.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // mnuTahvil
            // 
            this.mnuTahvil.ForeColor = SystemColors.ControlText;
            this.mnuTahvil.Image = BrameZa.Properties.Resources._01;
            this.mnuTahvil.ImageAlign = ContentAlignment.TopCenter;
            this.mnuTahvil.ImageTransparentColor = Color.Magenta;
            this.mnuTahvil.Name = "mnuTahvil";
            this.mnuTahvil.Size = new Size(81, 83);
            this.mnuTahvil.Text = "تحویل سفارش";
            this.mnuTahvil.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuTahvil.Click += new EventHandler(this.mnuSubTavil_Click);
            this.mnuTahvil.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuTahvil.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // mnuFactorB
            // 
            this.mnuFactorB.Image = BrameZa.Properties.Resources.edit64_64;
            this.mnuFactorB.ImageTransparentColor = Color.Magenta;
            this.mnuFactorB.Name = "mnuFactorB";
            this.mnuFactorB.Size = new Size(74, 83);
            this.mnuFactorB.Text = "فاکتور فروش";
            this.mnuFactorB.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuFactorB.Click += new EventHandler(this.mnuFactorB_Click);
            this.mnuFactorB.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuFactorB.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // mnuFactorM
            // 
            this.mnuFactorM.Image = BrameZa.Properties.Resources._1249;
            this.mnuFactorM.ImageTransparentColor = Color.Magenta;
            this.mnuFactorM.Name = "mnuFactorM";
            this.mnuFactorM.Size = new Size(78, 83);
            this.mnuFactorM.Text = "فاکتور مشتری";
            this.mnuFactorM.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuFactorM.Click += new EventHandler(this.mnuFactorMoshtari_Click);
            this.mnuFactorM.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuFactorM.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // mnuMarjoee
            // 
            this.mnuMarjoee.Image = BrameZa.Properties.Resources.next2;
            this.mnuMarjoee.ImageTransparentColor = Color.Magenta;
            this.mnuMarjoee.Name = "mnuMarjoee";
            this.mnuMarjoee.Size = new Size(68, 83);
            this.mnuMarjoee.Text = "مرجوعی";
            this.mnuMarjoee.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuMarjoee.Click += new EventHandler(this.mnuMarjoee_Click);
            this.mnuMarjoee.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuMarjoee.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 86);
            // 
            // mnuAdasi
            // 
            this.mnuAdasi.Image = BrameZa.Properties.Resources._12;
            this.mnuAdasi.ImageTransparentColor = Color.Magenta;
            this.mnuAdasi.Name = "mnuAdasi";
            this.mnuAdasi.Size = new Size(77, 83);
            this.mnuAdasi.Text = "تعریف عدسی";
            this.mnuAdasi.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuAdasi.ToolTipText = "تعریف عدسی";
            this.mnuAdasi.Click += new EventHandler(this.mnuStoreKala_Click);
            this.mnuAdasi.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuAdasi.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // mnuFram
            // 
            this.mnuFram.Image = BrameZa.Properties.Resources._08;
            this.mnuFram.ImageTransparentColor = Color.Magenta;
            this.mnuFram.Name = "mnuFram";
            this.mnuFram.Size = new Size(70, 83);
            this.mnuFram.Text = "تعریف فریم";
            this.mnuFram.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuFram.ToolTipText = "تعریف فریم";
            this.mnuFram.Click += new EventHandler(this.mnuStoreKala_Click);
            this.mnuFram.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuFram.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // mnuDr
            // 
            this.mnuDr.Image = BrameZa.Properties.Resources._22;
            this.mnuDr.ImageTransparentColor = Color.Magenta;
            this.mnuDr.Name = "mnuDr";
            this.mnuDr.Size = new Size(76, 83);
            this.mnuDr.Text = "تعریف پزشک";
            this.mnuDr.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuDr.ToolTipText = "تعریف پزشک";
            this.mnuDr.Click += new EventHandler(this.mnuDr_Click);
            this.mnuDr.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuDr.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // mnuMoshtari
            // 
            this.mnuMoshtari.Image = BrameZa.Properties.Resources.user11_50;
            this.mnuMoshtari.ImageTransparentColor = Color.Magenta;
            this.mnuMoshtari.Name = "mnuMoshtari";
            this.mnuMoshtari.Size = new Size(81, 83);
            this.mnuMoshtari.Text = "تعریف مشتری";
            this.mnuMoshtari.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuMoshtari.ToolTipText = "تعریف مشتری";
            this.mnuMoshtari.Click += new EventHandler(this.mnuMoshtari_Click);
            this.mnuMoshtari.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuMoshtari.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // mnuSpectacle
            // 
            this.mnuSpectacle.Alignment = ToolStripItemAlignment.Right;
            this.mnuSpectacle.Image = BrameZa.Properties.Resources._10;
            this.mnuSpectacle.ImageTransparentColor = Color.Magenta;
            this.mnuSpectacle.Name = "mnuSpectacle";
            this.mnuSpectacle.Size = new Size(80, 83);
            this.mnuSpectacle.Text = "تبدیلات عدسی";
            this.mnuSpectacle.TextImageRelation = TextImageRelation.ImageAboveText;
            this.mnuSpectacle.Click += new EventHandler(this.mnuSpectacle_Click);
            this.mnuSpectacle.MouseEnter += new EventHandler(this.mnuAdasi_MouseEnter);
            this.mnuSpectacle.MouseLeave += new EventHandler(this.mnuAdasi_MouseLeave);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.mnuFile, this.mnuBase, this.mnuFish, this.mnuFactor, this.mnuVizit, this.mnuAcc,
                this.mnuBank, this.mnuStore, this.mnuTools, this.mnuReport, this.mnuSecurity, this.mnuHelp});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(948, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuSubSaleMali, this.toolStripSeparator4, this.mnuSubBackup, this.toolStripSeparator10, this.mnuSubExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new Size(40, 20);
            this.mnuFile.Text = "فایل";
            // 
            // mnuSubSaleMali
            // 
            this.mnuSubSaleMali.Name = "mnuSubSaleMali";
            this.mnuSubSaleMali.Size = new Size(193, 22);
            this.mnuSubSaleMali.Text = "مدیریت سال مالی";
            this.mnuSubSaleMali.Click += new EventHandler(this.mnuSubSaleMali_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(190, 6);
            // 
            // mnuSubBackup
            // 
            this.mnuSubBackup.Name = "mnuSubBackup";
            this.mnuSubBackup.Size = new Size(193, 22);
            this.mnuSubBackup.Text = "پشتیبان گیری از دیتا بیس";
            this.mnuSubBackup.Click += new EventHandler(this.mnuSubBackup_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(190, 6);
            // 
            // mnuSubExit
            // 
            this.mnuSubExit.Name = "mnuSubExit";
            this.mnuSubExit.Size = new Size(193, 22);
            this.mnuSubExit.Text = "خروج از نرم افزار";
            this.mnuSubExit.Click += new EventHandler(this.mnuSubExit_Click);
            // 
            // mnuBase
            // 
            this.mnuBase.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuSubDr, this.mnuSubMoshtari, this.toolStripSeparator3, this.mnuSubDesc, this.mnuSubBimbeh});
            this.mnuBase.Name = "mnuBase";
            this.mnuBase.Size = new Size(80, 20);
            this.mnuBase.Text = "اطلاعات پایه";
            // 
            // mnuSubDr
            // 
            this.mnuSubDr.Name = "mnuSubDr";
            this.mnuSubDr.Size = new Size(157, 22);
            this.mnuSubDr.Text = "تعریف پزشک";
            this.mnuSubDr.Click += new EventHandler(this.mnuDr_Click);
            // 
            // mnuSubMoshtari
            // 
            this.mnuSubMoshtari.Name = "mnuSubMoshtari";
            this.mnuSubMoshtari.Size = new Size(157, 22);
            this.mnuSubMoshtari.Text = "تعریف مشتری";
            this.mnuSubMoshtari.Click += new EventHandler(this.mnuMoshtari_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(154, 6);
            // 
            // mnuSubDesc
            // 
            this.mnuSubDesc.Name = "mnuSubDesc";
            this.mnuSubDesc.Size = new Size(157, 22);
            this.mnuSubDesc.Text = "تعریف توضیحات";
            this.mnuSubDesc.Click += new EventHandler(this.mnuSubDesc_Click);
            // 
            // mnuSubBimbeh
            // 
            this.mnuSubBimbeh.Name = "mnuSubBimbeh";
            this.mnuSubBimbeh.Size = new Size(157, 22);
            this.mnuSubBimbeh.Text = "تعریف انواع بیمه";
            this.mnuSubBimbeh.Click += new EventHandler(this.mnuSubBimbeh_Click);
            // 
            // mnuFish
            // 
            this.mnuFish.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuSubFish, this.mnuSubTavil, this.mnuSubAnadeh});
            this.mnuFish.Name = "mnuFish";
            this.mnuFish.Size = new Size(97, 20);
            this.mnuFish.Text = "مدیریت سفارش";
            // 
            // mnuSubFish
            // 
            this.mnuSubFish.Name = "mnuSubFish";
            this.mnuSubFish.Size = new Size(172, 22);
            this.mnuSubFish.Text = "صدور قبض سفارش";
            this.mnuSubFish.Click += new EventHandler(this.mnuGhabz_Click);
            // 
            // mnuSubTavil
            // 
            this.mnuSubTavil.Name = "mnuSubTavil";
            this.mnuSubTavil.Size = new Size(172, 22);
            this.mnuSubTavil.Text = "تحویل سفارش";
            this.mnuSubTavil.Click += new EventHandler(this.mnuSubTavil_Click);
            // 
            // mnuSubAnadeh
            // 
            this.mnuSubAnadeh.Name = "mnuSubAnadeh";
            this.mnuSubAnadeh.Size = new Size(172, 22);
            this.mnuSubAnadeh.Text = "کارهای آماده";
            this.mnuSubAnadeh.Click += new EventHandler(this.mnuAmadeh_Click);
            // 
            // mnuFactor
            // 
            this.mnuFactor.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuSubFactor, this.mnuFactorMoshtari});
            this.mnuFactor.Name = "mnuFactor";
            this.mnuFactor.Size = new Size(90, 20);
            this.mnuFactor.Text = "مدیریت فروش";
            // 
            // mnuSubFactor
            // 
            this.mnuSubFactor.Name = "mnuSubFactor";
            this.mnuSubFactor.Size = new Size(206, 22);
            this.mnuSubFactor.Text = "صدور فاکتور فروش";
            this.mnuSubFactor.Click += new EventHandler(this.mnuFactorB_Click);
            // 
            // mnuFactorMoshtari
            // 
            this.mnuFactorMoshtari.Name = "mnuFactorMoshtari";
            this.mnuFactorMoshtari.Size = new Size(206, 22);
            this.mnuFactorMoshtari.Text = "صدور فاکتور مشتری و بیمه";
            this.mnuFactorMoshtari.Click += new EventHandler(this.mnuFactorMoshtari_Click);
            // 
            // mnuVizit
            // 
            this.mnuVizit.Name = "mnuVizit";
            this.mnuVizit.Size = new Size(92, 20);
            this.mnuVizit.Text = "مدیریت ویزیت";
            // 
            // mnuAcc
            // 
            this.mnuAcc.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuSubCurSefaresh, this.mnuSubCurFactor, this.toolStripSeparator14, this.mnuSubHazineh,
                this.mnuSubHazinehRep, this.toolStripSeparator9, this.mnuSubAccGroup});
            this.mnuAcc.Name = "mnuAcc";
            this.mnuAcc.Size = new Size(65, 20);
            this.mnuAcc.Text = "حسابداری";
            // 
            // mnuSubCurSefaresh
            // 
            this.mnuSubCurSefaresh.Name = "mnuSubCurSefaresh";
            this.mnuSubCurSefaresh.Size = new Size(280, 22);
            this.mnuSubCurSefaresh.Text = "گزارش دریافتی های بخش سفارش و تحویل";
            this.mnuSubCurSefaresh.Click += new EventHandler(this.mnuSubCurSefaresh_Click);
            // 
            // mnuSubCurFactor
            // 
            this.mnuSubCurFactor.Name = "mnuSubCurFactor";
            this.mnuSubCurFactor.Size = new Size(280, 22);
            this.mnuSubCurFactor.Text = "گزارش دریافتی های فاکتور فروش";
            this.mnuSubCurFactor.Click += new EventHandler(this.mnuSubCurFactor_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new Size(277, 6);
            // 
            // mnuSubHazineh
            // 
            this.mnuSubHazineh.Name = "mnuSubHazineh";
            this.mnuSubHazineh.Size = new Size(280, 22);
            this.mnuSubHazineh.Text = "ثبت هزینه ها";
            this.mnuSubHazineh.Click += new EventHandler(this.mnuSubHazineh_Click);
            // 
            // mnuSubHazinehRep
            // 
            this.mnuSubHazinehRep.Name = "mnuSubHazinehRep";
            this.mnuSubHazinehRep.Size = new Size(280, 22);
            this.mnuSubHazinehRep.Text = "گزارش هزینه ها";
            this.mnuSubHazinehRep.Click += new EventHandler(this.mnuSubHazinehRep_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(277, 6);
            // 
            // mnuSubAccGroup
            // 
            this.mnuSubAccGroup.Name = "mnuSubAccGroup";
            this.mnuSubAccGroup.Size = new Size(280, 22);
            this.mnuSubAccGroup.Text = "گروه هزینه";
            this.mnuSubAccGroup.Click += new EventHandler(this.mnuSubAccGroup_Click);
            // 
            // mnuBank
            // 
            this.mnuBank.DropDownItems.AddRange(new ToolStripItem[] {
                this.tolSandogh, this.tolRepSandogh, this.tolCloseSandogh, this.toolStripSeparator17,
                this.tolSodorCheck, this.tolDaryaftani, this.toolStripSeparator16, this.tolVarizBank,
                this.tolBardashtBank, this.toolStripSeparator15, this.tolDastehCheck, this.tolHesab,
                this.tolBank, this.toolStripSeparator8, this.tolNoeVajeh});
            this.mnuBank.Name = "mnuBank";
            this.mnuBank.Size = new Size(110, 20);
            this.mnuBank.Text = "مدیریت نقد و بانک";
            // 
            // tolSandogh
            // 
            this.tolSandogh.Name = "tolSandogh";
            this.tolSandogh.Size = new Size(188, 22);
            this.tolSandogh.Text = "واریز و برداشت صندوق";
            this.tolSandogh.Click += new EventHandler(this.tolSandogh_Click);
            // 
            // tolRepSandogh
            // 
            this.tolRepSandogh.Name = "tolRepSandogh";
            this.tolRepSandogh.Size = new Size(188, 22);
            this.tolRepSandogh.Text = "گزارش از صندوق";
            this.tolRepSandogh.Click += new EventHandler(this.tolRepSandogh_Click);
            // 
            // tolCloseSandogh
            // 
            this.tolCloseSandogh.Name = "tolCloseSandogh";
            this.tolCloseSandogh.Size = new Size(188, 22);
            this.tolCloseSandogh.Text = "بستن صندوق";
            this.tolCloseSandogh.Click += new EventHandler(this.tolCloseSandogh_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new Size(185, 6);
            // 
            // tolSodorCheck
            // 
            this.tolSodorCheck.Name = "tolSodorCheck";
            this.tolSodorCheck.Size = new Size(188, 22);
            this.tolSodorCheck.Text = "صدور چک";
            this.tolSodorCheck.Click += new EventHandler(this.tolSodorCheck_Click);
            // 
            // tolDaryaftani
            // 
            this.tolDaryaftani.Name = "tolDaryaftani";
            this.tolDaryaftani.Size = new Size(188, 22);
            this.tolDaryaftani.Text = "اسناد دریافتنی";
            this.tolDaryaftani.Click += new EventHandler(this.tolDaryaftani_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new Size(185, 6);
            // 
            // tolVarizBank
            // 
            this.tolVarizBank.Name = "tolVarizBank";
            this.tolVarizBank.Size = new Size(188, 22);
            this.tolVarizBank.Text = "واریز به حساب";
            this.tolVarizBank.Click += new EventHandler(this.tolVarizBank_Click);
            // 
            // tolBardashtBank
            // 
            this.tolBardashtBank.Name = "tolBardashtBank";
            this.tolBardashtBank.Size = new Size(188, 22);
            this.tolBardashtBank.Text = "برداشت از حساب";
            this.tolBardashtBank.Click += new EventHandler(this.tolBardashtBank_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new Size(185, 6);
            // 
            // tolDastehCheck
            // 
            this.tolDastehCheck.Name = "tolDastehCheck";
            this.tolDastehCheck.Size = new Size(188, 22);
            this.tolDastehCheck.Text = "مدیریت دسته چک";
            this.tolDastehCheck.Click += new EventHandler(this.tolDastehCheck_Click);
            // 
            // tolHesab
            // 
            this.tolHesab.Name = "tolHesab";
            this.tolHesab.Size = new Size(188, 22);
            this.tolHesab.Text = "مدیریت حساب";
            this.tolHesab.Click += new EventHandler(this.tolHesab_Click);
            // 
            // tolBank
            // 
            this.tolBank.Name = "tolBank";
            this.tolBank.Size = new Size(188, 22);
            this.tolBank.Text = "مدیریت بانک و شعب";
            this.tolBank.Click += new EventHandler(this.tolBank_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(185, 6);
            // 
            // tolNoeVajeh
            // 
            this.tolNoeVajeh.Name = "tolNoeVajeh";
            this.tolNoeVajeh.Size = new Size(188, 22);
            this.tolNoeVajeh.Text = "نوع وجه";
            this.tolNoeVajeh.Click += new EventHandler(this.tolNoeVajeh_Click);
            // 
            // mnuStore
            // 
            this.mnuStore.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuStoreSanadKharid, this.mnuStoreSanadBargashtKh, this.mnuStoreSanadEbteda, this.toolStripSeparator11,
                this.mnuStoreSanadMasraf, this.mnuStoreSanadBargashtMs, this.toolStripSeparator12, this.mnuStoreSanadEnteghal,
                this.toolStripSeparator13, this.mnuRepMojodi, this.mnuRepKardeks, this.mnuRepGardeshKala, this.mnuRepRiali,
                this.toolStripSeparator2, this.mnuPrintBarcode, this.mnuStoreAnbar, this.mnuStoreKala, this.mnuStoreVahed,
                this.mnuStoreNoe, this.mnuStoreGroupView1});
            this.mnuStore.Name = "mnuStore";
            this.mnuStore.Size = new Size(79, 20);
            this.mnuStore.Text = "مدیریت انبار";
            // 
            // mnuStoreSanadKharid
            // 
            this.mnuStoreSanadKharid.Name = "mnuStoreSanadKharid";
            this.mnuStoreSanadKharid.Size = new Size(209, 22);
            this.mnuStoreSanadKharid.Text = "رسید انبار - ثبت فاکتور خرید";
            this.mnuStoreSanadKharid.Click += new EventHandler(this.mnuStoreSanadKharid_Click);
            // 
            // mnuStoreSanadBargashtKh
            // 
            this.mnuStoreSanadBargashtKh.Name = "mnuStoreSanadBargashtKh";
            this.mnuStoreSanadBargashtKh.Size = new Size(209, 22);
            this.mnuStoreSanadBargashtKh.Text = "برگشت به خرید";
            this.mnuStoreSanadBargashtKh.Click += new EventHandler(this.mnuStoreSanadBargashtKh_Click);
            // 
            // mnuStoreSanadEbteda
            // 
            this.mnuStoreSanadEbteda.Name = "mnuStoreSanadEbteda";
            this.mnuStoreSanadEbteda.Size = new Size(209, 22);
            this.mnuStoreSanadEbteda.Text = "سند ابتدای دوره";
            this.mnuStoreSanadEbteda.Click += new EventHandler(this.mnuStoreSanadEbteda_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(206, 6);
            // 
            // mnuStoreSanadMasraf
            // 
            this.mnuStoreSanadMasraf.Name = "mnuStoreSanadMasraf";
            this.mnuStoreSanadMasraf.Size = new Size(209, 22);
            this.mnuStoreSanadMasraf.Text = "حواله انبار - سند مصرف";
            this.mnuStoreSanadMasraf.Click += new EventHandler(this.mnuStoreSanadMasraf_Click);
            // 
            // mnuStoreSanadBargashtMs
            // 
            this.mnuStoreSanadBargashtMs.Name = "mnuStoreSanadBargashtMs";
            this.mnuStoreSanadBargashtMs.Size = new Size(209, 22);
            this.mnuStoreSanadBargashtMs.Text = "سند برگشت از مصرف";
            this.mnuStoreSanadBargashtMs.Click += new EventHandler(this.mnuStoreSanadBargashtMs_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(206, 6);
            // 
            // mnuStoreSanadEnteghal
            // 
            this.mnuStoreSanadEnteghal.Name = "mnuStoreSanadEnteghal";
            this.mnuStoreSanadEnteghal.Size = new Size(209, 22);
            this.mnuStoreSanadEnteghal.Text = "سند انتقال بین انبارها";
            this.mnuStoreSanadEnteghal.Click += new EventHandler(this.mnuStoreSanadEnteghal_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new Size(206, 6);
            // 
            // mnuRepMojodi
            // 
            this.mnuRepMojodi.Name = "mnuRepMojodi";
            this.mnuRepMojodi.Size = new Size(209, 22);
            this.mnuRepMojodi.Text = "گزارش موجودی";
            this.mnuRepMojodi.Click += new EventHandler(this.mnuRepMojodi_Click);
            // 
            // mnuRepKardeks
            // 
            this.mnuRepKardeks.Name = "mnuRepKardeks";
            this.mnuRepKardeks.Size = new Size(209, 22);
            this.mnuRepKardeks.Text = "کاردکس کالا";
            this.mnuRepKardeks.Click += new EventHandler(this.mnuRepKardeks_Click);
            // 
            // mnuRepGardeshKala
            // 
            this.mnuRepGardeshKala.Name = "mnuRepGardeshKala";
            this.mnuRepGardeshKala.Size = new Size(209, 22);
            this.mnuRepGardeshKala.Text = "گزارش گردش کالا";
            this.mnuRepGardeshKala.Click += new EventHandler(this.mnuRepGardeshKala_Click);
            // 
            // mnuRepRiali
            // 
            this.mnuRepRiali.Name = "mnuRepRiali";
            this.mnuRepRiali.Size = new Size(209, 22);
            this.mnuRepRiali.Text = "گزارش ریالی کالا";
            this.mnuRepRiali.Click += new EventHandler(this.mnuRepRiali_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(206, 6);
            // 
            // mnuPrintBarcode
            // 
            this.mnuPrintBarcode.Name = "mnuPrintBarcode";
            this.mnuPrintBarcode.Size = new Size(209, 22);
            this.mnuPrintBarcode.Text = "چاپ بارکد";
            this.mnuPrintBarcode.Click += new EventHandler(this.mnuPrintBarcode_Click);
            // 
            // mnuStoreAnbar
            // 
            this.mnuStoreAnbar.Name = "mnuStoreAnbar";
            this.mnuStoreAnbar.Size = new Size(209, 22);
            this.mnuStoreAnbar.Text = "تعریف انبار";
            this.mnuStoreAnbar.Click += new EventHandler(this.mnuStoreAnbar_Click);
            // 
            // mnuStoreKala
            // 
            this.mnuStoreKala.Name = "mnuStoreKala";
            this.mnuStoreKala.Size = new Size(209, 22);
            this.mnuStoreKala.Text = "تعریف کالا/خدمات";
            this.mnuStoreKala.Click += new EventHandler(this.mnuStoreKala_Click);
            // 
            // mnuStoreVahed
            // 
            this.mnuStoreVahed.Name = "mnuStoreVahed";
            this.mnuStoreVahed.Size = new Size(209, 22);
            this.mnuStoreVahed.Text = "تعریف واحدها";
            this.mnuStoreVahed.Click += new EventHandler(this.mnuStoreVahed_Click);
            // 
            // mnuStoreNoe
            // 
            this.mnuStoreNoe.Name = "mnuStoreNoe";
            this.mnuStoreNoe.Size = new Size(209, 22);
            this.mnuStoreNoe.Text = "تعریف نوع کالا/خدمات";
            this.mnuStoreNoe.Click += new EventHandler(this.mnuStoreNoe_Click);
            // 
            // mnuStoreGroupView1
            // 
            this.mnuStoreGroupView1.Name = "mnuStoreGroupView1";
            this.mnuStoreGroupView1.Size = new Size(209, 22);
            this.mnuStoreGroupView1.Text = "تعریف گروه نمایش";
            this.mnuStoreGroupView1.Click += new EventHandler(this.mnuStoreGroupView1_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuSubSetSoft, this.toolStripSeparator5, this.mnuSubSetCaller, this.mnuSubViewCaller,
                this.toolStripSeparator6, this.mnuSubSetSms, this.mnuSubSendSms, this.toolStripSeparator7,
                this.mnuSubPrint, this.mnuSubPrintGroup, this.mnuSubGroupChap});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Size = new Size(93, 20);
            this.mnuTools.Text = "تنظیمات و ابزار";
            // 
            // mnuSubSetSoft
            // 
            this.mnuSubSetSoft.Name = "mnuSubSetSoft";
            this.mnuSubSetSoft.Size = new Size(180, 22);
            this.mnuSubSetSoft.Text = "تنظیمات نرم افزار";
            this.mnuSubSetSoft.Click += new EventHandler(this.mnuSubSetSoft_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(177, 6);
            // 
            // mnuSubSetCaller
            // 
            this.mnuSubSetCaller.Name = "mnuSubSetCaller";
            this.mnuSubSetCaller.Size = new Size(180, 22);
            this.mnuSubSetCaller.Text = "تنظیمات کالر آی دی";
            this.mnuSubSetCaller.Click += new EventHandler(this.mnuSubSetCaller_Click);
            // 
            // mnuSubViewCaller
            // 
            this.mnuSubViewCaller.Name = "mnuSubViewCaller";
            this.mnuSubViewCaller.Size = new Size(180, 22);
            this.mnuSubViewCaller.Text = "مدیریت تماس";
            this.mnuSubViewCaller.Click += new EventHandler(this.mnuSubViewCaller_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(177, 6);
            // 
            // mnuSubSetSms
            // 
            this.mnuSubSetSms.Name = "mnuSubSetSms";
            this.mnuSubSetSms.Size = new Size(180, 22);
            this.mnuSubSetSms.Text = "تنظیمات ارسال پیامک";
            this.mnuSubSetSms.Click += new EventHandler(this.mnuSubSetSms_Click);
            // 
            // mnuSubSendSms
            // 
            this.mnuSubSendSms.Name = "mnuSubSendSms";
            this.mnuSubSendSms.Size = new Size(180, 22);
            this.mnuSubSendSms.Text = "ارسال پیامک";
            this.mnuSubSendSms.Click += new EventHandler(this.mnuSubSendSms_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(177, 6);
            // 
            // mnuSubPrint
            // 
            this.mnuSubPrint.Name = "mnuSubPrint";
            this.mnuSubPrint.Size = new Size(180, 22);
            this.mnuSubPrint.Text = "تنظیمات چاپ";
            this.mnuSubPrint.Click += new EventHandler(this.mnuSubPrint_Click);
            // 
            // mnuSubPrintGroup
            // 
            this.mnuSubPrintGroup.Name = "mnuSubPrintGroup";
            this.mnuSubPrintGroup.Size = new Size(180, 22);
            this.mnuSubPrintGroup.Text = "تعریف گروه کاری ";
            this.mnuSubPrintGroup.Click += new EventHandler(this.mnuSubPrintGroup_Click);
            // 
            // mnuSubGroupChap
            // 
            this.mnuSubGroupChap.Name = "mnuSubGroupChap";
            this.mnuSubGroupChap.Size = new Size(180, 22);
            this.mnuSubGroupChap.Text = "تعریف گروه چاپ";
            this.mnuSubGroupChap.Click += new EventHandler(this.mnuSubGroupChap_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuSubRepCur, this.mnuSubRepDr});
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.Size = new Size(76, 20);
            this.mnuReport.Text = "گزارش گیری";
            // 
            // mnuSubRepCur
            // 
            this.mnuSubRepCur.Name = "mnuSubRepCur";
            this.mnuSubRepCur.Size = new Size(199, 22);
            this.mnuSubRepCur.Text = "گزارش های مالی و آماری";
            this.mnuSubRepCur.Click += new EventHandler(this.mnuSubRepCur_Click);
            // 
            // mnuSubRepDr
            // 
            this.mnuSubRepDr.Name = "mnuSubRepDr";
            this.mnuSubRepDr.Size = new Size(199, 22);
            this.mnuSubRepDr.Text = "گزارش کارکرد اپتومتریست";
            this.mnuSubRepDr.Click += new EventHandler(this.mnuSubRepDr_Click);
            // 
            // mnuSecurity
            // 
            this.mnuSecurity.DropDownItems.AddRange(new ToolStripItem[] {
                this.tolUser, this.tolPass});
            this.mnuSecurity.Name = "mnuSecurity";
            this.mnuSecurity.Size = new Size(92, 20);
            this.mnuSecurity.Text = "امنیت دسترسی";
            // 
            // tolUser
            // 
            this.tolUser.Name = "tolUser";
            this.tolUser.Size = new Size(191, 22);
            this.tolUser.Text = "مدیریت کاربر و دسترسی";
            this.tolUser.Click += new EventHandler(this.tolUser_Click);
            // 
            // tolPass
            // 
            this.tolPass.Name = "tolPass";
            this.tolPass.Size = new Size(191, 22);
            this.tolPass.Text = "تغییر رمز عبور";
            this.tolPass.Click += new EventHandler(this.tolPass_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new Size(48, 20);
            this.mnuHelp.Text = "راهنما";
            // 
            // mnuSubRepFish
            // 
            this.mnuSubRepFish.Name = "mnuSubRepFish";
            this.mnuSubRepFish.Size = new Size(160, 22);
            this.mnuSubRepFish.Text = "گزارش سفارش";
            // 
            // mnuSubPrinterGroup
            // 
            this.mnuSubPrinterGroup.Name = "mnuSubPrinterGroup";
            this.mnuSubPrinterGroup.Size = new Size(214, 22);
            this.mnuSubPrinterGroup.Text = "تعریف گروه کاری";
            // 
            // mnuStoreGroupView
            // 
            this.mnuStoreGroupView.Name = "mnuStoreGroupView";
            this.mnuStoreGroupView.Size = new Size(206, 22);
            this.mnuStoreGroupView.Text = "تعریف گروه نمایش";
            // 
            // OpticFrmMaster
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(948, 115);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new Font("B Yekan", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new Padding(5, 6, 5, 6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpticFrmMaster";
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "مجموعه نرم افزارهای تخصصی مشاغل آلفا";
            this.FormClosing += new FormClosingEventHandler(this.FrmMaster_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FrmMaster_FormClosed);
            this.Load += new EventHandler(this.FrmMaster_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
