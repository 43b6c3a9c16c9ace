/*
 * Writes request XML to temporary files and checks what RequestRecord.DecodeXml reads from them.
 * It covers every value of a complete request, a false result for a missing or non-numeric
 * element, and whether the file is deleted, which depends on the DelReqXml app setting.
 */
using System.Configuration;
using System.IO;
using DemDownloader.Class;
using Xunit;

namespace DemDownloader.Tests
{
    /// <summary>
    /// 体裁要求記録ファイルの読み込み
    /// </summary>
    public class RequestRecordTests
    {
        /// <summary>
        /// A request with every element filled in. The second Code has spaces around it, and the
        /// expected value 533946 shows that DecodeXml trims them.
        /// </summary>
        private const string CompleteXml =
            "<Request><TimeOut>30</TimeOut>" +
            "<Proxy><UseProxy>1</UseProxy><UseIeProxy>0</UseIeProxy><Server>proxy.local</Server>" +
            "<Port>3128</Port><UseAuth>1</UseAuth><Id>pid</Id><Pw>ppw</Pw></Proxy>" +
            "<BasicMapUser><Id>uid</Id><Pw>upw</Pw></BasicMapUser>" +
            "<Download><MeshSize>2</MeshSize><DlFolder>/tmp/dl</DlFolder>" +
            "<MeshCodes><Code>533945</Code><Code> 533946 </Code></MeshCodes></Download></Request>";

        /// <summary>
        /// Returns the path of a new temporary file holding the given XML; deleting it is left to
        /// the caller or to DecodeXml.
        /// </summary>
        private static string WriteRequest(string xml)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, xml);
            return path;
        }

        [Fact]
        public void DecodeXml_ReadsEveryValueAndDeletesTheFile()
        {
            string path = WriteRequest(CompleteXml);
            RequestRecord record = new RequestRecord();

            Assert.True(record.DecodeXml(path));

            Assert.Equal(30, record.TermTimeOutSec);
            // Flags are written as 1 and 0 and read back as true and false.
            Assert.True(record.Proxy.UseProxy);
            Assert.False(record.Proxy.UseIeProxy);
            Assert.Equal("proxy.local", record.Proxy.Server);
            Assert.Equal(3128, record.Proxy.Port);
            Assert.True(record.Proxy.UseAuth);
            Assert.Equal("pid", record.Proxy.Id);
            Assert.Equal("ppw", record.Proxy.Pw);
            Assert.Equal("uid", record.BasicMapUser.Id);
            Assert.Equal("upw", record.BasicMapUser.Pw);
            Assert.Equal(2, record.Download.MeshSize);
            Assert.Equal("/tmp/dl", record.Download.DlFolder);
            Assert.Equal(new[] { "533945", "533946" }, record.Download.MeshCodes);
            // With no DelReqXml setting, a successful decode removes the request file.
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void DecodeXml_FailsOnMissingOrNonNumericValue()
        {
            RequestRecord record = new RequestRecord();

            // Dropping the BasicMapUser password makes the whole decode return false, and so does
            // a non-numeric MeshSize; the proxy password ppw is untouched by this replacement.
            Assert.False(record.DecodeXml(WriteRequest(CompleteXml.Replace("<Pw>upw</Pw>", ""))));
            Assert.False(record.DecodeXml(WriteRequest(CompleteXml.Replace("<MeshSize>2<", "<MeshSize>x<"))));
        }

        [Fact]
        public void DecodeXml_KeepsTheFileWhenDelReqXmlIsZero()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The setting is written into the test host's executable configuration file, and the
            // section is refreshed so that ConfigurationManager rereads it.
            config.AppSettings.Settings.Add("DelReqXml", "0");
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
            string path = WriteRequest(CompleteXml);
            try
            {
                Assert.True(new RequestRecord().DecodeXml(path));
                Assert.True(File.Exists(path));
            }
            finally
            {
                // The setting is removed and the section refreshed again so that later tests see
                // the default deleting behaviour.
                config.AppSettings.Settings.Remove("DelReqXml");
                config.Save();
                ConfigurationManager.RefreshSection("appSettings");
                File.Delete(path);
            }
        }
    }
}
