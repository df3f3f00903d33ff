// Stand-in for Stimulsoft Reports: the viewer/designer window. It shows what the report was given: the layout's
// path, the variables and one DataGridView per registered table (the layout is not read, nothing is laid out).
using System.Windows.Forms;

namespace Stimulsoft.Report
{
    public class StiViewerForm : Form
    {
        public StiViewerForm(StiReport report, bool design)
        {
            Text = (design ? "Designer - " : "Report - ") + report.ReportFile;
            Width = 900;
            Height = 600;
            var tabs = new TabControl { Dock = DockStyle.Fill, Name = "tabs" };
            foreach (var pair in report.RegisteredData)
            {
                var page = new TabPage(pair.Key) { Name = pair.Key };
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = pair.Value, ReadOnly = true, AllowUserToAddRows = false, Name = "grid" });
                tabs.TabPages.Add(page);
            }
            var variables = new ListView { Dock = DockStyle.Fill, View = View.Details, Name = "variables" };
            variables.Columns.Add("Variable", 200);
            variables.Columns.Add("Value", 400);
            foreach (var variable in report.Dictionary.Variables)
                variables.Items.Add(new ListViewItem(new[] { variable.Name, variable.Value }));
            var variablesPage = new TabPage("Variables") { Name = "Variables" };
            variablesPage.Controls.Add(variables);
            tabs.TabPages.Add(variablesPage);
            Controls.Add(tabs);
        }
    }
}
