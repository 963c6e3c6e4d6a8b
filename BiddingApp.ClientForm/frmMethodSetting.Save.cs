/*
 * Gathers the scoring-method choices from this settings form, checks the fields each choice needs,
 * and then writes them out in three ways: template files are copied over the working method and
 * menu files, the setting object is saved through xmlBLL, and a key-value set is written into
 * File/Xml/MethodSetting.xml through _xmlBll. All input checks run before any file is touched, so
 * a save stopped by a prompt changes nothing on disk. Each radio group stores the TabIndex of its
 * checked button as a string code, and later branches test those codes. A separate helper rewrites
 * the trial-method HTML page from GetFirstParam.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.Entity;
using System.IO;

namespace BiddingApp.ClientForm
{
    public partial class frmMethodSetting : BaseForm
    {

        /// <summary>
        /// Save handler. The expert-group count is checked first, outside the try, so an empty box
        /// stops the save before the stored setting is even loaded.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtPerNum.Text.Trim()))
            {
                MessageBox.Show("请填写专家组人数！");
                this.txtPerNum.Focus();
                return;
            }
            // Keys added below must stay distinct, since Dictionary.Add throws on a repeat, which
            // would land in the catch after the files and the setting object were already written.
            Dictionary<string, string> settingValues = new Dictionary<string, string>();
            try
            {
                // The stored setting is loaded first, so any group with no checked button keeps
                // its saved code rather than becoming empty.
                MethodSetting setting = this.xmlBLL.GetMethodSetting(this.path);
                // These three are cleared so that old values are not written back when the current
                // choices no longer call for them. For example, with isdouble not "2", count and
                // limitScore are saved empty.
                setting.xishu = "";
                setting.limitScore = "";
                setting.count = "";
                string methodTemplate = null;
                foreach (Control item in this.groupBox1.Controls)
                {
                    if (item is RadioButton)
                    {
                        if ((item as RadioButton).Checked)
                        {
                            // The stored code is the button's TabIndex, so changing tab order in
                            // the designer changes what is saved and which template below is
                            // chosen.
                            setting.Methodvalue = item.TabIndex + "";

                            // The scoring-method template is chosen here and copied over the
                            // working file only after the later checks pass, so a rejected save
                            // leaves it as it was. A code outside 1 to 4 copies nothing.
                            if (setting.Methodvalue == "1")
                            {
                                methodTemplate = this.methodpath1;
                            }
                            else if (setting.Methodvalue == "2")
                            {
                                methodTemplate = this.methodpath2;
                            }
                            else if (setting.Methodvalue == "3")
                            {
                                methodTemplate = this.methodpath3;
                            }
                            else if (setting.Methodvalue == "4")
                            {
                                methodTemplate = this.methodpath4;
                            }
                        }
                    }
                }
                // Groups 4, 3, 6, 7 and 8 fill ismingan, isdouble, tenderprice, isyushen and
                // islimit in the same way, one code per group.
                foreach (Control item in this.groupBox4.Controls)
                {
                    if (item is RadioButton)
                    {
                        if ((item as RadioButton).Checked)
                        {
                            setting.ismingan = item.TabIndex + "";
                        }
                    }
                }
                foreach (Control item in this.groupBox3.Controls)
                {
                    if (item is RadioButton)
                    {
                        if ((item as RadioButton).Checked)
                        {
                            setting.isdouble = item.TabIndex + "";
                        }
                    }
                }

                foreach (Control item in this.groupBox6.Controls)
                {
                    if (item is RadioButton)
                    {
                        if ((item as RadioButton).Checked)
                        {
                            setting.tenderprice = item.TabIndex + "";
                        }
                    }
                }

                foreach (Control item in this.groupBox7.Controls)
                {
                    if (item is RadioButton)
                    {
                        if ((item as RadioButton).Checked)
                        {
                            setting.isyushen = item.TabIndex + "";
                        }
                    }
                }

                foreach (Control item in this.groupBox8.Controls)
                {
                    if (item is RadioButton)
                    {
                        if ((item as RadioButton).Checked)
                        {
                            setting.islimit = item.TabIndex + "";
                        }
                    }
                }
                // Entry limits are read only when isdouble is "2". islimit "1" needs a count, "3"
                // needs a score, and "4" needs both from the second pair of boxes. Any other code
                // needs neither. Trace: isdouble "2", islimit "4", score 80, count 5 gives
                // limitScore "80" and count "5". These checks test the raw text, so a box holding
                // only spaces passes, unlike the trimmed fee checks below.
                if (setting.isdouble == "2")
                {
                    if (setting.islimit == "1")
                    {
                        if (string.IsNullOrEmpty(this.txtCount.Text))
                        {
                            MessageBox.Show("入围单位数量未填写！");
                            this.txtCount.Focus();
                            return;
                        }
                        setting.count = this.txtCount.Text;
                    }
                    else if (setting.islimit == "3")
                    {
                        if (string.IsNullOrEmpty(this.txtLimitScore.Text))
                        {
                            MessageBox.Show("入围分数未填写！");
                            this.txtLimitScore.Focus();
                            return;
                        }
                        setting.limitScore = this.txtLimitScore.Text;
                    }
                    else if (setting.islimit == "4")
                    {
                        if (string.IsNullOrEmpty(this.txtLimitScore2.Text))
                        {
                            MessageBox.Show("入围分数未填写！");
                            this.txtLimitScore2.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(this.txtCount2.Text))
                        {
                            MessageBox.Show("入围单位数量未填写！");
                            this.txtCount2.Focus();
                            return;
                        }
                        setting.count = this.txtCount2.Text;
                        setting.limitScore = this.txtLimitScore2.Text;
                    }
                }

                // tenderprice "1" requires the first set of four fee boxes. Any other code,
                // including an empty one loaded from file, requires the set whose names end in 3.
                // The same test later picks which set is written out.
                if (setting.tenderprice == "1")
                {
                    if (string.IsNullOrEmpty(this.txtDaiLiMoney.Text.Trim()))
                    {
                        MessageBox.Show("请填写招标代理服务费！");
                        this.txtDaiLiMoney.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(this.txtGongZhenMoney.Text.Trim()))
                    {
                        MessageBox.Show("请填写公证费！");
                        this.txtGongZhenMoney.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(this.txtZanLieMoney.Text.Trim()))
                    {
                        MessageBox.Show("请填写暂列金！");
                        this.txtZanLieMoney.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(this.txtQiTaMoney.Text.Trim()))
                    {
                        MessageBox.Show("其他不可竞争费！");
                        this.txtQiTaMoney.Focus();
                        return;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(this.txtDaiLiMoney3.Text.Trim()))
                    {
                        MessageBox.Show("请填写招标代理服务费！");
                        this.txtDaiLiMoney3.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(this.txtGongZhenMoney3.Text.Trim()))
                    {
                        MessageBox.Show("请填写公证费！");
                        this.txtGongZhenMoney3.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(this.txtZanLieMoney3.Text.Trim()))
                    {
                        MessageBox.Show("请填写暂列金系数！");
                        this.txtZanLieMoney3.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(this.txtQiTaMoney3.Text.Trim()))
                    {
                        MessageBox.Show("其他不可竞争费！");
                        this.txtQiTaMoney3.Focus();
                        return;
                    }
                }

                setting.xiafuper = this.txtXiaFuPer.Text;
                // SelectedIndex is stored as its number, so a combo box with nothing selected is
                // saved as "-1".
                setting.IsUse = this.comboBox1.SelectedIndex.ToString();
                setting.xishu = this.txtJiZhunJia.Text;
                // The expert-group count is kept as Xdown3, both in the setting object and in the
                // dictionary below.
                setting.Xdown3 = this.txtPerNum.Text.Trim();
                // Copies happen only after every check has passed. Overwrite is true, so the
                // chosen template replaces the existing working file.
                if (methodTemplate != null)
                {
                    File.Copy(methodTemplate, this.methodpath, true);
                }
                // isdouble picks the menu template: "1" or "2" copies one, and any other code
                // leaves the menu file as it is.
                if (setting.isdouble == "1")
                {
                    File.Copy(this.menuPath1, this.menuPath, true);
                }
                else if (setting.isdouble == "2")
                {
                    File.Copy(this.menuPath2, this.menuPath, true);
                }
                // The object save runs after the copies. An exception here goes to the catch with
                // the new templates already in place.
                this.xmlBLL.SaveMethodSetting(setting);
                settingValues.Add("Xdown3", this.txtPerNum.Text.Trim());
                settingValues.Add("methodvalue", setting.Methodvalue);
                settingValues.Add("ismingan", setting.ismingan);
                settingValues.Add("isdouble", setting.isdouble);
                settingValues.Add("xiafuper", setting.xiafuper);
                settingValues.Add("isuse", setting.IsUse);
                settingValues.Add("tenderprice", setting.tenderprice);
                settingValues.Add("count", setting.count);
                settingValues.Add("islimit", setting.islimit);
                settingValues.Add("isyushen", setting.isyushen);
                settingValues.Add("limitscore", setting.limitScore);
                // This mirrors the validation branch, so the values written come from the same
                // four boxes that were checked. They are mapped in order to the four keys.
                if (setting.tenderprice == "1")
                {
                    settingValues.Add("pricevalue", this.txtDaiLiMoney.Text.Trim());
                    settingValues.Add("techvalue", this.txtGongZhenMoney.Text.Trim());
                    settingValues.Add("shangwuvalue", this.txtZanLieMoney.Text.Trim());
                    settingValues.Add("xinyuvalue", this.txtQiTaMoney.Text.Trim());
                }
                else
                {
                    settingValues.Add("pricevalue", this.txtDaiLiMoney3.Text.Trim());
                    settingValues.Add("techvalue", this.txtGongZhenMoney3.Text.Trim());
                    settingValues.Add("shangwuvalue", this.txtZanLieMoney3.Text.Trim());
                    settingValues.Add("xinyuvalue", this.txtQiTaMoney3.Text.Trim());
                }
                // The rich-text content goes in as it is, with no trim and no empty check.
                settingValues.Add("value", rtbPBSZ.Text);
                // This second write goes through _xmlBll, a different field from the xmlBLL used
                // above, to the file path resolved by GetPath.
                _xmlBll.UpdateMethodSettingXml(GetPath("File/Xml/MethodSetting.xml"), settingValues);
                SuccessForm("保存成功！");
            }
            catch (Exception ex)
            {
                // Any exception from loading, copying or either save lands here. The user sees
                // only a generic failure message, while the details go to WriteLog.
                MessageBox.Show("保存失败！");
                WriteLog(ex);
                return;
            }
        }
        /// <summary>
        /// 创建试评估法的页面
        /// </summary>
        private void CreateTrialHtml()
        {
            // The full path is kept in the trialPath field and is built from SysPath.
            trialPath = Path.Combine(this.SysPath, "File/Html/TrialMethod.html");
            FileInfo fi = new FileInfo(trialPath);
            using (FileStream stream = fi.OpenWrite())
            {
                // OpenWrite does not truncate an existing file, so the length is cut to zero
                // first. Without this, a shorter new page would keep the tail of the old one.
                stream.SetLength(0);
                // The page is written as UTF-8 from the start of the emptied stream.
                StreamWriter writer = new StreamWriter(stream, System.Text.Encoding.GetEncoding("utf-8"));
                writer.WriteLine("<html><head></head><body  >");
                writer.WriteLine(GetFirstParam());
                writer.Flush();
                // Closing the writer also closes the underlying stream, and the using block then
                // disposes it again when it ends.
                writer.Close();
            }
        }
    }
}
