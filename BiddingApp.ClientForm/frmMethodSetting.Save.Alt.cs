/*
 * Saves the bidding evaluation settings entered on this form, then writes a separate trial-method
 * HTML page. The click handler loads the stored settings and overwrites them with the TabIndex
 * codes of the checked radio buttons and the text fields. It checks the required inputs for those
 * codes, copies template files over the working method and menu files, and saves the result twice:
 * through xmlBLL, and as a key/value dictionary into File/Xml/MethodSetting.xml. Any exception
 * along the way shows a failure message and is logged. The HTML helper rewrites TrialMethod.html
 * from scratch, using the text returned by GetFirstParam.
 */
namespace BiddingApp.ClientForm {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using BiddingApp.BLL;
    using BiddingApp.Entity;
    using Viman.Library.Common;
    public partial class frmMethodSetting : BaseForm {

        /// <summary>
        /// Only the expert-count field is checked before anything is loaded. Because of the Trim, a
        /// value made only of spaces counts as empty.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e) {
            if (string.IsNullOrEmpty(this.txtPerNum.Text.Trim())) {
                MessageBox.Show("请填写专家组人数！");
                this.txtPerNum.Focus();
            } else {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                try {
                    // Starting from the stored settings keeps every property not assigned below at
                    // its saved value. xishu, limitScore and count are cleared first, so a
                    // shortlist mode that does not use them saves them as empty strings.
                    MethodSetting info = this.xmlBLL.GetMethodSetting(this.path);
                    info.xishu = "";
                    info.limitScore = "";
                    info.count = "";
                    string template = null;
                    // When no button in the group is checked, Methodvalue keeps its loaded value
                    // and template stays null. When more than one is checked, the last one in
                    // Controls order wins.
                    foreach (Control control3 in groupBox1.Controls) {
                        if (control3 is RadioButton) {
                            if (((RadioButton)control3).Checked) {
                                // The checked button's TabIndex is the saved code and also picks
                                // the template, so changing the tab order in the designer changes
                                // both. Only codes 1 to 4 copy a template, once the checks below
                                // pass; any other code leaves methodpath as it was.
                                info.Methodvalue = control3.TabIndex.ToString();
                                if (info.Methodvalue == "1") {
                                    template = methodpath1;
                                } else if (info.Methodvalue == "2") {
                                    template = methodpath2;
                                } else if (info.Methodvalue == "3") {
                                    template = methodpath3;
                                } else if (info.Methodvalue == "4") {
                                    template = methodpath4;
                                }
                            }
                        }
                    }
                    // Like the other group loops below, this sets its property only from a checked
                    // button, so a group with nothing checked keeps the value loaded from storage.
                    foreach (Control control in this.groupBox4.Controls) {
                        if (control is RadioButton) {
                            if (((RadioButton)control).Checked) {
                                info.ismingan = control.TabIndex.ToString();
                            }
                        }
                    }
                    foreach (Control control4 in this.groupBox3.Controls) {
                        if ((control4 is RadioButton) && ((RadioButton)control4).Checked) {
                            info.isdouble = control4.TabIndex.ToString();
                        }
                    }

                    foreach (Control control5 in this.groupBox6.Controls) {
                        if ((control5 is RadioButton) && ((RadioButton)control5).Checked) {
                            info.tenderprice = control5.TabIndex.ToString();
                        }
                    }

                    foreach (Control control6 in this.groupBox7.Controls) {
                        if ((control6 is RadioButton) && ((RadioButton)control6).Checked) {
                            info.isyushen = control6.TabIndex.ToString();
                        }
                    }
                    foreach (Control control7 in this.groupBox8.Controls) {
                        if ((control7 is RadioButton) && ((RadioButton)control7).Checked) {
                            info.islimit = control7.TabIndex.ToString();
                        }
                    }
                    // The shortlist inputs are read only when isdouble is "2". For example,
                    // islimit "4" requires both txtLimitScore2 and txtCount2 and saves both, while
                    // islimit "1" saves only count and leaves limitScore empty. Any other islimit
                    // saves neither. Every return happens before any file is copied or saved, so a
                    // failed check leaves disk contents untouched.
                    if (info.isdouble == "2") {
                        if (info.islimit == "1") {
                            // These shortlist checks do not trim, unlike the fee checks below, so
                            // a field holding only spaces passes.
                            if (string.IsNullOrEmpty(txtCount.Text)) {
                                MessageBox.Show("入围单位数量未填写！");
                                txtCount.Focus();
                                return;
                            }
                            info.count = txtCount.Text;
                        } else if (info.islimit == "3") {
                            if (string.IsNullOrEmpty(txtLimitScore.Text)) {
                                MessageBox.Show("入围分数未填写！");
                                txtLimitScore.Focus();
                                return;
                            }
                            info.limitScore = txtLimitScore.Text;
                        } else if (info.islimit == "4") {
                            if (string.IsNullOrEmpty(txtLimitScore2.Text)) {
                                MessageBox.Show("入围分数未填写！");
                                txtLimitScore2.Focus();
                                return;
                            }
                            if (string.IsNullOrEmpty(txtCount2.Text)) {
                                MessageBox.Show("入围单位数量未填写！");
                                txtCount2.Focus();
                                return;
                            }
                            info.count = txtCount2.Text;
                            info.limitScore = txtLimitScore2.Text;
                        }
                    }
                    // tenderprice "1" requires the first set of four fee boxes. Every other value,
                    // including an empty one, requires the set ending in 3. The same choice picks
                    // which set is written to the dictionary further down.
                    if (info.tenderprice == "1") {
                        if (string.IsNullOrEmpty(txtDaiLiMoney.Text.Trim())) {
                            MessageBox.Show("请填写招标代理服务费！");
                            txtDaiLiMoney.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtGongZhenMoney.Text.Trim())) {
                            MessageBox.Show("请填写公证费！");
                            txtGongZhenMoney.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtZanLieMoney.Text.Trim())) {
                            MessageBox.Show("请填写暂列金！");
                            txtZanLieMoney.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtQiTaMoney.Text.Trim())) {
                            MessageBox.Show("其他不可竞争费！");
                            txtQiTaMoney.Focus();
                            return;
                        }
                    } else {
                        if (string.IsNullOrEmpty(txtDaiLiMoney3.Text.Trim())) {
                            MessageBox.Show("请填写招标代理服务费！");
                            txtDaiLiMoney3.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtGongZhenMoney3.Text.Trim())) {
                            MessageBox.Show("请填写公证费！");
                            txtGongZhenMoney3.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtZanLieMoney3.Text.Trim())) {
                            MessageBox.Show("请填写暂列金系数！");
                            txtZanLieMoney3.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtQiTaMoney3.Text.Trim())) {
                            MessageBox.Show("其他不可竞争费！");
                            txtQiTaMoney3.Focus();
                            return;
                        }
                    }


                    // These four values are stored without validation, apart from the txtPerNum
                    // check at the top. IsUse holds the combo box's selected index, which is -1
                    // when nothing is selected.
                    info.xiafuper = this.txtXiaFuPer.Text.ToString();
                    info.IsUse = this.comboBox1.SelectedIndex.ToString();
                    info.xishu = this.txtJiZhunJia.Text;
                    info.Xdown3 = this.txtPerNum.Text.Trim();
                    // Both copies overwrite their targets and run before SaveMethodSetting, so if
                    // a later step throws, the working files have already been replaced.
                    if (template != null) {
                        File.Copy(template, methodpath, true);
                    }

                    // Any isdouble value other than "1" or "2" leaves the menu file as it was.
                    if (info.isdouble == "1") {
                        File.Copy(menuPath1, menuPath, true);
                    } else if (info.isdouble == "2") {
                        File.Copy(menuPath2, menuPath, true);
                    }


                    // If the dictionary update below throws after this save succeeds, this save
                    // stays and the user still sees the failure message.
                    this.xmlBLL.SaveMethodSetting(info);

                    // Dictionary.Add throws on a repeated key, so each key may be added only once
                    // per save. The four fee boxes chosen above are stored, in order, under
                    // pricevalue, techvalue, shangwuvalue and xinyuvalue.
                    dic.Add("Xdown3", txtPerNum.Text.Trim());
                    dic.Add("methodvalue", info.Methodvalue);
                    dic.Add("ismingan", info.ismingan);
                    dic.Add("isdouble", info.isdouble);
                    dic.Add("xiafuper", info.xiafuper);
                    dic.Add("tenderprice", info.tenderprice);
                    dic.Add("count", info.count);
                    dic.Add("islimit", info.islimit);
                    dic.Add("isyushen", info.isyushen);
                    dic.Add("limitscore", info.limitScore);
                    if (info.tenderprice == "1") {
                        dic.Add("pricevalue", txtDaiLiMoney.Text.Trim());
                        dic.Add("techvalue", txtGongZhenMoney.Text.Trim());
                        dic.Add("shangwuvalue", txtZanLieMoney.Text.Trim());
                        dic.Add("xinyuvalue", txtQiTaMoney.Text.Trim());
                    } else {
                        dic.Add("pricevalue", txtDaiLiMoney3.Text.Trim());
                        dic.Add("techvalue", txtGongZhenMoney3.Text.Trim());
                        dic.Add("shangwuvalue", txtZanLieMoney3.Text.Trim());
                        dic.Add("xinyuvalue", txtQiTaMoney3.Text.Trim());
                    }
                    // The rich text box content is stored untrimmed under the key "value".
                    dic.Add("value", rtbPBSZ.Text);
                    // The file is written through the base form's static _xmlBll, not this form's
                    // xmlBLL instance.
                    BaseForm._xmlBll.UpdateMethodSettingXml(GetPath("File/Xml/MethodSetting.xml"), dic);
                    SuccessForm("保存成功！");
                } catch (Exception e1) {
                    MessageBox.Show("保存失败！");
                    WriteLog(e1);
                }
            }
        }

        private void CreateTrialHtml() {
            // The path is kept in the trialPath field and is built from SysPath, not from GetPath.
            trialPath = Path.Combine(SysPath, "File/Html/TrialMethod.html");
            FileInfo info = new FileInfo(trialPath);
            // OpenWrite creates the file if it is missing, but it does not truncate an existing
            // one. SetLength(0) removes bytes left over from an earlier, longer page. The
            // File/Html folder must already exist, or opening throws.
            using (FileStream stream = info.OpenWrite()) {
                stream.SetLength(0);
                StreamWriter writer = new StreamWriter(stream, Encoding.GetEncoding("utf-8"));
                writer.WriteLine("<html><head></head><body  >");
                writer.WriteLine(GetFirstParam());
                writer.Flush();
                // Closing the writer also closes the underlying stream, so the using block's later
                // dispose of the stream has nothing left to do.
                writer.Close();
            }
        }
    }
}
