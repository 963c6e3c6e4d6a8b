using System.IO;
using System.Linq;
using BiddingApp.BLL;
using BiddingApp.Entity;
using Xunit;

namespace BiddingApp.Tests
{
    public class BllTests
    {
        private const string MenuXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<menus>
  <menu id=""3"" name=""评标办法"" img="""" haveChildren=""false"" form=""frmMethodSetting"" namespace=""BiddingApp.ClientForm"" file=""TrialMethod.html"" isRequire=""true"" pdf=""pbTrialMethod.pdf"" no=""第三章评标办法"" nopdf=""BidMethodAll.pdf"" isSelect=""true"" isshow=""true"" />
  <menu id=""8"" name=""施工组织设计"" img="""" haveChildren=""true"" form=""frmLoadDoc"" namespace=""BiddingApp.ClientForm"" file="""" isRequire=""false"" pdf="""" no="""" nopdf="""" isSelect=""false"" isshow=""true"">
    <child id=""801"" name=""施工方案"" img="""" file=""sgfa.doc"" form=""frmLoadDoc"" namespace=""BiddingApp.ClientForm"" isRequire=""false"" pdf=""sgfa.pdf"" isSelect=""True"" />
    <child id=""802"" name=""进度计划"" img="""" file=""jdjh.doc"" form=""frmLoadDoc"" namespace=""BiddingApp.ClientForm"" isRequire=""true"" pdf=""jdjh.pdf"" isSelect=""False"" />
  </menu>
</menus>";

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

            bll.SaveMethodSetting(setting);

            MethodSetting read = bll.GetMethodSetting(path);
            Assert.Equal("1", read.Methodvalue);
            Assert.Equal("2", read.isdouble);
            Assert.Equal("15", read.count);
            Assert.Equal(setting.Xdown3, read.Xdown3);
        }
    }
}
