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
        private TableRowsEdit rowsEdit;

        public KhaFrmBankHesab()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.rowsEdit = new TableRowsEdit("KhaHesab", "CodeHesab", true);
            this.rowsEdit.Column("NamePozH", "نام حساب / پوز");
            this.rowsEdit.List("R_CodeBank", "بانک", "Select IdBank, BankName + N' ' + IsNull(NameShobeh, N'') As NameBank From KhaBank Order By BankName");
            this.rowsEdit.Column("cmbNameCompany", "خدمات دهنده");
            this.rowsEdit.List("DefaultBank", "بانک پوز", "Select DefaultBank From (Values (N'سامان کیش'), (N'تجارت الکترونیک پارسیان'), (N'بانک ملی'), (N'ایران کیش'), (N'آسان پرداخت'), (N'ملت'), (N'به پرداخت')) As T(DefaultBank)");
            this.rowsEdit.List("cmbNoeSend", "نوع ارسال", "Select cmbNoeSend From (Values (N'مستقیم به بانک'), (N'پوزبان'), (N'منشور کالر'), (N'منشور صندوق')) As T(cmbNoeSend)");
            this.rowsEdit.Check("chkPoz", "پوز دارد");
            this.rowsEdit.Check("HesabMasdod", "حساب مسدود");
            this.rowsEdit.Column("IP", "IP");
            this.rowsEdit.Column("PortNumber", "پورت");
            this.rowsEdit.Column("TerminalId", "شماره ترمینال");
            this.rowsEdit.Column("AcceptorId", "شماره پذیرنده");
            this.rowsEdit.Column("PosId", "شناسه پوز");
            this.rowsEdit.Column("TimeOut", "زمان انتظار");
            this.rowsEdit.Column("TextOnBill", "متن رسید");
            this.rowsEdit.Column("txtIndex", "نوع اتصال");
            this.rowsEdit.Column("cmbPortSpeed", "سرعت پورت");
            this.rowsEdit.Column("ComNumber", "شماره COM");
            this.rowsEdit.Dock = DockStyle.Fill;
            this.Controls.Add(this.rowsEdit);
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
