using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BrameZa;
using Tests.Support;
using Xunit;
using static Tests.Support.FormAccess;
using static Tests.Support.FormDriver;

namespace Tests.Laundry
{
    // The laundry invoice that K:btnFactor opens for KHOSH, against SqlServerStandIn with the login's MARS connection.
    public class LaundryInvoiceTests
    {
        /// <summary>
        /// Columns as alternating name and type; Answer takes such an array, then one object array
        /// per row in the same order.
        /// </summary>
        private static readonly object[] Categories = { "IdMenu", typeof(int), "TypeMenu", typeof(string), "CountMenu", typeof(int) };
        /// <summary>
        /// Twelve columns; the row given at 334 lists its values in this order.
        /// </summary>
        private static readonly object[] Services = { "IdMenu", typeof(int), "TypeMenu", typeof(string), "IdKhadamat", typeof(int), "GroupKhadamat", typeof(string),
            "CodeGroupKhadamat", typeof(int), "NameKhadamat", typeof(string), "CurKhadamat", typeof(double), "TedadLabel", typeof(int), "TedadCover", typeof(int),
            "DarsadTakhfif", typeof(double), "chkNoTakhfif", typeof(bool), "chkOnlyOneRow", typeof(bool) };
        /// <summary>
        /// Twelve invoice-list columns, matching the two rows answered at 335.
        /// </summary>
        private static readonly object[] Invoices = { "FactorID", typeof(int), "FactorNumber", typeof(int), "FactorDate", typeof(string), "CustomerName", typeof(string),
            "CustomerMobile", typeof(string), "FactorCur", typeof(double), "FactorCurMandeh", typeof(double), "FlagDel", typeof(bool), "CurPoz", typeof(double),
            "CurNaghad", typeof(double), "ChkTasvieh", typeof(bool), "chkTahvil", typeof(bool) };

        // Opens the laundry invoice (FrmLaundryFactor) as K:btnFactor does for KHOSH, its Load reading the stand-in.
        private static void WithLaundryInvoice(Action<SqlServerStandIn, FrmLaundryFactor> job)
        {
            // Restored in the finally, since conPublic is a static that other tests also use.
            SqlConnection conBefore = VarPublic.conPublic;
            using (var sql = new SqlServerStandIn())
            {
                // MultipleActiveResultSets lets more than one reader stay open on one connection,
                // which the form's Load is given here.
                VarPublic.StrConnection = sql.ConnectionString + ";MultipleActiveResultSets=True";
                VarPublic.conPublic = new SqlConnection(VarPublic.StrConnection);
                VarPublic.conPublic.Open();
                sql.Answer("From Res_SetSoft", new object[] { "chkCalcMaliyat", typeof(bool), "txtDarsadMaliyat", typeof(double), "chkTakhfif", typeof(bool),
                    "txtTakhfif", typeof(double), "txtTedadRoz", typeof(int) }, new object[] { false, 0.0, false, 0.0, 2 });
                sql.Answer("From tbl_Item", new object[] { "DescItem", typeof(string) }, new object[] { "قرمز" });
                // One category whose IdMenu is 3; the click test expects the services query to
                // filter on CodeGroupKhadamat = 3 from this row.
                sql.Answer("AS CountMenu", Categories, new object[] { 3, "پیراهن", 1 });
                sql.Answer("Laundry_Khadamat.chkOnlyOneRow  FROM", Services, new object[] { 3, "پیراهن", 7, "پیراهن", 3, "شستشو", 50000.0, 1, 1, 0.0, false, false });
                // Invoice 12 (number 5) is row 0 and invoice 11 (number 4) row 1; the
                // next/previous test relies on this order.
                sql.Answer("SELECT * FROM Laundry_Factor ", Invoices, new object[] { 12, 5, "1403/05/01", "Ali", "", 50000.0, 50000.0, false, 0.0, 0.0, false, false },
                    new object[] { 11, 4, "1403/05/01", "Reza", "", 30000.0, 30000.0, false, 0.0, 0.0, false, false });
                var frm = new FrmLaundryFactor();
                try
                {
                    // DoEvents lets the form finish showing and loading before the test body runs.
                    ReadMessage(() => { frm.Show(); Application.DoEvents(); });
                    job(sql, frm);
                }
                finally
                {
                    // The form is disposed before the connection it read through is closed and the
                    // saved one restored.
                    frm.Dispose();
                    VarPublic.conPublic.Close();
                    VarPublic.conPublic = conBefore;
                }
            }
        }

        // A click on a category lists its services; a click on a service adds its line, and the invoice saves it.
        [Fact]
        public void LaundryCategoryListsItsServicesForTheInvoice()
        {
            WithLaundryInvoice((sql, frm) =>
            {
                var categories = Ctl<DataGridView>(frm, "GridDasteh");
                // The category grid's current cell is its only row, so the click selects category
                // 3.
                Call(categories, "OnClick", EventArgs.Empty);
                Assert.Contains(sql.Statements, t => t.Contains("INNER JOIN Laundry_Khadamat") && t.Contains("CodeGroupKhadamat = 3"));
                var services = Ctl<DataGridView>(frm, "GridList");
                // One services row, as one was answered.
                Assert.Equal(1, services.RowCount);

                services.CurrentCell = services.Rows[0].Cells["NameKhadamat"];
                // Column 5, row 0, left button: the cell-click handler adds the current service as
                // an invoice line.
                Call(frm, "GridList_CellMouseClick", services, new DataGridViewCellMouseEventArgs(5, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(1, Ctl<DataGridView>(frm, "GridFactorRiz").RowCount);
                // A customer name is filled in before saving, as a cashier would.
                Ctl<Control>(frm, "NameMoshtari").Text = "Ali";
                ReadMessage(() => Raise(frm, "btnSave_Click"));
                Assert.Contains(sql.Statements, t => t.Contains("Insert Into Laundry_FactorSub"));
            });
        }

        // A line that fails to store after the new invoice's header was stored leaves the form on that invoice: the
        // second save updates the header by its id and stores the line, and inserts no second header.
        [Fact]
        public void LaundryLineFailingOnANewInvoiceSavesNoSecondHeader()
        {
            WithLaundryInvoice((sql, frm) =>
            {
                string standIn = VarPublic.StrConnection;
                // The header insert returns id 20; the server goes away as it answers, so the line's insert fails.
                sql.Answer("INSERT INTO Laundry_Factor(", new object[] { "FactorID", typeof(object) }, new object[] { new ServerGoesAway(20) });
                // The same category and service clicks as above build one line on a new invoice.
                Call(Ctl<DataGridView>(frm, "GridDasteh"), "OnClick", EventArgs.Empty);
                var services = Ctl<DataGridView>(frm, "GridList");
                services.CurrentCell = services.Rows[0].Cells["NameKhadamat"];
                Call(frm, "GridList_CellMouseClick", services, new DataGridViewCellMouseEventArgs(5, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Ctl<Control>(frm, "NameMoshtari").Text = "Ali";
                ReadMessage(() => Raise(frm, "btnSave_Click"));
                Assert.DoesNotContain(sql.Statements, t => t.Contains("Insert Into Laundry_FactorSub"));

                VarPublic.StrConnection = standIn;   // the server is back; the user saves again
                ReadMessage(() => Raise(frm, "btnSave_Click"));
                // Across both saves only one header insert was sent.
                Assert.Single(sql.Statements, t => t.Contains("INSERT INTO Laundry_Factor("));
                // The second save updates the stored header by its id instead of inserting it
                // again.
                Assert.Contains(sql.Statements, t => t.Contains("Update Laundry_Factor Set") && t.Contains("Where FactorID=@FactorID"));
                // The line that failed before is now stored once.
                Assert.Single(sql.Statements, t => t.Contains("Insert Into Laundry_FactorSub"));
            });
        }

        // An id the stand-in sends as an int; reading it for the answer points the program at no server.
        private sealed class ServerGoesAway : IConvertible
        {
            /// <summary>
            /// The id handed back when the program converts the answer.
            /// </summary>
            private readonly int id;
            internal ServerGoesAway(int id) { this.id = id; }
            public int ToInt32(IFormatProvider provider) { VarPublic.StrConnection = NoServerStep.NoServer; return id; }
            /// <summary>
            /// Object marks the value as a custom type, so conversion goes through the methods
            /// here.
            /// </summary>
            public TypeCode GetTypeCode() => TypeCode.Object;
            /// <summary>
            /// Conversions other than int and string throw NotSupportedException.
            /// </summary>
            public bool ToBoolean(IFormatProvider provider) => throw new NotSupportedException();
            public byte ToByte(IFormatProvider provider) => throw new NotSupportedException();
            public char ToChar(IFormatProvider provider) => throw new NotSupportedException();
            public DateTime ToDateTime(IFormatProvider provider) => throw new NotSupportedException();
            public decimal ToDecimal(IFormatProvider provider) => throw new NotSupportedException();
            public double ToDouble(IFormatProvider provider) => throw new NotSupportedException();
            public short ToInt16(IFormatProvider provider) => throw new NotSupportedException();
            public long ToInt64(IFormatProvider provider) => throw new NotSupportedException();
            public sbyte ToSByte(IFormatProvider provider) => throw new NotSupportedException();
            public float ToSingle(IFormatProvider provider) => throw new NotSupportedException();
            /// <summary>
            /// The id's digits, so formatting the value gives "20".
            /// </summary>
            public string ToString(IFormatProvider provider) => id.ToString();
            public object ToType(Type conversionType, IFormatProvider provider) => throw new NotSupportedException();
            public ushort ToUInt16(IFormatProvider provider) => throw new NotSupportedException();
            public uint ToUInt32(IFormatProvider provider) => throw new NotSupportedException();
            public ulong ToUInt64(IFormatProvider provider) => throw new NotSupportedException();
        }

        // Enter in the settle-by-barcode box while it is still empty settles and delivers no invoice.
        [Fact]
        public void LaundryEmptyBarcodeSettlesNoInvoice()
        {
            WithLaundryInvoice((sql, frm) =>
            {
                // Cleared so the check below sees only what the key press sent.
                sql.Statements.Clear();
                // Return is pressed with a null sender while the barcode box still holds its
                // initial text.
                ReadMessage(() => Call(frm, "txtTasvyehBaBarCode_KeyDown", null, new KeyEventArgs(Keys.Return)));
                Assert.DoesNotContain(sql.Statements, t => t.Contains("Update Laundry_Factor Set CurNaghad=@CurNaghad"));
            });
        }

        // The invoice list selects whole rows: "next" on the newest invoice reads the selected row and stays.
        [Fact]
        public void LaundryNextReadsTheSelectedInvoice()
        {
            WithLaundryInvoice((sql, frm) =>
            {
                // Loads the two answered invoices into the list.
                Raise(frm, "btnRefresh_Click");
                var list = Ctl<DataGridView>(frm, "GridViewFactor");
                list.CurrentCell = list.Rows[0].Cells["FactorNumber"];   // the user's click on the newest invoice
                ReadMessage(() => Raise(frm, "GridViewFactor_Click"));
                Raise(frm, "btnNext_Click");
                // Row 0 is the first row, so next leaves the selection there.
                Assert.Equal(0, list.SelectedRows.Cast<DataGridViewRow>().Single().Index);
                Raise(frm, "btnPrev_Click");   // the older invoice, then back to the newest
                // Previous moves to row 1, invoice 11.
                Assert.Equal(1, list.SelectedRows.Cast<DataGridViewRow>().Single().Index);
                Raise(frm, "btnNext_Click");
                // Next returns to invoice 12 at row 0.
                Assert.Equal(0, list.SelectedRows.Cast<DataGridViewRow>().Single().Index);
            });
        }
    }
}
