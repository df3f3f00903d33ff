/*
 * Fills the form's DevComponents grids from SQL Server. Each fill method opens a connection from
 * VarPublic.StrConnection, loads a query result into a DataTable through a SqlDataAdapter, binds
 * it through a BindingSource, then sets headers, widths, visibility and number formats by column
 * name. The category grid feeds the two service-list loaders: both read the category name from
 * GridDasteh.CurrentRow, so that grid must be filled and have a current row before either runs.
 * Both loaders rebuild the same GridList. The totals grid is keyed by the integer typed in
 * IdSefaresh, and all methods share the form-level con field.
 */
#region
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.Http;
using System.Windows.Forms;
using Atf.UI;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;
using StiOptions = Stimulsoft.Report.StiOptions;

#endregion

namespace BrameZa
{
	public partial class FrmLaundryFactor : Form
	{
		private SuperTabControl superTabControl1;
		private SuperTabControlPanel superTabControlPanel1;
		private SuperTabItem superTabItem1;
		private GroupPanel groupPanel1;
		private SuperTabControl superTabControl2;
		private SuperTabControlPanel superTabControlPanel3;
		private DataGridViewX GridFactorRiz;
		private SuperTabItem superTabItem3;
		private SuperTabControlPanel superTabControlPanel2;
		private DataGridViewX GridFactorTotal;
		private SuperTabItem superTabItem2;
		private SuperTabControlPanel superTabControlPanel4;
		private SuperTabItem superTabItem4;
		private GroupPanel grpInfo;
		private TextBoxX TimeFactor;
		private TextBoxX NumberFactor;
		private TextBoxX DateFactor;
		private TextBoxX IdSefaresh;
		private TextBoxX NameMoshtari;
		private TextBoxX CodeMoshtari;
		private TextBoxX MobileMoshtari;
		private TextBoxX TelMoshtari;
		private TextBoxX DescFactor;
		private TextBoxX AddressMoshtari;
		private LabelX labelX5;
		private LabelX labelX9;
		private LabelX labelX4;
		private LabelX labelX8;
		private LabelX labelX3;
		private LabelX labelX7;
		private LabelX labelX2;
		private ButtonX btnSelectMoshtarak;
		private ButtonX btnErase;
		private ButtonX btnSaveMoshtarak;
		private ButtonX btnEsterak;
		private DataGridViewX GridDesc;
		private DataGridViewX GridColor;
		private DataGridViewX GridList;
		private DataGridViewX GridDasteh;
		private TextBoxX txtSearchByName;
		private GroupPanel pnlButton;
		private ButtonX btnSave;
		private ButtonX btnSaveToPrint;
		private ButtonX btnNew;
		private ButtonX btnHamzaman;
		private DataGridViewX GridViewFactor;
		private GroupPanel grpCur;
		private LabelX labelX14;
		private LabelX labelX15;
		private TextBoxX txtCurFactorGhabli;
		private TextBoxX FactorCurMandeh;
		private TextBoxX txtSumTedad;
		private LabelX lblSmsOn;
		private SuperTabControlPanel superTabControlPanel5;
		private SuperTabItem superTabItem5;
		private DataGridViewX GridFactorMoshtari;
		private GroupPanel groupPanel3;
		private ButtonX btnCancel;
		private TextBoxX txtSearch;
		private ButtonX btnPrint;
		private PanelEx pnlKhadamat;
		private LabelX labelX6;
		private LabelX labelX1;
		private TextBoxX txtCurVahedAdd;
		private TextBoxX txtTedadAdd;
		private ButtonX btnHide;
		private ButtonX btnSaveTedad;
		private LabelX labelX25;
		private TextBoxX txtDarsadTakhfif;
		private TextBoxX txtCurTakhfif;
		private TextBoxX CurMaliyat;
		private TextBoxX CurSayerAdd;
		private LabelX labelX10;
		private LabelX labelX11;
		private ButtonX btnBedBes;
		private TextBoxX txtFactorCurPardakhti;
		private LabelX labelX12;
		private TextBoxX txtCurFactor;
		private LabelX labelX16;
		private TextBoxX FactorCurItems;
		private LabelX labelX17;
		private ButtonX btnRefresh;
		private DateTimeSelector txtDateTa;
		private LabelX labelX18;
		private DateTimeSelector txtDateAz;
		private LabelX labelX19;
		private TextBoxX txtSearchNum;
		private ButtonX btnNext;
		private ButtonX btnPrev;
		private System.Windows.Forms.Timer timerCaller;
		public DataGridViewX GridCaller;
		private DateTimeSelector txtDateTahvil;
		private ButtonX btnPrintLable;
		private ButtonX btnViewTahvil;
		private SuperTabControlPanel superTabControlPanel6;
		private SuperTabItem superTabItem6;
		private DataGridViewX GridList3;
		private TextBoxX txtSearch3;
		private DataGridViewX GridList2;
		private TextBoxX txtSearch2;
		private DataGridViewX GridList1;
		private TextBoxX txtSearch1;
		private DataGridViewX GridDesc1;
		private DataGridViewX GridColor1;
		private ComboBoxEx cmbDasteh3;
		private ComboBoxEx cmbShamel;
		private LabelX labelX20;
		private ComboBoxEx cmbDasteh1;
		private ComboBoxEx cmbDasteh2;
		private ButtonX btnTahvilTasviyeh;
		private PanelEx pnlTasviyeh;
		private LabelX lblNaghad;
		private LabelX lblPoz;
		private TextBoxX txtCurNaghadT;
		private TextBoxX txtCurPozT;
		private ButtonX btnHideTasviyeh;
		private ButtonX btnNaghad;
		private ButtonX btnTahvil;
		private ButtonX btnTasviyehPoz;
		private CheckBoxX chkTahvil;
		private ButtonX btnDelRadif;
		private ButtonX btnDelTasviyeh;
		private TextBoxX CurBed;
		private LabelX labelX21;
		private TextBoxX textBoxX2;
		private TextBoxX CurBes;
		private LabelX labelX22;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem mnuRezomeh;
		private ToolStripMenuItem mnuKhadamat;
		private CheckBoxX chkSms;
		private ToolStripMenuItem mnuVazeyat;
		private SuperTabControlPanel superTabControlPanel7;
		private DataGridViewX GridVazeyat;
		private SuperTabItem superTabItem7;
		private DataGridViewTextBoxColumn IdFactorSub;
		private DataGridViewTextBoxColumn R_IdFactor;
		private DataGridViewTextBoxColumn R_Num_Factor;
		private DataGridViewTextBoxColumn R_Date_Factor;
		private DataGridViewTextBoxColumn Radif;
		private DataGridViewTextBoxColumn R_Id_Khadamat;
		private DataGridViewTextBoxColumn NameKhadamat;
		private DataGridViewTextBoxColumn R_IdGroup;
		private DataGridViewTextBoxColumn NameGroup;
		private DataGridViewTextBoxColumn Tedad;
		private DataGridViewTextBoxColumn CurVahed;
		private DataGridViewTextBoxColumn CurTotal;
		private DataGridViewTextBoxColumn CurTakhfif;
		private DataGridViewTextBoxColumn TedadLabel;
		private DataGridViewTextBoxColumn TedadCover;
		private DataGridViewCheckBoxXColumn FlagAmadeh;
		private DataGridViewCheckBoxXColumn FlagPardakht;
		private DataGridViewTextBoxColumn CodePrivateBarcode;
		private DataGridViewTextBoxColumn DescColor;
		private DataGridViewTextBoxColumn DescRadif;
		private DataGridViewCheckBoxXColumn FlagDelRow;
		private DataGridViewCheckBoxXColumn FlagEditRow;
		private DataGridViewCheckBoxXColumn chkOnlyOneRow;
		private SuperTabControlPanel superTabControlPanel8;
		private SuperTabItem superTabItem8;
		private GroupPanel groupPanel2;
		private ButtonX btnFilterLebas;
		private DateTimeSelector txtDateLebasTa;
		private LabelX labelX23;
		private DateTimeSelector txtDateLebasAz;
		private LabelX labelX26;
		private TextBoxX txtSearchMoshtariCode;
		private TextBoxX txtSearchMoshtari;
		private DataGridViewX GridLebas;
		private TextBoxX txtSearchNameKar;
		private TextBoxX txtSearchCode;
		private DataGridViewTextBoxColumn Column10;
		private DataGridViewTextBoxColumn Column5;
		private DataGridViewTextBoxColumn Column4;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column8;
		private DataGridViewTextBoxColumn Column2;
		private DataGridViewTextBoxColumn Column9;
		private DataGridViewTextBoxColumn Column7;
		private DataGridViewTextBoxColumn Column3;
		private DataGridViewTextBoxColumn Column6;
		private TextBoxX txtTasvyehBaBarCode;
		private TextBoxX txtCurPoz;
		private TextBoxX txtCurNaghd;
		private LabelX labelX31;
		private LabelX labelX30;
		private CheckBoxX chkTahvilCode;

		/// <summary>
		/// Two-section custom numeric format: positives get group separators and negatives are
		/// wrapped in parentheses, so -1500 becomes "(1,500)". Zero uses the first section, and
		/// "#,#" has no required digit, so 0 formats as an empty string.
		/// </summary>
		private string fmt = "#,#;(#,#)";

		private double CurBedCalc = 0;
		private double CurBesCalc = 0;

		private bool FlagBedBesCalc = false;

		private bool FlagUseNumFirst = true;

		private bool FlagNewRecFactor = false;

		private bool FlagViewRec = false;
		private bool FlagRightClick = false;
		private int IdFactorLaundry = 0;
		private double MablaghGhableEdit = 0;

		private int nRow = 0;

		/// <summary>
		/// Shared by every fill method. Each one assigns a fresh SqlConnection here, so after a
		/// call the field refers to the connection that call opened and then closed or disposed.
		/// </summary>
		private SqlConnection con = null;
		private SqlDataReader rdr = null;

		private bool OnlinechkSendSMS = false;
		private bool OnlinechkSendInfoCompany = false;
		private bool OnlinechkDelPDF = false;
		private bool OnlinechkDelLink = false;
		private bool OnlinechkLink = false;
		private bool OnlinechkApplication = false;
		private bool OnlinelinkPicture = false;
		private string OnlinetxtDescSMS = "";
		private string OnlinetxtPath = "";
		private double OnlinetxtIdCompany = 0;

		private bool FlagNewRecAfterSabt = false;

		private double CodeMoshtarekPishfarz = 0;

		private bool FlagMaliyat = false;
		private double DarsadMaliyat = 0;
		private bool FlagTakhfifBadMaliyat = false;
		private bool FlagSayerNoMaliyat = false;
		private bool FlagSendToPrinter = false;
		private bool FlagCurDaryafti = false;
		private bool FlagBedBesSet = false;
		private bool FlagTakhfifKoli = false;
		private double ValTakhfifKoli = 0;
		private int ValTedadRoz = 0;
		private bool FlagControlPrintLabel = false;

		private bool FlagchkNetLock = false;
		private bool FlagchkCodeTahvil = false;
		private bool FlagchkSmsOn = false;
		private bool FlagchkSmsFactor = false;
		private bool FlagchkSmsEshterak = false;
		private bool FlagchkItemFactor = false;
		private bool FlagchkCurFactor = false;
		private bool FlagchkNameRes = false;
		private bool FlagchkSmsPeyk = false;
		private bool FlagchkDelFactor = false;
		private bool FlagchkEdit = false;
		private string StrtxtDescPeyk = "";
		private string StrtxtTimeAs = "";
		private string StrtxtTimeTa = "";
		private string StrBasetxtName = "";
		private string StrBasetxtWebSite = "";
		private string strBasetxtAddress = "";
		private string StrBasetxtMobile = "";
		private string StrBasetxtTel = "";
		private bool FlagPrintToPrinter = false;
		private bool FlagPrintToPrinterForPDF = false;

		private bool FlagNextOrPre = false;

		private IContainer components = null;


		/// <summary>
		/// Builds the controls declared above. Every fill method dereferences these grids and text
		/// boxes, so none of them can run before this returns.
		/// </summary>
		public FrmLaundryFactor()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Loads the category list into GridDasteh. The INNER JOIN with COUNT means a category
		/// appears only if at least one Laundry_Khadamat row points to it through
		/// CodeGroupKhadamat; categories with no services are dropped. Only categories whose
		/// chkRaked is 0 are included.
		/// </summary>
		private void FillGridDasteh()
		{
			con = new SqlConnection();
			con.ConnectionString = VarPublic.StrConnection;
			con.Open();
			SqlCommand cmd = new SqlCommand();
			string strQuery = "";
			// Olaviyat is in the GROUP BY only so the ORDER BY may use it. SQL Server rejects
			// ordering a grouped query by a column that is neither grouped nor aggregated.
			strQuery = "SELECT Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, COUNT(Laundry_Khadamat.idKhadamat) AS CountMenu " +
			           "FROM .Res_tblTypeMenu INNER JOIN  Laundry_Khadamat ON Res_tblTypeMenu.IdMenu = Laundry_Khadamat.CodeGroupKhadamat " +
			           " WHERE (Res_tblTypeMenu.chkRaked = 0) " + 
			           " GROUP BY Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, Res_tblTypeMenu.Olaviyat " +
			           " ORDER BY Res_tblTypeMenu.Olaviyat";
			cmd = new SqlCommand(strQuery, con);

			var Adapter = new SqlDataAdapter();
			var dt = new DataTable();
			Adapter.SelectCommand = cmd;
			Adapter.Fill(dt);
			var Source = new BindingSource();
			Source.DataSource = dt;
			// Row height is set on the template before binding, so the rows created by the binding
			// take it.
			GridDasteh.RowTemplate.Height = 25;
			GridDasteh.DataSource = Source;
			GridDasteh.Refresh();
			GridDasteh.Columns["TypeMenu"].HeaderText = "دسته بندی";
			GridDasteh.Columns["CountMenu"].HeaderText = "تعداد";
			GridDasteh.Columns["TypeMenu"].Width = 150;
			GridDasteh.Columns["CountMenu"].Width = 50;
			// IdMenu stays in the grid, hidden, so its value can still be read from the selected
			// row. CountMenu is loaded but hidden as well, leaving TypeMenu as the only visible
			// column.
			GridDasteh.Columns["IdMenu"].Visible = false;
			GridDasteh.Columns["CountMenu"].Visible = false;

			con.Close();
		}

		/// <summary>
		/// Fills GridColor with the DescItem values of tbl_Item rows whose ItemFound is 51, sorted
		/// alphabetically. This is a single-column lookup list.
		/// </summary>
		private void FillGridColor()
		{
			con = new SqlConnection();
			con.ConnectionString = VarPublic.StrConnection;
			con.Open();
			SqlCommand cmd = new SqlCommand();
			string strQuery = "";
			strQuery = "SELECT DescItem From tbl_Item Where ItemFound = 51 Order By DescItem";
			cmd = new SqlCommand(strQuery, con);

			var Adapter = new SqlDataAdapter();
			var dt = new DataTable();
			Adapter.SelectCommand = cmd;
			Adapter.Fill(dt);
			var Source = new BindingSource();
			Source.DataSource = dt;
			GridColor.RowTemplate.Height = 25;
			GridColor.DataSource = Source;
			GridColor.Refresh();
			GridColor.Columns["DescItem"].HeaderText = "رنگ بندی";
			GridColor.Columns["DescItem"].Width = 150;
			con.Close();
		}

		/// <summary>
		/// Same shape as FillGridColor, but it reads tbl_Item rows with ItemFound 50 into GridDesc.
		/// The using block disposes the connection even when Fill throws; the explicit Close and
		/// Dispose calls run only on the normal path.
		/// </summary>
		private void FillGridDesc()
		{
			using (con = new SqlConnection(VarPublic.StrConnection))
			{
				con.Open();
				SqlCommand cmd = new SqlCommand();
				string strQuery = "";
				strQuery = "SELECT DescItem From tbl_Item Where ItemFound = 50 Order By DescItem";
				cmd = new SqlCommand(strQuery, con);

				var Adapter = new SqlDataAdapter();
				var dt = new DataTable();
				Adapter.SelectCommand = cmd;
				Adapter.Fill(dt);
				var Source = new BindingSource();
				Source.DataSource = dt;
				GridDesc.RowTemplate.Height = 25;
				GridDesc.DataSource = Source;
				GridDesc.Refresh();
				GridDesc.Columns["DescItem"].HeaderText = "توضیحات";
				GridDesc.Columns["DescItem"].Width = 150;

				dt.Dispose();
				Adapter.Dispose();
				con.Close();
				con.Dispose();
			}
		}

		/// <summary>
		/// Shows the services of one category in GridList. The category id is an int, so
		/// concatenating it yields only digits in the SQL. The optional name filter is passed as a
		/// parameter. Rows with chkNoNamayesh set are excluded, and rows are ordered by
		/// OlaviyatNamayesh.
		/// </summary>
		private void FillGridKhadamat(int ValCodeDasteh)
		{
			con = new SqlConnection();
			con.ConnectionString = VarPublic.StrConnection;
			con.Open();
			SqlCommand cmd = new SqlCommand();
			string strQuery = "";
			string strWhere = "";
			strWhere = " Where chkNoNamayesh = 0 And CodeGroupKhadamat = " + ValCodeDasteh;
			// The clause here and the parameter added below depend on the same test, so they must
			// stay in step. A query that mentions @SearchName without the parameter fails with a
			// SqlException when Fill executes it.
			if (txtSearchByName.Text != "")
			{
				// The wildcards are joined to the parameter on the server. For a search text of
				// "shirt" with category 3, the filter becomes chkNoNamayesh = 0 And
				// CodeGroupKhadamat = 3 plus a LIKE that matches any NameKhadamat containing
				// "shirt".
				strWhere = strWhere + " And NameKhadamat Like N'%' + @SearchName + N'%'";
			}
			strQuery = "SELECT Res_tblTypeMenu.IdMenu, Res_tblTypeMenu.TypeMenu, Laundry_Khadamat.IdKhadamat,  Laundry_Khadamat.GroupKhadamat, Laundry_Khadamat.CodeGroupKhadamat, Laundry_Khadamat.NameKhadamat,  Laundry_Khadamat.CurKhadamat, Laundry_Khadamat.TedadLabel, Laundry_Khadamat.TedadCover,  Laundry_Khadamat.DarsadTakhfif, Laundry_Khadamat.chkNoTakhfif, Laundry_Khadamat.chkOnlyOneRow  FROM Res_tblTypeMenu INNER JOIN Laundry_Khadamat ON Res_tblTypeMenu.IdMenu =  Laundry_Khadamat.CodeGroupKhadamat " + strWhere + " ORDER BY Laundry_Khadamat.OlaviyatNamayesh";
			cmd = new SqlCommand(strQuery, con);
			if (txtSearchByName.Text != "")
			{
				cmd.Parameters.AddWithValue("@SearchName", txtSearchByName.Text);
			}

			// GridList is rebound by both this method and FillGridMenu with different column sets.
			// Clearing first drops the columns generated by the previous binding so the new
			// DataTable's columns replace them.
			GridList.Columns.Clear();
			GridList.Refresh();

			var Adapter = new SqlDataAdapter();
			var dt = new DataTable();
			Adapter.SelectCommand = cmd;
			Adapter.Fill(dt);

			var Source = new BindingSource();
			Source.DataSource = dt;
			GridList.RowTemplate.Height = 27;
			GridList.DataSource = Source;

			int ColCount = GridList.ColumnCount;

			// Keeps only positions 5 and 6 visible. In this SELECT those are NameKhadamat and
			// CurKhadamat (0 IdMenu, 1 TypeMenu, 2 IdKhadamat, 3 GroupKhadamat, 4
			// CodeGroupKhadamat). Reordering the SELECT list changes which columns show. The
			// hidden columns still carry their values for each row.
			for (int i = 0; i < ColCount; i++)
			{
				if (i == 5 || i == 6)
				{
				}
				else
				{
					GridList.Columns[i].Visible = false;
				}
			}

			// Reads the current category's TypeMenu from GridDasteh for the header. A null
			// CurrentRow here throws.
			GridList.Columns["NameKhadamat"].HeaderText = "نام خدمات " + GridDasteh.CurrentRow.Cells["TypeMenu"].Value;
			GridList.Columns["CurKhadamat"].HeaderText = "مبلغ";
			GridList.Columns["NameKhadamat"].Width = 160;
			GridList.Columns["CurKhadamat"].Width = 80;
			// "N0" shows whole numbers with the culture's group separator, so 125000 appears as
			// 125,000 under a comma-grouping culture.
			GridList.Columns["CurKhadamat"].DefaultCellStyle.Format = "N0";

			con.Close();
		}

		/// <summary>
		/// Alternative loader for GridList. It takes every column of Laundry_Khadamat for the given
		/// category where RakedKhadamat is 0, ordered by Olaviyat.
		/// </summary>
		private void FillGridMenu(int ValCodeDasteh)
		{
			con = new SqlConnection();
			con.ConnectionString = VarPublic.StrConnection;
			con.Open();
			SqlCommand cmd = new SqlCommand();
			string strQuery = "";
			string strWhere = "";
			strWhere = " Where RakedKhadamat = 0 And CodeGroupKhadamat = " + ValCodeDasteh;
			// With SELECT *, the column order in the grid follows the table's column order. The
			// visibility loop below therefore depends on the table layout, not on this query.
			strQuery = "Select * From Laundry_Khadamat " + strWhere + " Order By Olaviyat";
			cmd = new SqlCommand(strQuery, con);

			GridList.Columns.Clear();
			GridList.Refresh();

			var Adapter = new SqlDataAdapter();
			var dt = new DataTable();
			Adapter.SelectCommand = cmd;
			Adapter.Fill(dt);

			var Source = new BindingSource();
			Source.DataSource = dt;
			GridList.RowTemplate.Height = 27;
			GridList.DataSource = Source;

			int ColCount = GridList.ColumnCount;

			for (int i = 0; i < ColCount; i++)
			{
				// Only positions 2 and 4 remain visible. Which columns these are is fixed by the
				// table's order. The lines after this address NameKhadamatF and CurKhadamat by
				// name, so both must exist in the table.
				if (i == 2 || i == 4)
				{
				}
				else
				{
					GridList.Columns[i].Visible = false;
				}
			}

			GridList.Columns["NameKhadamatF"].HeaderText = "نام خدمات " + GridDasteh.CurrentRow.Cells["TypeMenu"].Value;
			GridList.Columns["CurKhadamat"].HeaderText = "مبلغ";
			GridList.Columns["NameKhadamatF"].Width = 200;
			GridList.Columns["CurKhadamat"].Width = 80;
			GridList.Columns["CurKhadamat"].DefaultCellStyle.Format = "N0";

			con.Close();
		}

		/// <summary>
		/// Shows the current order's lines summed per service and work group. It returns silently
		/// while IdSefaresh is empty. Any other non-integer text makes Convert.ToInt32 throw
		/// FormatException before the query is built.
		/// </summary>
		private void FillGridTajmiee()
		{
			if (IdSefaresh.Text == "") return;
			// The grid is hidden while it is rebound and restyled, and made visible again at the
			// end.
			GridFactorTotal.Visible = false;
			using (con = new SqlConnection(VarPublic.StrConnection))
			{
				con.Open();
				SqlCommand cmd = new SqlCommand();
				string strQuery = "";
				// Only rows with FlagDel = 0 count. For example, two rows of the same service and
				// group with Tedad 2 and 3 and CurTotal 40000 and 60000 collapse into one row with
				// SumTedad 5 and SumCur 100000.
				strQuery =
					"SELECT R_Id_Khadamat, NameKhadamat, R_IdGroup, NameGroup, SUM(Tedad) AS SumTedad,  SUM(CurTotal) AS SumCur " +
					"FROM Laundry_FactorSub  WHERE(R_IdFactor = " + Convert.ToInt32(IdSefaresh.Text) + ") AND (FlagDel = 0)  GROUP BY R_Id_Khadamat, NameKhadamat, R_IdGroup, NameGroup  ORDER BY R_Id_Khadamat, R_IdGroup";
				cmd = new SqlCommand(strQuery, con);

				var Adapter = new SqlDataAdapter();
				var dt = new DataTable();
				Adapter.SelectCommand = cmd;
				Adapter.Fill(dt);

				var Source = new BindingSource();
				Source.DataSource = dt;
				GridFactorTotal.RowTemplate.Height = 25;
				GridFactorTotal.DataSource = Source;
				GridFactorTotal.Refresh();
				// The id columns are hidden but kept on each row, so a selected total row still
				// carries its service and group ids.
				GridFactorTotal.Columns["R_Id_Khadamat"].Visible = false;
				GridFactorTotal.Columns["R_IdGroup"].Visible = false;
				GridFactorTotal.Columns["NameKhadamat"].HeaderText = "شرح خدمات";
				GridFactorTotal.Columns["NameGroup"].HeaderText = "گروه کاری";
				GridFactorTotal.Columns["SumTedad"].HeaderText = "تعداد";
				GridFactorTotal.Columns["SumCur"].HeaderText = "جمع مبلغ";
				GridFactorTotal.Columns["NameKhadamat"].Width = 150;
				GridFactorTotal.Columns["NameGroup"].Width = 120;
				GridFactorTotal.Columns["SumTedad"].Width = 60;
				GridFactorTotal.Columns["SumCur"].Width = 110;

				dt.Dispose();
				Adapter.Dispose();
				con.Close();
				con.Dispose();
				GridFactorTotal.Visible = true;
			}
		}
	}
}
