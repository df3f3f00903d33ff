/*
 * Reads one worksheet of an .xlsx package into a DataTable of string columns without an Excel
 * library. Read opens the file as a zip archive, loads the shared-string table, resolves the
 * chosen sheet's part through the workbook and its relationships, and collects each row's cell
 * texts. It then builds the columns from the widest row. Missing parts count as empty, while a
 * wrong extension or an absent sheet index throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Peltavex.Framework.Excel
{
    public class ExcelReaderOptions
    {
        public bool FirstRowIsHeader { get; set; }
        public int SheetIndex { get; set; }
    }

    /// <summary>
    /// Reads one sheet of an Excel workbook (.xlsx, the Office Open XML package) into a
    /// DataTable of text columns. The old binary .xls format is not read.
    /// </summary>
    public class ExcelReader
    {
        private static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        private static readonly XNamespace Relationships = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace PackageRelationships = "http://schemas.openxmlformats.org/package/2006/relationships";

        public DataTable Read(string fileName, ExcelReaderOptions options)
        {
            if (!string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("فقط فایل‌های اکسل با پسوند xlsx خوانده می‌شوند.");
            // Null options mean no header row and the first sheet.
            options = options ?? new ExcelReaderOptions();

            using (ZipArchive zip = ZipFile.OpenRead(fileName))
            {
                List<string> sharedStrings = ReadSharedStrings(zip);
                List<List<string>> rows = ReadRows(zip, SheetPath(zip, options.SheetIndex), sharedStrings);

                var table = new DataTable();
                // Rows can hold different numbers of cells, so the widest row sets the column
                // count; no rows at all give a table with no columns.
                int columnCount = rows.Count == 0 ? 0 : rows.Max(r => r.Count);
                List<string> header = options.FirstRowIsHeader && rows.Count > 0 ? rows[0] : null;
                for (int i = 0; i < columnCount; i++)
                {
                    // Example: header ["Name", "", "Mobile"] gives columns Name, Column2 and
                    // Mobile; a header shorter than the widest row gets ColumnN names for the
                    // rest.
                    string name = header != null && i < header.Count && !string.IsNullOrWhiteSpace(header[i]) ? header[i] : "Column" + (i + 1);
                    // Repeated header text gets underscores until it is unique, so two "Mobile"
                    // headers become Mobile and Mobile_.
                    while (table.Columns.Contains(name))
                        name += "_";
                    table.Columns.Add(name, typeof(string));
                }
                foreach (List<string> row in rows.Skip(header != null ? 1 : 0))
                {
                    // Rows that are blank or whitespace in every cell, or that have no cells, are
                    // skipped.
                    if (row.All(string.IsNullOrWhiteSpace))
                        continue;
                    DataRow dataRow = table.NewRow();
                    for (int i = 0; i < row.Count; i++)
                        dataRow[i] = row[i];
                    table.Rows.Add(dataRow);
                }
                return table;
            }
        }

        private static XDocument Load(ZipArchive zip, string path)
        {
            ZipArchiveEntry entry = zip.GetEntry(path);
            if (entry == null)
                return null;
            using (Stream stream = entry.Open())
                return XDocument.Load(stream);
        }

        private static string SheetPath(ZipArchive zip, int sheetIndex)
        {
            XDocument workbook = Load(zip, "xl/workbook.xml");
            XDocument rels = Load(zip, "xl/_rels/workbook.xml.rels");
            XElement sheet = workbook?.Descendants(Main + "sheet").ElementAtOrDefault(sheetIndex);
            if (sheet == null)
                throw new InvalidOperationException("برگه موردنظر در فایل اکسل وجود ندارد.");
            string relationId = (string)sheet.Attribute(Relationships + "id");
            // The Relationship Id attribute has no namespace. If the relationships part or the id
            // is missing, the conventional worksheets/sheetN.xml with N = index + 1 is used.
            string target = rels?.Descendants(PackageRelationships + "Relationship")
                .Where(r => (string)r.Attribute("Id") == relationId)
                .Select(r => (string)r.Attribute("Target"))
                .FirstOrDefault() ?? "worksheets/sheet" + (sheetIndex + 1) + ".xml";
            // Targets are relative to xl/ unless they start with a slash: "worksheets/sheet2.xml"
            // and "/xl/worksheets/sheet2.xml" both become "xl/worksheets/sheet2.xml".
            return target.StartsWith("/") ? target.TrimStart('/') : "xl/" + target;
        }

        private static List<string> ReadSharedStrings(ZipArchive zip)
        {
            XDocument document = Load(zip, "xl/sharedStrings.xml");
            if (document == null)
                return new List<string>();
            // Kept in file order because "s" cells refer to entries by position; rich-text runs
            // inside one entry are joined into a single string.
            return document.Root.Elements(Main + "si")
                .Select(si => string.Concat(si.Descendants(Main + "t").Select(t => t.Value)))
                .ToList();
        }

        private static List<List<string>> ReadRows(ZipArchive zip, string sheetPath, List<string> sharedStrings)
        {
            var rows = new List<List<string>>();
            XDocument sheet = Load(zip, sheetPath);
            if (sheet == null)
                return rows;
            // Rows come in document order and the row's own number is not read, so rows absent
            // from the XML leave no blank entry.
            foreach (XElement row in sheet.Descendants(Main + "row"))
            {
                var values = new List<string>();
                foreach (XElement cell in row.Elements(Main + "c"))
                {
                    int column = ColumnIndex((string)cell.Attribute("r"), values.Count);
                    // Gaps are padded: cells at A1 and C1 give ["a", "", "c"].
                    while (values.Count < column)
                        values.Add(string.Empty);
                    string type = (string)cell.Attribute("t");
                    string value = (string)cell.Element(Main + "v") ?? string.Empty;
                    // A shared-string index that fails to parse or falls outside the table keeps
                    // the raw v text. Numbers, booleans and dates also stay as stored text, so a
                    // date arrives as its serial number.
                    if (type == "s" && int.TryParse(value, out int index) && index < sharedStrings.Count)
                        value = sharedStrings[index];
                    else if (type == "inlineStr")
                        value = string.Concat(cell.Descendants(Main + "t").Select(t => t.Value));
                    values.Add(value);
                }
                rows.Add(values);
            }
            return rows;
        }

        private static int ColumnIndex(string reference, int fallback)
        {
            if (string.IsNullOrEmpty(reference))
                return fallback;
            int index = 0;
            foreach (char c in reference.TakeWhile(char.IsLetter))
                index = index * 26 + (char.ToUpperInvariant(c) - 'A' + 1);
            return index - 1;
        }
    }
}
