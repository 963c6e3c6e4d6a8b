/*
 * Exercises the business layer against files on disk: SysMenuBLL menu parsing and saving, XmlBLL
 * round trips of settings, criteria, project lists and updates, FileUtil's zip and DES helpers,
 * the HMAC-SM3 signer, and key-based equality of registration records. Each test writes or changes
 * a file and then reads it back through the same layer, so the asserts check what was persisted,
 * not objects in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BiddingApp.BLL;
using BiddingApp.BLL.Utilt;
using BiddingApp.Entity;
using Xunit;

namespace BiddingApp.Tests
{
    public class BllTests
    {
        /// <summary>
        /// The menus spell isSelect as "true"/"false" and the children as "True"/"False", so the
        /// asserts cover both spellings. Menu 3 has no child elements, and only the menus carry
        /// isshow.
        /// </summary>
        private const string MenuXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<menus>
  <menu id=""3"" name=""评标办法"" img="""" haveChildren=""false"" form=""frmMethodSetting"" namespace=""BiddingApp.ClientForm"" file=""TrialMethod.html"" isRequire=""true"" pdf=""pbTrialMethod.pdf"" no=""第三章评标办法"" nopdf=""BidMethodAll.pdf"" isSelect=""true"" isshow=""true"" />
  <menu id=""8"" name=""施工组织设计"" img="""" haveChildren=""true"" form=""frmLoadDoc"" namespace=""BiddingApp.ClientForm"" file="""" isRequire=""false"" pdf="""" no="""" nopdf="""" isSelect=""false"" isshow=""true"">
    <child id=""801"" name=""施工方案"" img="""" file=""sgfa.doc"" form=""frmLoadDoc"" namespace=""BiddingApp.ClientForm"" isRequire=""false"" pdf=""sgfa.pdf"" isSelect=""True"" />
    <child id=""802"" name=""进度计划"" img="""" file=""jdjh.doc"" form=""frmLoadDoc"" namespace=""BiddingApp.ClientForm"" isRequire=""true"" pdf=""jdjh.pdf"" isSelect=""False"" />
  </menu>
</menus>";

        /// <summary>
        /// Rewrites the fixture on every call, so a test that changes the file, such as the
        /// SaveTenderMenu test or the broken-file check, starts from the same content.
        /// </summary>
        private static string WriteMenu()
        {
            string path = Path.Combine(TestApp.ResetFiles(), "TestMenu.xml");
            File.WriteAllText(path, MenuXml);
            return path;
        }

        [Fact]
        public void GetMenusReadsEntriesWithTheirChildren()
        {
            var menus = SysMenuBLL.GetMenus(WriteMenu());

            Assert.Equal(new[] { "评标办法", "施工组织设计" }, menus.Select(m => m.Name));
            Assert.Equal("frmMethodSetting", menus[0].ClassName);
            Assert.Equal("BidMethodAll.pdf", menus[0].noPdf);
            // A menu without child elements gives null Children, not an empty list.
            Assert.Null(menus[0].Children);
            Assert.Equal(new[] { "801", "802" }, menus[1].Children.Select(c => c.Id));
            Assert.True(menus[1].Children[0].IsSelect);
            Assert.False(menus[1].Children[1].IsSelect);
        }

        [Fact]
        public void GetTenderMenusReadsSelectionAndGivesNullForABrokenFile()
        {
            string path = WriteMenu();
            var menus = SysMenuBLL.GetTenderMenus(path);
            Assert.True(menus[0].IsSelect);
            Assert.False(menus[1].IsSelect);
            Assert.True(menus[1].IsShow);
            Assert.True(menus[1].Children[1].IsRequire);

            // Only menu 3's tag matches the pattern: menu 8's tag ends with ">" rather than " />",
            // and the children carry no isshow. The file therefore loses just one isshow
            // attribute, and GetTenderMenus must then give null instead of throwing.
            File.WriteAllText(path, MenuXml.Replace(@" isshow=""true"" />", " />"));
            Assert.Null(SysMenuBLL.GetTenderMenus(path));
        }

        [Fact]
        public void MethodSettingSavedIsReadBack()
        {
            TestApp.ResetFiles();
            string path = TestApp.PathOf("File", "Xml", "MethodSettingPage.xml");
            var bll = new XmlBLL();
            MethodSetting setting = bll.GetMethodSetting(path);
            setting.Methodvalue = "1";
            setting.isdouble = "2";
            setting.count = "15";

            // SaveMethodSetting takes no path, so the read below only passes if it writes to the
            // same MethodSettingPage.xml that GetMethodSetting read.
            bll.SaveMethodSetting(setting);

            MethodSetting read = bll.GetMethodSetting(path);
            Assert.Equal("1", read.Methodvalue);
            Assert.Equal("2", read.isdouble);
            Assert.Equal("15", read.count);
            // Xdown3 is left unchanged, so this checks that the save writes back every field, not
            // only those just set.
            Assert.Equal(setting.Xdown3, read.Xdown3);
        }

        [Fact]
        public void SaveTenderMenuGivesANewChildAnIdNoSiblingHas()
        {
            string path = WriteMenu();

            SysMenuBLL.SaveTenderMenu(path, "8", new SysMenu { Name = "质量管理", File = "zlgl.doc", PdfFile = "zlgl.pdf" });

            var ids = SysMenuBLL.GetTenderMenus(path)[1].Children.Select(c => c.Id).ToList();
            // The existing siblings are 801 and 802. Only distinctness is checked, so any unused
            // id passes.
            Assert.Equal(3, ids.Distinct().Count());
        }

        [Fact]
        public void AttributeChecksLookAtEachNodeItself()
        {
            string path = Path.Combine(TestApp.ResetFiles(), "Mixed.xml");
            File.WriteAllText(path, "<info><node name=\"资格评审\"><field name=\"a\" readonly=\"True\">x</field></node>"
                + "<node key=\"other\"><field name=\"b\">y</field></node></info>");

            // The second node has key but no name, so it must be skipped rather than yield an
            // empty or failing entry. Likewise, ReadOnly comes from each field's own readonly
            // attribute: true for "True", false where the attribute is absent.
            Assert.Equal(new[] { "资格评审" }, new XmlBLL().GetParamSetting(path));
            Assert.Equal(new[] { true, false }, XmlHelper.getNodes(path, "field").Select(d => d.ReadOnly));

            var bll = new XmlBLL();
            // SaveCleanTenderInfo also takes no path, and the value read back from
            // CleanTenderMng.xml must keep its comma whole.
            bll.SaveCleanTenderInfo(new CleanTenderInfo { name = "资质", companyzizhi = "建筑工程,一级" });
            string saved = TestApp.PathOf("File", "Xml", "CleanTenderMng.xml");
            Assert.Equal("建筑工程,一级", bll.GetCleanTenderNodeList(saved, "//node").Single().companyzizhi);
        }

        [Fact]
        public void ProjectEntriesAreWrittenOnceAndAllReadBack()
        {
            string path = Path.Combine(TestApp.ResetFiles(), "Projects.xml");
            File.WriteAllText(path, "<infos><datas /></infos>");
            var bll = new XmlBLL();
            var entry = new List<LastFiveYearProj> { new LastFiveYearProj { ID = "p1", PactName = "一号楼" } };

            bll.CreateXmlNodeOfProIng(path, "//infos", entry);
            // Writing the same list twice must still leave a single data node with ID p1.
            bll.CreateXmlNodeOfProIng(path, "//infos", entry);
            Assert.Equal("p1", bll.getNodes(path, "//data").Single().ID);

            File.WriteAllText(path, "<infos><datas /></infos>");
            bll.CreateXmlNodeOfProjectIng(path, "//infos", new List<TenderProjectInfo>
            {
                new TenderProjectInfo { ID = "t1" },
                new TenderProjectInfo { ID = "t2", contractprice = 12.5m },
            });
            var read = bll.getProjectNodesOfProjectIng(path, "//data");
            // The first entry has no price and must read back as null; the second reads back as
            // 12.5.
            Assert.Equal(new decimal?[] { null, 12.5m }, read.Select(p => p.contractprice));
        }

        [Fact]
        public void UpdatesWriteEveryNodeAndDeleteNoFileNamedByAValue()
        {
            TestApp.ResetFiles();
            var bll = new XmlBLL();
            string score = TestApp.PathOf("File", "Xml", "ScoreXml.xml");
            bll.updateScoreXml(score, new List<Data> { new Data { Name = "报价评分", key = "pricescore", message = "1", Value = "0" } });
            // A Value of "0" lands in the isshow attribute of the node found by its name, 报价评分.
            Assert.Equal("0", SysMenuBLL.GetNodeByXpath(score, "//node[@name='报价评分']").Attributes["isshow"].Value);

            string info = TestApp.PathOf("File", "Xml", "TenderInfo.xml");
            string cwd = Environment.CurrentDirectory;
            // The working folder is moved to File so that a relative file named 项目A sits there,
            // and the update must leave that file in place. The finally block restores the folder
            // even when an assert fails.
            Environment.CurrentDirectory = TestApp.PathOf("File");
            try
            {
                File.WriteAllText("项目A", "");
                bll.saveTenderInfoData(info, new List<Data> { new Data { Name = "项目名称", Value = "项目A", key = "xmmc" } });
                bll.updateTenderInfoData(info, new List<Data> { new Data { Name = "项目名称", Value = "项目B", key = "xmmc" } });
                Assert.True(File.Exists("项目A"));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
            Assert.Equal("项目B", SysMenuBLL.GetNodeByXpath(info, "//field[@name='项目名称']").InnerText);
        }

        [Fact]
        public void ZipKeepsFoldersBothWays()
        {
            string root = Path.Combine(Path.GetTempPath(), "ziptest");
            // The fixed temp folder is removed first so that files from an earlier run cannot
            // satisfy the asserts.
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
            Directory.CreateDirectory(Path.Combine(root, "src", "a", "empty"));
            File.WriteAllText(Path.Combine(root, "src", "a", "c.txt"), "c");
            string zip = Path.Combine(root, "t.zip");

            var messages = Ui.Modal(() =>
            {
                FileUtil.FileToZip(Path.Combine(root, "src"), zip);
                FileUtil.unZipFile(zip, Path.Combine(root, "un"));
                FileUtil.ZipToFile(zip, Path.Combine(root, "to") + Path.DirectorySeparatorChar);
            });

            Assert.Empty(messages);
            // The empty folder a/empty must survive the zip and unzip, so directories without
            // files must be stored too.
            Assert.True(Directory.Exists(Path.Combine(root, "un", "a", "empty")));
            Assert.Equal("c", File.ReadAllText(Path.Combine(root, "un", "a", "c.txt")));
            Assert.Equal("c", File.ReadAllText(Path.Combine(root, "to", "a", "c.txt")));
        }

        [Fact]
        public void FileHelpersCloseTheirFilesAndReportAFailedDecryption()
        {
            string plain = Path.Combine(TestApp.ResetFiles(), "plain.txt");
            FileUtil.createFile(plain);
            // Opening with FileShare.None succeeds only if createFile left no handle on the file.
            File.Open(plain, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

            File.WriteAllText(plain, "招标文件");
            string sealedFile = plain + ".des";
            FileUtil.DesEncryptFile(plain, sealedFile, "12345678");
            Assert.ThrowsAny<Exception>(() => FileUtil.DesDecryptFile(sealedFile, plain + ".out", "87654321"));
            // FileMode.Open needs the .out file to exist, so the failed decryption with the wrong
            // key must have created its output and then closed it.
            File.Open(plain + ".out", FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        /// <summary>
        /// The expected value is 28 Base64 characters: 20 bytes make six full groups of three plus
        /// two bytes, hence seven groups ending in one "=".
        /// </summary>
        [Fact]
        public void HmacSm3SignatureIsTheFirstTwentyBytesOfHmacSm3()
        {
            // openssl dgst -sm3 -hmac key, first 20 bytes in Base64
            Assert.Equal("KOYyVufFoIex8HMmXcUwkhY/e4I=", HmacSm3Signer.GenerateHmacSm3Signature("key", "abc"));
        }

        [Fact]
        public void RecordsEqualByKeyHashAlike()
        {
            // A HashSet keeps only one of two distinct instances if Equals and GetHashCode both go
            // by the key. That key is RecID, or CompanyID and AttachmentID for the two records
            // that have no RecID.
            Assert.Single(new HashSet<object> { new RegCompanyEquipDetailInfo { RecID = "1" }, new RegCompanyEquipDetailInfo { RecID = "1" } });
            Assert.Single(new HashSet<object> { new RegCompanyFinanceSurveyInfo { RecID = "1" }, new RegCompanyFinanceSurveyInfo { RecID = "1" } });
            Assert.Single(new HashSet<object> { new RegCompanyGradeInfo { RecID = "1" }, new RegCompanyGradeInfo { RecID = "1" } });
            Assert.Single(new HashSet<object> { new RegCompanyInfo { CompanyID = "1" }, new RegCompanyInfo { CompanyID = "1" } });
            Assert.Single(new HashSet<object> { new AttachmentInfo { AttachmentID = "1" }, new AttachmentInfo { AttachmentID = "1" } });
            Assert.Single(new HashSet<object> { new RegCompanyEquipSurveyInfo { RecID = "1" }, new RegCompanyEquipSurveyInfo { RecID = "1" } });
        }
    }
}
