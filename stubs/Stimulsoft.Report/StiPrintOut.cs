// Stand-in for Stimulsoft Reports: printing. The layout is not read, so the page holds the registered data as
// plain lines (variables, then each table's columns and rows), printed through a PrintDocument.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Stimulsoft.Report
{
    public static class StiPrintOut
    {
        public static List<string> Lines(StiReport report)
        {
            var lines = new List<string>();
            foreach (var variable in report.Dictionary.Variables) lines.Add(variable.Name + ": " + variable.Value);
            foreach (var pair in report.RegisteredData)
            {
                lines.Add("");
                lines.Add(pair.Key);
                lines.Add(string.Join(" | ", pair.Value.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in pair.Value.Rows) lines.Add(string.Join(" | ", row.ItemArray));
            }
            return lines;
        }

        public static void Print(StiReport report, bool showPrintDialog)
        {
            var lines = Lines(report);
            int next = 0;
            using (var document = new PrintDocument { PrinterSettings = report.PrinterSettings, DocumentName = report.ReportFile })
            using (var font = new Font(FontFamily.GenericSansSerif, 9))
            {
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    // Pages come only from the text: each page takes as many 9-point lines as fit
                    // inside its margins, and the rest carry over through next, whereas Stimulsoft
                    // lays out pages from the report's page sizes.
                    while (next < lines.Count && y + font.Height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                if (showPrintDialog)
                    using (var dialog = new PrintDialog { Document = document })
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                document.Print();
            }
        }
    }
}
