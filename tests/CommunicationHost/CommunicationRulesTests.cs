/*
 * Checks SendSmsService's Excel import against a workbook written by hand, and checks
 * ProviderHttpClient's calls against a local SmsPanelServer. The import test zips the minimum
 * parts an .xlsx needs into the temp folder and deletes the file afterwards. The send test finds a
 * free local port and starts the panel on it. It then checks what the panel recorded, the credit
 * it reports and how a refusal comes back.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Peltavex.Business.BusinessLogic.Communication;
using Peltavex.Framework.Services.Communication;
using Peltavex.ViewModels;
using SmsPanel;
using Xunit;

namespace Tests.CommunicationHost
{
    // The communication host's Excel recipient import, and its sends to the local SMS-panel stand-in.
    public class CommunicationRulesTests
    {
        [Fact]
        public void ExcelRecipientsAreReadFromTheFirstColumnWithTheNameFromTheSecond()
        {
            // A Guid name keeps each run's file apart in the shared temp folder.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                void Entry(string name, string xml)
                {
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
                        writer.Write(xml);
                }
                const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
                // A workbook with one sheet whose relationship id points to worksheets/sheet1.xml.
                Entry("xl/workbook.xml", "<workbook xmlns=\"" + Main + "\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                    "<sheets><sheet name=\"s\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // Shared strings 0, 1 and 2 are the two headers and a name; a cell with t="s"
                // stores an index into this list.
                Entry("xl/sharedStrings.xml", "<sst xmlns=\"" + Main + "\"><si><t>موبایل</t></si><si><t>نام</t></si><si><t>مریم</t></si></sst>");
                // Row 1 is the header and yields no recipient. Row 2 holds the number as a numeric
                // cell without its leading 0, plus shared string 2 as the name. Row 3 holds the
                // same number as an inline string in Persian digits, with no name.
                Entry("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + Main + "\"><sheetData>" +
                    "<row r=\"1\"><c r=\"A1\" t=\"s\"><v>0</v></c><c r=\"B1\" t=\"s\"><v>1</v></c></row>" +
                    "<row r=\"2\"><c r=\"A2\"><v>9123334455</v></c><c r=\"B2\" t=\"s\"><v>2</v></c></row>" +
                    "<row r=\"3\"><c r=\"A3\" t=\"inlineStr\"><is><t>۰۹۱۲۳۳۳۴۴۵۵</t></is></c></row></sheetData></worksheet>");
            }
            try
            {
                var recipients = new SendSmsService().ReadManualRecipients(file, CommunicationRecipientSourceEnum.ExcelFile, "سلام {PersonName}");
                // Both rows normalize to the same 11-digit number; the second row is kept but
                // flagged as a duplicate.
                Assert.Equal(new[] { "09123334455", "09123334455" }, recipients.Select(r => r.Number));
                // {PersonName} is filled from column B of the same row.
                Assert.Equal("سلام مریم", recipients[0].MessageText);
                Assert.True(recipients[1].IsDuplicate);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SendAndCreditGoToTheEndpointTheUserSaved()
        {
            // Port 0 lets the system choose a free port; the listener is stopped again so that
            // SmsPanelServer can bind to it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            var panel = new SmsPanelServer(address, 50);
            panel.Start();
            try
            {
                // The client takes the address without its trailing slash.
                var client = new ProviderHttpClient(address.TrimEnd('/'));
                Assert.NotEmpty(client.Send("api-key", "", "30001234", "09120000017", "تخفیف ویژه"));
                // The first field of the recorded message is skipped; the rest are the key, sender
                // number, receiver and text, in that order.
                Assert.Equal(new[] { "api-key", "30001234", "09120000017", "تخفیف ویژه" }, panel.Messages.Single().Skip(1));
                // The credit the panel reports after the one accepted send.
                Assert.Equal(49m, client.GetCredit("api-key", ""));

                // A second argument the panel does not accept gives a WebException, and Refusal
                // turns it into the status code and reason text.
                var refused = Assert.Throws<WebException>(() => client.Send("api-key", "other", "30001234", "09120000017", "x"));
                Assert.Equal("401 wrong password", ProviderHttpClient.Refusal(refused));
            }
            finally
            {
                // The panel is stopped even when an assertion fails, which frees the port.
                panel.Stop();
            }
        }
    }
}
