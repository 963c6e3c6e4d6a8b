/*
 * Drives the "投标文件格式" screen end to end. Each test resets the shared files and opens the screen
 * through Open, then works its grid and buttons. Results are checked both on screen and in
 * TenderMenu.xml, read back through SysMenuBLL.GetTenderMenus. Dialogs raised by a step are
 * answered inside Ui.Modal, and its returned list is compared with the expected message texts.
 * GeneratePdf and ValidateFile are called directly on the screen cast to BaseForm, with the
 * screen's Tag as the menu entry.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.ClientForm;
using BiddingApp.Entity;
using Xunit;

namespace BiddingApp.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Resets the files before opening, so the grid is built from fresh menu data, and hands
        /// back the grid named dvList.
        /// </summary>
        private static Form Open(out DataGridView grid)
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("投标文件格式");
            grid = Ui.Find<DataGridView>(screen, "dvList");
            return screen;
        }

        private static DataGridViewRow Row(DataGridView grid, string name)
        {
            // Single throws when no row, or more than one row, carries the name, so a missing or
            // duplicated section fails the test here.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["name"].Value == name);
        }

        private static string MenuFile()
        {
            return TestApp.PathOf("File", "TenderMenu.xml");
        }

        [Fact]
        public void LoadListsTheSectionsWithTheirRules()
        {
            Open(out DataGridView grid);

            DataGridViewRow letter = Row(grid, "投标函及投标函附录");
            // A required section has its check cell ticked and read-only, and shows "必选".
            Assert.Equal(1, letter.Cells["no"].Value);
            Assert.True((bool)letter.Cells["check"].Value && letter.Cells["check"].ReadOnly);
            Assert.Equal("必选", letter.Cells["mustselect"].Value);
            // Whether column 4 or column 5 holds a button depends on the row: "投标函及投标函附录" has a
            // button in column 4, "其他材料" has one in column 5, and "已标价工程量清单" has only text in
            // column 4.
            Assert.IsType<DataGridViewButtonCell>(letter.Cells[4]);
            Assert.IsType<DataGridViewTextBoxCell>(letter.Cells[5]);
            DataGridViewRow other = Row(grid, "其他材料");
            Assert.False((bool)other.Cells["check"].Value);
            Assert.IsType<DataGridViewButtonCell>(other.Cells[5]);
            Assert.IsType<DataGridViewTextBoxCell>(Row(grid, "已标价工程量清单").Cells[4]);
            // A section listed under a chapter shows an empty string as its number, not null.
            Assert.Equal(string.Empty, Row(grid, "质量管理体系与措施").Cells["no"].Value);
        }

        [Fact]
        public void ViewShowsTheSectionsText()
        {
            Form screen = Open(out DataGridView grid);
            string shown = null;

            // The handler is called by name with column 4 (the view button) so the event args
            // point at the exact cell. The view it opens is read and closed inside `other`.
            Ui.Modal(() => Ui.Call(screen, "dvList_CellContentClick", grid, new DataGridViewCellEventArgs(4, Row(grid, "投标保证金").Index)),
                other: view => { shown = Ui.Find<TextBox>(view, "txtContent").Text; view.Close(); });

            Assert.Contains("我方按招标文件规定的金额", shown);
        }

        [Fact]
        public void ImportCopiesTheChosenDocOverTheSectionsFile()
        {
            Form screen = Open(out DataGridView grid);
            string chosen = Path.Combine(Path.GetTempPath(), "新保证金.doc");
            File.WriteAllText(chosen, "银行保函");

            // Column 5 is the import button. `chosen` is handed to Ui.Modal to answer the file
            // dialog that the import opens.
            var messages = Ui.Modal(() => Ui.Call(screen, "dvList_CellContentClick", grid, new DataGridViewCellEventArgs(5, Row(grid, "投标保证金").Index)), chosen);

            Assert.Equal(new[] { "导入成功！" }, messages);
            Assert.Equal("银行保函", File.ReadAllText(TestApp.PathOf("File", "Doc", "投标保证金.doc")));
        }

        [Fact]
        public void AddedSectionIsSavedUnderItsChapterAndListed()
        {
            Form screen = Open(out DataGridView grid);
            string chosen = Path.Combine(Path.GetTempPath(), "安全措施.doc");
            File.WriteAllText(chosen, "安全保证措施");

            Ui.Modal(() => Ui.Click(Ui.Find<PictureBox>(screen, "btnAdd")), chosen, other: add =>
            {
                // Index 6 picks the chapter whose menu Id is "8", as the lookup below confirms.
                Ui.Find<ComboBox>(add, "cmbParent").SelectedIndex = 6;
                Ui.Find<TextBox>(add, "txtName").Text = "安全管理体系与措施";
                Ui.Click(Ui.Find<Button>(add, "btnBrowse"));
                Ui.Click(Ui.Find<Button>(add, "btnOk"));
            });

            SysMenu chapter = SysMenuBLL.GetTenderMenus(MenuFile()).Single(m => m.Id == "8");
            SysMenu added = chapter.Children.Last();
            // Chapter "8" gets the new child "805". File keeps the chosen name "安全措施.doc", and
            // PdfFile is the same name with ".pdf".
            Assert.Equal(new[] { "805", "安全管理体系与措施", "安全措施.doc", "安全措施.pdf" }, new[] { added.Id, added.Name, added.File, added.PdfFile });
            Assert.False(added.IsRequire);
            Assert.True(File.Exists(TestApp.PathOf("File", "Doc", "安全措施.doc")));
            Assert.Equal("可选", Row(grid, "安全管理体系与措施").Cells["mustselect"].Value);
        }

        [Fact]
        public void OnlyAnOptionalSectionIsDeleted()
        {
            Form screen = Open(out DataGridView grid);
            PictureBox delete = Ui.Find<PictureBox>(screen, "btnDel");

            // Delete acts on the row of the current cell, so CurrentCell is set before each click.
            grid.CurrentCell = Row(grid, "施工方案及技术措施").Cells[2];
            Assert.Equal(new[] { "此项为必选项，无法删除！" }, Ui.Modal(() => Ui.Click(delete)));
            grid.CurrentCell = Row(grid, "质量管理体系与措施").Cells[2];
            // Deleting an optional section raises no message that is checked. Only the file and
            // the grid are checked afterwards.
            Ui.Modal(() => Ui.Click(delete));

            var names = SysMenuBLL.GetTenderMenus(MenuFile()).Single(m => m.Id == "8").Children.Select(c => c.Name).ToList();
            Assert.Contains("施工方案及技术措施", names);
            Assert.DoesNotContain("质量管理体系与措施", names);
            Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["name"].Value == "质量管理体系与措施");
        }

        [Fact]
        public void SaveWritesTheSelectionAndTheEnvelopesCopy()
        {
            Form screen = Open(out DataGridView grid);
            // The check cells are set directly, without clicks; Save must pick up these edited
            // values.
            Row(grid, "其他材料").Cells["check"].Value = true;
            Row(grid, "工程进度计划与措施").Cells["check"].Value = false;

            Assert.Equal(new[] { "保存成功！" }, Ui.Modal(() => Ui.Click(Ui.Find<Button>(screen, "btnSave"))));

            // Save writes the selection both to TenderMenu.xml and to TenderMenu1.xml, so both
            // files must agree.
            foreach (string file in new[] { MenuFile(), TestApp.PathOf("File", "TenderMenu1.xml") })
            {
                var menus = SysMenuBLL.GetTenderMenus(file);
                Assert.True(menus.Single(m => m.Name == "其他材料").IsSelect);
                // Child "802" is "工程进度计划与措施", which was unticked above.
                Assert.False(menus.Single(m => m.Id == "8").Children.Single(c => c.Id == "802").IsSelect);
            }
        }

        [Fact]
        public void ValidateFileReportsTheTechnicalChapterWithNoChosenSection()
        {
            Form screen = Open(out DataGridView grid);
            SysMenu entry = (SysMenu)screen.Tag;
            Assert.Empty(((BaseForm)screen).ValidateFile(entry));

            // Turning every isSelect to False in the raw XML leaves chapter 8 with no chosen
            // section, so exactly one required error is expected.
            File.WriteAllText(MenuFile(), File.ReadAllText(MenuFile()).Replace("isSelect=\"True\"", "isSelect=\"False\""));
            CheckEntity check = ((BaseForm)screen).ValidateFile(entry).Single();

            Assert.Equal("施工组织设计缺失章节", check.Error);
            Assert.True(check.Must);
        }

        [Fact]
        public void GeneratePdfMergesOnePartPerChosenSection()
        {
            Form screen = Open(out DataGridView grid);

            Assert.True(((BaseForm)screen).GeneratePdf((SysMenu)screen.Tag));

            string pdf = TestApp.PathOf("File", "Pdf", "TenderFormat.pdf");
            // Six pages means one page per default-chosen part in the list. The order check puts
            // "投标保证金" before "主要施工机械表". The unchosen "其他材料" must be absent, and the temporary
            // jishulist.doc must be gone afterwards.
            Assert.Equal(6, Ui.PdfPages(pdf));
            string text = Ui.PdfText(pdf);
            string[] parts = { "投标函及投标函附录", "授权委托书", "投标保证金", "主要施工机械表", "资格审查资料", "一、施工方案及技术措施" };
            Assert.True(parts.All(p => text.Contains(p)), text);
            Assert.True(text.IndexOf("投标保证金") < text.IndexOf("主要施工机械表"));
            Assert.Contains("二、工程进度计划与措施", text);
            Assert.DoesNotContain("附表一", text);
            Assert.DoesNotContain("其他材料", text);
            Assert.DoesNotContain("18", text);
            Assert.False(File.Exists(TestApp.PathOf("File", "Doc", "jishulist.doc")));
        }

        [Fact]
        public void GeneratePdfBuildsTheContentsPageFromAnotherFolderOverALeftCopy()
        {
            Form screen = Open(out DataGridView grid);
            // A stale jishulist.doc is left in place, and the working folder is moved to temp.
            // GeneratePdf must not depend on the current directory, and it must overwrite the
            // stale contents page.
            File.WriteAllText(TestApp.PathOf("File", "Doc", "jishulist.doc"), "上次的目录");
            string folder = Environment.CurrentDirectory;
            bool generated = false;
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                Assert.Empty(Ui.Modal(() => generated = ((BaseForm)screen).GeneratePdf((SysMenu)screen.Tag)));
            }
            finally
            {
                // Restored in finally so that later tests run from the original folder even if the
                // assertion fails.
                Environment.CurrentDirectory = folder;
            }

            Assert.True(generated);
            string text = Ui.PdfText(TestApp.PathOf("File", "Pdf", "TenderFormat.pdf"));
            Assert.Contains("一、施工方案及技术措施", text);
            Assert.DoesNotContain("上次的目录", text);
        }
    }
}
