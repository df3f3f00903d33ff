// The designer part that the first commit lacks, written from the controls and handlers that the
// other pieces use; laid out plainly (a flow of the controls in their panels).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BrameZa
{
    partial class FrmCompany
    {
        /// <summary>
        /// Builds every control and adds it to pnlMaster, panel2, panelEx1, groupPanel1, pnlAddress
        /// or the form itself. pnlAddress is added to the form first, so it stays in front of
        /// pnlMaster where they overlap. Several search boxes share txtSearchCode_KeyDown or
        /// txtSearchMantagheh_KeyDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNahiyeh = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMantagheh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkVizheh = new System.Windows.Forms.CheckBox();
            this.chkBlackList = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtNameSub = new System.Windows.Forms.TextBox();
            this.txtTelOther = new System.Windows.Forms.TextBox();
            this.GridTel = new System.Windows.Forms.DataGridView();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnDel = new ButtonX();
            this.btnSave = new ButtonX();
            this.btnNew = new ButtonX();
            this.txtCode = new TextBoxX();
            this.txtName = new TextBoxX();
            this.txtIdMoshtarek = new TextBoxX();
            this.bnDelTel = new ButtonX();
            this.bnSaveTel = new ButtonX();
            this.labelX1 = new LabelX();
            this.txtDescForUser = new TextBox();
            this.label12 = new Label();
            this.txtTakhfifDarsad = new TextBox();
            this.panelEx1 = new PanelEx();
            this.txtSearchAddress = new TextBoxX();
            this.txtSearchTel = new TextBoxX();
            this.txtSearchName = new TextBoxX();
            this.txtSearchCode = new TextBoxX();
            this.btnRaked = new ButtonX();
            this.chkRaked = new CheckBoxX();
            this.chkRakedM = new CheckBox();
            this.btnNewCode = new ButtonX();
            this.pnlMaster = new PanelEx();
            this.btnAddressSend = new ButtonX();
            this.pnlAddress = new PanelEx();
            this.txtAddressSend = new TextBoxX();
            this.btnDelAddress = new ButtonX();
            this.btnSabtAddress = new ButtonX();
            this.btnNewAddress = new ButtonX();
            this.GridAddress = new DataGridViewX();
            this.txtIdSubMoshtarek = new TextBoxX();
            this.txtR_IdMoshtarek = new TextBoxX();
            this.btnBargasht = new ButtonX();
            this.labelX2 = new LabelX();
            this.txtAddDarsad = new TextBox();
            this.btnCalc = new ButtonX();
            this.lblCount = new LabelX();
            this.btnMoveCode = new ButtonX();
            this.txtMoveCode = new TextBoxX();
            this.bnPrint = new ButtonX();
            this.chkCurVizheh = new CheckBox();
            this.txtSabt = new Atf.UI.DateTimeSelector();
            this.txtDateBirth = new Atf.UI.DateTimeSelector();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbGender = new ComboBox();
            this.labelX3 = new LabelX();
            this.label13 = new Label();
            this.txtAge = new TextBox();
            this.GridList = new DataGridViewX();
            this.txtCodeMelli = new TextBox();
            this.label14 = new Label();
            this.txtCodeEghtesadi = new TextBox();
            this.lblCodeEghtesadi = new Label();
            this.CurHamle = new TextBox();
            this.label15 = new Label();
            this.txtKartNumber = new TextBoxX();
            this.labelX4 = new LabelX();
            this.txtMobile = new TextBox();
            this.txtTel = new TextBoxX();
            this.btnChange1 = new ButtonX();
            this.chkCurArzan = new CheckBox();
            this.txtDarajeh = new TextBox();
            this.label16 = new Label();
            this.txtSearchNahiyeh = new TextBoxX();
            this.txtSearchMantagheh = new TextBoxX();
            this.lblDataInLength = new LabelX();
            this.lblStatusCom = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.cmbDasteh2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbDasteh1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnDasteh2 = new ButtonX();
            this.btnDasteh1 = new ButtonX();
            this.btnCodeAcc = new ButtonX();
            this.cmbShT = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CodeHesabdari = new TextBoxX();
            this.CodeTSh = new TextBoxX();
            this.labelX30 = new LabelX();
            this.DescCodeHesabdari = new LabelX();
            this.txtDesteh = new TextBoxX();
            this.btnEslah = new ButtonX();
            this.btnTarahi = new DevComponents.DotNetBar.ButtonItem();
            this.serialPortKart = new System.IO.Ports.SerialPort();
            this.idSubMoshtarekDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.rIdMoshtarekDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.addressSendDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.SuspendLayout();
            this.Controls.Add(this.pnlAddress);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new Point(686, 24);
            this.label2.Size = new Size(110, 24);
            this.label2.Text = "";
            this.pnlMaster.Controls.Add(this.label2);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new Point(570, 24);
            this.label1.Size = new Size(110, 24);
            this.label1.Text = "";
            this.pnlMaster.Controls.Add(this.label1);
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new Point(454, 24);
            this.label5.Size = new Size(110, 24);
            this.label5.Text = "ناحیه";
            this.pnlMaster.Controls.Add(this.label5);
            // 
            // txtNahiyeh
            // 
            this.txtNahiyeh.Name = "txtNahiyeh";
            this.txtNahiyeh.Location = new Point(278, 24);
            this.txtNahiyeh.Size = new Size(170, 26);
            this.txtNahiyeh.KeyDown += new KeyEventHandler(this.txtNahiyeh_KeyDown);
            this.pnlMaster.Controls.Add(this.txtNahiyeh);
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new Point(162, 24);
            this.label6.Size = new Size(110, 24);
            this.label6.Text = "";
            this.pnlMaster.Controls.Add(this.label6);
            // 
            // txtMantagheh
            // 
            this.txtMantagheh.Name = "txtMantagheh";
            this.txtMantagheh.Location = new Point(510, 56);
            this.txtMantagheh.Size = new Size(170, 26);
            this.txtMantagheh.KeyDown += new KeyEventHandler(this.txtMantagheh_KeyDown);
            this.pnlMaster.Controls.Add(this.txtMantagheh);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new Point(686, 56);
            this.label4.Size = new Size(110, 24);
            this.label4.Text = "منطقه";
            this.pnlMaster.Controls.Add(this.label4);
            // 
            // txtAddress
            // 
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Location = new Point(296, 88);
            this.txtAddress.Size = new Size(500, 26);
            this.txtAddress.KeyDown += new KeyEventHandler(this.txtAddress_KeyDown);
            this.pnlMaster.Controls.Add(this.txtAddress);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Location = new Point(180, 88);
            this.label3.Size = new Size(110, 24);
            this.label3.Text = "آدرس";
            this.pnlMaster.Controls.Add(this.label3);
            // 
            // chkVizheh
            // 
            this.chkVizheh.Name = "chkVizheh";
            this.chkVizheh.Location = new Point(24, 88);
            this.chkVizheh.Size = new Size(150, 24);
            this.chkVizheh.Text = "مشتری ویژه";
            this.pnlMaster.Controls.Add(this.chkVizheh);
            // 
            // chkBlackList
            // 
            this.chkBlackList.Name = "chkBlackList";
            this.chkBlackList.Location = new Point(646, 120);
            this.chkBlackList.Size = new Size(150, 24);
            this.chkBlackList.Text = "بلک لیست";
            this.pnlMaster.Controls.Add(this.chkBlackList);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new Point(530, 120);
            this.label9.Size = new Size(110, 24);
            this.label9.Text = "توضیحات";
            this.pnlMaster.Controls.Add(this.label9);
            // 
            // txtDesc
            // 
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Location = new Point(24, 120);
            this.txtDesc.Size = new Size(500, 26);
            this.txtDesc.KeyDown += new KeyEventHandler(this.txtDesc_KeyDown);
            this.pnlMaster.Controls.Add(this.txtDesc);
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new Point(686, 152);
            this.label8.Size = new Size(110, 24);
            this.label8.Text = "";
            this.pnlMaster.Controls.Add(this.label8);
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new Point(570, 152);
            this.label7.Size = new Size(110, 24);
            this.label7.Text = "کد و نام مشترک";
            this.pnlMaster.Controls.Add(this.label7);
            // 
            // panel2
            // 
            this.panel2.Name = "panel2";
            this.panel2.Location = new Point(8, 510);
            this.panel2.Size = new Size(804, 226);
            this.Controls.Add(this.panel2);
            // 
            // txtNameSub
            // 
            this.txtNameSub.Name = "txtNameSub";
            this.txtNameSub.Location = new Point(626, 24);
            this.txtNameSub.Size = new Size(100, 26);
            this.panel2.Controls.Add(this.txtNameSub);
            // 
            // txtTelOther
            // 
            this.txtTelOther.Name = "txtTelOther";
            this.txtTelOther.Location = new Point(450, 24);
            this.txtTelOther.Size = new Size(100, 26);
            this.panel2.Controls.Add(this.txtTelOther);
            // 
            // GridTel
            // 
            this.GridTel.Name = "GridTel";
            this.GridTel.Location = new Point(36, 56);
            this.GridTel.Size = new Size(760, 120);
            this.GridTel.AllowUserToAddRows = false;
            this.panel2.Controls.Add(this.GridTel);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new Point(686, 182);
            this.label11.Size = new Size(110, 24);
            this.label11.Text = "";
            this.panel2.Controls.Add(this.label11);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new Point(570, 182);
            this.label10.Size = new Size(110, 24);
            this.label10.Text = "";
            this.panel2.Controls.Add(this.label10);
            // 
            // btnDel
            // 
            this.btnDel.Name = "btnDel";
            this.btnDel.Location = new Point(676, 24);
            this.btnDel.Size = new Size(120, 32);
            this.btnDel.Text = "حذف";
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.panelEx1.Controls.Add(this.btnDel);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Location = new Point(550, 24);
            this.btnSave.Size = new Size(120, 32);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.panelEx1.Controls.Add(this.btnSave);
            // 
            // btnNew
            // 
            this.btnNew.Name = "btnNew";
            this.btnNew.Location = new Point(424, 24);
            this.btnNew.Size = new Size(120, 32);
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.panelEx1.Controls.Add(this.btnNew);
            // 
            // txtCode
            // 
            this.txtCode.Name = "txtCode";
            this.txtCode.Location = new Point(394, 152);
            this.txtCode.Size = new Size(170, 26);
            this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.KeyPress += new KeyPressEventHandler(this.txtCode_KeyPress);
            this.pnlMaster.Controls.Add(this.txtCode);
            // 
            // txtName
            // 
            this.txtName.Name = "txtName";
            this.txtName.Location = new Point(218, 152);
            this.txtName.Size = new Size(170, 26);
            this.txtName.KeyDown += new KeyEventHandler(this.txtName_KeyDown);
            this.pnlMaster.Controls.Add(this.txtName);
            // 
            // txtIdMoshtarek
            // 
            this.txtIdMoshtarek.Name = "txtIdMoshtarek";
            this.txtIdMoshtarek.Location = new Point(42, 152);
            this.txtIdMoshtarek.Size = new Size(170, 26);
            this.pnlMaster.Controls.Add(this.txtIdMoshtarek);
            // 
            // bnDelTel
            // 
            this.bnDelTel.Name = "bnDelTel";
            this.bnDelTel.Location = new Point(444, 182);
            this.bnDelTel.Size = new Size(120, 32);
            this.bnDelTel.Text = "حذف تلفن";
            this.panel2.Controls.Add(this.bnDelTel);
            // 
            // bnSaveTel
            // 
            this.bnSaveTel.Name = "bnSaveTel";
            this.bnSaveTel.Location = new Point(318, 182);
            this.bnSaveTel.Size = new Size(120, 32);
            this.bnSaveTel.Text = "ثبت تلفن";
            this.panel2.Controls.Add(this.bnSaveTel);
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Location = new Point(686, 184);
            this.labelX1.Size = new Size(110, 24);
            this.labelX1.Text = "توضیح برای کاربر";
            this.pnlMaster.Controls.Add(this.labelX1);
            // 
            // txtDescForUser
            // 
            this.txtDescForUser.Name = "txtDescForUser";
            this.txtDescForUser.Location = new Point(510, 184);
            this.txtDescForUser.Size = new Size(170, 26);
            this.txtDescForUser.KeyDown += new KeyEventHandler(this.txtDescForUser_KeyDown);
            this.pnlMaster.Controls.Add(this.txtDescForUser);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new Point(394, 184);
            this.label12.Size = new Size(110, 24);
            this.label12.Text = "درصد تخفیف";
            this.pnlMaster.Controls.Add(this.label12);
            // 
            // txtTakhfifDarsad
            // 
            this.txtTakhfifDarsad.Name = "txtTakhfifDarsad";
            this.txtTakhfifDarsad.Location = new Point(218, 184);
            this.txtTakhfifDarsad.Size = new Size(170, 26);
            this.txtTakhfifDarsad.KeyDown += new KeyEventHandler(this.txtTakhfifDarsad_KeyDown);
            this.txtTakhfifDarsad.KeyPress += new KeyPressEventHandler(this.txtTakhfifDarsad_KeyPress);
            this.pnlMaster.Controls.Add(this.txtTakhfifDarsad);
            // 
            // panelEx1
            // 
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Location = new Point(8, 742);
            this.panelEx1.Size = new Size(804, 144);
            this.Controls.Add(this.panelEx1);
            // 
            // txtSearchAddress
            // 
            this.txtSearchAddress.Name = "txtSearchAddress";
            this.txtSearchAddress.Location = new Point(626, 24);
            this.txtSearchAddress.Size = new Size(100, 26);
            this.txtSearchAddress.KeyDown += new KeyEventHandler(this.txtSearchCode_KeyDown);
            this.groupPanel1.Controls.Add(this.txtSearchAddress);
            // 
            // txtSearchTel
            // 
            this.txtSearchTel.Name = "txtSearchTel";
            this.txtSearchTel.Location = new Point(450, 24);
            this.txtSearchTel.Size = new Size(100, 26);
            this.txtSearchTel.KeyDown += new KeyEventHandler(this.txtSearchCode_KeyDown);
            this.groupPanel1.Controls.Add(this.txtSearchTel);
            // 
            // txtSearchName
            // 
            this.txtSearchName.Name = "txtSearchName";
            this.txtSearchName.Location = new Point(274, 24);
            this.txtSearchName.Size = new Size(100, 26);
            this.txtSearchName.KeyDown += new KeyEventHandler(this.txtSearchCode_KeyDown);
            this.groupPanel1.Controls.Add(this.txtSearchName);
            // 
            // txtSearchCode
            // 
            this.txtSearchCode.Name = "txtSearchCode";
            this.txtSearchCode.Location = new Point(98, 24);
            this.txtSearchCode.Size = new Size(100, 26);
            this.txtSearchCode.KeyDown += new KeyEventHandler(this.txtSearchCode_KeyDown);
            this.groupPanel1.Controls.Add(this.txtSearchCode);
            // 
            // btnRaked
            // 
            this.btnRaked.Name = "btnRaked";
            this.btnRaked.Location = new Point(298, 24);
            this.btnRaked.Size = new Size(120, 32);
            this.btnRaked.Text = "انتقال به غیرفعال";
            this.btnRaked.Click += new EventHandler(this.btnRaked_Click);
            this.panelEx1.Controls.Add(this.btnRaked);
            // 
            // chkRaked
            // 
            this.chkRaked.Name = "chkRaked";
            this.chkRaked.Location = new Point(62, 184);
            this.chkRaked.Size = new Size(150, 24);
            this.chkRaked.Text = "نمایش افراد غیرفعال";
            this.chkRaked.CheckedChanged += new EventHandler(this.chkRaked_CheckedChanged);
            this.pnlMaster.Controls.Add(this.chkRaked);
            // 
            // chkRakedM
            // 
            this.chkRakedM.Name = "chkRakedM";
            this.chkRakedM.Location = new Point(646, 216);
            this.chkRakedM.Size = new Size(150, 24);
            this.chkRakedM.Text = "غیرفعال";
            this.pnlMaster.Controls.Add(this.chkRakedM);
            // 
            // btnNewCode
            // 
            this.btnNewCode.Name = "btnNewCode";
            this.btnNewCode.Location = new Point(172, 24);
            this.btnNewCode.Size = new Size(120, 32);
            this.btnNewCode.Text = "کد جدید";
            this.btnNewCode.Click += new EventHandler(this.btnNewCode_Click);
            this.panelEx1.Controls.Add(this.btnNewCode);
            // 
            // pnlMaster
            // 
            this.pnlMaster.Name = "pnlMaster";
            this.pnlMaster.Location = new Point(8, 8);
            this.pnlMaster.Size = new Size(804, 496);
            this.Controls.Add(this.pnlMaster);
            // 
            // btnAddressSend
            // 
            this.btnAddressSend.Name = "btnAddressSend";
            this.btnAddressSend.Location = new Point(520, 216);
            this.btnAddressSend.Size = new Size(120, 32);
            this.btnAddressSend.Text = "آدرس ارسال";
            this.btnAddressSend.Click += new EventHandler(this.btnAddressSend_Click);
            this.pnlMaster.Controls.Add(this.btnAddressSend);
            // 
            // pnlAddress
            // 
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.Location = new Point(90, 254);
            this.pnlAddress.Size = new Size(722, 300);
            // 
            // txtAddressSend
            // 
            this.txtAddressSend.Name = "txtAddressSend";
            this.txtAddressSend.Location = new Point(214, 24);
            this.txtAddressSend.Size = new Size(440, 26);
            this.txtAddressSend.KeyPress += new KeyPressEventHandler(this.txtAddressSend_KeyPress);
            this.pnlAddress.Controls.Add(this.txtAddressSend);
            // 
            // btnDelAddress
            // 
            this.btnDelAddress.Name = "btnDelAddress";
            this.btnDelAddress.Location = new Point(468, 62);
            this.btnDelAddress.Size = new Size(120, 32);
            this.btnDelAddress.Text = "حذف آدرس";
            this.btnDelAddress.Click += new EventHandler(this.btnDelAddress_Click);
            this.pnlAddress.Controls.Add(this.btnDelAddress);
            // 
            // btnSabtAddress
            // 
            this.btnSabtAddress.Name = "btnSabtAddress";
            this.btnSabtAddress.Location = new Point(88, 22);
            this.btnSabtAddress.Size = new Size(120, 32);
            this.btnSabtAddress.Text = "ثبت آدرس";
            this.btnSabtAddress.Click += new EventHandler(this.btnSabtAddress_Click);
            this.pnlAddress.Controls.Add(this.btnSabtAddress);
            // 
            // btnNewAddress
            // 
            this.btnNewAddress.Name = "btnNewAddress";
            this.btnNewAddress.Location = new Point(594, 62);
            this.btnNewAddress.Size = new Size(120, 32);
            this.btnNewAddress.Text = "آدرس جدید";
            this.btnNewAddress.Click += new EventHandler(this.btnNewAddress_Click);
            this.pnlAddress.Controls.Add(this.btnNewAddress);
            // 
            // GridAddress
            // 
            this.GridAddress.Name = "GridAddress";
            this.GridAddress.Location = new Point(8, 100);
            this.GridAddress.Size = new Size(706, 160);
            this.GridAddress.AllowUserToAddRows = false;
            this.GridAddress.MouseClick += new MouseEventHandler(this.GridAddress_MouseClick);
            this.pnlAddress.Controls.Add(this.GridAddress);
            // 
            // txtIdSubMoshtarek
            // 
            this.txtIdSubMoshtarek.Name = "txtIdSubMoshtarek";
            this.txtIdSubMoshtarek.Location = new Point(544, 266);
            this.txtIdSubMoshtarek.Size = new Size(170, 26);
            this.pnlAddress.Controls.Add(this.txtIdSubMoshtarek);
            // 
            // txtR_IdMoshtarek
            // 
            this.txtR_IdMoshtarek.Name = "txtR_IdMoshtarek";
            this.txtR_IdMoshtarek.Location = new Point(368, 266);
            this.txtR_IdMoshtarek.Size = new Size(170, 26);
            this.pnlAddress.Controls.Add(this.txtR_IdMoshtarek);
            // 
            // btnBargasht
            // 
            this.btnBargasht.Name = "btnBargasht";
            this.btnBargasht.Location = new Point(342, 62);
            this.btnBargasht.Size = new Size(120, 32);
            this.btnBargasht.Text = "بازگشت";
            this.btnBargasht.Click += new EventHandler(this.btnBargasht_Click);
            this.pnlAddress.Controls.Add(this.btnBargasht);
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Location = new Point(404, 216);
            this.labelX2.Size = new Size(110, 24);
            this.labelX2.Text = "درصد افزایش";
            this.pnlMaster.Controls.Add(this.labelX2);
            // 
            // txtAddDarsad
            // 
            this.txtAddDarsad.Name = "txtAddDarsad";
            this.txtAddDarsad.Location = new Point(228, 216);
            this.txtAddDarsad.Size = new Size(170, 26);
            this.txtAddDarsad.KeyDown += new KeyEventHandler(this.txtAddDarsad_KeyDown);
            this.pnlMaster.Controls.Add(this.txtAddDarsad);
            // 
            // btnCalc
            // 
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Location = new Point(46, 24);
            this.btnCalc.Size = new Size(120, 32);
            this.btnCalc.Text = "محاسبه";
            this.btnCalc.Click += new EventHandler(this.btnCalc_Click);
            this.panelEx1.Controls.Add(this.btnCalc);
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Location = new Point(686, 62);
            this.lblCount.Size = new Size(110, 24);
            this.lblCount.Text = "";
            this.panelEx1.Controls.Add(this.lblCount);
            // 
            // btnMoveCode
            // 
            this.btnMoveCode.Name = "btnMoveCode";
            this.btnMoveCode.Location = new Point(560, 62);
            this.btnMoveCode.Size = new Size(120, 32);
            this.btnMoveCode.Text = "انتقال کد";
            this.btnMoveCode.Click += new EventHandler(this.btnMoveCode_Click);
            this.panelEx1.Controls.Add(this.btnMoveCode);
            // 
            // txtMoveCode
            // 
            this.txtMoveCode.Name = "txtMoveCode";
            this.txtMoveCode.Location = new Point(384, 62);
            this.txtMoveCode.Size = new Size(170, 26);
            this.panelEx1.Controls.Add(this.txtMoveCode);
            // 
            // bnPrint
            // 
            this.bnPrint.Name = "bnPrint";
            this.bnPrint.Location = new Point(258, 62);
            this.bnPrint.Size = new Size(120, 32);
            this.bnPrint.Text = "چاپ";
            this.bnPrint.Click += new EventHandler(this.bnPrint_Click);
            this.panelEx1.Controls.Add(this.bnPrint);
            // 
            // chkCurVizheh
            // 
            this.chkCurVizheh.Name = "chkCurVizheh";
            this.chkCurVizheh.Location = new Point(72, 216);
            this.chkCurVizheh.Size = new Size(150, 24);
            this.chkCurVizheh.Text = "قیمت ویژه";
            this.chkCurVizheh.CheckedChanged += new EventHandler(this.chkCurVizheh_CheckedChanged);
            this.pnlMaster.Controls.Add(this.chkCurVizheh);
            // 
            // txtSabt
            // 
            this.txtSabt.Name = "txtSabt";
            this.txtSabt.Location = new Point(626, 254);
            this.txtSabt.Size = new Size(100, 26);
            this.txtSabt.KeyDown += new KeyEventHandler(this.txtSabt_KeyDown);
            this.txtSabt.KeyPress += new KeyPressEventHandler(this.txtSabt_KeyPress);
            this.pnlMaster.Controls.Add(this.txtSabt);
            // 
            // txtDateBirth
            // 
            this.txtDateBirth.Name = "txtDateBirth";
            this.txtDateBirth.Location = new Point(450, 254);
            this.txtDateBirth.Size = new Size(100, 26);
            this.txtDateBirth.KeyDown += new KeyEventHandler(this.txtDateBirth_KeyDown);
            this.txtDateBirth.KeyPress += new KeyPressEventHandler(this.txtDateBirth_KeyPress);
            this.pnlMaster.Controls.Add(this.txtDateBirth);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Location = new Point(8, 892);
            this.groupPanel1.Size = new Size(804, 94);
            this.groupPanel1.Text = "جستجو";
            this.Controls.Add(this.groupPanel1);
            // 
            // cmbGender
            // 
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Location = new Point(158, 254);
            this.cmbGender.Size = new Size(170, 26);
            this.pnlMaster.Controls.Add(this.cmbGender);
            // 
            // labelX3
            // 
            this.labelX3.Name = "labelX3";
            this.labelX3.Location = new Point(334, 254);
            this.labelX3.Size = new Size(110, 24);
            this.labelX3.Text = "جنسیت";
            this.pnlMaster.Controls.Add(this.labelX3);
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new Point(42, 254);
            this.label13.Size = new Size(110, 24);
            this.label13.Text = "";
            this.pnlMaster.Controls.Add(this.label13);
            // 
            // txtAge
            // 
            this.txtAge.Name = "txtAge";
            this.txtAge.Location = new Point(626, 286);
            this.txtAge.Size = new Size(100, 26);
            this.pnlMaster.Controls.Add(this.txtAge);
            // 
            // GridList
            // 
            this.GridList.Name = "GridList";
            this.GridList.Location = new Point(12, 992);
            this.GridList.Size = new Size(800, 260);
            this.GridList.AllowUserToAddRows = false;
            this.GridList.KeyDown += new KeyEventHandler(this.GridList_KeyDown);
            this.GridList.MouseClick += new MouseEventHandler(this.GridList_MouseClick);
            this.GridList.Click += new EventHandler(this.GridList_Click);
            this.Controls.Add(this.GridList);
            // 
            // txtCodeMelli
            // 
            this.txtCodeMelli.Name = "txtCodeMelli";
            this.txtCodeMelli.Location = new Point(450, 286);
            this.txtCodeMelli.Size = new Size(100, 26);
            this.pnlMaster.Controls.Add(this.txtCodeMelli);
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new Point(42, 286);
            this.label14.Size = new Size(110, 24);
            this.label14.Text = "";
            this.pnlMaster.Controls.Add(this.label14);
            // 
            // txtCodeEghtesadi
            // 
            this.txtCodeEghtesadi.Name = "txtCodeEghtesadi";
            this.txtCodeEghtesadi.Location = new Point(158, 286);
            this.txtCodeEghtesadi.Size = new Size(170, 26);
            this.pnlMaster.Controls.Add(this.txtCodeEghtesadi);
            // 
            // lblCodeEghtesadi
            // 
            this.lblCodeEghtesadi.Name = "lblCodeEghtesadi";
            this.lblCodeEghtesadi.Location = new Point(334, 286);
            this.lblCodeEghtesadi.Size = new Size(110, 24);
            this.lblCodeEghtesadi.Text = "کد اقتصادی";
            this.pnlMaster.Controls.Add(this.lblCodeEghtesadi);
            // 
            // CurHamle
            // 
            this.CurHamle.Name = "CurHamle";
            this.CurHamle.Location = new Point(626, 318);
            this.CurHamle.Size = new Size(100, 26);
            this.CurHamle.TextChanged += new EventHandler(this.CurHamle_TextChanged);
            this.CurHamle.KeyPress += new KeyPressEventHandler(this.CurHamle_KeyPress);
            this.pnlMaster.Controls.Add(this.CurHamle);
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new Point(510, 318);
            this.label15.Size = new Size(110, 24);
            this.label15.Text = "شماره کارت";
            this.pnlMaster.Controls.Add(this.label15);
            // 
            // txtKartNumber
            // 
            this.txtKartNumber.Name = "txtKartNumber";
            this.txtKartNumber.Location = new Point(334, 318);
            this.txtKartNumber.Size = new Size(170, 26);
            this.pnlMaster.Controls.Add(this.txtKartNumber);
            // 
            // labelX4
            // 
            this.labelX4.Name = "labelX4";
            this.labelX4.Location = new Point(218, 318);
            this.labelX4.Size = new Size(110, 24);
            this.labelX4.Text = "شماره همراه";
            this.pnlMaster.Controls.Add(this.labelX4);
            // 
            // txtMobile
            // 
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Location = new Point(42, 318);
            this.txtMobile.Size = new Size(170, 26);
            this.txtMobile.KeyDown += new KeyEventHandler(this.txtMobile_KeyDown);
            this.txtMobile.KeyPress += new KeyPressEventHandler(this.txtMobile_KeyPress);
            this.pnlMaster.Controls.Add(this.txtMobile);
            // 
            // txtTel
            // 
            this.txtTel.Name = "txtTel";
            this.txtTel.Location = new Point(626, 350);
            this.txtTel.Size = new Size(100, 26);
            this.txtTel.KeyPress += new KeyPressEventHandler(this.txtTel_KeyPress);
            this.txtTel.KeyDown += new KeyEventHandler(this.txtTel_KeyDown);
            this.pnlMaster.Controls.Add(this.txtTel);
            // 
            // btnChange1
            // 
            this.btnChange1.Name = "btnChange1";
            this.btnChange1.Location = new Point(132, 62);
            this.btnChange1.Size = new Size(120, 32);
            this.btnChange1.Text = "اصلاح ی و ک";
            this.btnChange1.Click += new EventHandler(this.btnChange1_Click);
            this.panelEx1.Controls.Add(this.btnChange1);
            // 
            // chkCurArzan
            // 
            this.chkCurArzan.Name = "chkCurArzan";
            this.chkCurArzan.Location = new Point(470, 350);
            this.chkCurArzan.Size = new Size(150, 24);
            this.chkCurArzan.Text = "قیمت ارزان";
            this.chkCurArzan.CheckedChanged += new EventHandler(this.chkCurArzan_CheckedChanged);
            this.pnlMaster.Controls.Add(this.chkCurArzan);
            // 
            // txtDarajeh
            // 
            this.txtDarajeh.Name = "txtDarajeh";
            this.txtDarajeh.Location = new Point(178, 350);
            this.txtDarajeh.Size = new Size(170, 26);
            this.pnlMaster.Controls.Add(this.txtDarajeh);
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new Point(354, 350);
            this.label16.Size = new Size(110, 24);
            this.label16.Text = "درجه";
            this.pnlMaster.Controls.Add(this.label16);
            // 
            // txtSearchNahiyeh
            // 
            this.txtSearchNahiyeh.Name = "txtSearchNahiyeh";
            this.txtSearchNahiyeh.Location = new Point(626, 56);
            this.txtSearchNahiyeh.Size = new Size(100, 26);
            this.txtSearchNahiyeh.KeyDown += new KeyEventHandler(this.txtSearchMantagheh_KeyDown);
            this.groupPanel1.Controls.Add(this.txtSearchNahiyeh);
            // 
            // txtSearchMantagheh
            // 
            this.txtSearchMantagheh.Name = "txtSearchMantagheh";
            this.txtSearchMantagheh.Location = new Point(450, 56);
            this.txtSearchMantagheh.Size = new Size(100, 26);
            this.txtSearchMantagheh.KeyDown += new KeyEventHandler(this.txtSearchMantagheh_KeyDown);
            this.groupPanel1.Controls.Add(this.txtSearchMantagheh);
            // 
            // lblDataInLength
            // 
            this.lblDataInLength.Name = "lblDataInLength";
            this.lblDataInLength.Location = new Point(16, 62);
            this.lblDataInLength.Size = new Size(110, 24);
            this.lblDataInLength.Text = "";
            this.panelEx1.Controls.Add(this.lblDataInLength);
            // 
            // lblStatusCom
            // 
            this.lblStatusCom.Name = "lblStatusCom";
            this.lblStatusCom.Location = new Point(686, 100);
            this.lblStatusCom.Size = new Size(110, 24);
            this.lblStatusCom.Text = "";
            this.panelEx1.Controls.Add(this.lblStatusCom);
            // 
            // labelX5
            // 
            this.labelX5.Name = "labelX5";
            this.labelX5.Location = new Point(62, 350);
            this.labelX5.Size = new Size(110, 24);
            this.labelX5.Text = "";
            this.pnlMaster.Controls.Add(this.labelX5);
            // 
            // labelX6
            // 
            this.labelX6.Name = "labelX6";
            this.labelX6.Location = new Point(686, 382);
            this.labelX6.Size = new Size(110, 24);
            this.labelX6.Text = "دسته بندی";
            this.pnlMaster.Controls.Add(this.labelX6);
            // 
            // cmbDasteh2
            // 
            this.cmbDasteh2.Name = "cmbDasteh2";
            this.cmbDasteh2.Location = new Point(510, 382);
            this.cmbDasteh2.Size = new Size(170, 26);
            this.pnlMaster.Controls.Add(this.cmbDasteh2);
            // 
            // cmbDasteh1
            // 
            this.cmbDasteh1.Name = "cmbDasteh1";
            this.cmbDasteh1.Location = new Point(334, 382);
            this.cmbDasteh1.Size = new Size(170, 26);
            this.pnlMaster.Controls.Add(this.cmbDasteh1);
            // 
            // btnDasteh2
            // 
            this.btnDasteh2.Name = "btnDasteh2";
            this.btnDasteh2.Location = new Point(208, 382);
            this.btnDasteh2.Size = new Size(120, 32);
            this.btnDasteh2.Text = "دسته 2";
            this.btnDasteh2.Click += new EventHandler(this.btnDasteh2_Click);
            this.pnlMaster.Controls.Add(this.btnDasteh2);
            // 
            // btnDasteh1
            // 
            this.btnDasteh1.Name = "btnDasteh1";
            this.btnDasteh1.Location = new Point(82, 382);
            this.btnDasteh1.Size = new Size(120, 32);
            this.btnDasteh1.Text = "دسته 1";
            this.btnDasteh1.Click += new EventHandler(this.btnDasteh1_Click);
            this.pnlMaster.Controls.Add(this.btnDasteh1);
            // 
            // btnCodeAcc
            // 
            this.btnCodeAcc.Name = "btnCodeAcc";
            this.btnCodeAcc.Location = new Point(676, 420);
            this.btnCodeAcc.Size = new Size(120, 32);
            this.btnCodeAcc.Text = "کد حسابداری";
            this.btnCodeAcc.Click += new EventHandler(this.btnCodeAcc_Click);
            this.pnlMaster.Controls.Add(this.btnCodeAcc);
            // 
            // cmbShT
            // 
            this.cmbShT.Name = "cmbShT";
            this.cmbShT.Location = new Point(500, 420);
            this.cmbShT.Size = new Size(170, 26);
            this.cmbShT.KeyDown += new KeyEventHandler(this.cmbShT_KeyDown);
            this.pnlMaster.Controls.Add(this.cmbShT);
            // 
            // CodeHesabdari
            // 
            this.CodeHesabdari.Name = "CodeHesabdari";
            this.CodeHesabdari.Location = new Point(324, 420);
            this.CodeHesabdari.Size = new Size(170, 26);
            this.pnlMaster.Controls.Add(this.CodeHesabdari);
            // 
            // CodeTSh
            // 
            this.CodeTSh.Name = "CodeTSh";
            this.CodeTSh.Location = new Point(32, 420);
            this.CodeTSh.Size = new Size(170, 26);
            this.pnlMaster.Controls.Add(this.CodeTSh);
            // 
            // labelX30
            // 
            this.labelX30.Name = "labelX30";
            this.labelX30.Location = new Point(208, 420);
            this.labelX30.Size = new Size(110, 24);
            this.labelX30.Text = "کد تفصیلی";
            this.pnlMaster.Controls.Add(this.labelX30);
            // 
            // DescCodeHesabdari
            // 
            this.DescCodeHesabdari.Name = "DescCodeHesabdari";
            this.DescCodeHesabdari.Location = new Point(686, 458);
            this.DescCodeHesabdari.Size = new Size(110, 24);
            this.DescCodeHesabdari.Text = "";
            this.pnlMaster.Controls.Add(this.DescCodeHesabdari);
            // 
            // txtDesteh
            // 
            this.txtDesteh.Name = "txtDesteh";
            this.txtDesteh.Location = new Point(510, 458);
            this.txtDesteh.Size = new Size(170, 26);
            this.txtDesteh.KeyDown += new KeyEventHandler(this.txtSearchMantagheh_KeyDown);
            this.pnlMaster.Controls.Add(this.txtDesteh);
            // 
            // btnEslah
            // 
            this.btnEslah.Name = "btnEslah";
            this.btnEslah.Location = new Point(560, 100);
            this.btnEslah.Size = new Size(120, 32);
            this.btnEslah.Text = "اصلاح";
            this.btnEslah.Click += new EventHandler(this.btnEslah_Click);
            this.panelEx1.Controls.Add(this.btnEslah);
            // captions of the fields that had none
            this.lblCapSabt = new Label();
            this.lblCapSabt.Name = "lblCapSabt";
            this.lblCapSabt.Location = new Point(726, 258);
            this.lblCapSabt.Size = new Size(70, 24);
            this.lblCapSabt.Text = "تاریخ ثبت";
            this.pnlMaster.Controls.Add(this.lblCapSabt);
            this.lblCapDateBirth = new Label();
            this.lblCapDateBirth.Name = "lblCapDateBirth";
            this.lblCapDateBirth.Location = new Point(550, 258);
            this.lblCapDateBirth.Size = new Size(70, 24);
            this.lblCapDateBirth.Text = "تاریخ تولد";
            this.pnlMaster.Controls.Add(this.lblCapDateBirth);
            this.lblCapAge = new Label();
            this.lblCapAge.Name = "lblCapAge";
            this.lblCapAge.Location = new Point(726, 290);
            this.lblCapAge.Size = new Size(70, 24);
            this.lblCapAge.Text = "سن";
            this.pnlMaster.Controls.Add(this.lblCapAge);
            this.lblCapCodeMelli = new Label();
            this.lblCapCodeMelli.Name = "lblCapCodeMelli";
            this.lblCapCodeMelli.Location = new Point(550, 290);
            this.lblCapCodeMelli.Size = new Size(70, 24);
            this.lblCapCodeMelli.Text = "کد ملی";
            this.pnlMaster.Controls.Add(this.lblCapCodeMelli);
            this.lblCapCurHamle = new Label();
            this.lblCapCurHamle.Name = "lblCapCurHamle";
            this.lblCapCurHamle.Location = new Point(726, 322);
            this.lblCapCurHamle.Size = new Size(70, 24);
            this.lblCapCurHamle.Text = "مبلغ حمل";
            this.pnlMaster.Controls.Add(this.lblCapCurHamle);
            this.lblCapTel = new Label();
            this.lblCapTel.Name = "lblCapTel";
            this.lblCapTel.Location = new Point(726, 354);
            this.lblCapTel.Size = new Size(70, 24);
            this.lblCapTel.Text = "تلفن";
            this.pnlMaster.Controls.Add(this.lblCapTel);
            this.lblCapNameSub = new Label();
            this.lblCapNameSub.Name = "lblCapNameSub";
            this.lblCapNameSub.Location = new Point(726, 28);
            this.lblCapNameSub.Size = new Size(70, 24);
            this.lblCapNameSub.Text = "نام";
            this.panel2.Controls.Add(this.lblCapNameSub);
            this.lblCapTelOther = new Label();
            this.lblCapTelOther.Name = "lblCapTelOther";
            this.lblCapTelOther.Location = new Point(550, 28);
            this.lblCapTelOther.Size = new Size(70, 24);
            this.lblCapTelOther.Text = "تلفن دیگر";
            this.panel2.Controls.Add(this.lblCapTelOther);
            this.lblCapSearchAddress = new Label();
            this.lblCapSearchAddress.Name = "lblCapSearchAddress";
            this.lblCapSearchAddress.Location = new Point(726, 28);
            this.lblCapSearchAddress.Size = new Size(70, 24);
            this.lblCapSearchAddress.Text = "آدرس";
            this.groupPanel1.Controls.Add(this.lblCapSearchAddress);
            this.lblCapSearchTel = new Label();
            this.lblCapSearchTel.Name = "lblCapSearchTel";
            this.lblCapSearchTel.Location = new Point(550, 28);
            this.lblCapSearchTel.Size = new Size(70, 24);
            this.lblCapSearchTel.Text = "تلفن";
            this.groupPanel1.Controls.Add(this.lblCapSearchTel);
            this.lblCapSearchName = new Label();
            this.lblCapSearchName.Name = "lblCapSearchName";
            this.lblCapSearchName.Location = new Point(374, 28);
            this.lblCapSearchName.Size = new Size(70, 24);
            this.lblCapSearchName.Text = "نام";
            this.groupPanel1.Controls.Add(this.lblCapSearchName);
            this.lblCapSearchCode = new Label();
            this.lblCapSearchCode.Name = "lblCapSearchCode";
            this.lblCapSearchCode.Location = new Point(198, 28);
            this.lblCapSearchCode.Size = new Size(70, 24);
            this.lblCapSearchCode.Text = "کد";
            this.groupPanel1.Controls.Add(this.lblCapSearchCode);
            this.lblCapSearchNahiyeh = new Label();
            this.lblCapSearchNahiyeh.Name = "lblCapSearchNahiyeh";
            this.lblCapSearchNahiyeh.Location = new Point(726, 60);
            this.lblCapSearchNahiyeh.Size = new Size(70, 24);
            this.lblCapSearchNahiyeh.Text = "ناحیه";
            this.groupPanel1.Controls.Add(this.lblCapSearchNahiyeh);
            this.lblCapSearchMantagheh = new Label();
            this.lblCapSearchMantagheh.Name = "lblCapSearchMantagheh";
            this.lblCapSearchMantagheh.Location = new Point(550, 60);
            this.lblCapSearchMantagheh.Size = new Size(70, 24);
            this.lblCapSearchMantagheh.Text = "منطقه";
            this.groupPanel1.Controls.Add(this.lblCapSearchMantagheh);
            this.lblCapAddressSend = new Label();
            this.lblCapAddressSend.Name = "lblCapAddressSend";
            this.lblCapAddressSend.Location = new Point(658, 28);
            this.lblCapAddressSend.Size = new Size(56, 24);
            this.lblCapAddressSend.Text = "آدرس";
            this.pnlAddress.Controls.Add(this.lblCapAddressSend);
            this.btnTarahi.Click += new EventHandler(this.btnTarahi_Click);
            this.serialPortKart.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPortKart_DataReceived);
            // 
            // FrmCompany
            // 
            this.ClientSize = new Size(820, 1260);
            this.AutoScroll = true;
            this.Font = new Font("Tahoma", 9F);
            this.Name = "FrmCompany";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت اشخاص";
            this.KeyPreview = true;
            this.Load += new EventHandler(this.FrmCompany_Load);
            this.KeyDown += new KeyEventHandler(this.FrmCompany_KeyDown);
            this.FormClosing += new FormClosingEventHandler(this.FrmCompany_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Caption labels created at the end of InitializeComponent and set beside their date, age,
        /// code, charge, telephone, search and address boxes.
        /// </summary>
        private Label lblCapSabt;
        private Label lblCapAddressSend;
        private Label lblCapDateBirth;
        private Label lblCapAge;
        private Label lblCapCodeMelli;
        private Label lblCapCurHamle;
        private Label lblCapTel;
        private Label lblCapNameSub;
        private Label lblCapTelOther;
        private Label lblCapSearchAddress;
        private Label lblCapSearchTel;
        private Label lblCapSearchName;
        private Label lblCapSearchCode;
        private Label lblCapSearchNahiyeh;
        private Label lblCapSearchMantagheh;
    }
}
