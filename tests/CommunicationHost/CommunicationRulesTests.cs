using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Peltavex.Business.BusinessLogic.Communication;
using Peltavex.Communication.Host.Forms;
using Peltavex.Framework.Communication.Sms;
using Peltavex.Framework.Services.Communication;
using Peltavex.Utility.Common;
using Peltavex.ViewModels;
using SmsPanel;
using Xunit;

namespace Tests.CommunicationHost
{
    // The rules the communication host's jobs rest on, and its sends to the local SMS-panel stand-in.
    public class CommunicationRulesTests
    {
        [Theory]
        [InlineData("۰۹۱۲ ۳۴۵ ۶۷۸۹", "09123456789")]
        [InlineData("+98 912-345-6789", "09123456789")]
        [InlineData("00989123456789", "09123456789")]
        [InlineData("9123456789", "09123456789")]
        public void MobilesAreBroughtToTheirLocalForm(string typed, string mobile)
        {
            Assert.Equal(mobile, PersianText.NormalizeMobile(typed));
            Assert.True(PersianText.IsValidMobile(mobile));
        }

        [Fact]
        public void OnlyElevenDigitMobilesStartingWith09AreValid()
        {
            Assert.False(PersianText.IsValidMobile(PersianText.NormalizeMobile("02188776655")));
            Assert.False(PersianText.IsValidMobile(PersianText.NormalizeMobile("0912345678")));
        }

        [Theory]
        [InlineData(70, true, 1)]
        [InlineData(71, true, 2)]
        [InlineData(134, true, 2)]
        [InlineData(135, true, 3)]
        [InlineData(160, false, 1)]
        [InlineData(161, false, 2)]
        public void PersianTextGoesIn70CharacterPartsAndLatinIn160(int length, bool persian, int parts)
        {
            var length_ = SmsLengthCalculator.Calculate(new string(persian ? 'پ' : 'p', length));
            Assert.Equal(length, length_.CharacterCount);
            Assert.Equal(parts, length_.PartCount);
        }

        [Fact]
        public void TypedRecipientsAreReadWithTheirMessageAndMarkedWhenDuplicateOrInvalid()
        {
            var recipients = new SendSmsService().ReadManualRecipients("09121112233\n0912 111 2233;123", CommunicationRecipientSourceEnum.ManualInput, "سلام {PersonName}");
            Assert.Equal(3, recipients.Count);
            Assert.True(recipients[0].IsSelected);
            Assert.Equal("سلام ", recipients[0].MessageText);
            Assert.True(recipients[1].IsDuplicate);
            Assert.True(recipients[2].IsInvalid);
            Assert.False(recipients[1].IsSelected || recipients[2].IsSelected);
        }

        [Fact]
        public void ExcelRecipientsAreReadFromTheFirstColumnWithTheNameFromTheSecond()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                void Entry(string name, string xml)
                {
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
                        writer.Write(xml);
                }
                const string Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
                Entry("xl/workbook.xml", "<workbook xmlns=\"" + Main + "\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" +
                    "<sheets><sheet name=\"s\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Entry("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Entry("xl/sharedStrings.xml", "<sst xmlns=\"" + Main + "\"><si><t>موبایل</t></si><si><t>نام</t></si><si><t>مریم</t></si></sst>");
                Entry("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + Main + "\"><sheetData>" +
                    "<row r=\"1\"><c r=\"A1\" t=\"s\"><v>0</v></c><c r=\"B1\" t=\"s\"><v>1</v></c></row>" +
                    "<row r=\"2\"><c r=\"A2\"><v>9123334455</v></c><c r=\"B2\" t=\"s\"><v>2</v></c></row>" +
                    "<row r=\"3\"><c r=\"A3\" t=\"inlineStr\"><is><t>۰۹۱۲۳۳۳۴۴۵۵</t></is></c></row></sheetData></worksheet>");
            }
            try
            {
                var recipients = new SendSmsService().ReadManualRecipients(file, CommunicationRecipientSourceEnum.ExcelFile, "سلام {PersonName}");
                Assert.Equal(new[] { "09123334455", "09123334455" }, recipients.Select(r => r.Number));
                Assert.Equal("سلام مریم", recipients[0].MessageText);
                Assert.True(recipients[1].IsDuplicate);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void StartReadsTheDatabaseSettingsBesideTheProgram()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(file, new[] { "127.0.0.1", "BrameZa", "SQL Server Authentication", "sa", "secret" });
                Assert.Equal("Data Source=127.0.0.1;Initial Catalog=BrameZa;User ID=sa;Password=secret", Program.ReadConnectionString(file));
                File.WriteAllLines(file, new[] { "127.0.0.1", "BrameZa", "Windows Authentication" });
                Assert.Equal("Server=127.0.0.1;Database=BrameZa; Trusted_Connection = True", Program.ReadConnectionString(file));
            }
            finally
            {
                File.Delete(file);
            }
            Assert.Equal("", Program.ReadConnectionString(file));
        }

        [Fact]
        public void SendAndCreditGoToTheEndpointTheUserSaved()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string address = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            var panel = new SmsPanelServer(address, 50);
            panel.Start();
            try
            {
                var client = new ProviderHttpClient(address.TrimEnd('/'));
                Assert.NotEmpty(client.Send("api-key", "", "30001234", "09120000017", "تخفیف ویژه"));
                Assert.Equal(new[] { "api-key", "30001234", "09120000017", "تخفیف ویژه" }, panel.Messages.Single().Skip(1));
                Assert.Equal(49m, client.GetCredit("api-key", ""));

                var refused = Assert.Throws<WebException>(() => client.Send("api-key", "other", "30001234", "09120000017", "x"));
                Assert.Equal("401 wrong password", ProviderHttpClient.Refusal(refused));
            }
            finally
            {
                panel.Stop();
            }
        }
    }
}
