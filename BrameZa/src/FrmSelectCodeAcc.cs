/*
 * Lets the user pick an accounting code from SQL Server tables and passes the choice back through
 * static fields of VarPublic. VarPublic.CallFormCodeAcc sets the mode: 1 to 4 show one widened
 * grid over AccCodeCol, AccCodeMoeen, AccCodeTafsili or AccCodeJoze, narrowed by the parent codes
 * in StrSelect04 to StrSelect06, while 5 to 8 also show GridTabgheh and fill GridView with the
 * codes of the Tabagheh row the user clicks. Load fills the grids, Enter in txtSearch refills them
 * with a LIKE filter, and a double-click or Enter in GridView writes the chosen code and
 * description to StrSelect01 and StrSelect02 (plus StrSelect03, and in "All" mode StrSelect05, for
 * modes 5 to 8) and closes the form. For modes 5 to 8 with a specific StrSelect04, SelectCodeMoeen
 * must first build WHERE fragments in the StrCodeTSh fields, which FillTabagheh then splices into
 * its query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace BrameZa
{
    public partial class FrmSelectCodeAcc : Form
    {
        /// <summary>
        /// Compared with VarPublic.StrSelect05 in the guard of SelectCodeMoeen; while it holds its
        /// initial empty string the guard passes for every StrSelect05 value.
        /// </summary>
        private string StrCodeBefor = "";
        /// <summary>
        /// StrCodeTSh1 to StrCodeTSh4 hold SQL WHERE fragments over R_CodeTabagheh, one per R_Sh1
        /// group, built by SelectCodeMoeen and read by FillTabagheh according to the mode; an empty
        /// string means the group had no rows.
        /// </summary>
        private string StrCodeTSh1 = "";
        private string StrCodeTSh2 = "";
        private string StrCodeTSh3 = "";
        private string StrCodeTSh4 = "";

        /// <summary>
        /// Built in step with StrCodeTSh1 to StrCodeTSh4 from the same rows, but naming the
        /// Tabagheh column instead of R_CodeTabagheh.
        /// </summary>
        private string StrCodeTSh1ForNew = "";
        private string StrCodeTSh2ForNew = "";
        private string StrCodeTSh3ForNew = "";
        private string StrCodeTSh4ForNew = "";

        public FrmSelectCodeAcc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used by modes 1 to 4, which need only one list: hides the right-hand grid and stretches
        /// GridView to 704 pixels, the same width as groupPanel1 above it.
        /// </summary>
        private void ViewGrids()
        {
            GridTabgheh.Visible = false;
            GridView.Width = 704;
        }

        /// <summary>
        /// Loads AccCodeCol into GridView, ordered by Col, and narrows it to rows whose Col or
        /// DescriptionCol contains the search text when txtSearch is not empty. Columns 0 and 1
        /// stay visible, so this depends on the table listing the code and its description first;
        /// GridView_DoubleClick reads the same two indexes for mode 1.
        /// </summary>
        private void FillCol()
        {
            SqlConnection Cnn = new SqlConnection();
            Cnn.ConnectionString = VarPublic.StrConnection;
            Cnn.Open();
            SqlCommand Cmd = new SqlCommand();

            string StrQuery = "";
            string strGran = "";
            // An empty search box adds no WHERE clause, so every row is listed; the @Search
            // parameter is still added below even though the text then never names it.
            if (txtSearch.Text != "")
                strGran = " Where (Col Like N'%' + @Search + N'%' OR DescriptionCol Like N'%' + @Search + N'%')";

            StrQuery = "Select * From AccCodeCol " + strGran + " Order By Col";
            Cmd = new SqlCommand(StrQuery, Cnn);
            // The search text is passed as a parameter and wrapped in % on the server side, so
            // typing "12" matches "120", "312" and any description containing "12".
            Cmd.Parameters.AddWithValue("@Search", txtSearch.Text);
            SqlDataAdapter MyAdapter = new SqlDataAdapter();
            DataTable MyTable = new DataTable();
            MyAdapter.SelectCommand = Cmd;
            MyAdapter.Fill(MyTable);
            BindingSource MyBind = new BindingSource();
            MyBind.DataSource = MyTable;
            GridView.DataSource = MyBind;

            // Hides every column except 0 and 1; the count comes from the bound table, so extra
            // table columns are hidden automatically.
            int CC = GridView.ColumnCount;
            for (int i = 0; i < CC; i++)
            {
                if (i != 0 && i != 1)
                    GridView.Columns[i].Visible = false;
            }
            GridView.Columns[0].HeaderText = "کد کل";
            GridView.Columns[1].HeaderText = "شرح کل";

            GridView.Columns[0].Width = 100;
            GridView.Columns[1].Width = 500;
            Cnn.Close();
        }

        /// <summary>
        /// Lists the AccCodeMoeen rows under the Col code held in VarPublic.StrSelect04, optionally
        /// narrowed by the search text over Moeen and DescriptionMoeen, and shows columns 0 and 2,
        /// which GridView_DoubleClick reads back for mode 2.
        /// </summary>
        private void FillMoeen()
        {
            SqlConnection Cnn = new SqlConnection();
            Cnn.ConnectionString = VarPublic.StrConnection;
            Cnn.Open();
            SqlCommand Cmd = new SqlCommand();

            string StrQuery = "";
            string StrWhare = "";
            // The Col filter is fixed, and the search clause is appended with And so it only
            // narrows within that Col.
            StrWhare = " Where R_Col = @Col";
            if (txtSearch.Text != "")
                StrWhare += " And (Moeen Like N'%' + @Search + N'%' OR DescriptionMoeen Like N'%' + @Search + N'%')";

            StrQuery = "Select * From dbo.AccCodeMoeen " + StrWhare + " Order By Moeen";
            Cmd = new SqlCommand(StrQuery, Cnn);
            // The ?? "" gives the parameter a real value when StrSelect04 is null, so the query
            // then simply matches no R_Col instead of being sent without a value for @Col.
            Cmd.Parameters.AddWithValue("@Col", VarPublic.StrSelect04 ?? "");
            Cmd.Parameters.AddWithValue("@Search", txtSearch.Text);
            SqlDataAdapter MyAdapter = new SqlDataAdapter();
            DataTable MyTable = new DataTable();
            MyAdapter.SelectCommand = Cmd;
            MyAdapter.Fill(MyTable);
            BindingSource MyBind = new BindingSource();
            MyBind.DataSource = MyTable;
            GridView.DataSource = MyBind;

            int CC = GridView.ColumnCount;
            for (int i = 0; i < CC; i++)
            {
                if (i != 0 && i != 2)
                    GridView.Columns[i].Visible = false;
            }
            GridView.Columns[0].HeaderText = "معین";
            GridView.Columns[2].HeaderText = "شرح معین";

            GridView.Columns[0].Width = 100;
            GridView.Columns[2].Width = 500;
            Cnn.Close();
        }

        /// <summary>
        /// Checks that the pair in VarPublic.StrSelect04 and StrSelect05 exists in AccCodeMoeen,
        /// then reads its joined AccCodeMoeenSub rows and sorts each R_CodeTabagheh into one of
        /// four WHERE fragments by the R_Sh1 value of its AccCodeTabagheh row. The fragments are
        /// left in StrCodeTSh1 to StrCodeTSh4 and the ForNew fields for FillTabagheh to use. A
        /// missing pair or a SqlException only shows a message; nothing is returned to the caller.
        /// </summary>
        private void SelectCodeMoeen(string StrCodeMoeen)
        {
            SqlConnection Conn = null;
            SqlDataReader MyReader=null;
            string CodeMoeenCom = StrCodeMoeen;
            // Left-pads the argument to four characters: "7" becomes "0007", "42" becomes "0042",
            // "123" becomes "0123"; values of four or more characters, and an empty string, are
            // left as they are.
            if (CodeMoeenCom.Length == 1) CodeMoeenCom = "000" + CodeMoeenCom;
            if (CodeMoeenCom.Length == 2) CodeMoeenCom = "00" + CodeMoeenCom;
            if (CodeMoeenCom.Length == 3) CodeMoeenCom = "0" + CodeMoeenCom;

            // Runs the lookup when StrSelect05 differs from StrCodeBefor or is empty, which with
            // the shown code covers every value.
            if (StrCodeBefor != VarPublic.StrSelect05 || VarPublic.StrSelect05=="")
            {
                // First query only tests whether the Col and Moeen pair exists; its rows are read
                // just to drive the loop below.
                string StrQuery = "Select * From AccCodeMoeen Where R_Col = @Col And Moeen = @Moeen";
                try
                {
                    using (Conn = new SqlConnection(VarPublic.StrConnection))
                    {
                        Conn.Open();
                        using (SqlCommand comm = new SqlCommand(StrQuery, Conn))
                        {
                            comm.Parameters.AddWithValue("@Col", VarPublic.StrSelect04 ?? "");
                            comm.Parameters.AddWithValue("@Moeen", VarPublic.StrSelect05 ?? "");
                            MyReader = comm.ExecuteReader();
                            if (MyReader.HasRows)
                            {
                                // A second reader is needed because the outer reader is still open
                                // on the first connection, and one SqlConnection without MARS can
                                // serve only one open reader at a time.
                                SqlDataReader MyRd = null;
                                while (MyReader.Read())
                                {
                                    // Joins each Moeen to its AccCodeMoeenSub rows and their
                                    // AccCodeTabagheh rows to get R_Sh1 per R_CodeTabagheh. The
                                    // COLLATE Arabic_CI_AS clauses put both sides of each join
                                    // comparison under one collation, which SQL Server requires
                                    // when the joined columns are declared with different
                                    // collations.
                                    StrQuery = "SELECT AccCodeMoeen.R_Col, AccCodeMoeen.Moeen, AccCodeMoeenSub.R_CodeTabagheh, "+
                                               " AccCodeTabagheh.DescTabagheh, AccCodeTabagheh.R_Sh1 " +
                                               " FROM  AccCodeMoeen INNER JOIN " +
                                               " AccCodeMoeenSub ON AccCodeMoeen.R_Col = AccCodeMoeenSub.R_Col COLLATE Arabic_CI_AS AND " +
                                               " AccCodeMoeen.Moeen = AccCodeMoeenSub.R_Moeen COLLATE Arabic_CI_AS INNER JOIN " +
                                               " AccCodeTabagheh ON AccCodeMoeenSub.R_CodeTabagheh COLLATE Arabic_CI_AS = AccCodeTabagheh.Tabagheh " +

                                               " Where AccCodeMoeen.R_Col = @Col" +
                                               " And AccCodeMoeen.Moeen = @Moeen";
                                    // Clears all eight fragments before rebuilding them, so codes
                                    // found on an earlier call cannot carry over into this one's
                                    // OR lists.
                                    StrCodeTSh1 = "";
                                    StrCodeTSh2 = "";
                                    StrCodeTSh3 = "";
                                    StrCodeTSh4 = "";

                                    StrCodeTSh1ForNew = "";
                                    StrCodeTSh2ForNew = "";
                                    StrCodeTSh3ForNew = "";
                                    StrCodeTSh4ForNew = "";

                                    try
                                    {
                                        // Opens a separate connection for the join while the first
                                        // reader stays open; Conn is reassigned here, so the
                                        // finally block below acts on this inner connection.
                                        using (Conn = new SqlConnection(VarPublic.StrConnection))
                                        {
                                            Conn.Open();
                                            using (SqlCommand Myco = new SqlCommand(StrQuery, Conn))
                                            {
                                                Myco.Parameters.AddWithValue("@Col", VarPublic.StrSelect04 ?? "");
                                                // Like the existence check above, this join matches
                                                // StrSelect05 exactly as the caller supplied it.
                                                Myco.Parameters.AddWithValue("@Moeen", VarPublic.StrSelect05 ?? "");
                                                // Each joined row adds its R_CodeTabagheh to the
                                                // fragment of its group, chosen by comparing R_Sh1
                                                // with four literal labels.
                                                MyRd = Myco.ExecuteReader();
                                                if (MyRd.HasRows)
                                                {
                                                    while (MyRd.Read())
                                                    {
                                                        // The first code of a group opens the fragment with
                                                        // " Where (" and later codes add " OR ". With codes
                                                        // A and B in the first group, StrCodeTSh1 becomes "
                                                        // Where (R_CodeTabagheh = 'A' OR R_CodeTabagheh =
                                                        // 'B'" and the closing parenthesis is added after
                                                        // the loop.
                                                        if (MyRd["R_Sh1"].ToString() == "شناور 1")
                                                        {
                                                            if (StrCodeTSh1 == "")
                                                            {
                                                                StrCodeTSh1 = " Where (R_CodeTabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                                StrCodeTSh1ForNew=" Where (Tabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                            }
                                                            else
                                                            {
                                                                StrCodeTSh1 = StrCodeTSh1 + " OR R_CodeTabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                                StrCodeTSh1ForNew = StrCodeTSh1ForNew + " OR Tabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                            }
                                                        }
                                                       
                                                        if (MyRd["R_Sh1"].ToString() == "شناور 2")
                                                        {
                                                            if (StrCodeTSh2 == "")
                                                            {
                                                                StrCodeTSh2 = " Where (R_CodeTabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                                StrCodeTSh2ForNew = " Where (Tabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                            } 
                                                            else
                                                            {
                                                                StrCodeTSh2 = StrCodeTSh2 + " OR R_CodeTabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                                StrCodeTSh2ForNew = StrCodeTSh2ForNew + " OR Tabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                            }
                                                        }

                                                        if (MyRd["R_Sh1"].ToString() == "شناور 3")
                                                        {
                                                            if (StrCodeTSh3 == "")
                                                            {
                                                                StrCodeTSh3 = " Where (R_CodeTabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'"; 
                                                                StrCodeTSh3ForNew = " Where (Tabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                            }
                                                            else
                                                            {
                                                                StrCodeTSh3 = StrCodeTSh3 + " OR R_CodeTabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                                StrCodeTSh3ForNew = StrCodeTSh3ForNew + " OR Tabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                            }
                                                        }
                                                        
                                                        // The fourth group is recognised under two spellings
                                                        // of its label that differ in one letter form, so
                                                        // rows stored with either spelling land in
                                                        // StrCodeTSh4.
                                                        if (MyRd["R_Sh1"].ToString() == "مراکز" || MyRd["R_Sh1"].ToString() == "مراكز")
                                                        {
                                                            if (StrCodeTSh4 == "")
                                                            {
                                                                StrCodeTSh4 = " Where (R_CodeTabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                                StrCodeTSh4ForNew = " Where (Tabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                            }
                                                            else
                                                            {
                                                                StrCodeTSh4 = StrCodeTSh4 + " OR R_CodeTabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                                StrCodeTSh4ForNew = StrCodeTSh4ForNew + " OR Tabagheh = '" + MyRd["R_CodeTabagheh"].ToString() + "'";
                                                            }
                                                        }
                                                    }
                                                    // Closes the parenthesis only for fragments that
                                                    // were opened; a group with no rows stays an empty
                                                    // string, which the checks here rely on.
                                                    if (StrCodeTSh1 != "")
                                                    {
                                                        StrCodeTSh1 += ")";
                                                    }
                                                    if (StrCodeTSh2 != "")
                                                    {
                                                        StrCodeTSh2 += ")";
                                                    }
                                                    if (StrCodeTSh3 != "")
                                                    {
                                                        StrCodeTSh3 += ")";
                                                    }
                                                    if (StrCodeTSh4 != "")
                                                    {
                                                        StrCodeTSh4 += ")";
                                                    }

                                                    if (StrCodeTSh1ForNew != "") StrCodeTSh1ForNew += ")";
                                                    if (StrCodeTSh2ForNew != "") StrCodeTSh2ForNew += ")";
                                                    if (StrCodeTSh3ForNew != "") StrCodeTSh3ForNew += ")";
                                                    if (StrCodeTSh4ForNew != "") StrCodeTSh4ForNew += ")";
                                                // Returns after processing the join for the first
                                                // row of the outer reader; the finally block still
                                                // closes the connection and the outer reader. When
                                                // the join has no rows, control falls through and
                                                // the loop reads the next outer row.
                                                return;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // Rethrows so a SqlException from the join reaches the
                                        // outer catch and its message dialogs; other exception
                                        // types leave the method.
                                        throw;
                                    }
                                }
                            }
                            else
                            {
                                // No AccCodeMoeen row matches the pair: a modal warning is shown
                                // and the StrCodeTSh fields keep whatever they held before this
                                // call.
                                FrmMessage FrmMes = new FrmMessage();
                                FrmMes.lblMessage.Text = "کد وارد شده صحیح نمی باشد";
                                FrmMes.imgEkhtar.Visible = true;
                                FrmMes.btnOk.Visible = true;
                                FrmMes.ShowDialog();
                                return;
                            }
                        }
                    }
                }
                catch (SqlException ex)
                {
                    // On a database error the user sees the warning dialog first and then a
                    // MessageBox with the raw SqlException text.
                    FrmMessage FrmMes = new FrmMessage();
                    FrmMes.lblMessage.Text = "اشکالی در یافتن کد وجود دارد، دوباره سعی نمایید";
                    FrmMes.imgEkhtar.Visible = true;
                    FrmMes.btnOk.Visible = true;
                    FrmMes.ShowDialog();
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally { if (Conn != null) Conn.Close();
                        // The outer reader is closed after its connection; both checks guard
                        // against failures that happen before either was assigned.
                        if (MyReader != null)
                            MyReader.Close();
                }
            }
        }

        /// <summary>
        /// Lists the AccCodeTafsili rows under both the Col code in StrSelect04 and the Moeen code
        /// in StrSelect05, optionally narrowed by the search text over Tafsili and
        /// DescriptionTafsili. Columns 0 and 3 stay visible, matching the indexes
        /// GridView_DoubleClick reads for mode 3.
        /// </summary>
        private void FillTafsili()
        {
            SqlConnection Cnn = new SqlConnection();
            Cnn.ConnectionString = VarPublic.StrConnection;
            Cnn.Open();
            SqlCommand Cmd = new SqlCommand();

            string StrQuery = "";
            string StrWhare = "";
            StrWhare = " Where R_Col = @Col And R_Moeen = @Moeen";
            if (txtSearch.Text != "")
                StrWhare += " And (Tafsili Like N'%' + @Search + N'%' OR DescriptionTafsili Like N'%' + @Search + N'%')";

            StrQuery = "Select * From dbo.AccCodeTafsili " + StrWhare + " Order By Tafsili";
            Cmd = new SqlCommand(StrQuery, Cnn);
            Cmd.Parameters.AddWithValue("@Col", VarPublic.StrSelect04 ?? "");
            Cmd.Parameters.AddWithValue("@Moeen", VarPublic.StrSelect05 ?? "");
            Cmd.Parameters.AddWithValue("@Search", txtSearch.Text);
            SqlDataAdapter MyAdapter = new SqlDataAdapter();
            DataTable MyTable = new DataTable();
            MyAdapter.SelectCommand = Cmd;
            MyAdapter.Fill(MyTable);
            BindingSource MyBind = new BindingSource();
            MyBind.DataSource = MyTable;
            GridView.DataSource = MyBind;

            int CC = GridView.ColumnCount;
            for (int i = 0; i < CC; i++)
            {
                if (i != 0 && i != 3)
                    GridView.Columns[i].Visible = false;
            }
            GridView.Columns[0].HeaderText = "تفصیلی";
            GridView.Columns[3].HeaderText = "شرح تفصیلی";

            GridView.Columns[0].Width = 100;
            GridView.Columns[3].Width = 500;
            Cnn.Close();
        }

        /// <summary>
        /// Same pattern one level deeper: AccCodeJoze rows must match StrSelect04, StrSelect05 and
        /// StrSelect06 as R_Col, R_Moeen and R_Tafsili. Columns 0 and 4 stay visible and are read
        /// back by GridView_DoubleClick for mode 4.
        /// </summary>
        private void FillJoze()
        {
            SqlConnection Cnn = new SqlConnection();
            Cnn.ConnectionString = VarPublic.StrConnection;
            Cnn.Open();
            SqlCommand Cmd = new SqlCommand();

            string StrQuery = "";
            string StrWhare = "";
            StrWhare = " Where R_Col = @Col And R_Moeen = @Moeen And R_Tafsili = @Tafsili";
            if (txtSearch.Text != "")
                StrWhare += " And (Joze Like N'%' + @Search + N'%' OR DescriptionJoze Like N'%' + @Search + N'%')";

            StrQuery = "Select * From dbo.AccCodeJoze " + StrWhare + " Order By Joze";
            Cmd = new SqlCommand(StrQuery, Cnn);
            Cmd.Parameters.AddWithValue("@Col", VarPublic.StrSelect04 ?? "");
            Cmd.Parameters.AddWithValue("@Moeen", VarPublic.StrSelect05 ?? "");
            Cmd.Parameters.AddWithValue("@Tafsili", VarPublic.StrSelect06 ?? "");
            Cmd.Parameters.AddWithValue("@Search", txtSearch.Text);
            SqlDataAdapter MyAdapter = new SqlDataAdapter();
            DataTable MyTable = new DataTable();
            MyAdapter.SelectCommand = Cmd;
            MyAdapter.Fill(MyTable);
            BindingSource MyBind = new BindingSource();
            MyBind.DataSource = MyTable;
            GridView.DataSource = MyBind;

            int CC = GridView.ColumnCount;
            for (int i = 0; i < CC; i++)
            {
                if (i != 0 && i != 4)
                    GridView.Columns[i].Visible = false;
            }
            GridView.Columns[0].HeaderText = "جزء";
            GridView.Columns[4].HeaderText = "شرح جزء";

            GridView.Columns[0].Width = 100;
            GridView.Columns[4].Width = 500;
            Cnn.Close();
        }

        /// <summary>
        /// Fills GridTabgheh with the AccCodeMoeenSub rows of the Col and Moeen pair in StrSelect04
        /// and StrSelect05, limited to the R_CodeTabagheh values of the group that matches the
        /// mode. Used by Load for modes 5 to 8 when StrSelect04 is not "All"; the grid keeps
        /// R_CodeTabagheh, which FillShenavar and GridView_DoubleClick read by name.
        /// </summary>
        private void FillTabagheh()
        {
            // This must run before StrWhare is built, because it refreshes the StrCodeTSh fields,
            // which are read on the next lines.
            SelectCodeMoeen(VarPublic.StrSelect05);
            SqlConnection Cnn = new SqlConnection();
            Cnn.ConnectionString = VarPublic.StrConnection;
            Cnn.Open();
            SqlCommand Cmd = new SqlCommand();

            string StrQuery = "";
            string StrWhare = "";
            // Mode 6 takes the second group's fragment, 7 the third, 8 the fourth, and any other
            // mode, in practice 5, the first.
            StrWhare = VarPublic.CallFormCodeAcc == 6 ? StrCodeTSh2 : VarPublic.CallFormCodeAcc == 7 ? StrCodeTSh3 :
                VarPublic.CallFormCodeAcc == 8 ? StrCodeTSh4 : StrCodeTSh1;
            // The Col and Moeen conditions begin with And, so they extend the " Where (" clause
            // opened by the chosen fragment.
            StrWhare = StrWhare + " And (AccCodeMoeen.R_Col = @Col) And (AccCodeMoeen.Moeen = @Moeen)";

            // The fragment is inserted as raw SQL text after the join, which is why it was built
            // with the full column name R_CodeTabagheh rather than as parameters.
            StrQuery = "SELECT AccCodeMoeen.R_Col, AccCodeMoeen.Moeen, AccCodeMoeen.DescriptionMoeen, AccCodeMoeenSub.R_CodeTabagheh, "+
                " AccCodeMoeenSub.R_NameTabagheh FROM AccCodeMoeen INNER JOIN "+
                  " AccCodeMoeenSub ON AccCodeMoeen.R_Col = AccCodeMoeenSub.R_Col AND dbo.AccCodeMoeen.Moeen = dbo.AccCodeMoeenSub.R_Moeen" 
                  +StrWhare;
            Cmd = new SqlCommand(StrQuery, Cnn);
            Cmd.Parameters.AddWithValue("@Col", VarPublic.StrSelect04 ?? "");
            Cmd.Parameters.AddWithValue("@Moeen", VarPublic.StrSelect05 ?? "");
            SqlDataAdapter MyAdapter = new SqlDataAdapter();
            DataTable MyTable = new DataTable();
            MyAdapter.SelectCommand = Cmd;
            MyAdapter.Fill(MyTable);
            BindingSource MyBind = new BindingSource();
            MyBind.DataSource = MyTable;
            GridTabgheh.DataSource = MyBind;

            // Columns are addressed by name here because the joined query's column order is fixed
            // by the SELECT list rather than by a table definition.
            GridTabgheh.Columns["R_Col"].Visible = false;
            GridTabgheh.Columns["Moeen"].Visible = false;
            GridTabgheh.Columns["DescriptionMoeen"].Visible = false;
            GridTabgheh.Columns["R_CodeTabagheh"].HeaderText = "کد";
            GridTabgheh.Columns["R_NameTabagheh"].HeaderText = "شرح طبقه";

            GridTabgheh.Columns["R_CodeTabagheh"].Width = 50;
            GridTabgheh.Columns["R_NameTabagheh"].Width = 180;

            Cnn.Close();
        }

        /// <summary>
        /// Used when StrSelect04 is "All": lists AccCodeTabagheh directly, ordered by Tabagheh. In
        /// this mode StrSelect05 carries an R_Sh1 label rather than a Moeen code; an empty value
        /// lists every Tabagheh, any other value only those with that R_Sh1.
        /// </summary>
        private void FillTabaghehAll()
        {
            SqlConnection Cnn = new SqlConnection();
            Cnn.ConnectionString = VarPublic.StrConnection;
            Cnn.Open();
            SqlCommand Cmd = new SqlCommand();
            string StrQuery = "";

            // A null StrSelect05 is not equal to "", so it takes the filtered branch with @Sh1 set
            // to "" and returns only rows whose R_Sh1 is an empty string.
            if (VarPublic.StrSelect05 == "")
                StrQuery = "Select * From AccCodeTabagheh Order By Tabagheh";
            else StrQuery = "Select * From AccCodeTabagheh Where R_Sh1 = @Sh1 Order By Tabagheh";


            Cmd = new SqlCommand(StrQuery, Cnn);
            Cmd.Parameters.AddWithValue("@Sh1", VarPublic.StrSelect05 ?? "");
            SqlDataAdapter MyAdapter = new SqlDataAdapter();
            DataTable MyTable = new DataTable();
            MyAdapter.SelectCommand = Cmd;
            MyAdapter.Fill(MyTable);
            BindingSource MyBind = new BindingSource();
            MyBind.DataSource = MyTable;
            GridTabgheh.DataSource = MyBind;

            // Shows columns 0 to 2; the columns named Tabagheh and R_Sh1 must still exist, hidden
            // or not, since FillShenavarAll and GridView_DoubleClick read them by name.
            int CC = GridTabgheh.ColumnCount;
            for (int i = 0; i < CC; i++)
            {
                if(i != 0 && i != 1 && i != 2)
                    GridTabgheh.Columns[i].Visible = false;
            }
            GridTabgheh.Columns[0].HeaderText = "کد";
            GridTabgheh.Columns[1].HeaderText = "شرح طبقه";
            GridTabgheh.Columns[2].HeaderText = "شناور";

            GridTabgheh.Columns[0].Width = 40;
            GridTabgheh.Columns[1].Width = 130;
            GridTabgheh.Columns[2].Width = 60;

            Cnn.Close();
        }

        /// <summary>
        /// Fills GridView with the codes belonging to the Tabagheh selected in GridTabgheh,
        /// choosing the table from the mode: 5 AccCodeShOne, 6 AccCodeShTwo, 7 AccCodeShThree, 8
        /// AccCodeMarkaz. Each branch also picks the code and description columns the search text
        /// is matched against; columns 0 and 1 are shown and read back by GridView_DoubleClick.
        /// </summary>
        private void FillShenavar()
        {
            SqlConnection Cnn = new SqlConnection();
            Cnn.ConnectionString = VarPublic.StrConnection;
            Cnn.Open();
            SqlCommand Cmd = new SqlCommand();

            string StrQuery = "";
            string StrWhare = "";
            string StrCodeTabagheh = "";
            if (VarPublic.CallFormCodeAcc == 5)
            {
                // GridTabgheh.CurrentRow must be set here; both callers check that GridTabgheh has
                // rows before calling.
                StrCodeTabagheh = GridTabgheh.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
                StrWhare = " Where R_CodeTabagheh = @CodeTabagheh";
                if (txtSearch.Text != "")
                    StrWhare += " And (JozeOne Like N'%' + @Search + N'%' OR DescriptionJozeOne Like N'%' + @Search + N'%')";

                StrQuery = "Select * From AccCodeShOne " + StrWhare + " Order By JozeOne";
            }
            if (VarPublic.CallFormCodeAcc == 6)
            {
                StrCodeTabagheh = GridTabgheh.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
                StrWhare = " Where R_CodeTabagheh = @CodeTabagheh";
                if (txtSearch.Text != "")
                    StrWhare += " And (JozeTwo Like N'%' + @Search + N'%' OR DescriptionJozeTwo Like N'%' + @Search + N'%')";

                StrQuery = "Select * From AccCodeShTwo " + StrWhare + " Order By JozeTwo";
            }
            if (VarPublic.CallFormCodeAcc == 7)
            {
                StrCodeTabagheh = GridTabgheh.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
                StrWhare = " Where R_CodeTabagheh = @CodeTabagheh";
                if (txtSearch.Text != "")
                    StrWhare += " And (JozeThree Like N'%' + @Search + N'%' OR DescriptionJozeThree Like N'%' + @Search + N'%')";

                StrQuery = "Select * From AccCodeShThree " + StrWhare + " Order By JozeThree";
            }
            if (VarPublic.CallFormCodeAcc == 8)
            {
                StrCodeTabagheh = GridTabgheh.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
                StrWhare = " Where R_CodeTabagheh = @CodeTabagheh";
                if (txtSearch.Text != "")
                    StrWhare += " And (Markaz Like N'%' + @Search + N'%' OR DescriptionMarkaz Like N'%' + @Search + N'%')";

                StrQuery = "Select * From AccCodeMarkaz " + StrWhare + " Order By Markaz";
            }

            // Only modes 5 to 8 set StrQuery; GridTabgheh is hidden in modes 1 to 4 by ViewGrids
            // and txtSearch_KeyDown tests the mode, so other modes do not reach this point.
            Cmd = new SqlCommand(StrQuery, Cnn);
            Cmd.Parameters.AddWithValue("@CodeTabagheh", StrCodeTabagheh);
            Cmd.Parameters.AddWithValue("@Search", txtSearch.Text);
            SqlDataAdapter MyAdapter = new SqlDataAdapter();
            DataTable MyTable = new DataTable();
            MyAdapter.SelectCommand = Cmd;
            MyAdapter.Fill(MyTable);
            BindingSource MyBind = new BindingSource();
            MyBind.DataSource = MyTable;
            GridView.DataSource = MyBind;

            int CC = GridView.ColumnCount;
            for (int i = 0; i < CC; i++)
            {
                if(i != 0 && i != 1)
                    GridView.Columns[i].Visible = false;
            }
            GridView.Columns[0].HeaderText = "کد";
            GridView.Columns[1].HeaderText = "شرح کد";

            GridView.Columns[0].Width = 70;
            GridView.Columns[1].Width = 300;

            Cnn.Close();
        }

        /// <summary>
        /// "All" counterpart of FillShenavar: the table is chosen from the R_Sh1 text of the
        /// current GridTabgheh row instead of from the mode, and the Tabagheh column of that row is
        /// the code to match. So one form can list codes from any of the four tables, depending on
        /// which Tabagheh row was clicked.
        /// </summary>
        private void FillShenavarAll()
        {
            SqlConnection Cnn = new SqlConnection();
            Cnn.ConnectionString = VarPublic.StrConnection;
            Cnn.Open();
            SqlCommand Cmd = new SqlCommand();

            string StrQuery = "";
            string StrWhare = "";
            // The R_CodeTabagheh condition is shared by all four tables; each branch appends only
            // its own search clause.
            StrWhare = " Where R_CodeTabagheh = @CodeTabagheh";
            if (GridTabgheh.CurrentRow.Cells["R_Sh1"].Value.ToString() == "شناور 1")
            {
                if (txtSearch.Text != "")
                    StrWhare += " And (JozeOne Like N'%' + @Search + N'%' OR DescriptionJozeOne Like N'%' + @Search + N'%')";

                StrQuery = "Select * From AccCodeShOne " + StrWhare + " Order By JozeOne";
            }
            if (GridTabgheh.CurrentRow.Cells["R_Sh1"].Value.ToString() == "شناور 2")
            {
                if (txtSearch.Text != "")
                    StrWhare += " And (JozeTwo Like N'%' + @Search + N'%' OR DescriptionJozeTwo Like N'%' + @Search + N'%')";

                StrQuery = "Select * From dbo.AccCodeShTwo " + StrWhare + " Order By JozeTwo";
            }
            if (GridTabgheh.CurrentRow.Cells["R_Sh1"].Value.ToString() == "شناور 3")
            {
                if (txtSearch.Text != "")
                    StrWhare += " And (JozeThree Like N'%' + @Search + N'%' OR DescriptionJozeThree Like N'%' + @Search + N'%')";

                StrQuery = "Select * From dbo.AccCodeShThree " + StrWhare + " Order By JozeThree";
            }
            // Both spellings of the fourth label lead to AccCodeMarkaz, matching the check in
            // SelectCodeMoeen.
            if (GridTabgheh.CurrentRow.Cells["R_Sh1"].Value.ToString() == "مراکز" || GridTabgheh.CurrentRow.Cells["R_Sh1"].Value.ToString() == "مراكز")
            {
                if (txtSearch.Text != "")
                    StrWhare += " And (Markaz Like N'%' + @Search + N'%' OR DescriptionMarkaz Like N'%' + @Search + N'%')";

                StrQuery = "Select * From dbo.AccCodeMarkaz " + StrWhare + " Order By Markaz";
            }

            Cmd = new SqlCommand(StrQuery, Cnn);
            // Here the Tabagheh code comes from the column named Tabagheh, since FillTabaghehAll
            // binds AccCodeTabagheh rows rather than the AccCodeMoeenSub join.
            Cmd.Parameters.AddWithValue("@CodeTabagheh", GridTabgheh.CurrentRow.Cells["Tabagheh"].Value.ToString());
            Cmd.Parameters.AddWithValue("@Search", txtSearch.Text);
            SqlDataAdapter MyAdapter = new SqlDataAdapter();
            DataTable MyTable = new DataTable();
            MyAdapter.SelectCommand = Cmd;
            MyAdapter.Fill(MyTable);
            BindingSource MyBind = new BindingSource();
            MyBind.DataSource = MyTable;
            GridView.DataSource = MyBind;

            int CC = GridView.ColumnCount;
            for (int i = 0; i < CC; i++)
            {
                if (i != 0 && i != 1)
                    GridView.Columns[i].Visible = false;
            }
            GridView.Columns[0].HeaderText = "کد";
            GridView.Columns[1].HeaderText = "شرح کد";

            GridView.Columns[0].Width = 70;
            GridView.Columns[1].Width = 300;

            Cnn.Close();
        }

        /// <summary>
        /// Chooses what to load from VarPublic.CallFormCodeAcc, set by the caller before showing
        /// the form. Modes 1 to 4 use one widened grid; modes 5 to 8 fill GridTabgheh first and
        /// leave GridView empty until a Tabagheh row is clicked. Any other mode loads nothing.
        /// </summary>
        private void FrmSelectCodeAcc_Load(object sender, EventArgs e)
        {
            if (VarPublic.CallFormCodeAcc == 1)
            {
                ViewGrids();
                FillCol();
            }
            if (VarPublic.CallFormCodeAcc == 2)
            {
                ViewGrids();
                FillMoeen();
            }
            if (VarPublic.CallFormCodeAcc == 3)
            {
                ViewGrids();
                FillTafsili();
            }
            if (VarPublic.CallFormCodeAcc == 4)
            {
                ViewGrids();
                FillJoze();
            }
            if (VarPublic.CallFormCodeAcc == 5 || VarPublic.CallFormCodeAcc == 6 ||
                VarPublic.CallFormCodeAcc == 7 || VarPublic.CallFormCodeAcc == 8)
            {
                // "All" in StrSelect04 switches to the full AccCodeTabagheh list, skipping the Col
                // and Moeen lookup in SelectCodeMoeen.
                if (VarPublic.StrSelect04 == "All")
                    FillTabaghehAll();
                else FillTabagheh();
            }
        }

        /// <summary>
        /// Writes the selected row back to VarPublic and closes the form. StrSelect01 always gets
        /// column 0 and StrSelect02 gets the description column each Fill method left visible (1,
        /// 2, 3, 4, or 1 for modes 5 to 8). Modes 5 to 8 also store the Tabagheh code in
        /// StrSelect03, read from GridTabgheh's current row.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // Without a current row nothing is recorded and the form stays open.
            if (GridView.CurrentRow == null) return;
            if (VarPublic.CallFormCodeAcc == 1)
            {
                VarPublic.StrSelect01 = GridView.CurrentRow.Cells[0].Value.ToString();
                VarPublic.StrSelect02 = GridView.CurrentRow.Cells[1].Value.ToString();
            }
            if (VarPublic.CallFormCodeAcc == 2)
            {
                VarPublic.StrSelect01 = GridView.CurrentRow.Cells[0].Value.ToString();
                VarPublic.StrSelect02 = GridView.CurrentRow.Cells[2].Value.ToString();
            }
            if (VarPublic.CallFormCodeAcc == 3)
            {
                VarPublic.StrSelect01 = GridView.CurrentRow.Cells[0].Value.ToString();
                VarPublic.StrSelect02 = GridView.CurrentRow.Cells[3].Value.ToString();
            }
            if (VarPublic.CallFormCodeAcc == 4)
            {
                VarPublic.StrSelect01 = GridView.CurrentRow.Cells[0].Value.ToString();
                VarPublic.StrSelect02 = GridView.CurrentRow.Cells[4].Value.ToString();
            }

            if (VarPublic.CallFormCodeAcc == 5)
            {
                VarPublic.StrSelect01 = GridView.CurrentRow.Cells[0].Value.ToString();
                VarPublic.StrSelect02 = GridView.CurrentRow.Cells[1].Value.ToString();
                // In "All" mode GridTabgheh holds AccCodeTabagheh rows, so the code is in Tabagheh
                // and the row's R_Sh1 label overwrites StrSelect05; otherwise the joined rows hold
                // it in R_CodeTabagheh and StrSelect05 keeps the Moeen code.
                if (VarPublic.StrSelect04 == "All")
                {
                    VarPublic.StrSelect03 = GridTabgheh.CurrentRow.Cells["Tabagheh"].Value.ToString();
                    VarPublic.StrSelect05 = GridTabgheh.CurrentRow.Cells["R_Sh1"].Value.ToString();
                }
                else
                    VarPublic.StrSelect03 = GridTabgheh.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
            }
            if (VarPublic.CallFormCodeAcc == 6)
            {
                VarPublic.StrSelect01 = GridView.CurrentRow.Cells[0].Value.ToString();
                VarPublic.StrSelect02 = GridView.CurrentRow.Cells[1].Value.ToString();
                if (VarPublic.StrSelect04 == "All")
                {
                    VarPublic.StrSelect03 = GridTabgheh.CurrentRow.Cells["Tabagheh"].Value.ToString();
                    VarPublic.StrSelect05 = GridTabgheh.CurrentRow.Cells["R_Sh1"].Value.ToString();
                }
                else
                    VarPublic.StrSelect03 = GridTabgheh.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
            }
            if (VarPublic.CallFormCodeAcc == 7)
            {
                VarPublic.StrSelect01 = GridView.CurrentRow.Cells[0].Value.ToString();
                VarPublic.StrSelect02 = GridView.CurrentRow.Cells[1].Value.ToString();
                if (VarPublic.StrSelect04 == "All")
                {
                    VarPublic.StrSelect03 = GridTabgheh.CurrentRow.Cells["Tabagheh"].Value.ToString();
                    VarPublic.StrSelect05 = GridTabgheh.CurrentRow.Cells["R_Sh1"].Value.ToString();
                }
                else
                    VarPublic.StrSelect03 = GridTabgheh.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
            }
            if (VarPublic.CallFormCodeAcc == 8)
            {
                VarPublic.StrSelect01 = GridView.CurrentRow.Cells[0].Value.ToString();
                VarPublic.StrSelect02 = GridView.CurrentRow.Cells[1].Value.ToString();
                if (VarPublic.StrSelect04 == "All")
                {
                    VarPublic.StrSelect03 = GridTabgheh.CurrentRow.Cells["Tabagheh"].Value.ToString();
                    VarPublic.StrSelect05 = GridTabgheh.CurrentRow.Cells["R_Sh1"].Value.ToString();
                }
                else
                    VarPublic.StrSelect03 = GridTabgheh.CurrentRow.Cells["R_CodeTabagheh"].Value.ToString();
            }
            
            // Closing always follows, so the caller reads StrSelect01 and the rest after the form
            // closes; which fields changed depends on the mode.
            Close();
        }

        /// <summary>
        /// Clicking a Tabagheh row reloads GridView with its codes, using the same "All" switch as
        /// Load; an empty grid skips the reload because both Fill methods read
        /// GridTabgheh.CurrentRow. Focus returns to txtSearch so the user can type a filter at
        /// once.
        /// </summary>
        private void GridTabgheh_Click(object sender, EventArgs e)
        {
            if (GridTabgheh.RowCount > 0)
            {
                if (VarPublic.StrSelect04 == "All")
                    FillShenavarAll();
                else FillShenavar();
            }
            txtSearch.Focus();
        }

        /// <summary>
        /// Enter reruns the Fill method of the current mode, which reads txtSearch.Text, so the
        /// grid shows only matching rows; clearing the box and pressing Enter lists all rows again.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if(VarPublic.CallFormCodeAcc==1)
                    FillCol();
                if (VarPublic.CallFormCodeAcc == 2)
                    FillMoeen();
                if (VarPublic.CallFormCodeAcc == 3)
                    FillTafsili();
                if (VarPublic.CallFormCodeAcc == 4)
                    FillJoze();
                // Modes 5 to 8 refilter only when GridTabgheh has rows, because the refill needs
                // its current row for the Tabagheh code.
                if ((VarPublic.CallFormCodeAcc == 5 || VarPublic.CallFormCodeAcc == 6 ||
                VarPublic.CallFormCodeAcc == 7 || VarPublic.CallFormCodeAcc == 8) && GridTabgheh.RowCount > 0)
                {
                    if (VarPublic.StrSelect04 == "All")
                        FillShenavarAll();
                    else FillShenavar();
                }
            }

            // Up or Down moves focus into the result grid, so the user can go from typing to
            // choosing a row without the mouse.
            if (e.KeyCode == Keys.Down) GridView.Focus();
            if (e.KeyCode == Keys.Up) GridView.Focus();
        }

        /// <summary>
        /// Enter in the grid selects the current row exactly like a double-click, closing the form
        /// with the same VarPublic values.
        /// </summary>
        private void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GridView_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Focus returns to the search box whenever the form is activated.
        /// </summary>
        private void FrmSelectCodeAcc_Activated(object sender, EventArgs e)
        {
            txtSearch.Focus();
        }
    }
}
