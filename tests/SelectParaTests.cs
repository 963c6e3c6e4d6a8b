/*
 * Tests the section-choosing screen and the project-info screen against a platform server process
 * that the Platform fixture starts once for the class. The certificate subject the screens use
 * comes from certificates.txt. Open writes this file before a screen opens, and Dispose deletes it
 * after each test. Changing its contents changes which sections are listed. Results are read from
 * the grid's paragraphcode column and, through Values, from ProMenu.xml, TenderInfo.xml and
 * FirstTableXml.xml.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BiddingApp.ClientForm;
using Xunit;

namespace BiddingApp.Tests
{
    public class SelectParaTests : IClassFixture<SelectParaTests.Platform>, IDisposable
    {
        /// <summary>
        /// Two certificate subjects for which the server lists different sections; the tests rely
        /// only on that difference.
        /// </summary>
        private const string CertificateA = "CN=张三, OU=招标部, O=某某公司, C=CN, OID.2.5.4.1=91320000MA1XYZ";
        private const string CertificateB = "CN=李四, OU=招标部, O=另一公司, C=CN, OID.2.5.4.1=91320000MA2ABC";

        /// <summary>
        /// The platform's stand-in (stubs/TenderPlatformService with its shipped sections.xml), started once for these
        /// tests on the port of the client endpoint in the test host's config (tests/App.config: the program's endpoint
        /// on a port of its own). One server for all, so the client's kept-alive connection stays good between tests.
        /// </summary>
        public sealed class Platform : IDisposable
        {
            /// <summary>
            /// Kept so Dispose can stop the server after the class's last test.
            /// </summary>
            private readonly Process process;

            public Platform()
            {
                XmlDocument config = new XmlDocument();
                config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
                // The port is taken from the test host's own config, so the server listens where
                // the client endpoint points.
                Uri address = new Uri(((XmlElement)config.SelectSingleNode("//client/endpoint")).GetAttribute("address"));
                string repo = TestApp.Repo();
                // Reuses the test build's output path relative to the tests folder. For example,
                // if Root is repo/tests/bin/Debug, this gives bin/Debug, and the server is looked
                // for under stubs/TenderPlatformService/bin/Debug.
                string output = TestApp.Root.Substring(Path.Combine(repo, "tests").Length + 1);
                string exe = Path.Combine(repo, "stubs", "TenderPlatformService", output, "TenderPlatformService.exe");
                // Runs the exe under mono, with its path quoted in case it holds spaces and the
                // port as the only argument. Standard output is redirected so startup can be
                // awaited.
                process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + address.Port) { UseShellExecute = false, RedirectStandardOutput = true });
                // Blocks until the server prints its first line. ReadLine returns null only if the
                // output ends first, which fails the fixture.
                Assert.NotNull(process.StandardOutput.ReadLine());
            }

            public void Dispose()
            {
                // Kill, then wait for exit, so the process has ended before its handle is
                // disposed.
                process.Kill();
                process.WaitForExit();
                process.Dispose();
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs after every test and removes the
        /// certificate file that Open wrote.
        /// </summary>
        public void Dispose()
        {
            File.Delete(TestApp.PathOf("certificates.txt"));
        }

        /// <summary>
        /// The certificate is written before the screen opens because the screen's first load
        /// already lists sections.
        /// </summary>
        private static Form Open(string entry, string certificate)
        {
            TestApp.ResetFiles();
            File.WriteAllText(TestApp.PathOf("certificates.txt"), certificate);
            return Ui.OpenScreen(entry);
        }

        private static string[] Codes(Form screen)
        {
            // Returns each row's paragraphcode in display order.
            return Ui.Find<DataGridView>(screen, "dataGridview").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["paragraphcode"].Value).ToArray();
        }

        private static string[] Values(string file, string element, params string[] names)
        {
            XmlDocument document = new XmlDocument();
            document.Load(TestApp.PathOf("File", "Xml", file));
            // Builds an XPath such as //field[@name='项目编码'] for each name and returns its
            // InnerText. A missing node is null, so InnerText throws and the test fails.
            return names.Select(name => document.SelectSingleNode("//" + element + "[@name='" + name + "']").InnerText).ToArray();
        }

        [Fact]
        public void SectionsListedAreTheCertificatesHoldingTheTypedName()
        {
            Form screen = Open("选择标段", CertificateA);
            Assert.Equal(new[] { "BJL-SG01", "BJL-SG02", "CNHD-JL01" }, Codes(screen));

            // The spaces around the query text check that it is trimmed before filtering, since
            // CNHD-JL01 is still found.
            Ui.Find<TextBox>(screen, "txtparagraph").Text = " 监理 ";
            Ui.Click(Ui.Find<Button>(screen, "btnQuery"));
            Assert.Equal(new[] { "CNHD-JL01" }, Codes(screen));

            // The file changes while the screen stays open. The next query lists SYXX-JL01, which
            // shows the certificate is read again on each query and not only on opening.
            File.WriteAllText(TestApp.PathOf("certificates.txt"), CertificateB);
            Ui.Click(Ui.Find<Button>(screen, "btnQuery"));
            Assert.Equal(new[] { "SYXX-JL01" }, Codes(screen));
        }

        [Fact]
        public void ChosenSectionIsWrittenIntoTheThreeFiles()
        {
            Form screen = Open("选择标段", CertificateA);
            // Row 2 is CNHD-JL01, the third code listed for certificate A. Setting column 0 to
            // true ticks that row.
            Ui.Find<DataGridView>(screen, "dataGridview").Rows[2].Cells[0].Value = true;

            // A successful choice shows no message box.
            Assert.Empty(Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnOk"))));

            Assert.Equal(new[] { "XM2024007", "城南河道整治工程", "CNHD-JL01", "城南河道整治工程监理标段", "某某市水务局", "某某招标代理有限公司" },
                Values("ProMenu.xml", "field", "项目编码", "项目名称", "标段编号", "标段名称", "建设单位", "招标代理"));
            // TenderInfo.xml and FirstTableXml.xml get the same six values, stored under other
            // names than in ProMenu.xml. The last value joins code and name as CNHD-JL01(...).
            string[] tender = { "城南河道整治工程", "城南河道整治工程监理标段", "某某市水务局", "某某招标代理有限公司", "CNHD-JL01", "CNHD-JL01(城南河道整治工程监理标段)" };
            string[] names = { "项目名称", "标段名称", "招标人", "招标代理机构", "招标编号", "标段号及名称" };
            Assert.Equal(tender, Values("TenderInfo.xml", "field", names));
            Assert.Equal(tender, Values("FirstTableXml.xml", "nodes", names));
        }

        [Fact]
        public void NoneOrSeveralChosenAsksForOne()
        {
            Form screen = Open("选择标段", CertificateA);
            DataGridView grid = Ui.Find<DataGridView>(screen, "dataGridview");
            Button ok = Ui.Find<Button>(screen, "btnOk");

            // The same prompt appears with nothing ticked and with two ticked. Afterwards the
            // project code in ProMenu.xml is still empty, so neither click saved anything.
            Assert.Equal(new[] { "请选择一条数据！" }, Ui.Modal(() => Ui.Click(ok)));
            grid.Rows[0].Cells[0].Value = true;
            grid.Rows[1].Cells[0].Value = true;
            Assert.Equal(new[] { "请选择一条数据！" }, Ui.Modal(() => Ui.Click(ok)));
            Assert.Equal(new[] { "" }, Values("ProMenu.xml", "field", "项目编码"));
        }

        [Fact]
        public void ProjectInfoShowsTheSavedProjectAndSaveKeepsIt()
        {
            string[] names = { "项目编码", "项目名称", "标段编号", "标段名称", "建设单位", "招标代理" };
            string[] saved = { "XM2024001", "滨江路改造工程", "BJL-SG01", "滨江路改造工程施工一标段", "某某市城市建设投资有限公司", "某某工程咨询有限公司" };
            TestApp.ResetFiles();
            // Seeds ProMenu.xml directly through XmlBLL, pairing each name with its value, so the
            // screen has a saved project without going through the section dialog.
            new BiddingApp.BLL.XmlBLL().SavePrjData(TestApp.PathOf("File", "Xml", "ProMenu.xml"), names.Zip(saved, (name, value) => new { name, value }).ToDictionary(x => x.name, x => x.value));
            frmCreate screen = (frmCreate)Ui.OpenScreen("项目信息");
            // The six text boxes are compared in the same order as names.
            Assert.Equal(saved, new[] { screen.txtPrjNo, screen.txtPrjName, screen.txtParaNo, screen.txtParaName, screen.txtConstructCorp, screen.txtDelegate }.Select(t => t.Text));

            // Saving unchanged values must leave the file exactly as seeded.
            Assert.Equal(new[] { "保存成功！" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnSave"))));
            Assert.Equal(saved, Values("ProMenu.xml", "field", names));
        }

        [Fact]
        public void ProjectInfoTakesTheChosenSectionAndSavesIt()
        {
            frmCreate screen = (frmCreate)Open("项目信息", CertificateA);

            // The callback drives the nested dialog that btnSelect opens: filter by text, tick the
            // first row, then confirm.
            Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnSelect")), other: dialog =>
            {
                Ui.Find<TextBox>(dialog, "txtparagraph").Text = "二标段";
                Ui.Click(Ui.Find<Button>(dialog, "btnQuery"));
                Ui.Find<DataGridView>(dialog, "dataGridview").Rows[0].Cells[0].Value = true;
                Ui.Click(Ui.Find<Button>(dialog, "btnOk"));
            });
            // The filter leaves BJL-SG02. Its values must reach frmCreate's boxes before the save
            // writes them to ProMenu.xml.
            string[] section = { "XM2024001", "滨江路改造工程", "BJL-SG02", "滨江路改造工程施工二标段", "某某市城市建设投资有限公司", "某某工程咨询有限公司" };
            Assert.Equal(section, new[] { screen.txtPrjNo, screen.txtPrjName, screen.txtParaNo, screen.txtParaName, screen.txtConstructCorp, screen.txtDelegate }.Select(t => t.Text));

            Assert.Equal(new[] { "保存成功！" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnSave"))));
            Assert.Equal(section, Values("ProMenu.xml", "field", "项目编码", "项目名称", "标段编号", "标段名称", "建设单位", "招标代理"));
        }
    }
}
