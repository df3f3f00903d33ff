using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// Written from its callers, which only create and show it: SaleFrmMasterSale.cs:383,
    /// FrmMasterKhadamat.cs:584, OpticFrmMaster.cs:803, FrmMasterRes.cs:768, FrmMasterAmlak.cs:660.
    /// It keeps the bank accounts, KhaHesab rows, with the card-terminal settings that KhaPozManage,
    /// FrmSendToPoz, frmSendAmountToPos, KhaFrmNoePardakht and OpticFrmCurDaryafti read (chkPoz, HesabMasdod,
    /// NamePozH, cmbNoeSend, DefaultBank, IP ... ComNumber). CodeHesab is the account code the payments write
    /// as R_Hesab; a new account takes the highest code + 1.
    /// </summary>
    public partial class KhaFrmBankHesab : Form
    {
        private TableRowsEdit Rows;

        public KhaFrmBankHesab()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Rows = new TableRowsEdit("KhaHesab", "CodeHesab", true);
            this.Rows.Column("NamePozH", "نام حساب / پوز");
            this.Rows.List("R_CodeBank", "بانک", "Select IdBank, BankName + N' ' + IsNull(NameShobeh, N'') As NameBank From KhaBank Order By BankName");
            this.Rows.Column("cmbNameCompany", "خدمات دهنده");
            this.Rows.List("DefaultBank", "بانک پوز", "Select DefaultBank From (Values (N'سامان کیش'), (N'تجارت الکترونیک پارسیان'), (N'بانک ملی'), (N'ایران کیش'), (N'آسان پرداخت'), (N'ملت'), (N'به پرداخت')) As T(DefaultBank)");
            this.Rows.List("cmbNoeSend", "نوع ارسال", "Select cmbNoeSend From (Values (N'مستقیم به بانک'), (N'پوزبان'), (N'منشور کالر'), (N'منشور صندوق')) As T(cmbNoeSend)");
            this.Rows.Check("chkPoz", "پوز دارد");
            this.Rows.Check("HesabMasdod", "حساب مسدود");
            this.Rows.Column("IP", "IP");
            this.Rows.Column("PortNumber", "پورت");
            this.Rows.Column("TerminalId", "شماره ترمینال");
            this.Rows.Column("AcceptorId", "شماره پذیرنده");
            this.Rows.Column("PosId", "شناسه پوز").Tag = 0;
            this.Rows.Column("TimeOut", "زمان انتظار").Tag = 0;
            this.Rows.Column("TextOnBill", "متن رسید");
            this.Rows.Column("txtIndex", "نوع اتصال").Tag = 0;
            this.Rows.Column("cmbPortSpeed", "سرعت پورت").Tag = 0;
            this.Rows.Column("ComNumber", "شماره COM").Tag = 0;
            this.Rows.Dock = DockStyle.Fill;
            this.Controls.Add(this.Rows);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "KhaFrmBankHesab";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت حساب";
            this.ResumeLayout(false);
        }
    }
}
