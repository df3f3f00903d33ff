/*
 * Backs the contract form for property deals: it lists contracts, loads one into the fields, and
 * fills in people and sums. Load sets the date range, fills the list, then clicks btnNew to get a
 * blank form. A grid row goes through RsToText, which fills the fields, then the two payment
 * grids, then SumPardakhti. btnCalc splits the received amount into shares by the percent boxes.
 * The people pickers share VarPublic's static fields with FrmView: set CallForView, show the
 * dialog modally, then read StrSelect01 and StrSelect02.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BrameZa
{
    /// <summary>
    /// The members that FrmAmlakGharardad's pieces call or its designer wires but none holds: the
    /// constructor, the flags, Load, the contract list, BlankObject/RsToText over the columns its
    /// own save writes, the pickers and lookups of the people, the commission and payment sums.
    /// Written from the pieces and from the forms beside it (FrmReportAmlak, FrmTaghvimKari, FrmKarwashFactor).
    /// </summary>
    public partial class FrmAmlakGharardad : Form
    {
        private System.ComponentModel.IContainer components = null;
        // A blank form (btnNew, a delete) sets it, a grid click clears it: the next btnSave inserts or updates.
        private bool FlagNewRec = true;
        // The same for the payment panel (btnNewP / a payment grid double-click).
        private bool FlagNewRecP = true;
        // True while the payment panel takes the owner's payments, false for the applicant's.
        private bool FlagMalek = false;

        public FrmAmlakGharardad()
        {
            // Builds the designer controls and wires their events; every other member touches
            // those controls, so it must run first.
            InitializeComponent();
        }

        private void FrmAmlakGharardad_Load(object sender, EventArgs e)
        {
            // The range goes in before FillGrid because its query always filters on these two
            // boxes.
            txtDateAz.Text = VarPublic.StratDateSal;
            txtDateTa.Text = VarPublic.EndDateSal;
            try
            {
                // A database error is shown and the form still opens, with an empty or stale list.
                FillGrid();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            btnNew.PerformClick();
        }

        /// <summary>
        /// Lists the contracts of the date range, narrowed by the search boxes that are filled.
        /// </summary>
        private void FillGrid()
        {
            SqlConnection Con = new SqlConnection();
            Con.ConnectionString = VarPublic.StrConnection;
            Con.Open();
            // The date range is always applied; each search box adds a clause only when filled,
            // and the matching parameter below is added under the same test, so clauses and
            // parameters stay paired.
            string Filter = " Where (GharardadDate Between @DateAz And @DateTa)";
            if (txtSearchCode.Text != "") Filter = Filter + " And GharardadCode Like @Code";
            if (txtSearchMalek.Text != "") Filter = Filter + " And MalekName Like @Malek";
            if (txtSearchMoshtari.Text != "") Filter = Filter + " And NameMoshtari Like @Moshtari";
            SqlCommand Cmd = new SqlCommand("Select * From Amlak_Gharardad" + Filter + " Order By GharardadDate", Con);
            // These are added as strings, so the Between compares the column against the boxes'
            // text as typed.
            Cmd.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
            Cmd.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
            // The search text is wrapped in % so Like matches it anywhere in the value: "12" finds
            // "3120" as well as "12".
            if (txtSearchCode.Text != "") Cmd.Parameters.AddWithValue("@Code", "%" + txtSearchCode.Text + "%");
            if (txtSearchMalek.Text != "") Cmd.Parameters.AddWithValue("@Malek", "%" + txtSearchMalek.Text + "%");
            if (txtSearchMoshtari.Text != "") Cmd.Parameters.AddWithValue("@Moshtari", "%" + txtSearchMoshtari.Text + "%");
            SqlDataAdapter Da = new SqlDataAdapter();
            DataTable Dt = new DataTable();
            Da.SelectCommand = Cmd;
            Da.Fill(Dt);
            BindingSource Bs = new BindingSource();
            Bs.DataSource = Dt;
            GridView.DataSource = Bs;

            // Every column is hidden first, so only the six named below show. A name missing from
            // the result makes Columns[...] return null and the line throws.
            int ColumnCount = GridView.ColumnCount;
            for (int i = 0; i < ColumnCount; i++)
            {
                GridView.Columns[i].Visible = false;
            }
            GridView.Columns["GharardadDate"].Visible = true;
            GridView.Columns["GharardadCode"].Visible = true;
            GridView.Columns["cmbTypeGharardad"].Visible = true;
            GridView.Columns["MalekName"].Visible = true;
            GridView.Columns["NameMoshtari"].Visible = true;
            GridView.Columns["GharardadCur"].Visible = true;
            GridView.Columns["GharardadDate"].HeaderText = "تاریخ";
            GridView.Columns["GharardadCode"].HeaderText = "شماره ثبت";
            GridView.Columns["cmbTypeGharardad"].HeaderText = "نوع معامله";
            GridView.Columns["MalekName"].HeaderText = "نام مالک";
            GridView.Columns["NameMoshtari"].HeaderText = "نام متقاضی";
            GridView.Columns["GharardadCur"].HeaderText = "مبلغ قرارداد";
            // N0 shows the amount with group separators and no decimals.
            GridView.Columns["GharardadCur"].DefaultCellStyle.Format = "N0";
            GridView.Columns["GharardadDate"].DisplayIndex = 0;
            GridView.Columns["GharardadCode"].DisplayIndex = 1;
            GridView.Columns["cmbTypeGharardad"].DisplayIndex = 2;
            // The connection is closed only here, after the columns are set up.
            Con.Close();
        }

        private void BlankObject()
        {
            // Marks the form as new, so the next save inserts.
            FlagNewRec = true;
            idGharardad.Text = "";
            cmbTypeGharardad.SelectedIndex = -1;
            CodeMoshtari.Text = ""; NameMoshtari.Text = "";
            MalekCode.Text = ""; MalekName.Text = "";
            GharardadCode.Text = "";
            // A blank contract starts with today's date from DatePersianToday rather than an empty
            // box.
            GharardadDate.Text = DatePersianToday.DateSabtData();
            GharardadCur.Text = ""; EjarehCur.Text = "";
            CurMalek.Text = ""; CurMoteghazi.Text = ""; txtCurDaryafti.Text = "";
            CurDaryafti.Text = ""; CurMandeh.Text = "";
            txtDarsadAmlak.Text = ""; CurAmlak.Text = "";
            Modir1Code.Text = ""; Modir1Name.Text = ""; Modir1Darsad.Text = ""; Modir1Cur.Text = "";
            Modir2Code.Text = ""; Modir2Name.Text = ""; Modir2Darsad.Text = ""; Modir2Cur.Text = "";
            Modir3Code.Text = ""; Modir3Name.Text = ""; Modir3Darsad.Text = ""; Modir3Cur.Text = "";
            MoshaverCode.Text = ""; MoshaverName.Text = ""; MoshaverDarsad.Text = ""; MoshaverCur.Text = "";
            MoshaverCode1.Text = ""; MoshaverName1.Text = ""; MoshaverDarsad1.Text = ""; MoshaverCur1.Text = "";
            MoshaverCode2.Text = ""; MoshaverName2.Text = ""; MoshaverDarsad2.Text = ""; MoshaverCur2.Text = "";
            MoshaverCode3.Text = ""; MoshaverName3.Text = ""; MoshaverDarsad3.Text = ""; MoshaverCur3.Text = "";
            GridMalek.DataSource = null;
            GridMoshtari.DataSource = null;
            lblSumMalek.Text = "0";
            lblSumMoshtari.Text = "0";
        }

        /// <summary>
        /// Loads one contract into the fields (the columns btnSave writes), then its two payment lists.
        /// </summary>
        private void RsToText(int IdGharardad)
        {
            using (SqlConnection Con = new SqlConnection(VarPublic.StrConnection))
            {
                Con.Open();
                using (SqlCommand Cmd = new SqlCommand("Select * From Amlak_Gharardad Where idGharardad = @idGharardad", Con))
                {
                    Cmd.Parameters.AddWithValue("@idGharardad", IdGharardad);
                    SqlDataReader Dr = Cmd.ExecuteReader();
                    // With no matching row the fields keep their old values; the payment grids and
                    // sums below still run.
                    if (Dr.Read())
                    {
                        // A database null turns into "" through ToString.
                        idGharardad.Text = Dr["idGharardad"].ToString();
                        // FindStringExact returns -1 when no item has that exact text, which
                        // clears the selection.
                        cmbTypeGharardad.SelectedIndex = cmbTypeGharardad.FindStringExact(Dr["cmbTypeGharardad"].ToString());
                        CodeMoshtari.Text = Dr["CodeMoshtari"].ToString(); NameMoshtari.Text = Dr["NameMoshtari"].ToString();
                        MalekCode.Text = Dr["MalekCode"].ToString(); MalekName.Text = Dr["MalekName"].ToString();
                        GharardadCode.Text = Dr["GharardadCode"].ToString();
                        GharardadDate.Text = Dr["GharardadDate"].ToString();
                        GharardadCur.Text = Dr["GharardadCur"].ToString(); EjarehCur.Text = Dr["EjarehCur"].ToString();
                        CurMalek.Text = Dr["CurMalek"].ToString(); CurMoteghazi.Text = Dr["CurMoteghazi"].ToString();
                        CurDaryafti.Text = Dr["CurDaryafti"].ToString(); CurMandeh.Text = Dr["CurMandeh"].ToString();
                        CurAmlak.Text = Dr["CurAmlak"].ToString();
                        Modir1Code.Text = Dr["Modir1Code"].ToString(); Modir1Name.Text = Dr["Modir1Name"].ToString(); Modir1Darsad.Text = Dr["Modir1Darsad"].ToString(); Modir1Cur.Text = Dr["Modir1Cur"].ToString();
                        Modir2Code.Text = Dr["Modir2Code"].ToString(); Modir2Name.Text = Dr["Modir2Name"].ToString(); Modir2Darsad.Text = Dr["Modir2Darsad"].ToString(); Modir2Cur.Text = Dr["Modir2Cur"].ToString();
                        Modir3Code.Text = Dr["Modir3Code"].ToString(); Modir3Name.Text = Dr["Modir3Name"].ToString(); Modir3Darsad.Text = Dr["Modir3Darsad"].ToString(); Modir3Cur.Text = Dr["Modir3Cur"].ToString();
                        MoshaverCode.Text = Dr["MoshaverCode"].ToString(); MoshaverName.Text = Dr["MoshaverName"].ToString(); MoshaverDarsad.Text = Dr["MoshaverDarsad"].ToString(); MoshaverCur.Text = Dr["MoshaverCur"].ToString();
                        MoshaverCode1.Text = Dr["MoshaverCode1"].ToString(); MoshaverName1.Text = Dr["MoshaverName1"].ToString(); MoshaverDarsad1.Text = Dr["MoshaverDarsad1"].ToString(); MoshaverCur1.Text = Dr["MoshaverCur1"].ToString();
                        MoshaverCode2.Text = Dr["MoshaverCode2"].ToString(); MoshaverName2.Text = Dr["MoshaverName2"].ToString(); MoshaverDarsad2.Text = Dr["MoshaverDarsad2"].ToString(); MoshaverCur2.Text = Dr["MoshaverCur2"].ToString();
                        MoshaverCode3.Text = Dr["MoshaverCode3"].ToString(); MoshaverName3.Text = Dr["MoshaverName3"].ToString(); MoshaverDarsad3.Text = Dr["MoshaverDarsad3"].ToString(); MoshaverCur3.Text = Dr["MoshaverCur3"].ToString();
                    }
                    // The reader is closed before the using blocks dispose the command and
                    // connection.
                    Dr.Close();
                }
            }
            // The payment grids and the sums come after the contract fields. SumPardakhti reads
            // lblSumMalek and lblSumMoshtari, so it runs after both grid fills.
            CurMalek_Leave(CurMalek, EventArgs.Empty);
            FillGridMalek();
            FillGridMoshtari();
            SumPardakhti();
        }

        /// <summary>
        /// The payments of both lists give the amount received; what is left of the total is the balance.
        /// </summary>
        private void SumPardakhti()
        {
            // An empty total becomes "0" so the conversion does not throw. The balance then goes
            // negative by the amount paid.
            if (txtCurDaryafti.Text == "") txtCurDaryafti.Text = "0";
            // Example: total 500, owner payments 200, applicant payments 100 gives CurDaryafti 300
            // and CurMandeh 200.
            double Sum = Convert.ToDouble(lblSumMalek.Text) + Convert.ToDouble(lblSumMoshtari.Text);
            CurDaryafti.Text = Sum.ToString();
            CurMandeh.Text = (Convert.ToDouble(txtCurDaryafti.Text) - Sum).ToString();
        }

        /// <summary>
        /// Each manager's and adviser's share is their percent of the total (owner's plus applicant's
        /// share); what the percents leave is the agency's percent and amount.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            // CurMalek_Leave runs before the total is read from txtCurDaryafti.
            CurMalek_Leave(CurMalek, EventArgs.Empty);
            double Total = Convert.ToDouble(txtCurDaryafti.Text);
            // The two arrays are paired by index: Darsad[i] is the percent for Cur[i], from the
            // three managers to the four advisers.
            TextBox[] Darsad = { Modir1Darsad, Modir2Darsad, Modir3Darsad, MoshaverDarsad, MoshaverDarsad1, MoshaverDarsad2, MoshaverDarsad3 };
            TextBox[] Cur = { Modir1Cur, Modir2Cur, Modir3Cur, MoshaverCur, MoshaverCur1, MoshaverCur2, MoshaverCur3 };
            double SumDarsad = 0;
            double SumCur = 0;
            for (int i = 0; i < Darsad.Length; i++)
            {
                // An empty percent is written back as "0" and counts as no share.
                if (Darsad[i].Text == "") Darsad[i].Text = "0";
                // Math.Round rounds halves to even. With a total of 12345 and 10%, 1234.5 becomes
                // 1234.
                double Value = Math.Round(Total * Convert.ToDouble(Darsad[i].Text) / 100);
                Cur[i].Text = Value.ToString();
                SumDarsad += Convert.ToDouble(Darsad[i].Text);
                SumCur += Value;
            }
            // The agency gets what the percents leave. Example: total 1,000,000 with Modir1 10%
            // and adviser 5% gives shares of 100,000 and 50,000, agency 85% and 850,000. Percents
            // over 100 make both agency values negative.
            txtDarsadAmlak.Text = (100 - SumDarsad).ToString();
            // The agency amount is the total minus the rounded shares, so any rounding remainder
            // lands here: 12345 − 1234 = 11111.
            CurAmlak.Text = (Total - SumCur).ToString();
        }

        // Staff (tbl_Driver) through FrmView's personnel list: code and name come back in StrSelect01/02.
        private void SelectPersonel(TextBox txtCode, TextBox txtName)
        {
            // StrSelect01 is cleared first, so closing the dialog without a pick leaves both boxes
            // unchanged.
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 7;
            FrmView frmView = new FrmView();
            frmView.ShowDialog();
            // CallForView is set back to 0 once the modal dialog returns.
            VarPublic.CallForView = 0;
            if (VarPublic.StrSelect01 != "")
            {
                txtCode.Text = VarPublic.StrSelect01;
                txtName.Text = VarPublic.StrSelect02;
            }
        }

        /// <summary>
        /// Each button fills its own code and name pair: the three managers, then the four advisers
        /// in order.
        /// </summary>
        private void btnModir1_Click(object sender, EventArgs e) { SelectPersonel(Modir1Code, Modir1Name); }
        private void btnModir2_Click(object sender, EventArgs e) { SelectPersonel(Modir2Code, Modir2Name); }
        private void btnModir3_Click(object sender, EventArgs e) { SelectPersonel(Modir3Code, Modir3Name); }
        private void btnMoshaver1_Click(object sender, EventArgs e) { SelectPersonel(MoshaverCode, MoshaverName); }
        private void btnMoshaver2_Click(object sender, EventArgs e) { SelectPersonel(MoshaverCode1, MoshaverName1); }
        private void btnMoshaver3_Click(object sender, EventArgs e) { SelectPersonel(MoshaverCode2, MoshaverName2); }
        private void btnMoshaver4_Click(object sender, EventArgs e) { SelectPersonel(MoshaverCode3, MoshaverName3); }

        // The applicant (CodeMoshtari) from FrmView's customer list.
        private void btnSelectPerson_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            FrmView frmView = new FrmView();
            frmView.ShowDialog();
            VarPublic.CallForView = 0;
            if (VarPublic.StrSelect01 != "")
            {
                CodeMoshtari.Text = VarPublic.StrSelect01;
                // Runs the applicant's Leave handler directly so the name fills in without the
                // focus leaving the box.
                txtCodePer_Leave(CodeMoshtari, new EventArgs());
            }
        }

        // The owner (MalekCode) from FrmView's customer list.
        private void btnSelectMoshtarak_Click(object sender, EventArgs e)
        {
            VarPublic.StrSelect01 = "";
            VarPublic.CallForView = 3;
            FrmView frmView = new FrmView();
            frmView.ShowDialog();
            VarPublic.CallForView = 0;
            if (VarPublic.StrSelect01 != "")
            {
                MalekCode.Text = VarPublic.StrSelect01;
                // CodeMoshtari_Leave fills MalekName from MalekCode, so the owner's name appears
                // at once.
                CodeMoshtari_Leave(MalekCode, new EventArgs());
            }
        }

        // Wired to the code, percent and amount boxes: digits and backspace only.
        private void txtCodePer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char code 8 is backspace. A decimal point is never accepted, so percents and amounts
            // take whole numbers only. KeyPress does not screen pasted text.
            if (!(Char.IsDigit(e.KeyChar) || e.KeyChar == 8) || e.KeyChar == '.')
                e.Handled = true;
        }

        private void txtCodePer_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the owner's code.
            if (e.KeyCode == Keys.Return) MalekCode.Focus();
        }

        private void txtCurCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter jumps to the save button.
            if (e.KeyCode == Keys.Return) btnSave.Focus();
        }

        // Leave of CodeMoshtari: the applicant's name.
        private void txtCodePer_Leave(object sender, EventArgs e)
        {
            // An empty code gives an empty name.
            NameMoshtari.Text = NameOfMoshtarek(CodeMoshtari.Text);
        }

        // Leave of MalekCode: the owner's name.
        private void CodeMoshtari_Leave(object sender, EventArgs e)
        {
            // Despite the handler's name, this reads MalekCode and writes MalekName.
            MalekName.Text = NameOfMoshtarek(MalekCode.Text);
        }

        private string NameOfMoshtarek(string Code)
        {
            // An empty code returns "" without opening a connection.
            if (Code == "") return "";
            using (SqlConnection x = new SqlConnection(VarPublic.StrConnection))
            {
                x.Open();
                using (SqlCommand cmd = new SqlCommand("Select * From tbl_Moshtarek Where CodeMoshtarek = @txtCode And IsRaked = 0", x))
                {
                    cmd.Parameters.AddWithValue("@txtCode", Convert.ToDouble(Code));
                    SqlDataReader sdr = cmd.ExecuteReader();
                    // Only rows with IsRaked = 0 are searched. The first match gives the string in
                    // its fourth column (index 3), and no match falls through to "".
                    if (sdr.Read()) return sdr.GetString(3);
                }
            }
            return "";
        }
    }
}
