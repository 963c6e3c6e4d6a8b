/*
 * Drives the "评标办法" screen. Each test changes its radios, boxes and combo, saves through
 * pictureBox1, then reads MethodSettingPage.xml and MethodSetting.xml back through XmlBLL. Some
 * tests then reopen the screen to confirm the choices reload. Every test starts with
 * TestApp.ResetFiles because saving also rewrites TenderMenu.xml and the chapter doc. GeneratePdf
 * renders TrialMethod.html and pbTrialMethod.pdf from whatever was saved last. ValidateFile checks
 * the detail score total and other setting combinations.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.ClientForm;
using BiddingApp.Entity;
using Xunit;

namespace BiddingApp.Tests
{
    public class MethodSettingTests
    {
        private static T Box<T>(Form screen, string name) where T : Control
        {
            return Ui.Find<T>(screen, name);
        }

        private static System.Collections.Generic.List<string> Save(Form screen)
        {
            // pictureBox1 is the save button. The list holds the message texts shown while saving.
            return Ui.Modal(() => Ui.Click(Box<PictureBox>(screen, "pictureBox1")));
        }

        [Fact]
        public void LoadShowsTheSettingsAndSaveWritesTheChangedChoicesBack()
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("评标办法");
            // Loaded defaults: rdbtnZongHe is checked, groupBox8 is hidden, txtPerNum is "7" and
            // txtDaiLiMoney is "20000".
            Assert.True(Box<RadioButton>(screen, "rdbtnZongHe").Checked);
            Assert.False(Box<GroupBox>(screen, "groupBox8").Visible);
            Assert.Equal("7", Box<TextBox>(screen, "txtPerNum").Text);
            Assert.Equal("20000", Box<TextBox>(screen, "txtDaiLiMoney").Text);

            Box<RadioButton>(screen, "rdbJiShu").Checked = true;
            Box<RadioButton>(screen, "rdbDouble").Checked = true;
            Box<RadioButton>(screen, "rdbLimit").Checked = true;
            Box<TextBox>(screen, "txtCount").Text = "5";
            Box<ComboBox>(screen, "comboBox1").SelectedIndex = 2;
            Box<TextBox>(screen, "txtPerNum").Text = "9";
            Box<TextBox>(screen, "txtDaiLiMoney").Text = "18000";
            Box<RichTextBox>(screen, "rtbPBSZ").Text = "按得分由高到低排序";
            Assert.Equal(new[] { "保存成功！" }, Save(screen));

            XmlBLL bll = new XmlBLL();
            MethodSetting page = bll.GetMethodSetting(TestApp.PathOf("File", "Xml", "MethodSettingPage.xml"));
            // Traced mapping: rdbJiShu saves Methodvalue "4", rdbDouble saves isdouble "2",
            // rdbLimit saves islimit "1", and txtCount saves count "5". comboBox1 index 2 saves
            // IsUse "2", and txtPerNum saves Xdown3 "9".
            Assert.Equal(new[] { "4", "2", "1", "5", "2", "9" }, new[] { page.Methodvalue, page.isdouble, page.islimit, page.count, page.IsUse, page.Xdown3 });
            string method = TestApp.PathOf("File", "Xml", "MethodSetting.xml");
            MethodSetting formula = bll.GetPriceFormulaSetting(method);
            // The same IsUse and Xdown3 are also written into the price formula in
            // MethodSetting.xml.
            Assert.Equal(new[] { "2", "9" }, new[] { formula.IsUse, formula.Xdown3 });
            Assert.Equal("18000", bll.getMethodByPath(method, "权重").dailimoney);
            // The agency fee goes under the "权重" entry, and the rich text box goes under "评分汇总规则".
            Assert.Equal("按得分由高到低排序", bll.getMethodValue(method, "评分汇总规则"));
            // For these choices, saving leaves TenderMenu.xml identical to TenderMenu2.xml, and
            // the chapter doc identical to 第3章评标方法正文4.doc.
            Assert.Equal(File.ReadAllText(TestApp.PathOf("File", "TenderMenu2.xml")), File.ReadAllText(TestApp.PathOf("File", "TenderMenu.xml")));
            Assert.Equal(File.ReadAllText(TestApp.PathOf("File", "Doc", "第3章评标方法正文4.doc")), File.ReadAllText(TestApp.PathOf("File", "Doc", "第3章评标方法正文.doc")));

            // Reopening reads the saved files. groupBox8, hidden under rdbtnZongHe, is now visible
            // with rdbJiShu.
            Form again = Ui.OpenScreen("评标办法");
            Assert.True(Box<RadioButton>(again, "rdbJiShu").Checked);
            Assert.True(Box<GroupBox>(again, "groupBox8").Visible);
            Assert.Equal("5", Box<TextBox>(again, "txtCount").Text);
            Assert.Equal(2, Box<ComboBox>(again, "comboBox1").SelectedIndex);
        }

        private static bool[] PassRuleBoxes(Form screen)
        {
            // The array order matters: the expected bool arrays below index these four panels in
            // this sequence.
            return new[] { "panel10", "panel8", "panel7", "panel11" }.Select(name => Box<Panel>(screen, name).Visible).ToArray();
        }

        [Fact]
        public void ChoosingAPassRuleShowsItsOwnBoxAndItsNumberSaves()
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("评标办法");
            Box<RadioButton>(screen, "rdbDouble").Checked = true;
            Assert.Equal(new[] { "保存成功！" }, Save(screen));

            screen = Ui.OpenScreen("评标办法");
            // After saving with rdbDouble, only panel8 shows. Switching to rdbZongHeRuWei shows
            // panel11, and rdbLimit shows panel10.
            Assert.Equal(new[] { false, true, false, false }, PassRuleBoxes(screen));
            Box<RadioButton>(screen, "rdbZongHeRuWei").Checked = true;
            Assert.Equal(new[] { false, false, false, true }, PassRuleBoxes(screen));
            Box<RadioButton>(screen, "rdbLimit").Checked = true;
            Assert.Equal(new[] { true, false, false, false }, PassRuleBoxes(screen));
            Box<TextBox>(screen, "txtCount").Text = "6";
            Assert.Equal(new[] { "保存成功！" }, Save(screen));

            MethodSetting page = new XmlBLL().GetMethodSetting(TestApp.PathOf("File", "Xml", "MethodSettingPage.xml"));
            // The second save stores isdouble "2", islimit "1" and count "6" from the box that
            // rdbLimit revealed.
            Assert.Equal(new[] { "2", "1", "6" }, new[] { page.isdouble, page.islimit, page.count });
        }

        [Fact]
        public void PreviewShowsTheChapterPdfRegeneratedFromTheSavedSettings()
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("评标办法");
            Box<TextBox>(screen, "txtPerNum").Text = "9";
            Save(screen);

            string shown = null;
            // btnSee opens a view of the chapter built from the saved settings. It is read and
            // closed inside `other`.
            Ui.Modal(() => Ui.Click(Box<Button>(screen, "btnSee")), other: view =>
            {
                shown = Ui.Find<TextBox>(view, "txtContent").Text;
                view.Close();
            });
            // The txtPerNum value "9" saved above must appear in the previewed text.
            Assert.Contains("当专家组人数大于等于9人时", shown);
        }

        [Fact]
        public void MissingRequiredBoxGivesItsMessageAndSavesNothing()
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("评标办法");
            string[] files = { TestApp.PathOf("File", "Xml", "MethodSettingPage.xml"), TestApp.PathOf("File", "Xml", "MethodSetting.xml") };
            // Both XML files are captured before saving, so that a refused save can be shown to
            // leave them byte-for-byte unchanged.
            string before = File.ReadAllText(files[0]) + File.ReadAllText(files[1]);
            TextBox fee = Box<TextBox>(screen, "txtGongZhenMoney");
            fee.Text = "";
            Box<TextBox>(screen, "txtPerNum").Text = "9";
            Box<RadioButton>(screen, "rdbJiShu").Checked = true;

            // A blank txtGongZhenMoney stops the save with one message and moves focus to that
            // box. Neither XML file changes, and the chapter doc is not created.
            Assert.Equal(new[] { "请填写公证费！" }, Save(screen));
            Assert.Same(fee, screen.ActiveControl);
            Assert.Equal(before, File.ReadAllText(files[0]) + File.ReadAllText(files[1]));
            Assert.False(File.Exists(TestApp.PathOf("File", "Doc", "第3章评标方法正文.doc")));
        }

        [Fact]
        public void GeneratePdfWritesTheChosenPriceFormulaAndTheSettings()
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("评标办法");
            // comboBox1 index 3 selects the formula whose text mentions "评标价平均值的80%－100%之间",
            // checked in both the HTML and the PDF.
            Box<ComboBox>(screen, "comboBox1").SelectedIndex = 3;
            Box<TextBox>(screen, "txtPerNum").Text = "9";
            Save(screen);

            Assert.True(((BaseForm)screen).GeneratePdf((SysMenu)screen.Tag));

            string html = File.ReadAllText(TestApp.PathOf("File", "Html", "TrialMethod.html"));
            Assert.Contains("评标价平均值的80%－100%之间", html);
            Assert.Contains("rowspan='2' style='width:150px'>形式评审与响应性评审", html);
            Assert.Contains("投标有效期", html);
            string pdf = Ui.PdfText(TestApp.PathOf("File", "Pdf", "pbTrialMethod.pdf"));
            Assert.Contains("评标价平均值的80%－100%之间", pdf);
            Assert.Contains("当专家组人数大于等于9人时", pdf);
            // The quoted price line carries the loaded agency fee of 20000.
            Assert.Contains("投标报价=清单小计+20000（招标代理服务费）", pdf);
            Assert.Contains("施工方案及技术措施", pdf);
        }

        [Fact]
        public void GeneratePdfWritesTheCoefficientFormulaWithTheOtherFees()
        {
            TestApp.ResetFiles();
            Form screen = Ui.OpenScreen("评标办法");
            Box<RadioButton>(screen, "rdbPrice2").Checked = true;
            // Name and value pairs for the boxes that rdbPrice2 uses, applied two at a time by the
            // loop.
            string[] fees = { "txtDaiLiMoney3", "12000", "txtGongZhenMoney3", "3000", "txtZanLieMoney3", "0.05", "txtQiTaMoney3", "8000" };
            for (int i = 0; i < fees.Length; i += 2)
            {
                Box<TextBox>(screen, fees[i]).Text = fees[i + 1];
            }
            Assert.Equal(new[] { "保存成功！" }, Save(screen));

            Assert.True(((BaseForm)screen).GeneratePdf((SysMenu)screen.Tag));
            // Traced: 12000, 3000 and 8000 are subtracted from the quoted price, and the result is
            // divided by 1 plus the coefficient 0.05.
            Assert.Contains("评标价=（投标函文字报价-12000（招标代理服务费）-3000（公证费）-8000（其他不可竞争费））/(1+0.05(暂列金系数))",
                File.ReadAllText(TestApp.PathOf("File", "Html", "TrialMethod.html")));
        }

        [Fact]
        public void ValidateFileReportsAScoreTotalOtherThan100()
        {
            TestApp.ResetFiles();
            BaseForm screen = (BaseForm)Ui.OpenScreen("评标办法");
            SysMenu menu = (SysMenu)screen.Tag;
            Assert.Empty(screen.ValidateFile(menu));

            string detail = TestApp.PathOf("File", "Xml", "DetailParamSetting.xml");
            // Raising one item's max from 10 to 15 moves the score total away from 100, so exactly
            // one error is expected.
            File.WriteAllText(detail, File.ReadAllText(detail).Replace("max=\"10\"", "max=\"15\""));
            CheckEntity error = Assert.Single(screen.ValidateFile(menu));
            Assert.Equal(new[] { "评标办法", "评审项总分不为100分" }, new[] { error.Name, error.Error });

            // 合理低价法 with a double envelope opened by count skips the check.
            string page = TestApp.PathOf("File", "Xml", "MethodSettingPage.xml");
            // All three replacements must match the reset file's text. Replace changes nothing
            // when the text differs, and the skipped-check case would then not be reached.
            File.WriteAllText(page, File.ReadAllText(page).Replace("Methodvalue=\"3\"", "Methodvalue=\"1\"").Replace("isdouble=\"1\"", "isdouble=\"2\"").Replace("islimit=\"2\"", "islimit=\"1\""));
            Assert.Empty(screen.ValidateFile(menu));
        }
    }
}
