/*
 * Drives the 评审参数 dialog reached from the "评标办法" screen. ParamSetting opens it and routes each
 * modal form by type: the dialog goes to the test's steps, the chapter picker is answered by
 * ticking "工程进度计划与措施", and any editor goes to `editor`. Press selects a grid row and clicks one of
 * the tab's buttons, and Save fills an editor and confirms it. Results are read back from
 * DetailParamSetting.xml and its copies 1 and 2 through the shared XmlBLL, and chapters through
 * GetTenderMenuOfChild.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.ClientForm;
using BiddingApp.Entity;
using Xunit;

namespace BiddingApp.Tests
{
    public class ParamSettingTests
    {
        /// <summary>
        /// One XmlBLL is reused by every helper; each call passes the full file path.
        /// </summary>
        private static readonly XmlBLL Bll = new XmlBLL();

        private static IList<ParamInfo> Items(string file, string key)
        {
            return Bll.GetParamSettingList(TestApp.PathOf("File", "Xml", file), key);
        }

        private static string Chapter(string id)
        {
            // SingleOrDefault returns null when the id has no chapter row, which the delete checks
            // rely on; it throws if there is more than one.
            return Bll.GetTenderMenuOfChild(new[] { id }).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["name"]).SingleOrDefault();
        }

        /// <summary>
        /// Opens 评标办法 > 评审参数 and runs the steps on the dialog, then closes it; every editor the steps open
        /// (and the chapter picker it opens) goes to `editor`. Returns the message boxes' texts.
        /// </summary>
        private static List<string> ParamSetting(Action<frmParamSetting> steps, Action<Form> editor)
        {
            Form screen = Ui.OpenScreen("评标办法");
            // The handler is chosen by form type, so an editor's nested chapter picker is answered
            // here, while the editor itself is still open.
            Action<Form> answer = dlg =>
            {
                if (dlg is frmParamSetting)
                {
                    steps((frmParamSetting)dlg);
                    // Closing the dialog after the steps ends the outer modal, so Ui.Modal can
                    // return.
                    dlg.Close();
                }
                else if (dlg is frmSelectTenderMenu)
                {
                    CheckedListBox list = Ui.Find<CheckedListBox>(dlg, "chkMenu");
                    // FindIndex gives -1 when the section is missing, and SetItemChecked then
                    // throws, failing the test.
                    list.SetItemChecked(list.Items.Cast<SysMenu>().ToList().FindIndex(m => m.Name == "工程进度计划与措施"), true);
                    Ui.Click(Ui.Find<Button>(dlg, "button2"));
                }
                else
                {
                    editor(dlg);
                }
            };
            // pictureBox2 on the method screen opens the parameter dialog.
            return Ui.Modal(() => Ui.Click(Ui.Find<PictureBox>(screen, "pictureBox2")), other: answer);
        }

        private static TabPage Tab(frmParamSetting dlg, string name)
        {
            // Tabs are matched by their text; a missing or duplicated tab makes Single throw.
            dlg.TabC.SelectedTab = dlg.TabC.TabPages.Cast<TabPage>().Single(p => p.Text == name);
            return dlg.TabC.SelectedTab;
        }

        private static DataGridView Grid(TabPage page)
        {
            return Ui.Find<DataGridView>(page, "dvList");
        }

        /// <summary>Selects the row of that name (none if null) and clicks the tab's button: 0 add, 1 edit, 2 delete.</summary>
        private static void Press(TabPage page, int button, string row = null)
        {
            DataGridView grid = Grid(page);
            // Clearing first means only the named row is selected, and with no row nothing is,
            // which is the case for adding.
            grid.ClearSelection();
            if (row != null)
            {
                // Column 1 holds the item name.
                grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == row).Selected = true;
            }
            // ElementAt counts PictureBoxes in the panel's control order and throws when the panel
            // has fewer than button + 1 of them.
            Ui.Click(page.Controls.OfType<Panel>().Single(p => p.Name != "pGrid").Controls.OfType<PictureBox>().ElementAt(button));
        }

        /// <summary>Fills the editor's boxes (name, value pairs), picks the chapters if asked, and saves.</summary>
        private static void Save(Form editor, bool chapters, params string[] boxes)
        {
            // Boxes come in name and value pairs, so an odd count would read past the end.
            for (int i = 0; i < boxes.Length; i += 2)
            {
                Ui.Find<TextBox>(editor, boxes[i]).Text = boxes[i + 1];
            }
            if (chapters)
            {
                // selectMenu opens the chapter picker, which ParamSetting answers.
                Ui.Click(Ui.Find<Button>(editor, "selectMenu"));
            }
            // button2 is the editor's save button; its "保存成功。" message lands in the returned list.
            Ui.Click(Ui.Find<Button>(editor, "button2"));
        }

        [Fact]
        public void ScoreItemIsAddedEditedAndDeletedWithItsTenderMenuChapter()
        {
            TestApp.ResetFiles();
            List<string> tabs = null, editors = new List<string>();
            int[] columns = new int[2];
            ParamInfo added = null, edited = null;
            string chapterAdded = null, chapterEdited = null, shownAfterEdit = null;
            List<string> messages = ParamSetting(dlg =>
            {
                tabs = dlg.TabC.TabPages.Cast<TabPage>().Select(p => p.Text).ToList();
                // The first tab's grid shows 5 columns, and the technical score tab's grid shows
                // 7.
                columns[0] = Grid(dlg.TabC.SelectedTab).Columns.Count;
                TabPage page = Tab(dlg, "技术评分");
                columns[1] = Grid(page).Columns.Count;
                Press(page, 0);
                // The new item is appended, so Last is the one just added.
                added = Items("DetailParamSetting.xml", "tecnscore").Last();
                chapterAdded = Chapter(added.id);
                Press(page, 1, "质量保证措施");
                edited = Items("DetailParamSetting.xml", "tecnscore").Last();
                // Editing keeps the id, so the added id now maps to the new name.
                chapterEdited = Chapter(added.id);
                shownAfterEdit = (string)Grid(page).Rows[1].Cells[1].Value;
                Press(page, 2, "质量保证体系");
            }, editor =>
            {
                // Each record is the editor type, its loaded name and its chapter count. An empty
                // name marks the add editor.
                editors.Add(editor.GetType().Name + ":" + Ui.Find<TextBox>(editor, "txtName").Text + ":" + Ui.Find<ListBox>(editor, "listMenu").Items.Count);
                if (Ui.Find<TextBox>(editor, "txtName").Text == "")
                {
                    Save(editor, true, "txtName", "质量保证措施", "txtMax", "10", "txtMin", "0", "txtMemo", "措施完善");
                }
                else
                {
                    Save(editor, false, "txtName", "质量保证体系", "txtMax", "12.5");
                }
            });

            Assert.Equal(new[] { "资格评审", "形式评审", "响应性评审", "报价评分", "技术评分", "商务评分" }, tabs);
            Assert.Equal(new[] { 5, 7 }, columns);
            // The add editor opens empty with no chapters. The edit editor opens with the saved
            // name and its one chapter.
            Assert.Equal(new[] { "frmParamSettingMangerScore::0", "frmParamSettingMangerScore:质量保证措施:1" }, editors);
            // "是否删除" is the delete confirmation, answered within Ui.Modal.
            Assert.Equal(new[] { "保存成功。", "保存成功。", "是否删除" }, messages);
            Assert.True(long.TryParse(added.id, out _), added.id);
            // Traced: picking "工程进度计划与措施" stores the id "802," and the name, each with a trailing
            // comma, and a score item gets isscore "1".
            Assert.Equal(new[] { "质量保证措施", "10", "0", "措施完善", "802,", "工程进度计划与措施,", "1" },
                new[] { added.name, added.max, added.min, added.standard, added.orgDesignID, added.orgDesign, added.isscore });
            Assert.Equal(new[] { added.id, "质量保证体系", "12.5", "802," }, new[] { edited.id, edited.name, edited.max, edited.orgDesignID });
            Assert.Equal("质量保证措施", chapterAdded);
            Assert.Equal("质量保证体系", chapterEdited);
            Assert.Equal("质量保证体系", shownAfterEdit);
            // Deleting the item also removes its chapter row from the tender menu.
            Assert.Null(Chapter(added.id));
            foreach (string file in new[] { "DetailParamSetting.xml", "DetailParamSetting1.xml", "DetailParamSetting2.xml" })
            {
                // All three detail files end with only the item that was there before.
                Assert.Equal(new[] { "施工方案及技术措施" }, Items(file, "tecnscore").Select(i => i.name));
            }
        }

        [Fact]
        public void NonScoreItemIsAddedEditedAndDeletedInTheFilesAndOnTheNextOpening()
        {
            TestApp.ResetFiles();
            List<string> editors = new List<string>();
            // This test opens the dialog three times, and each opening reloads the grid from the
            // files.
            List<string> messages = ParamSetting(dlg => Press(Tab(dlg, "资格评审"), 0), editor =>
            {
                editors.Add(editor.GetType().Name);
                Save(editor, true, "txtName", "安全生产许可证", "txtMemo", "具备有效的安全生产许可证");
            });
            ParamInfo added = Items("DetailParamSetting.xml", "zigecheck").Last();
            // A qualification item saves isscore "0", isfirst "1" and itemtype "0", with the
            // picked chapter.
            Assert.Equal(new[] { "安全生产许可证", "具备有效的安全生产许可证", "802,", "0", "1", "0" },
                new[] { added.name, added.standard, added.orgDesignID, added.isscore, added.isfirst, added.itemtype });
            Assert.Equal(added.name, Items("DetailParamSetting1.xml", "zigecheck").Last().name);

            messages.AddRange(ParamSetting(dlg => Press(Tab(dlg, "资格评审"), 1, "安全生产许可证"), editor =>
            {
                editors.Add(editor.GetType().Name + ":" + Ui.Find<TextBox>(editor, "txtName").Text);
                Save(editor, false, "txtMemo", "在有效期内");
            }));
            ParamInfo edited = Items("DetailParamSetting.xml", "zigecheck").Last();
            Assert.Equal(new[] { added.id, "安全生产许可证", "在有效期内", "802," }, new[] { edited.id, edited.name, edited.standard, edited.orgDesignID });

            List<string> rows = null;
            messages.AddRange(ParamSetting(dlg =>
            {
                TabPage page = Tab(dlg, "资格评审");
                rows = Grid(page).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToList();
                Press(page, 2, "营业执照");
            }, editor => editors.Add(editor.GetType().Name)));

            Assert.Equal(new[] { "frmParamSettingManager", "frmParamSettingManager:安全生产许可证" }, editors);
            Assert.Equal(new[] { "保存成功。", "保存成功。", "是否删除" }, messages);
            // The grid, reloaded from the files, lists the added item after the existing one.
            Assert.Equal(new[] { "营业执照", "安全生产许可证" }, rows);
            foreach (string file in new[] { "DetailParamSetting.xml", "DetailParamSetting1.xml" })
            {
                Assert.Equal(new[] { "安全生产许可证" }, Items(file, "zigecheck").Select(i => i.name));
            }
            // Only the absence of "营业执照" is checked in DetailParamSetting2.xml.
            Assert.DoesNotContain(Items("DetailParamSetting2.xml", "zigecheck"), i => i.name == "营业执照");
        }

        [Fact]
        public void LianghuaScoreItemWithoutMaxAndMinIsEditedAndDeletedById()
        {
            TestApp.ResetFiles();
            string score = TestApp.PathOf("File", "Xml", "ScoreXml.xml");
            // A "量化评分" tab is added to ScoreXml.xml, and an item with id 7 and empty max and min
            // is appended to each detail file.
            File.WriteAllText(score, File.ReadAllText(score).Replace("</info>", "<node name=\"量化评分\" key=\"lianghuascore\" isscore=\"1\" isshow=\"1\" /></info>"));
            string[] files = { "DetailParamSetting.xml", "DetailParamSetting1.xml", "DetailParamSetting2.xml" };
            foreach (string file in files)
            {
                string detail = TestApp.PathOf("File", "Xml", file);
                File.WriteAllText(detail, File.ReadAllText(detail).Replace("</info>", "<lianghuascore id=\"7\" no=\"1\" name=\"人员配备\" standard=\"按人数量化\" max=\"\" min=\"\" design=\"\" designid=\"\" itemtype=\"\" isfirst=\"0\" isscore=\"1\" /></info>"));
            }
            List<string> editors = new List<string>();
            Exception error = null;
            // Record.Exception catches any failure in the steps, so the dialog still closes and
            // the assertion below reports it.
            List<string> messages = ParamSetting(dlg => error = Record.Exception(() =>
            {
                TabPage page = Tab(dlg, "量化评分");
                Press(page, 1, "人员配备");
                Press(page, 2, "人员配备");
            }), editor =>
            {
                editors.Add(editor.GetType().Name + ":" + Ui.Find<TextBox>(editor, "txtName").Text);
                // The editor is closed without saving, so the only message is the delete
                // confirmation.
                editor.Close();
            });

            Assert.Null(error);
            Assert.Equal(new[] { "frmParamSettingMangerScore:人员配备" }, editors);
            Assert.Equal(new[] { "是否删除" }, messages);
            foreach (string file in files)
            {
                // The item is removed from all three files by its id, although max and min are
                // empty.
                Assert.Empty(Items(file, "lianghuascore"));
            }
        }

        [Fact]
        public void ASecondPriceScoreIsRefusedAndOneIsAddedOnceThereIsNone()
        {
            TestApp.ResetFiles();
            List<string> editors = new List<string>();
            List<string> messages = ParamSetting(dlg =>
            {
                TabPage page = Tab(dlg, "报价评分");
                Press(page, 0);
                // The first add is refused because a price score exists; the refusal opens no
                // editor. After "评标价" is deleted, the second add opens frmPriceScore once and
                // saves.
                Press(page, 2, "评标价");
                Press(page, 0);
            }, editor =>
            {
                editors.Add(editor.GetType().Name);
                Save(editor, false, "txtName", "投标报价", "txtMax", "50", "txtMin", "0", "txtMemo", "按报价分计算公式计算");
            });

            Assert.Equal(new[] { "报价分已存在，无需重复添加！", "是否删除", "保存成功。" }, messages);
            Assert.Equal(new[] { "frmPriceScore" }, editors);
            ParamInfo price = Assert.Single(Items("DetailParamSetting.xml", "pricescore"));
            Assert.Equal(new[] { "投标报价", "50", "0", "1" }, new[] { price.name, price.max, price.min, price.isscore });
            // DetailParamSetting1.xml also ends with exactly one price score.
            Assert.Equal("投标报价", Assert.Single(Items("DetailParamSetting1.xml", "pricescore")).name);
        }
    }
}
