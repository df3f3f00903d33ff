// Stand-in for Stimulsoft Reports (StiReport): the report engine is not rebuilt and the .mrt layouts are not read.
// Load keeps the layout's path, RegData and Dictionary.Variables keep the data, Render/Show open a window that
// shows the registered data (StiViewerForm), Print prints it (StiPrintOut), Design opens the same window.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;

namespace Stimulsoft.Report
{
    public class StiReport : Component
    {
        /// <summary>Path of the layout given to Load (the layout itself is not read).</summary>
        public string ReportFile { get; set; } = "";
        public string ReportName { get; set; } = "";
        public string ReportAlias { get; set; } = "";
        public string ReportGuid { get; set; } = "";
        public string ReportSource { get; set; }
        public string[] ReferencedAssemblies { get; set; } = new string[0];
        public bool UseProgressInThread { get; set; }
        public StiEngineVersion EngineVersion { get; set; } = StiEngineVersion.EngineV2;
        public StiReportUnitType ReportUnit { get; set; } = StiReportUnitType.Centimeters;
        public StiReportLanguageType ScriptLanguage { get; set; } = StiReportLanguageType.CSharp;
        public PrinterSettings PrinterSettings { get; } = new PrinterSettings();
        public StiDictionary Dictionary { get; } = new StiDictionary();
        /// <summary>Tables given to RegData, under the names given.</summary>
        public List<KeyValuePair<string, DataTable>> RegisteredData { get; } = new List<KeyValuePair<string, DataTable>>();
        public bool IsRendered { get; private set; }
        /// <summary>Exports asked for (format and file); no file is written, the report engine is not rebuilt.</summary>
        public List<KeyValuePair<StiExportFormat, string>> Exports { get; } = new List<KeyValuePair<StiExportFormat, string>>();

        public void Load(string path) { ReportFile = path; }

        public void RegData(string name, DataTable table)
        {
            RegisteredData.RemoveAll(p => p.Key == name);
            RegisteredData.Add(new KeyValuePair<string, DataTable>(name, table));
        }

        public void RegData(string name, DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables) RegData(name + "." + table.TableName, table);
        }

        public void RegData(DataSet dataSet) { RegData(dataSet.DataSetName, dataSet); }

        public void RegData(string name, DataView view) { RegData(name, view.ToTable()); }

        public StiReport Render() { IsRendered = true; return this; }

        public StiReport Render(bool showProgress) { return Render(); }

        public void Show() { new StiViewerForm(this, false).Show(); }

        public void Show(bool dialog) { if (dialog) ShowDialog(); else Show(); }

        public void ShowDialog() { using (var form = new StiViewerForm(this, false)) form.ShowDialog(); }

        public void ShowWithRibbonGUI() { Show(); }

        public void Print() { Print(true); }

        public void Print(bool showPrintDialog) { StiPrintOut.Print(this, showPrintDialog); }

        public void Design() { using (var form = new StiViewerForm(this, true)) form.ShowDialog(); }

        public void ExportDocument(StiExportFormat format, string file)
        {
            Exports.Add(new KeyValuePair<StiExportFormat, string>(format, file));
        }
    }

    public enum StiReportUnitType { Centimeters, HundredthsOfInch, Inches, Millimeters }

    public enum StiReportLanguageType { CSharp, VB, JS }

    public enum StiExportFormat { None, Pdf, Xps, Html, Text, Excel, Excel2007, Word2007, Csv, ImagePng }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { All, EngineV1, EngineV2 }
}
