/*
 * Drives the 清标配置 dialog, frmCleanTenderMng, through its real controls, opened either from the
 * 评标办法 screen's btnCleanTender button or directly. It then checks CleanTenderMng.xml both through
 * XmlBLL.GetCleanTenderNode and as raw text. The tests cover appending criteria, the qualification
 * list and its "name,level;" encoding, editing one criterion by Key without touching the others,
 * and the project-manager radio choices.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.ClientForm;
using BiddingApp.Entity;
using Xunit;

namespace BiddingApp.Tests
{
    public class CleanTenderTests
    {
        /// <summary>
        /// Every successful save shows this text once. The tests compare the list Drive returns
        /// against one Saved per save, so any other message, such as a validation prompt, fails
        /// them.
        /// </summary>
        private const string Saved = "保存清标配置项成功!";

        /// <summary>
        /// Runs `open` and fills the dialogs it opens: 清标配置 with `fill`, 添加企业资质 with `zizhi`. Ui.Modal
        /// posts each, so the message boxes and the nested dialog the clicks open are answered too. A failure inside closes the dialog and is thrown here.
        /// </summary>
        private static List<string> Drive(Action open, Action<Form> fill, Action<Form> zizhi = null)
        {
            // Only the first failure is kept; the ?? below drops any later one from the same run.
            ExceptionDispatchInfo failure = null;
            List<string> messages = Ui.Modal(open, other: dlg =>
            {
                // frmCompanyZiZhi goes to zizhi and every other dialog goes to fill. If a test
                // passes no zizhi and that dialog opens anyway, invoking the null delegate throws,
                // and the test fails through the catch.
                try
                {
                    (dlg is frmCompanyZiZhi ? zizhi : fill)(dlg);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ExceptionDispatchInfo.Capture(ex);
                    // Closing the dialog ends its modal loop instead of waiting on a form that
                    // nothing will drive further.
                    dlg.Close();
                }
            });
            // Rethrown only after the dialogs have closed, keeping the original stack trace.
            failure?.Throw();
            return messages;
        }

        /// <summary>
        /// Setting Key to a criterion name opens the dialog on that saved node, so its save updates
        /// the node rather than appending a new one.
        /// </summary>
        private static List<string> Edit(string key, Action<Form> fill)
        {
            return Drive(() => new frmCleanTenderMng { Key = key }.ShowDialog(), fill);
        }

        /// <summary>
        /// The kind chosen here decides which inputs the dialog shows and under which node name the
        /// save is stored.
        /// </summary>
        private static void Choose(Form dlg, string kind)
        {
            Ui.Find<ComboBox>(dlg, "cmbCleanTenderOptions").Text = kind;
        }

        private static void Save(Form dlg)
        {
            Ui.Click(Ui.Find<Button>(dlg, "btnSave"));
        }

        private static CleanTenderInfo Node(string name)
        {
            return new XmlBLL().GetCleanTenderNode(TestApp.PathOf("File", "Xml", "CleanTenderMng.xml"), name);
        }

        /// <summary>
        /// Raw file text, used to count "&lt;node " occurrences and to compare a node's line before
        /// and after an edit.
        /// </summary>
        private static string Nodes()
        {
            return System.IO.File.ReadAllText(TestApp.PathOf("File", "Xml", "CleanTenderMng.xml"));
        }

        /// <summary>
        /// Each criterion is saved from a fresh opening of the dialog, so the second save must
        /// append beside the first. Splitting on "&lt;node " gives one more piece than there are
        /// nodes: two nodes give 3 pieces, so the assert sees 2.
        /// </summary>
        [Fact]
        public void NewCriteriaOfTwoKindsAreAppendedFromMethodSetting()
        {
            TestApp.ResetFiles();
            Button button = Ui.Find<Button>(Ui.OpenScreen("评标办法"), "btnCleanTender");

            List<string> messages = Drive(() => Ui.Click(button), dlg =>
            {
                Choose(dlg, "企业业绩");
                Ui.Find<DateTimePicker>(dlg, "dtpcompayprojecttime").Value = new DateTime(2019, 3, 4);
                Ui.Find<TextBox>(dlg, "txtcompanyprojectmoney").Text = "500";
                Ui.Find<TextBox>(dlg, "txtcompanyprojectguimo").Text = "1000";
                Ui.Find<ComboBox>(dlg, "cmbcompanyprojecttype").Text = "疏浚工程";
                Save(dlg);
            });
            messages.AddRange(Drive(() => Ui.Click(button), dlg =>
            {
                Choose(dlg, "企业财务分");
                Ui.Find<TextBox>(dlg, "txtcaiwufen").Text = "80";
                Save(dlg);
            }));

            Assert.Equal(new[] { Saved, Saved }, messages);
            CleanTenderInfo yeji = Node("企业业绩");
            Assert.Equal(new[] { "2019-03-04", "500", "1000", "疏浚工程" }, new[] { yeji.companyprojecttime, yeji.companyprojectmoney, yeji.companyprojectguimo, yeji.companyprojecttype });
            // In the instructions text, the date is written as yyyy-MM-dd and the money gains the
            // 万元 unit.
            Assert.Equal("单位业绩时间：2019-03-04,单位业绩金额：500万元,单位业绩规模：1000,单位业绩类型：疏浚工程", yeji.instructions);
            CleanTenderInfo caiwu = Node("企业财务分");
            // Fields belonging to another kind read back as empty strings.
            Assert.Equal(new[] { "80", "" }, new[] { caiwu.caiwufen, caiwu.companyprojectmoney });
            Assert.EndsWith("不得低于80分", caiwu.instructions);
            Assert.Equal(2, Nodes().Split(new[] { "<node " }, StringSplitOptions.None).Length - 1);
        }

        /// <summary>
        /// From 评标办法's 清标配置: three qualifications added through frmCompanyZiZhi, the row `row` chosen and
        /// deleted, then 保存.
        /// </summary>
        private static void AddThreeQualificationsAndDelete(int row)
        {
            Button button = Ui.Find<Button>(Ui.OpenScreen("评标办法"), "btnCleanTender");
            Action<Form> zizhi = dlg =>
            {
                foreach (string[] entry in new[] { new[] { "公路工程施工总承包", "一级" }, new[] { "港口与航道工程", "二级" }, new[] { "市政公用工程", "三级" } })
                {
                    Ui.Find<TextBox>(dlg, "txtZiZhi").Text = entry[0];
                    Ui.Find<TextBox>(dlg, "txtLevel").Text = entry[1];
                    Ui.Click(Ui.Find<Button>(dlg, "btnAdd"));
                }
                Ui.Click(Ui.Find<Button>(dlg, "btnOK"));
            };

            Drive(() => Ui.Click(button), dlg =>
            {
                // 企业资质 is the kind the dialog opens with; its page is there without choosing it.
                Ui.Click(Ui.Find<Button>(dlg, "btnAddZiZhi"));
                DataGridView grid = Ui.Find<DataGridView>(dlg, "dgvCompanyZiZhi");
                // The delete acts on the current row, so the row is picked through CurrentCell.
                // With the three entries in order, row 1 is 港口与航道工程 and row 2 is the last one.
                grid.CurrentCell = grid.Rows[row].Cells[0];
                Ui.Click(Ui.Find<Button>(dlg, "btnDelZiZhi"));
                Save(dlg);
            }, zizhi);
        }

        /// <summary>
        /// Each kept qualification is stored as "name,level;" with a trailing semicolon. Reopening
        /// by Key must split that back into one grid row per entry, with the name in column 0 and
        /// the level in column 1. Saving the rows unchanged must leave the string as it was.
        /// </summary>
        [Fact]
        public void QualificationsAddedAndDeletedAreSavedAndShownAgainByName()
        {
            TestApp.ResetFiles();
            AddThreeQualificationsAndDelete(1);

            CleanTenderInfo node = Node("企业资质");
            Assert.Equal("公路工程施工总承包,一级;市政公用工程,三级;", node.companyzizhi);
            Assert.Equal("企业资质：公路工程施工总承包,资质等级：一级;企业资质：市政公用工程,资质等级：三级;", node.instructions);

            string[] shown = null;
            Assert.Equal(new[] { Saved }, Edit("企业资质", dlg =>
            {
                shown = Ui.Find<DataGridView>(dlg, "dgvCompanyZiZhi").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value).ToArray();
                Save(dlg);
            }));
            Assert.Equal(new[] { "公路工程施工总承包/一级", "市政公用工程/三级" }, shown);
            Assert.Equal("公路工程施工总承包,一级;市政公用工程,三级;", Node("企业资质").companyzizhi);
        }

        /// <summary>
        /// Clearing column 1 of row 0 leaves the level empty, but the comma stays ("公路工程施工总承包,;").
        /// Reopening therefore still parses one row, whose level reads as an empty string.
        /// </summary>
        [Fact]
        public void QualificationWhoseLevelIsClearedKeepsItsSeparatorAndOpensAgain()
        {
            TestApp.ResetFiles();
            Drive(() => new frmCleanTenderMng().ShowDialog(), dlg =>
            {
                Ui.Click(Ui.Find<Button>(dlg, "btnAddZiZhi"));
                Ui.Find<DataGridView>(dlg, "dgvCompanyZiZhi")[1, 0].Value = "";
                Save(dlg);
            }, dlg =>
            {
                Ui.Find<TextBox>(dlg, "txtZiZhi").Text = "公路工程施工总承包";
                Ui.Find<TextBox>(dlg, "txtLevel").Text = "一级";
                Ui.Click(Ui.Find<Button>(dlg, "btnOK"));
            });
            Assert.Equal("公路工程施工总承包,;", Node("企业资质").companyzizhi);

            string[] shown = null;
            Edit("企业资质", dlg =>
            {
                shown = Ui.Find<DataGridView>(dlg, "dgvCompanyZiZhi").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value).ToArray();
                dlg.Close();
            });
            Assert.Equal(new[] { "公路工程施工总承包/" }, shown);
        }

        /// <summary>
        /// Row 2 is the last of three, so the delete must not disturb the two rows before it.
        /// </summary>
        [Fact]
        public void DeletingTheLastQualificationKeepsTheOthers()
        {
            TestApp.ResetFiles();
            AddThreeQualificationsAndDelete(2);
            Assert.Equal("公路工程施工总承包,一级;港口与航道工程,二级;", Node("企业资质").companyzizhi);
        }

        /// <summary>
        /// Three nodes are saved directly through XmlBLL. The 其他要求 line is captured before the two
        /// edits and must be unchanged afterwards, and the node count must still be 3, so an edit
        /// replaces only its own node.
        /// </summary>
        [Fact]
        public void EditByNameShowsTheSavedValuesAndUpdatesOnlyThatNode()
        {
            TestApp.ResetFiles();
            XmlBLL bll = new XmlBLL();
            bll.SaveCleanTenderInfo(new CleanTenderInfo { name = "企业财务分", caiwufen = "80", instructions = "80分" });
            bll.SaveCleanTenderInfo(new CleanTenderInfo { name = "企业信誉", companyxinyu = "B", instructions = "B" });
            bll.SaveCleanTenderInfo(new CleanTenderInfo { name = "其他要求", other = "其他", instructions = "其他" });
            string other = Nodes().Split('\n').Single(line => line.Contains("其他要求"));

            string score = null, grade = null;
            Edit("企业财务分", dlg =>
            {
                TextBox box = Ui.Find<TextBox>(dlg, "txtcaiwufen");
                score = box.Text;
                box.Text = "85";
                Save(dlg);
            });
            Edit("企业信誉", dlg =>
            {
                grade = Ui.Find<ComboBox>(dlg, "cmbcompanyxinyu").Text;
                Save(dlg);
            });

            // The dialog opened by Key must show the saved 80 and B before anything is changed.
            Assert.Equal(new[] { "80", "B" }, new[] { score, grade });
            Assert.Equal("85", Node("企业财务分").caiwufen);
            Assert.EndsWith("不得低于85分", Node("企业财务分").instructions);
            Assert.Equal("B", Node("企业信誉").companyxinyu);
            Assert.StartsWith("信誉等级：", Node("企业信誉").instructions);
            Assert.Equal(other, Nodes().Split('\n').Single(line => line.Contains("其他要求")));
            Assert.Equal(3, Nodes().Split(new[] { "<node " }, StringSplitOptions.None).Length - 1);
        }

        /// <summary>
        /// With no radio button touched, the saved node holds both parts as held (有). Opening it
        /// again and saving must leave the file text identical.
        /// </summary>
        [Fact]
        public void ProjectManagerQualificationIsSavedAsHeldAndStaysSoOnEdit()
        {
            TestApp.ResetFiles();
            Drive(() => new frmCleanTenderMng().ShowDialog(), dlg =>
            {
                Choose(dlg, "项目负责人资质");
                Save(dlg);
            });
            string saved = Nodes();
            Assert.Equal("有住建行政主管部门颁发的公路工程一级建造师注册证书,有省级交通运输行政主管部门核发的《公路水运施工企业主要负责人和安全生产管理人员安全生产考核合格证书》（B类）", Node("项目负责人资质").pmzizhi);
            Assert.StartsWith("项目经理资质：有", Node("项目负责人资质").instructions);

            Edit("项目负责人资质", Save);
            Assert.Equal(saved, Nodes());
        }

        [Fact]
        public void ProjectManagerQualificationCanBeChosenAsNotHeld()
        {
            TestApp.ResetFiles();
            // Three pairs of held and not-held choices, in the order the final assert checks them.
            string[] buttons = { "rdoYes", "rdoNoConstructor1", "rdoHaveProdSafetyCert", "rdoNoProdSafetyCert", "rdozgHaveProdSafetyCert", "rdozgNoProdSafetyCert" };
            Drive(() => new frmCleanTenderMng().ShowDialog(), dlg =>
            {
                Choose(dlg, "项目负责人资质");
                Assert.All(buttons, name => Assert.True(Ui.Find<RadioButton>(dlg, name).Visible, name));
                Ui.Click(Ui.Find<RadioButton>(dlg, "rdoNoConstructor1"));
                Ui.Click(Ui.Find<RadioButton>(dlg, "rdozgNoProdSafetyCert"));
                Save(dlg);
            });
            CleanTenderInfo node = Node("项目负责人资质");
            Assert.StartsWith("无住建行政主管部门颁发的公路工程一级建造师注册证书,有", node.pmzizhi);
            Assert.StartsWith("无", node.pzzizhi);

            bool[] shown = null;
            Edit("项目负责人资质", dlg =>
            {
                shown = buttons.Select(name => Ui.Find<RadioButton>(dlg, name).Checked).ToArray();
                dlg.Close();
            });
            // Each pair reads back as complementary: the two clicked not-held buttons are checked,
            // and the untouched safety-certificate pair keeps its held choice.
            Assert.Equal(new[] { false, true, true, false, false, true }, shown);
        }
    }
}
