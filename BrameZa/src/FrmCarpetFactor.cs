/*
 * Loads records from the CarpetFactor table into GridView, filtered by the cancel check box, a
 * date range, a free-text search, a code and a number. RsToText copies the current GridView row
 * into the form's editors and then calls FillFactorSub, which reads that record's non-deleted
 * CarpetFactorSub rows into GridFactor. ClearObject resets every editor and the item grid, and
 * RsToText always calls it first. FillGrid must have left a current row in GridView before
 * RsToText runs. The grid cell values, the fmt pattern and the editor controls are shared by these
 * methods.
 */
using System;

using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Management;
using System.Net.Http;
using System.Text;
using System.Data.OleDb;

namespace BrameZa
{
    public partial class FrmCarpetFactor : Form
    {
        /// <summary>
        /// FillGrid declares its own local con, which hides this field inside that method.
        /// </summary>
        private SqlConnection con = null;
        private SqlDataReader rdr = null;
        /// <summary>
        /// Custom numeric pattern used by FillFactorSub: 1234567 gives "1,234,567", -1500 gives
        /// "(1,500)", 12.6 rounds to "13", and 0 gives an empty string because "#" prints no digit
        /// for zero.
        /// </summary>
        private string fmt = "#,#;(#,#)";
        bool FlagNewRec = false;
        private bool FlagBarCode = false;
        private bool FlagRound = false;
        private bool OnlinechkSendSMS = false;
        private bool OnlinechkSendInfoCompany = false;
        private bool OnlinechkDelPDF = false;
        private bool OnlinechkDelLink = false;
        private bool OnlinechkLink = false;
        private bool OnlinechkApplication = false;
        private bool OnlinelinkPicture = false;
        private string OnlinetxtDescSMS = "";
        private string OnlinetxtPath = "";
        double OnlinetxtIdCompany = 0;
        double CodeMoshtarekPishfarz = 0;
        int TedadRound = 0;
        bool FlagchkSmsOn = false;
        bool FlagchkSmsFactor = false;
        bool FlagchkSmsEshterak = false;
        bool FlagchkItemFactor = false;
        bool FlagchkCurFactor = false;
        bool FlagchkNameRes = false;
        bool FlagchkSmsPeyk = false;
        bool FlagchkDelFactor = false;
        bool FlagchkEdit = false;
        bool FlagCurService = false;
        double DarsadService = 0;
        bool FlagMaliyat = false;
        double DarsadMaliyat = 0;
        bool FlagTakhfifBadMaliyat = false;
        bool FlagServiceNoMaliyat = false;
        bool FlagSayerNoMaliyat = false;
        bool FlagCurDaryafti = false;
        bool FlagBastehBandi = false;
        bool FlagchkWithKart = false;
        bool FlagBedBesSet = false;
        bool FlagTakhfifKoli = false;
        double ValTakhfifKoli = 0;

        int ComPortNumber = 1;
        double ValCurBastehBandi = 0;
        bool FlagHamle = false;
        double ValCurHamle = 0;
        string StrtxtDescPeyk = "";
        bool FlagNewRecAfterSabt = false;
        string StrtxtTimeAs = "";
        string StrtxtTimeTa = "";
        string StrBasetxtName = "";
        string StrBasetxtWebSite = "";
        string strBasetxtAddress = "";
        string StrBasetxtMobile = "";
        string StrBasetxtTel = "";
        string StrtxtDescMoshtarak = "";
        string StrValCell = "";
        int callItem = 0;
        int ValTedadRoz = 0;
        bool FlagPrintToPrinter = false;
        bool FlagPrintToPrinterForPDF = false;
        #region CONSTRUTOR
        public FrmCarpetFactor()
        {
            InitializeComponent();
        }
        #endregion CONSTRUTOR
        #region FUNCTION

      
        /// <summary>
        /// Builds the WHERE clause step by step, each filter appended with AND. It fills a new
        /// DataTable, binds it through a BindingSource, and then lays out the columns.
        /// </summary>
        void FillGrid()
        {
            SqlConnection con = new SqlConnection();
            con.ConnectionString = VarPublic.StrConnection;
            con.Open();
            SqlCommand cmd = new SqlCommand();
            string str = "";
            string StrWhere = "";
            // The cancel box switches the grid between only rows with chkDel = 1 and only rows
            // with chkDel = 0; both sets never appear together.
            if (chkCancel.Checked == true)
                StrWhere = " Where chkDel = 1 ";
            else
                StrWhere = " Where chkDel = 0 ";
            // The date filter applies only when both boxes have text. The values are passed as the
            // typed strings, and BETWEEN includes both ends.
            if (txtDateAz.Text != "" && txtDateTa.Text != "")
            {
                StrWhere = StrWhere + " And CarpetDateFactor Between @DateAz And @DateTa";
                cmd.Parameters.AddWithValue("@DateAz", txtDateAz.Text);
                cmd.Parameters.AddWithValue("@DateTa", txtDateTa.Text);
            }

            if (txtTel.Text != "")
            {
                // One @Tel value is searched as a substring in six columns joined by OR. For
                // example, "12" matches a row with 12 in its name, phone, mobile, address, area or
                // description.
                StrWhere = StrWhere + " And (CarpetNameMoshtari Like N'%' + @Tel + N'%' OR CarpetTel Like N'%' + @Tel + N'%' OR CarPetMobile Like N'%' + @Tel + N'%' OR CarpetAddress Like N'%' + @Tel + N'%' OR CarpetMantagheh Like N'%' + @Tel + N'%'  OR CarpetDesc Like N'%' + @Tel + N'%')";
                cmd.Parameters.AddWithValue("@Tel", txtTel.Text);
            }

            if (txtCode.Text != "")
                StrWhere = StrWhere + " And CarpetCodeMoshtari = " + Convert.ToDouble(txtCode.Text).ToString();


            if (txtNumFact.Text != "")
                StrWhere = StrWhere + " And CarpetNumberFactor = " + Convert.ToDouble(txtNumFact.Text).ToString();

            // Newest date first; rows with the same date are ordered by number, highest first.
            str = "Select * From CarpetFactor " + StrWhere + " Order By CarpetDateFactor Desc, CarpetNumberFactor Desc";


            cmd.CommandText = str;
            cmd.Connection = con;
            SqlDataAdapter dAdapt = new SqlDataAdapter();
            DataTable dTable = new DataTable();
            dAdapt.SelectCommand = cmd;
            dAdapt.Fill(dTable);

            BindingSource bs = new BindingSource();
            bs.DataSource = dTable;
            GridView.DataSource = bs;



            // Hides columns by position, so which columns stay visible (indexes 2, 4, 6, 7, 8, 36,
            // 39, 40) depends on the column order that Select * returns from the table.
            int lenContGridView = GridView.ColumnCount;
            for (int i = 0; i < lenContGridView; i++)
            {
                if (i != 2 && i !=4 && i !=6 && i != 7 && i !=8 && i != 36 && i != 39 && i != 40)
                    GridView.Columns[i].Visible = false;
            }
            GridView.Columns["CarpetDateFactor"].HeaderText = "تاریخ";
            GridView.Columns["CarpetNumberFactor"].HeaderText = "فاکتور";
            GridView.Columns["CarpetNameMoshtari"].HeaderText = "نام مشتری";
            GridView.Columns["CarpetTel"].HeaderText = "تلفن";
            GridView.Columns["CarPetMobile"].HeaderText = "همراه";
            GridView.Columns["CurTotal"].HeaderText = "مبلغ";
            GridView.Columns["CurNaghad"].HeaderText = "نقد";
            GridView.Columns["CurPoz"].HeaderText = "پوز";

            GridView.Columns["CarpetDateFactor"].Width = 100;
            GridView.Columns["CarpetNumberFactor"].Width = 70;
            GridView.Columns["CarpetNameMoshtari"].Width = 200;
            GridView.Columns["CarpetTel"].Width = 100;
            GridView.Columns["CarPetMobile"].Width = 100;
            GridView.Columns["CurTotal"].Width = 100;
            GridView.Columns["CurNaghad"].Width = 100;
            GridView.Columns["CurPoz"].Width = 100;

            // N0 shows group separators and no decimals, e.g. 2500000.4 displays as 2,500,000.
            GridView.Columns["CurTotal"].DefaultCellStyle.Format = "N0";
            GridView.Columns["CurNaghad"].DefaultCellStyle.Format = "N0";
            GridView.Columns["CurPoz"].DefaultCellStyle.Format = "N0";


            con.Close();
        }
        /// <summary>
        /// Resets every editor. The date and time get current values from DatePersianToday instead
        /// of being left blank.
        /// </summary>
        void ClearObject()
        {
            IdFactorCarpet.Text = "";
            CarpetDateFactor.Text = DatePersianToday.DateSabtData();
            CarpetTimeFactor.Text = DatePersianToday.TimeSabtData();
            CarpetNumberFactor.Text = "";
            CarpetCodeMoshtari.Text = "";
            CarpetNameMoshtari.Text = "";
            CarpetTel.Text = "";
            CarPetMobile.Text = "";
            CarpetAddress.Text = "";
            CarpetMantagheh.Text = "";
            CarpetDesc.Text = "";

            CarpetBardashtCode.Text = "";
            CarpetBardashtName.Text = "";
            MashinBardasht.Text = "";
            CarpetBardashtDate.Text = "";

            CarpetTahvilCode.Text = "";
            CarpetTahvilName.Text = "";
            MashinTahvil.Text = "";
            CarpetTahvilDate.Text = "";

            chkBardasht.Checked = false;
            chkAnjam.Checked = false;
            chkTahvil.Checked = false;

            CurItems.Text = "";
            CurHamle.Text = "";
            CurBastehbandi.Text = "";
            CurAfzayesh.Text = "";
            CurMaliyat.Text = "";
            CutTotalAdd.Text = "";
            CurTakhfif.Text = "";
            CurKosorat.Text = "";
            CurTotal.Text = "";
            CurPish.Text = "";
            CurMandeh.Text = "";
            CarpetAmadehDate.Text = "";
            txtCurNaghd.Text = "";
            txtCurPoz.Text = "";

            // The DataSource is detached first because WinForms refuses Rows.Clear on a data-bound
            // grid.
            GridFactor.DataSource = null;
            GridFactor.Rows.Clear();
            GridFactor.Refresh();

            // Runs after the grid is emptied, so whatever it adds goes onto a clean item grid.
            InsertNewRowToDGV();
        }
        /// <summary>
        /// Needs GridView.CurrentRow to be non-null. A DBNull cell becomes an empty string through
        /// ToString.
        /// </summary>
        void RsToText()
        {
            // Clearing first also resets GridFactor. If the record has no sub-rows, FillFactorSub
            // leaves the grid as ClearObject set it.
            ClearObject();

            IdFactorCarpet.Text = GridView.CurrentRow.Cells["IdFactorCarpet"].Value.ToString();
            CarpetDateFactor.Text = GridView.CurrentRow.Cells["CarpetDateFactor"].Value.ToString();
            CarpetTimeFactor.Text = GridView.CurrentRow.Cells["CarpetTimeFactor"].Value.ToString();
            CarpetNumberFactor.Text = GridView.CurrentRow.Cells["CarpetNumberFactor"].Value.ToString();
            CarpetCodeMoshtari.Text = GridView.CurrentRow.Cells["CarpetCodeMoshtari"].Value.ToString();
            CarpetNameMoshtari.Text = GridView.CurrentRow.Cells["CarpetNameMoshtari"].Value.ToString();
            CarpetTel.Text = GridView.CurrentRow.Cells["CarpetTel"].Value.ToString();
            CarPetMobile.Text = GridView.CurrentRow.Cells["CarPetMobile"].Value.ToString();
            CarpetAddress.Text = GridView.CurrentRow.Cells["CarpetAddress"].Value.ToString();
            CarpetMantagheh.Text = GridView.CurrentRow.Cells["CarpetMantagheh"].Value.ToString();
            CarpetDesc.Text = GridView.CurrentRow.Cells["CarpetDesc"].Value.ToString();

            CarpetBardashtCode.Text = GridView.CurrentRow.Cells["CarpetBardashtCode"].Value.ToString();
            CarpetBardashtName.Text = GridView.CurrentRow.Cells["CarpetBardashtName"].Value.ToString();
            MashinBardasht.Text = GridView.CurrentRow.Cells["MashinBardasht"].Value.ToString();
            CarpetBardashtDate.Text = GridView.CurrentRow.Cells["CarpetBardashtDate"].Value.ToString();

            CarpetTahvilCode.Text = GridView.CurrentRow.Cells["CarpetTahvilCode"].Value.ToString();
            CarpetTahvilName.Text = GridView.CurrentRow.Cells["CarpetTahvilName"].Value.ToString();
            MashinTahvil.Text = GridView.CurrentRow.Cells["MashinTahvil"].Value.ToString();
            CarpetTahvilDate.Text = GridView.CurrentRow.Cells["CarpetTahvilDate"].Value.ToString();

            // Convert.ToBoolean throws InvalidCastException if one of these columns holds DBNull.
            chkBardasht.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkBardasht"].Value);
            chkAnjam.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkAnjam"].Value);
            chkTahvil.Checked = Convert.ToBoolean(GridView.CurrentRow.Cells["chkTahvil"].Value);

            CurItems.Text = GridView.CurrentRow.Cells["CurItems"].Value.ToString();
            CurHamle.Text = GridView.CurrentRow.Cells["CurHamle"].Value.ToString();
            CurBastehbandi.Text = GridView.CurrentRow.Cells["CurBastehbandi"].Value.ToString();
            CurAfzayesh.Text = GridView.CurrentRow.Cells["CurAfzayesh"].Value.ToString();
            CurMaliyat.Text = GridView.CurrentRow.Cells["CurMaliyat"].Value.ToString();
            CutTotalAdd.Text = GridView.CurrentRow.Cells["CutTotalAdd"].Value.ToString();
            CurTakhfif.Text = GridView.CurrentRow.Cells["CurTakhfif"].Value.ToString();
            CurKosorat.Text = GridView.CurrentRow.Cells["CurKosorat"].Value.ToString();
            CurTotal.Text = GridView.CurrentRow.Cells["CurTotal"].Value.ToString();
            CurPish.Text = GridView.CurrentRow.Cells["CurPish"].Value.ToString();
            CurMandeh.Text = GridView.CurrentRow.Cells["CurMandeh"].Value.ToString();
            CarpetAmadehDate.Text = GridView.CurrentRow.Cells["CarpetAmadehDate"].Value.ToString();
            // The grid column CurNaghad is shown in txtCurNaghd.
            txtCurNaghd.Text = GridView.CurrentRow.Cells["CurNaghad"].Value.ToString();
            txtCurPoz.Text = GridView.CurrentRow.Cells["CurPoz"].Value.ToString();


            // The id is read back from the text box just filled, so a non-integer id makes
            // Convert.ToInt32 throw before any items load.
            FillFactorSub(Convert.ToInt32(IdFactorCarpet.Text));
        }
        /// <summary>
        /// Reads sub-rows by column ordinal and turns each one into a string row for GridFactor.
        /// Any failure is reported in a message box rather than thrown to the caller.
        /// </summary>
        void FillFactorSub(int IdRecord)
        {
            SqlConnection conn = null;
            SqlDataReader reader = null;
            string _sql = "";
            try
            {
                using (conn = new SqlConnection( VarPublic.StrConnection))
                {
                    conn.Open();
                    // Only non-deleted rows of this record are loaded, in Radif order.
                    _sql = "Select * From CarpetFactorSub Where R_IdFactor=@R_IdFactor And chkDel = 0 Order By Radif";
                    {
                        using (SqlCommand CMD = new SqlCommand(_sql, conn))
                        {
                            CMD.Parameters.AddWithValue("@R_IdFactor", IdRecord);
                            reader = CMD.ExecuteReader();
                            string StrVal = "";
                            string StrFiCol = "";
                            string Id = "";
                            string R_IdFactor = "";
                            string codeKhadamat = "";
                            string nameKhadamat = "";
                            string Vahed = "";
                            string Metraj = "";
                            string Desc = "";
                            string CodeGroup = "";
                            // The grid is cleared only when rows exist, so an empty result keeps
                            // the rows already in GridFactor.
                            if (reader.HasRows == true)
                            {
                                GridFactor.Rows.Clear();
                            }
                            while (reader.Read())
                            {
                                // Ordinals 6 and 7 must be float columns; GetDouble throws on NULL
                                // or on any other SQL type. fmt turns zero into "", which is
                                // replaced with "0".
                                StrVal = Convert.ToString(reader.GetDouble(6).ToString(fmt));
                                if (StrVal == "")
                                    StrVal = "0";
                                StrFiCol = Convert.ToString(reader.GetDouble(7).ToString(fmt));
                                if (StrFiCol == "")
                                    StrFiCol = "0";

                                // Every read below is by ordinal, so the table's column order must
                                // match: 0, 1, 3 and 9 as int, 4 and 8 as strings, 5 as float.
                                Id = reader.GetInt32(0).ToString();
                                R_IdFactor = reader.GetInt32(1).ToString();
                                codeKhadamat = reader.GetInt32(3).ToString();
                                nameKhadamat = reader.GetString(4);
                                Vahed = Convert.ToString(reader.GetDouble(5));
                                Desc = reader.GetString(8);
                                CodeGroup = Convert.ToString(reader.GetInt32(9));
                                // The null check is made by the column name Metrazh but the value
                                // is read from ordinal 11, so ordinal 11 must be that column. A
                                // null measurement defaults to "1".
                                if (reader["Metrazh"] != DBNull.Value)
                                    Metraj = Convert.ToString(reader.GetDouble(11));
                                else
                                    Metraj = "1";

                                // Fourteen values in GridFactor's column order: two blank leading
                                // cells, the record values, and two "False" flags at the end.
                                // Adding a value at this point needs a matching grid column.
                                string[] row = { "", "", Id, R_IdFactor, codeKhadamat, nameKhadamat, Vahed, Metraj, StrVal, StrFiCol, Desc, CodeGroup, false.ToString(), false.ToString() };
                                GridFactor.Rows.Add(row);
                                // Each added row becomes the selected row, and its sixth cell
                                // becomes the current cell. After the loop, the last sub-row is
                                // current.
                                GridFactor.ClearSelection();
                                GridFactor.Rows[GridFactor.RowCount - 1].Selected = true;
                                GridFactor.CurrentCell = GridFactor.Rows[GridFactor.RowCount - 1].Cells[5];

                            }


                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The grid may be left partly filled when a read fails partway through the rows.
                MessageBox.Show(ex.Message);
            }



        }

        #endregion FUNCTION
    }
}
