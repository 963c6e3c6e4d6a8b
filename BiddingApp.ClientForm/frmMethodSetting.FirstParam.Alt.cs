/*
 * Builds an HTML fragment that holds the evaluation-method appendix table and one detail table per
 * scoring section. GetFirstParam reads section titles from ScoreXml.xml and pulls each title's
 * criteria from DetailParamSetting.xml into a per-section list, adding up their max values. It
 * then reads the weights, the summary rule and the price-formula settings from MethodSetting.xml.
 * Next it writes the review-group grid, a score make-up block chosen by Methodvalue and isdouble,
 * and a price-method block chosen by IsUse and tenderprice, followed by the section tables. All
 * state is local, so each call rereads the files and returns a new string, or null after showing
 * the error.
 */
#region 引空间
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using BiddingApp.BLL;
using BiddingApp.Entity;
using Aspose.Words;
using System.IO;
using Spire.Xls;

using System.Data.OleDb;
using BiddingApp.Entity.Config;
using Aspose.Cells;
using Velromex.Library.Common.Excel;
using BiddingApp.ClientForm.Common.ExportToWord;
using System.Collections;
using BiddingApp.ClientForm.Tool;
using System.IO.Compression;
using Velromex.Library.Common;
#endregion
namespace BiddingApp.ClientForm
{
    /// <summary>
    ///甲方新增方案的窗口
    /// </summary>
    public partial class frmMethodSetting : BaseForm
    {
        /// <summary>
        /// 甲方:评标办法拼出双方使用的html
        /// </summary>
        /// <returns></returns>
        private string GetFirstParam()
        {
            // Builds the HTML for the evaluation-method appendix table from three XML settings
            // files. On any exception it shows the full exception text in a message box and
            // returns null, so callers must handle a null result.
            try
            {
                #region 读出方法，并将它拼成html
                #region 读出配置文件的路径
                // Both XML paths are joined onto SysPath, while MethodSetting.xml below is located
                // through GetPath with a forward-slash relative path. This method only reads these
                // two files.
                string detailParamPath = Path.Combine(SysPath, "File\\\\Xml\\\\DetailParamSetting.xml");
                // ScoreXml.xml supplies the ordered list of section titles. That order decides
                // only the item order inside a list fed by more than one key, such as shangwuList.
                // The layout order of the output is fixed by the code below.
                string scorePath = Path.Combine(SysPath, "File\\\\Xml\\\\ScoreXml.xml");
                #endregion

                // This settings object supplies Methodvalue, isdouble, tenderprice, xishu,
                // islimit, count and limitScore. It is first dereferenced when the layout branch
                // is chosen, so a null result fails there after the title loop has already run,
                // and the catch returns null.
                MethodSetting methodSetting = xmlBLL.GetMethodSetting(path);
                // money is read only inside the tenderprice branches, where its four fee fields
                // are pasted as text into the printed formulas. When tenderprice is neither "1"
                // nor "2", money is never touched.
                Money money = xmlBLL.getMethodByPath(GetPath("File/Xml/MethodSetting.xml"), "权重");
                // The summary rule is fetched by its label from the same file. It is split on line
                // feeds further down, so a carriage return before each line feed stays in the
                // text.
                string noteSummary = xmlBLL.getMethodValue(GetPath("File/Xml/MethodSetting.xml"), "评分汇总规则");
                // method2 comes through _xmlBll rather than xmlBLL. It supplies IsUse, the PianCha
                // deduction values, Xup2, Xup3, PianChaJiangScore3, PianChaShengScore3 and Xdown3.
                // Both layout branches end up reading method2.Xdown3, so a null result here always
                // ends in the catch.
                MethodSetting method2 = _xmlBll.GetPriceFormulaSetting(GetPath("File/Xml/MethodSetting.xml"));
                string jiarentecn = null;//技术评分标题
                string jiarentecnad = null;//技术附加评分标题
                // Each title's key selects the routing branch in the loop below, and its name
                // becomes the heading text of the matching section.
                IList<ParamInfo> titleList = xmlBLL.GetScoreXml(scorePath);//获得标题栏集合
                System.Text.StringBuilder html = new System.Text.StringBuilder();//new stringbuilder
                // Every list starts empty, so a section whose key is absent from ScoreXml.xml
                // yields no rows and, for scored sections, a zero total.
                List<ParamInfo> zigeList = new List<ParamInfo>();//资格审查动态参数
                List<ParamInfo> xsList = new List<ParamInfo>();//形式审查动态参数
                List<ParamInfo> xyList = new List<ParamInfo>();//响应性评审动态参数
                List<ParamInfo> xypsList = new List<ParamInfo>();//详细评审
                List<ParamInfo> jiarenList = new List<ParamInfo>();//技术评分动态参数
                List<ParamInfo> gongsiList = new List<ParamInfo>();//技术附加评分动态参数
                List<ParamInfo> shangwuList = new List<ParamInfo>();//商务评分动态参数
                List<ParamInfo> secondList = new List<ParamInfo>();//第二信封动态参数
                List<ParamInfo> xypsCWList = new List<ParamInfo>();//详细评审
                // xypsCWList, xypsYJList and xypsLYList each have their own title, total and
                // detail table. Their totals only meet in scorewei.
                List<ParamInfo> xypsYJList = new List<ParamInfo>();//详细评审
                List<ParamInfo> xypsLYList = new List<ParamInfo>();//详细评审
                List<ParamInfo> special = new List<ParamInfo>();//特殊专家评审动态参数

                // Totals are decimal, so summing stored values such as 2.5 and 2.5 gives exactly
                // 5.0. Decimal ToString keeps that scale, so the page shows 5.0分 rather than 5分.
                decimal pricejiaren = 0M;
                decimal pricegongsi = 0M;
                decimal pricejiarenshangwu = 0M;
                decimal pricegongsishangwu = 0M;
                decimal scoreXiangY = 0M;
                decimal scoreCW = 0M;
                decimal scoreLY = 0M;
                decimal scoreYJ = 0M;
                // pricepublic holds the summed pricescore max values. Several formula texts print
                // it as the price points, and IsUse "2" also prints it as F.
                decimal pricepublic = 0M;
                // A section that is found but has zero items still gets a non-null title. It
                // therefore prints a 0分 line and a table with headers only.
                string second = null;
                string secondtitle = null;
                string secondYJ = null;
                string secondLY = null;
                string jiarenshangwu = null;
                string jiarenshangwuSB = null;

                // Each title key routes its criteria into a fixed list. Each scored section also
                // adds up its items' max values into a section total and keeps the title text. A
                // title key that matches no branch is ignored. If a key appears twice, its items
                // are appended twice and its total doubles.
                foreach (ParamInfo title in titleList)
                {
                    // Keys are compared with ordinal, case-sensitive string equality. A key that
                    // differs only in case, or that has surrounding spaces, falls through every
                    // branch and is dropped.
                    if (title.key == "zigecheck")
                    {
                        // The detail lookup uses the same title key. For this review group only
                        // each item's name and standard are used later, and no points are summed.
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            zigeList.Add(para);
                        }
                    }
                    else if (title.key == "xingshicheck")
                    {
                        // Formal-review items are collected on their own here, but they are
                        // rendered only after the responsiveness items are appended to them.
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            xsList.Add(para);
                        }
                    }
                    else if (title.key == "xiangyingcheck")
                    {
                        // xyList is never rendered by itself. Its items reach the page only
                        // through xsList.
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            xyList.Add(para);
                        }
                    }
                    else if (title.key == "xypsscore")
                    {
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            xypsList.Add(para);
                            // Convert.ToDecimal throws on a max value that is not numeric. That
                            // exception ends the whole method through the catch below, which
                            // returns null.
                            scoreXiangY = scoreXiangY + Convert.ToDecimal(para.max);
                        }
                        // A non-null section title later decides whether that section's score line
                        // and detail table are emitted. Sections absent from ScoreXml.xml keep a
                        // null title and are skipped.
                        second = title.name;
                    }
                    else if (title.key == "tecnscore")
                    {
                        // jiarenList later fills the table headed by jiarentecn, and pricejiaren
                        // is printed on that section's points line.
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            jiarenList.Add(para);
                            // A null max adds zero, because Convert.ToDecimal returns 0 for null.
                            // Text is parsed with the current culture's number format.
                            pricejiaren = pricejiaren + Convert.ToDecimal(para.max);
                        }
                        jiarentecn = title.name;
                    }
                    else if (title.key == "tecnscoreadditional")
                    {
                        // gongsiList feeds only the table headed by jiarentecnad, and pricegongsi
                        // only that section's points line.
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            gongsiList.Add(para);
                            pricegongsi = pricegongsi + Convert.ToDecimal(para.max);
                        }
                        jiarentecnad = title.name;
                    }
                    else if (title.key == "shangwuscore")
                    {
                        // shangwuList receives items from two keys. Its order follows the order in
                        // which those keys appear in the title list.
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            shangwuList.Add(para);
                            pricejiarenshangwu = pricejiarenshangwu + Convert.ToDecimal(para.max);
                        }
                        // jiarenshangwu alone decides whether the combined shangwuList table is
                        // written. The shangwuscoreSB items therefore appear in a table only when
                        // shangwuscore is also present.
                        jiarenshangwu = title.name;
                    }
                    else if (title.key == "shangwuscoreSB")
                    {
                        // Items under shangwuscoreSB go into the same list as shangwuscore but
                        // into their own total. The "主要人员" table further down therefore lists both
                        // groups together.
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            shangwuList.Add(para);
                            pricegongsishangwu = pricegongsishangwu + Convert.ToDecimal(para.max);
                        }
                        // jiarenshangwuSB only controls its own points line in the make-up lists.
                        // It opens no table of its own.
                        jiarenshangwuSB = title.name;
                    }
                    else if (title.key == "pricescore")
                    {
                        // Price-score items feed only pricepublic. It is kept out of scorewei so
                        // the first-envelope total can be shown without it. For example, technical
                        // 40 + business 20 + detailed 0 gives scorewei 60; with pricepublic 40 the
                        // headline total is 100.
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            // pricescore sets no title string, so no make-up line carries its
                            // name. Its points appear only as pricepublic beside fixed labels.
                            secondList.Add(para);
                            pricepublic = pricepublic + Convert.ToDecimal(para.max);
                        }
                    }
                    else if (title.key == "secondscore")
                    {
                        // Items under secondscore are only listed in the second-review table. They
                        // carry no points into any total.
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            // special keeps the order in which the detail items are returned, and
                            // its table numbers them from 1.
                            special.Add(para);
                        }
                    }
                    else if (title.key == "xypsscoreCW")
                    {
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            // scoreCW is printed beside secondtitle and is also summed into
                            // scorewei, in the same way as scoreYJ and scoreLY below.
                            xypsCWList.Add(para);
                            scoreCW = scoreCW + Convert.ToDecimal(para.max);
                        }
                        // secondtitle heads the xypsCWList table and the CW points line.
                        secondtitle = title.name;
                    }
                    else if (title.key == "xypsscoreYJ")
                    {
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            xypsYJList.Add(para);
                            scoreYJ = scoreYJ + Convert.ToDecimal(para.max);
                        }
                        // secondYJ heads the xypsYJList table and the YJ points line.
                        secondYJ = title.name;
                    }
                    else if (title.key == "xypsscoreLY")
                    {
                        IList<ParamInfo> list = xmlBLL.GetDetailParamSetting(detailParamPath, title.key);
                        foreach (ParamInfo para in list)
                        {
                            xypsLYList.Add(para);
                            scoreLY = scoreLY + Convert.ToDecimal(para.max);
                        }
                        // secondLY heads the xypsLYList table and the LY points line.
                        secondLY = title.name;
                    }
                }

                // This is the sum of the scored sections other than the price score, and it
                // excludes the additional technical points held in pricegongsi. It is used alone
                // as the first-envelope total when Methodvalue is "4", and together with
                // pricepublic otherwise.
                decimal scorewei = pricejiaren + pricegongsishangwu + pricejiarenshangwu + scoreXiangY + scoreCW + scoreYJ + scoreLY;

                // The first table opens the appendix. Its style removes the top, left and right
                // outer borders so the caption rows above the grid show without a frame.
                html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1'  style='border-left:0px;border-right:0px;border-top:0px;font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;' cellpadding='0' cellspacing='0'>");
                // The caption row spans four columns with every cell border zeroed. The empty row
                // after it keeps only its bottom border, which forms the top edge of the grid.
                html.Append("<tr ><td colspan='4' style='border-left-width:0px;border-top-width:0px;border-right-width:0px;border-bottom-width:0px'><label style='font: 24px 宋体 , Verdana, Arial, Helvetica, sans-serif;' >评标办法前附表</label><br /></td></tr><tr><td colspan='4' style='border-left-width:0px;border-top-width:0px;border-right-width:0px'></td></tr>");
                // Row 1 holds the clause number and name. Its last cell is left open so the
                // summary-rule lines can be written into it.
                html.Append("<tr><td colspan='2' style='text-align:center'><p style='line-height:25px'>条款号名称</p></td><td colspan='2' style='text-align:center'><p style='line-height:25px'>评审因素与评审标准</p></td></tr><tr><td  style=' text-align: center;width:60px'>1</td><td style='width:150px'><p style='line-height:25px'>评标办法</p></td><td colspan='2'>");
                // The summary rule is stored as newline-separated text. Each line becomes its own
                // line in the cell. A null summary throws here and lands in the catch.
                string[] noteNums = noteSummary.Split('\n');
                // An empty summary string splits into one empty element, so the cell then gets a
                // single line break.
                for (int ii = 0; ii < noteNums.Length; ii++)
                {
                    // Each line is appended without HTML encoding, so any markup or angle brackets
                    // in the rule are rendered as HTML.
                    html.Append(noteNums[ii] + "<br/>");
                }
                // Closes the summary cell and row 1 before the review-group header row.
                html.Append("</td></tr>");
                // This header row splits the right half into a factor column and a standard
                // column, which every review-group row below fills.
                html.Append("<tr><td colspan='2' style='text-align:center '><p style='line-height:25px'>条款号名称</p></td><td style='text-align:center'><p style='line-height:25px'>评审因素</p></td><td style='text-align:center'><p style='line-height:25px'>评审标准</p></td></tr>");

                // AddRange changes xsList itself. After it, 3 formal items and 2 responsiveness
                // items give xsList.Count 5 and a rowspan of 5.
                xsList.AddRange(xyList);
                // The first row of a group carries a rowspan equal to the item count so the clause
                // number and group name span every item row. Later rows therefore have only two
                // cells. An empty list emits no rows for that group.
                for (int i = 0; i < xsList.Count; i++)
                {
                    if (i == 0)
                    {
                        // The formal and responsiveness review rows are placed before the
                        // qualification rows, whatever order the titles came in.
                        html.Append("<tr ><td rowspan='" + xsList.Count + "' style=' text-align: center;width:60px'>2.1.1<br/>2.1.3</td>");
                        html.Append("<td rowspan='" + xsList.Count + "' style='width:150px'>形式评审与响应性评审</td><td><p style='line-height:25px'>");
                        html.Append(xsList[i].name);
                        // Only this group sets a 400px width on the standard column; the
                        // qualification rows set no width.
                        html.Append("</p></td><td style='width: 400px'><p style='line-height:25px'>");
                        html.Append(xsList[i].standard);
                        html.Append("</p></td></tr>");
                    }
                    else
                    {
                        html.Append("<tr > <td><p style='line-height:25px'>");
                        html.Append(xsList[i].name);
                        html.Append("</p></td><td style='width: 400px'><p style='line-height:25px'>");
                        html.Append(xsList[i].standard);
                        html.Append("</p></td></tr>");
                    }
                }
                // Qualification rows follow as their own group under clause 2.1.2. They use the
                // same rowspan pattern, sized by zigeList.Count.
                for (int i = 0; i < zigeList.Count; i++)
                {
                    if (i == 0)
                    {
                        html.Append("<tr ><td rowspan='" + zigeList.Count + "' style=' text-align: center;width:60px'>2.1.2</td>");
                        html.Append("<td rowspan='" + zigeList.Count + "' style='width:150px'>资格评审</td><td><p style='line-height:25px'>");
                        html.Append(zigeList[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(zigeList[i].standard);
                        html.Append("</p></td></tr>");
                    }
                    else
                    {
                        html.Append("<tr > <td><p style='line-height:25px'>");
                        html.Append(zigeList[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(zigeList[i].standard);
                        html.Append("</p></td></tr>");
                    }
                }
                // The appendix grid ends here. The score make-up and price-method rows go into the
                // new table started on the next line.
                html.Append("</table>");
                // This table has no header row. Each row below is a label cell followed by one
                // content cell.
                html.Append("<br /><table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                // Methodvalue "4" takes the else branch, which lays out a two-envelope style:
                // first-envelope scores, the second-envelope price formula and the opening rule.
                // Every other value gets a combined score make-up plus a price-score method chosen
                // by IsUse.
                if (methodSetting.Methodvalue != "4")
                {
                    // The total is the decimal sum printed with its own scale. For example, 60 +
                    // 40.0 prints as 100.0.
                    html.Append("<tr><td >分值构成（总分" + (scorewei + pricepublic).ToString() + "分）</td><td>");
                    // isdouble "1" prints one combined score list. "2" prints the same items under
                    // a first-envelope heading and the price under a second-envelope heading. Any
                    // other value leaves the cell empty apart from the total in the header.
                    if (methodSetting.isdouble == "1")
                    {
                        // The lines follow a fixed order whatever the title order: jiarentecn,
                        // jiarentecnad, jiarenshangwu, jiarenshangwuSB, then the four
                        // detailed-review titles.
                        html.Append("<p style='line-height:25px'>评分分值构成:</p>");
                        if (jiarentecn != null)
                        {
                            html.Append("<p style='line-height:25px'>" + jiarentecn + ":" + pricejiaren.ToString() + "分</p>");
                        }
                        if (jiarentecnad != null)
                        {
                            html.Append("<p style='line-height:25px'>" + jiarentecnad + ":" + pricegongsi.ToString() + "分</p>");
                        }
                        if (jiarenshangwu != null)
                        {
                            html.Append("<p style='line-height:25px'>" + jiarenshangwu + ":" + pricejiarenshangwu.ToString() + "分</p>");
                        }
                        if (jiarenshangwuSB != null)
                        {
                            html.Append("<p style='line-height:25px'>" + jiarenshangwuSB + ":" + pricegongsishangwu.ToString() + "分</p>");
                        }
                        if (second != null)
                        {
                            html.Append("<p style='line-height:25px'>" + second + ":" + scoreXiangY.ToString() + "分</p>");
                        }
                        if (secondtitle != null)
                        {
                            html.Append("<p style='line-height:25px'>" + secondtitle + ":" + scoreCW.ToString() + "分</p>");
                        }
                        if (secondYJ != null)
                        {
                            html.Append("<p style='line-height:25px'>" + secondYJ + ":" + scoreYJ.ToString() + "分</p>");
                        }
                        if (secondLY != null)
                        {
                            html.Append("<p style='line-height:25px'>" + secondLY + ":" + scoreLY.ToString() + "分</p>");
                        }
                        // pricepublic is concatenated directly, which formats it as ToString does.
                        // This line is written even when there are no pricescore items, in which
                        // case it shows 0分.
                        html.Append("<p style='line-height:25px'>" + "评标价：" + pricepublic + "分</p>");
                    }
                    else if (methodSetting.isdouble == "2")
                    {
                        // This branch repeats the isdouble "1" lines under a first-envelope
                        // heading. A change to that list must be copied here and to the
                        // Methodvalue "4" branch.
                        html.Append("<p style='line-height:25px'>第一个信封（商务及技术文件）评分分值构成:</p>");
                        if (jiarentecn != null)
                        {
                            html.Append("<p style='line-height:25px'>" + jiarentecn + ":" + pricejiaren.ToString() + "分</p>");
                        }
                        if (jiarentecnad != null)
                        {
                            html.Append("<p style='line-height:25px'>" + jiarentecnad + ":" + pricegongsi.ToString() + "分</p>");
                        }
                        if (jiarenshangwu != null)
                        {
                            html.Append("<p style='line-height:25px'>" + jiarenshangwu + ":" + pricejiarenshangwu.ToString() + "分</p>");
                        }
                        if (jiarenshangwuSB != null)
                        {
                            html.Append("<p style='line-height:25px'>" + jiarenshangwuSB + ":" + pricegongsishangwu.ToString() + "分</p>");
                        }
                        if (second != null)
                        {
                            html.Append("<p style='line-height:25px'>" + second + ":" + scoreXiangY.ToString() + "分</p>");
                        }
                        if (secondtitle != null)
                        {
                            html.Append("<p style='line-height:25px'>" + secondtitle + ":" + scoreCW.ToString() + "分</p>");
                        }
                        if (secondYJ != null)
                        {
                            html.Append("<p style='line-height:25px'>" + secondYJ + ":" + scoreYJ.ToString() + "分</p>");
                        }
                        if (secondLY != null)
                        {
                            html.Append("<p style='line-height:25px'>" + secondLY + ":" + scoreLY.ToString() + "分</p>");
                        }
                        // The price points sit under a second-envelope heading inside the same
                        // paragraph, after a line break.
                        html.Append("<p style='line-height:25px'>" + "第二个信封（报价文件）评分分值构成：<br/>评标价：" + pricepublic + "分</p>");
                    }

                    // Closes the make-up cell for every isdouble value, including those that wrote
                    // nothing into it.
                    html.Append("</td></tr>");
                    // IsUse picks which price-score formula text is shown. Only "0" to "10"
                    // produce a row; any other value emits no price-method row at all.
                    if (method2.IsUse == "0")
                    {
                        // xishu is inserted as raw text, so any markup in the setting is rendered
                        // as HTML.
                        html.Append("<tr><td >报价分计算方法</td><td>评标基准价的计算：<br/>" + methodSetting.xishu + "<br/>" + "(1)评标价的确定：<br>");
                        // tenderprice "1" subtracts fixed fee amounts from the bid. "2" also
                        // divides by one plus the provisional-sum rate, treating zanliemoney as a
                        // coefficient. Any other value prints no bid-price formula. The same two
                        // formulas are repeated in every branch below, so a change to one must be
                        // copied to all of them.
                        if (methodSetting.tenderprice == "1")
                        {
                            // Example: a bid of 1,000,000 with fees 10,000, 2,000, 50,000 and
                            // 8,000 gives an evaluated price of 930,000 under this printed
                            // formula.
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.zanliemoney + "（暂列金）-" + money.qitamoney + "（其他不可竞争费）</p>");
                            // This is the reverse form: a list subtotal of 930,000 plus the same
                            // four amounts gives a bid of 1,000,000.
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.zanliemoney + "（暂列金）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (methodSetting.tenderprice == "2")
                        {
                            // Example: (1,000,000 − 10,000 − 2,000 − 8,000) / (1 + 0.05) = 980,000
                            // / 1.05, about 933,333.33.
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.qitamoney + "（其他不可竞争费））/(1+" + money.zanliemoney + "(暂列金系数))</p>");
                            // This is the reverse form: 933,333.33 × 1.05 plus the three fees of
                            // 20,000 in total gives about 1,000,000.
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + money.zanliemoney + "（暂列金系数））+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // The number of high and low bids removed grows with n. For n = 13, two
                        // highest and two lowest are dropped and the rest are divided by n - 4 =
                        // 9.
                        html.Append("<p style='line-height:25px'>(2)基准价计算公示：<br/>当n<5时：C=[A*T+((a1+a2+a3+...+an)/n)*(1-T)]*K<br/>当5<=n<12时：C=[A*T+((a1+a2+a3+...+an-M1-N1)/(n-2))*(1-T)]*K<br/>当12<=n<18时：C=[A*T+((a1+a2+a3+...+an-M1-M2-N1-N2)/(n-4))*(1-T)]*K<br/>当18<=n<24时：C=[A*T+((a1+a2+a3+...+an-M1-M2-M3-N1-N2-N3)/(n-6))*(1-T)]*K<br/>当24<=n时：C=[A*T+((a1+a2+a3+...+an-M1-M2-M3-M4-N1-N2-N3-N4)/(n-8))*(1-T)]*K</p>");
                        // The definitions below are fixed text. Unlike the deductions, none of T,
                        // K or the trimming counts comes from settings.
                        html.Append("<p style='line-height:25px'>A=招标人设定投标控制价上限（不包含招标代理服务费、公证费、暂列金）；</p>");
                        html.Append("<p style='line-height:25px'>C—评标基准价；</p>");
                        html.Append("<p style='line-height:25px'>T—投标控制价上限权重值，T的数值为0.3、0.35、0.4三个数值之一，开标现场由电子招标投标系统随机产生；</p>");
                        html.Append("<p style='line-height:25px'>K—评标基准价浮动系数，K的数值为0.99、1、1.01三个数值之一，开标现场由电子招标投标系统随机产生；</p>");
                        html.Append("<p style='line-height:25px'>ai—进入评标基准价计算的合格投标人的评标价（i＝1，2，…，n）；</p>");
                        html.Append("<p style='line-height:25px'>n—进入评标基准价计算的合格投标人个数；</p>");
                        html.Append("<p style='line-height:25px'>M—进入评标基准价计算的最高的合格投标人的评标价（M1为第一个最高评标价、M2为去掉M1后的一个最高评标价，M3为去掉M1和M2后的一个最高评标价，M4为去掉M1 、M2和M3后的一个最高评标价）；</p>");
                        html.Append("<p style='line-height:25px'>N—进入基准价计算最低的合格投标人有效报价（N1为第一个最低评标价、N2为去掉N1后的一个最低评标价，N3为去掉N1 和N2后的一个最低评标价，N4为去掉N1、N2和N3后的一个最低评标价）</p>");
                        // The deviation is a percentage. For example, a bid of 1,030,000 against a
                        // benchmark of 1,000,000 gives 3%.
                        html.Append("<p style='line-height:25px'>偏差率=100% ×(投标人评标价－评标基准价)/评标基准价</p>");
                        // The deduction per percentage point is taken from settings. For example,
                        // 0.5 per point with a deviation of +3% costs 1.5 points.
                        html.Append("<p style='line-height:25px'>当偏差率大于0：偏差率从0开始每递升1%减" + method2.PianChaShengScore + "分；</p>");
                        html.Append("<p style='line-height:25px'>当偏差率等于0：报价分为满分；</p>");
                        // Falling deviations use PianChaJiangScore rather than the rising value
                        // above. At 0.5 per point, a deviation of −2% costs 1.0 point.
                        html.Append("<p style='line-height:25px'>当偏差率小于0：偏差率从0开始每降1%减" + method2.PianChaJiangScore + "分。</p>");
                        // Closes the IsUse "0" row. Each IsUse branch closes its own row, so
                        // exactly one price-method row is written.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "1")
                    {
                        // IsUse "1" prints no xishu text and no deduction values. Apart from the
                        // tenderprice formulas, its scoring rule is fixed text.
                        html.Append("<tr><td >报价分计算方法</td><td><p style='line-height:25px'>（1）投标人的评标价为投标人于开标现场宣读的未被否决其投标的且通过了初步评审和详细评审的投标报价扣除招标代理服务费、公证费、暂列金。</p>");
                        html.Append("<p style='line-height:25px'>评标价的确定：</p>");

                        if (methodSetting.tenderprice == "1")
                        {
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.zanliemoney + "（暂列金）-" + money.qitamoney + "（其他不可竞争费）</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.zanliemoney + "（暂列金）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (methodSetting.tenderprice == "2")
                        {
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.qitamoney + "（其他不可竞争费））/(1+" + money.zanliemoney + "(暂列金系数))</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + money.zanliemoney + "（暂列金系数））+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // Worked example: B = 100, so D = 70. C is the average of the evaluated
                        // prices above 70. A bid with A = C gets full marks, A above C scores
                        // N×C/A, and A at or below 70 scores zero.
                        html.Append("<p style='line-height:25px'>（2）计算所有投标报价的平均值B值：所有于开标现场宣读的未被否决其投标的投标人的投标报价（五家及五家以上去掉一个最高值和一个最低值）的算术平均值；</p><p style='line-height:25px'>（3）计算最优评标价C值：高于D值（D=B×70％）的投标人评标价的算术平均值；</p><p style='line-height:25px'>（4）计算评标价得分</p><p style='line-height:25px'>a.当D小于A且A小于等于C，评标价得分为满分；</p> <p style='line-height:25px'>b.当A大于C，评标价得分=N×C/A；</p><p style='line-height:25px'>c.当A小于等于D，评标价得分为零分。</p>");
                        // N is only named here. No settings value is inserted for it.
                        html.Append("<p style='line-height:25px'>N为投标报价分值</p>");
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "2")
                    {
                        // IsUse "2" puts xishu in its own paragraph, while IsUse "0" puts it after
                        // a line break.
                        html.Append("<tr><td >报价分计算方法</td><td><p style='line-height:25px'>评标基准价的计算：</p><p style='line-height:25px'>" + methodSetting.xishu + "</p><p style='line-height:25px'>(1)评标价的确定：</p>");
                        if (methodSetting.tenderprice == "1")
                        {
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.zanliemoney + "（暂列金）-" + money.qitamoney + "（其他不可竞争费）</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.zanliemoney + "（暂列金）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (methodSetting.tenderprice == "2")
                        {
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.qitamoney + "（其他不可竞争费））/(1+" + money.zanliemoney + "(暂列金系数))</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + money.zanliemoney + "（暂列金系数））+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // pricepublic is printed here both as the full mark and as F, so both
                        // follow the summed price-score items.
                        html.Append("<p style='line-height:25px'>（2）评标价平均值的计算：</p><p style='line-height:25px'>除按第二章“投标人须知”第5．2．2项规定开标现场被宣布被否决其投标的投标报价之外，所有投标人的评标价去掉一个最高值和一个最低值后的算术平均值即为评标价平均值（如果参与评标价平均值计算的有效投标人少于5家时，则计算评标价平均值时不去掉最高值和最低值）</p><p style='line-height:25px'>（3）评标基准价的确定：</p><p style='line-height:25px'>评标价平均值直接作为评标基准价。</p><p style='line-height:25px'>2、评标价的偏差率计算公式</p><p style='line-height:25px'>偏差率=100％×（投标人评标价一评标基准价）／评标基准价</p><p style='line-height:25px'>3、投标报价评分标准</p><p style='line-height:25px'>当投标人的偏差率为0时，投标报价分值得满分" + pricepublic + "分；偏差率按下列规定按比例内插，最低分值为零分。投标报价分值精确至小数点后两位。</p><p style='line-height:25px'>（1）如果投标人的评标价＞评标基准价，则评标价得分=F﹣偏差率×100×E1；</p><p style='line-height:25px'>（2）如果投标人的评标价≤评标基准价，则评标价得分=F﹢偏差率×100×E2；</p><p style='line-height:25px'>其中：F是投标报价所占的权重分值，F=" + pricepublic + "；</p>");
                        // With F = 40, E1 = 1 and a bid 2% above the benchmark, the printed
                        // formula gives 40 − 0.02 × 100 × 1 = 38.
                        html.Append("<p style='line-height:25px'>E1：是评标价每高于评标基准价一个百分点的扣分值，E1=" + method2.PianChaShengScore + "；</p>");
                        // The deviation is negative on this side, so E2 still lowers the score. A
                        // deviation of −3% with E2 = 0.5 gives F − 1.5.
                        html.Append("<p style='line-height:25px'>E2：是评标价每低于评标基准价一个百分点的扣分值，E2=" + method2.PianChaJiangScore + "；</p>");

                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "3")
                    {
                        // IsUse "3" uses no values from method2. Its text is fixed apart from the
                        // tenderprice formulas.
                        html.Append("<tr><td >报价分计算方法</td><td><p style='line-height:25px'>招标人设定最高投标限价（不包含招标代理服务费、公证费、暂列金），投标人的投标报价超出招标人设定的最高投标限价的，招标人不予接受，其投标按否决投标处理。投标人的投标报价发生算术性修正时，修正后的经投标人确认的投标报价超出招标人设定的最高投标限价，其投标按否决投标处理。</p><p style='line-height:25px'>评标价确定：</p>");
                        if (methodSetting.tenderprice == "1")
                        {
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.zanliemoney + "（暂列金）-" + money.qitamoney + "（其他不可竞争费）</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.zanliemoney + "（暂列金）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (methodSetting.tenderprice == "2")
                        {
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.qitamoney + "（其他不可竞争费））/(1+" + money.zanliemoney + "(暂列金系数))</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + money.zanliemoney + "（暂列金系数））+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // Example: with an average of 1,000,000, a bid of 750,000 scores A ×
                        // 750,000 / 800,000 = 0.9375A. A bid of 1,100,000 scores A × 1,000,000 /
                        // 1,100,000, about 0.909A.
                        html.Append("<p style='line-height:25px'>（1）投标人的评标价低于评标价平均值的，且报价在评标价平均值的80%－100%之间的，评标价得分为满分；</p><p style='line-height:25px'>（2）投标人的评标价低于评标价平均值的80%，评标价得分=A×投标人的评标价/（评标价平均值×80%）；</p><p style='line-height:25px'>（3）投标人的评标价高于评标价平均值的，评标价得分=A×评标价平均值/投标人的评标价。</p><p style='line-height:25px'>其中：</p><p style='line-height:25px'>A=投标报价分值</p><p style='line-height:25px'>①投标人的评标价=投标文件第一个信封和第二个信封均通过初步评审、详细评审的投标人的投标报价。</p><p style='line-height:25px'>②评标价平均值是指符合上述①规定所有投标人的评标价（5家及以上时，去掉一个最高值和一个最低值）的算术平均值。计算结果保留2位小数。</p>");
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "4")
                    {
                        // IsUse "4" shares the xishu paragraph and the tenderprice formulas with
                        // IsUse "2", then describes the benchmark through Xup2.
                        html.Append("<tr><td >报价分计算方法</td><td><p style='line-height:25px'>评标基准价的计算：</p><p style='line-height:25px'>" + methodSetting.xishu + "</p><p style='line-height:25px'>(1)评标价的确定：</p>");
                        if (methodSetting.tenderprice == "1")
                        {
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.zanliemoney + "（暂列金）-" + money.qitamoney + "（其他不可竞争费）</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.zanliemoney + "（暂列金）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (methodSetting.tenderprice == "2")
                        {
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.qitamoney + "（其他不可竞争费））/(1+" + money.zanliemoney + "(暂列金系数))</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + money.zanliemoney + "（暂列金系数））+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // The trimming rule is fixed text: five or more valid bids drop one
                        // highest and one lowest, and fewer than five drop none.
                        html.Append("<p style='line-height:25px'>（2）评标价平均值的计算：</p><p style='line-height:25px'>除按第二章“投标人须知”第5.2.4项规定开标现场被宣布为不进入评标基准价计算的投标报价之外，所有投标人的评标价去掉一个最高值和一个最低值后的算术平均值即为评标价平均值（如果参与评标价平均值计算的有效投标人少于5家时，则计算评标价平均值时不去掉最高值和最低值）</p>");

                        html.Append("<p style='line-height:25px'>（3）评标基准价的确定：</p>");
                        // Xup2 selects how the benchmark is derived from the average. A value
                        // outside "1" to "3" leaves that step with no text.
                        switch (method2.Xup2)
                        {
                            // The switch compares Xup2 as text, so only the exact strings "1", "2"
                            // and "3" match.
                            case "1":
                                html.Append("<p style='line-height:25px'>将评标价平均值直接作为评标基准价</p>");
                                break;
                            case "2":
                                // Xup3 is a percentage. With an average of 1,000,000 and Xup3 = 2,
                                // the benchmark is 980,000.
                                html.Append("<p style='line-height:25px'>将评标价平均值下浮" + method2.Xup3 + "%，作为评标基准价</p>");
                                break;
                            case "3":
                                html.Append("<p style='line-height:25px'>招标人设置评标基准价系统，由投标人代表现场抽取，评标价平均值乘以现场抽取的评标基准价系数作为评标基准价</p>");
                                // PianChaJiangScore3 here selects one of three coefficient sets of
                                // growing width around 1. Any other value prints no set.
                                if (method2.PianChaJiangScore3 == "0")
                                {
                                    html.Append("<p style='line-height:25px'>抽取系数：0.99,0.995,1,1.005,1.01</p>");
                                }
                                else if (method2.PianChaJiangScore3 == "1")
                                {
                                    html.Append("<p style='line-height:25px'>抽取系数：0.98,0.985,0.99,0.995,1,1.005,1.01,1.015,1.02</p>");
                                }
                                else if (method2.PianChaJiangScore3 == "2")
                                {
                                    html.Append("<p style='line-height:25px'>抽取系数：0.97,0.975,0.98,0.985,0.99,0.995,1,1.005,1.01,1.015,1.02,1.025,1.03</p>");
                                }
                                break;
                        }
                        // The review note and the deviation formula are written for every Xup2
                        // value, including values that add no benchmark text.
                        html.Append("<p style='line-height:25px'>在评标过程中，评标委员会应对招标人计算的评标基准价进行复核，存在计算错误的应予以修正并在评标报告中作出说明。除此之外，评标基准价在整个评标期间保持不变，不随任何因素发生变化<br/>偏差率=100％×（投标人评标价一评标基准价）／评标基准价</p>");


                        // This text sits directly in the cell, outside a paragraph.
                        html.Append("评标价得分计算公式示例：<br/>");
                        // A stands for the price points here. With A = 40, PianChaShengScore 1 and
                        // a deviation of +2%, the formula gives 38.
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "5")//报价分计算方法
                    {
                        // IsUse "5" to "10" each open one paragraph for the method text and close
                        // it before the shared example formulas. None of them prints the
                        // tenderprice formulas, so money is unused in these branches.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("在投标文件第二信封（投标报价和工程量清单）开标现场，如出现不超过招标人投标控制价上限的投标人不足3家情况，招标人将不当场计算并宣布评标基准价，否则均将当场计算并宣布评标基准价。<br/>");
                        html.Append("（1）评标价的确定：<br/>");
                        // The evaluated price here is the written bid itself, with no fee
                        // deductions.
                        html.Append("评标价=报价函大写文字报价<br/>");
                        html.Append("（2）评标价平均值（A）的计算：<br/>");
                        html.Append("除按第二章“投标人须知”规定开标现场被宣布投标无效的投标人的投标报价之外，其余所有投标人的评标价均参与评标基准价（A）的计算：<br/>");
                        // For example, N = 7 falls in the second band, so the highest and the
                        // lowest bid are dropped and the other 5 are averaged.
                        html.Append("有效投标人N＜5家的，所有投标报价（不去掉最高价和最低价）算术平均值即为A值。<br/>");
                        html.Append("有效投标人5≤N＜12家的，按照报价从高到低排序、去掉排序最前一个报价和排序最后一个报价后的算术平均值即为A值。<br/>");
                        html.Append("有效投标人12≤N＜18家的，按照报价从高到低排序、去掉排序最前二个报价和排序最后二个报价后的算术平均值即为A值。<br/>");
                        html.Append("有效投标人18≤N＜24家的，按照报价从高到低排序、去掉排序最前三个报价和排序最后三个报价后的算术平均值即为A值。<br/>");
                        html.Append("有效投标人24≤N家的，按照报价从高到低排序、去掉排序最前四个报价和排序最后四个报价后的算术平均值即为A值。<br/>");
                        // Equal bids at a dropped rank are removed together. With two equal
                        // highest bids at 5 ≤ N < 12, both are dropped.
                        html.Append("若以上被去掉报价中存在二个或以上相同报价时，则所有相同报价均按照同一个排序一并去掉后再计算算术平均值即为A值。<br/>");
                        html.Append("（3）评标基准价的确定：<br/>");
                        // Example: A = 100 and included bids of 90 and 95 at or below A give a
                        // benchmark of (90 + 95 + 100) / 3 = 95.
                        html.Append("所有小于等于 A（≤A）值且进入A值计算的有效报价与A值的算术平均值作为评标基准价。<br/>");
                        // The closing </p> ends the paragraph opened by the "计算方法" line above.
                        // Both the example heading and the formulas come after it.
                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "6")//报价分计算方法
                    {
                        // IsUse "6" first averages the bids into D and then builds the benchmark
                        // from two parts, A and B, each with its own drawn coefficient.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("除按第二章“投标人须知”规定开标现场被宣布投标无效的投标人的投标报价之外，其余所有投标人的评标价均按照以下方法参与计算：<br/>");
                        html.Append("有效投标人N＜5家的，所有投标报价（不去掉最高价和最低价）算术平均值即为D值。<br/>");
                        html.Append("有效投标人5≤N＜12家的，按照报价从高到低排序、去掉排序最前一个报价和排序最后一个报价后的算术平均值即为D值。<br/>");
                        html.Append("有效投标人12≤N＜18家的，按照报价从高到低排序、去掉排序最前二个报价和排序最后二个报价后的算术平均值即为D值。<br/>");
                        html.Append("有效投标人18≤N＜24家的，按照报价从高到低排序、去掉排序最前三个报价和排序最后三个报价后的算术平均值即为D值。<br/>");
                        html.Append("有效投标人24≤N家的，按照报价从高到低排序、去掉排序最前四个报价和排序最后四个报价后的算术平均值即为D值。<br/>");
                        html.Append("若以上被去掉报价中存在二个或以上相同报价时，则所有相同报价均按照同一个排序一并去掉后再计算算术平均值即为D值。<br/>");
                        html.Append("评标基准价的确定：<br/>");
                        // Example: D = 1,000,000 with K1 = 0.99 gives A = 990,000.
                        html.Append("A=评标价平均值（D）×系数K1（系数K1开标现场在0.98、0.99、1、1.01、1.02之间随机抽取）。<br/>");
                        // PianChaShengScore3 is the ± band in percent around D. For example, 5
                        // with D = 1,000,000 admits bids from 950,000 to 1,050,000.
                        html.Append("B=进入评标价平均值（D）±" + method2.PianChaShengScore3 + "%范围内有效报价与D值的算术平均值×系数K2（系数K2开标现场在0.98、0.99、1、1.01、1.02之间随机抽取）<br/>");
                        // Example: A = 990,000 and B = 1,010,000 give C = 1,000,000.
                        html.Append("评标基准价（C）=（A + B）/ 2");
                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "7")//报价分计算方法
                    {
                        // IsUse "7" writes its own fixed evaluated-price formula instead of the
                        // tenderprice formulas.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("（1）评标价的确定：<br/>");
                        html.Append("评标价=投标函文字报价 -暂估价-招标及合同公证费<br/>");
                        html.Append("（2）评标价平均值的计算：<br/>");
                        html.Append("所有通过第二信封形式评审与响应性评审的投标人的评标价去掉一个最高值和一个最低值后的算术平均值即为评标价平均值（如果参与评标价平均值计算的有效投标人少于5家时，则计算评标价平均值时不去掉最高值和最低值）。<br/>");
                        html.Append("（3）评标基准价的确定：<br/>");
                        // The coefficient range and the number of candidate coefficients are fixed
                        // text. No settings value is inserted.
                        html.Append("将评标价平均值乘以某系数（评标基准价系数）作为评标基准价。招标人对每个标段在0.99～1.01范围内设置3个或3个以上评标基准价备选系数，在第一信封开标现场通过抽签确定最终采用系数。<br/>");
                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "8")//报价分计算方法
                    {
                        // IsUse "8" trims only when there are five or more bids, and averages only
                        // bids at or below the ceiling price.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("1、评标价的确定：评标价=通过开标完备性审查及初步评审的财务建议书大写报价。<br/>");
                        html.Append("2、计算所有不高于最高限价（如投标人须知前附表11.2条款）的评标价算术平均值A（不少于5家时计算算术平均值应去掉1个最高价和1个最低价）。<br/>");
                        // Example: A = 1,000,000 gives a band of 800,000 to 1,000,000, and the
                        // benchmark is the mean of the bids inside it.
                        html.Append("3、评标基准价为在A与0.8*A区间内的所有评标价的平均值。<br/>");
                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "9")//报价分计算方法
                    {
                        // IsUse "9" bases the benchmark on at most three bidders ranked by
                        // first-envelope score. With two ranked bidders, both of their prices are
                        // averaged.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("评标基准价的确定：按投标文件第一信封（商务及技术文件）评审得分由高到低的顺序选取前3名（若不足3名，选取相应数量），对其投标文件第二信封（投标报价和工程量清单）的评标价作算术平均，该算术平均值作为评标价平均值。若上述前3名中有未通过第二信封（投标报价和工程量清单）开标检查的，则其评标价不进入评标价平均值的计算。<br/>");
                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "10")//报价分计算方法
                    {
                        // IsUse "10" describes a single average of the valid corrected bids as the
                        // benchmark, with no drawn coefficient.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("通过第二信封初步评审的投标报价（修正后报价）为有效报价。评标基准价为的有效报价（超过5家时，去掉1个最高值和1个最低值）的算术平均值。<br/>");
                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        html.Append("</td></tr>");
                    }
                }
                else
                {
                    // Only scorewei is shown as the first-envelope total, so the price points are
                    // not included in it.
                    html.Append("<tr><td >第一个信封评分分值构成（总分" + scorewei + "分）</td><td>");
                    // Methodvalue "4" writes the same eight title lines as the isdouble branches
                    // but no price line, and this list does not depend on isdouble.
                    if (jiarentecn != null)
                    {
                        html.Append("<p style='line-height:25px'>" + jiarentecn + ":" + pricejiaren.ToString() + "分</p>");
                    }
                    if (jiarentecnad != null)
                    {
                        html.Append("<p style='line-height:25px'>" + jiarentecnad + ":" + pricegongsi.ToString() + "分</p>");
                    }
                    if (jiarenshangwu != null)
                    {
                        html.Append("<p style='line-height:25px'>" + jiarenshangwu + ":" + pricejiarenshangwu.ToString() + "分</p>");
                    }
                    if (jiarenshangwuSB != null)
                    {
                        html.Append("<p style='line-height:25px'>" + jiarenshangwuSB + ":" + pricegongsishangwu.ToString() + "分</p>");
                    }
                    if (second != null)
                    {
                        html.Append("<p style='line-height:25px'>" + second + ":" + scoreXiangY.ToString() + "分</p>");
                    }
                    if (secondtitle != null)
                    {
                        html.Append("<p style='line-height:25px'>" + secondtitle + ":" + scoreCW.ToString() + "分</p>");
                    }
                    if (secondYJ != null)
                    {
                        html.Append("<p style='line-height:25px'>" + secondYJ + ":" + scoreYJ.ToString() + "分</p>");
                    }
                    if (secondLY != null)
                    {
                        html.Append("<p style='line-height:25px'>" + secondLY + ":" + scoreLY.ToString() + "分</p>");
                    }
                    html.Append("</td></tr>");
                    // The second-envelope row states only the evaluated-price formula. No IsUse
                    // price-score method is printed in this layout.
                    html.Append("<tr><td >第二个信封详细评审标准</td><td>评标价计算公式：<br/>");

                    // A tenderprice other than "1" or "2" leaves this cell with only its label.
                    if (methodSetting.tenderprice == "1")
                    {
                        html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.zanliemoney + "（暂列金）-" + money.qitamoney + "（其他不可竞争费）</p>");
                        html.Append("<p style='line-height:25px'>投标报价=清单小计+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.zanliemoney + "（暂列金）+" + money.qitamoney + "（其他不可竞争费）</p>");
                    }
                    else if (methodSetting.tenderprice == "2")
                    {
                        html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + money.dailimoney + "（招标代理服务费）-" + money.gongzhenmoney + "（公证费）-" + money.qitamoney + "（其他不可竞争费））/(1+" + money.zanliemoney + "(暂列金系数))</p>");
                        html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + money.zanliemoney + "（暂列金系数））+" + money.dailimoney + "（招标代理服务费）+" + money.gongzhenmoney + "（公证费）+" + money.qitamoney + "（其他不可竞争费）</p>");
                    }
                    // Closes the second-envelope row before the optional envelope-opening row.
                    html.Append("</td></tr>");
                    // The rule for how many bidders' second envelopes are opened is written only
                    // for two-envelope settings. islimit picks between a top count, all who
                    // passed, a score threshold, or both. count and limitScore are inserted as
                    // text without checks.
                    if (methodSetting.isdouble == "2")
                    {
                        // count and limitScore are read as strings and used only by the islimit
                        // branches below.
                        string count = methodSetting.count;
                        string limitScore = methodSetting.limitScore;
                        html.Append("<tr><td>通过第一个信封详细评审的投标人数量</td><td >");
                        if (methodSetting.islimit == "1")
                        {
                            // Example: count "3" prints that the second envelopes of the top 3
                            // bidders by business and technical score are opened.
                            html.Append("<p style='line-height:25px'>开启前" + count + "家投标人第二信封投标文件（按照商务和技术得分从高到低）</p></td></tr>");
                        }
                        else if (methodSetting.islimit == "2")
                        {
                            html.Append("<p style='line-height:25px'>对所有通过第一信封初步审查的投标人，开启其第二信封投标文件</p></td></tr>");
                        }
                        else if (methodSetting.islimit == "3")
                        {
                            // Example: limitScore "60" opens the second envelopes of bidders
                            // scoring 60 or more.
                            html.Append("<p style='line-height:25px'>开启技术标得分大于等于" + limitScore + "分的投标人的第二信封投标文件</p></td></tr>");
                        }
                        else if (methodSetting.islimit == "4")
                        {
                            // Example: limitScore "60" and count "5" combine both conditions:
                            // bidders with at least 60, limited to the first 5.
                            html.Append("<p style='line-height:25px'>开启技术标得分大于等于" + limitScore + "分，前" + count + "家投标人的第二信封投标文件</p></td></tr>");
                        }
                    }
                }
                // Xdown3 is the panel size from which the highest and lowest scores are dropped
                // when totalling.
                html.Append("<tr><td >总得分汇总方式：</td><td><p style='line-height:25px'>当专家组人数大于等于" + method2.Xdown3 + "人时，总得分汇总去除最高分最低分</p></td></tr>");
                // The second-review table closes the main table and opens its own table. It is
                // emitted only when there are secondscore items.
                if (special.Count > 0)
                {
                    // Closing the main table here puts the following rows into the second-review
                    // table. When special is empty, the main table stays open until the bid-price
                    // table line closes it.
                    html.Append("</table><br /><table width='90%' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    // Three columns: number, factor and standard. No max or min values are shown
                    // for these items.
                    html.Append("<tr><td colspan='3'>二次评审</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td></tr>");
                    for (int i = 0; i < special.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        // Append(int) writes the 1-based position as digits, so the first row
                        // reads 1.
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(special[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(special[i].standard);
                        html.Append("</p></td></tr>");
                    }
                }
                // The bid-price table is always emitted, even when there are no price-score items,
                // in which case it has headers only.
                html.Append("</table><br /><table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                // The title row is not closed before the header row starts. The same pattern is
                // repeated in every detail table below.
                html.Append("<tr><td colspan='5'>投标报价</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                // Rows follow the order in which the pricescore items were read, numbered from 1.
                for (int i = 0; i < secondList.Count; i++)
                {
                    html.Append("<tr > <td>");
                    html.Append(i + 1);
                    html.Append("</td><td><p style='line-height:25px'>");
                    html.Append(secondList[i].name);
                    html.Append("</p></td><td><p style='line-height:25px'>");
                    html.Append(secondList[i].standard);
                    html.Append("</p></td><td>");
                    // The max and min values are written as stored, with no formatting.
                    html.Append(secondList[i].max);
                    html.Append("</td><td>");
                    // min is written as stored. It is never summed anywhere in this method.
                    html.Append(secondList[i].min);
                    html.Append("</td></tr>");
                }
                // Each detail table ends with a line break, so the next table starts below it.
                html.Append("</table><br />");

                // Detail tables appear only for sections whose title was found. Their order is
                // fixed: detailed review, CW, YJ, LY, technical, additional technical, then
                // business.
                if (second != null)
                {
                    // Same five-column layout as the bid-price table, but written only when the
                    // xypsscore title was found.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    // The heading is the section's own title text from ScoreXml.xml, inserted
                    // without encoding.
                    html.Append("<tr><td colspan='5'>" + second + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < xypsList.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(xypsList[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(xypsList[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(xypsList[i].max);
                        html.Append("</td><td>");
                        html.Append(xypsList[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }
                if (secondtitle != null)
                {
                    // The CW table follows the xypsscore table whatever order their titles had in
                    // ScoreXml.xml.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + secondtitle + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < xypsCWList.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(xypsCWList[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(xypsCWList[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(xypsCWList[i].max);
                        html.Append("</td><td>");
                        html.Append(xypsCWList[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }
                if (secondYJ != null)
                {
                    // The YJ table is written only when secondYJ was set, even if xypsYJList is
                    // empty.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + secondYJ + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < xypsYJList.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(xypsYJList[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(xypsYJList[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(xypsYJList[i].max);
                        html.Append("</td><td>");
                        html.Append(xypsYJList[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }
                if (secondLY != null)
                {
                    // The LY table is written last among the detailed-review tables.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + secondLY + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < xypsLYList.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(xypsLYList[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(xypsLYList[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(xypsLYList[i].max);
                        html.Append("</td><td>");
                        html.Append(xypsLYList[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }


                if (jiarentecn != null)
                {
                    // The jiarentecn table lists jiarenList in the order the items were returned.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + jiarentecn + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < jiarenList.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(jiarenList[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(jiarenList[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(jiarenList[i].max);
                        html.Append("</td><td>");
                        html.Append(jiarenList[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }
                if (jiarentecnad != null)
                {
                    // The jiarentecnad table lists gongsiList. Its points enter no total shown in
                    // this table.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + jiarentecnad + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < gongsiList.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(gongsiList[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(gongsiList[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(gongsiList[i].max);
                        html.Append("</td><td>");
                        html.Append(gongsiList[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }
                if (jiarenshangwu != null)
                {
                    // The table opens only when jiarenshangwu is non-null, so shangwuscoreSB items
                    // alone never produce it.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    // This table is headed with a fixed caption rather than the section title. It
                    // lists all of shangwuList, including the shangwuscoreSB items.
                    html.Append("<tr><td colspan='5'>主要人员</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < shangwuList.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(shangwuList[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(shangwuList[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(shangwuList[i].max);
                        html.Append("</td><td>");
                        html.Append(shangwuList[i].min);
                        html.Append("</td></tr>");
                    }
                    // This last table closes without a trailing line break before the closing
                    // tags.
                    html.Append("</table>");
                }
                // These closing tags have no matching opening tags, because the fragment starts at
                // the first table. The result is meant to be embedded in a page.
                html.Append("</body></html>");
                #endregion
                // The whole fragment is returned as one string. Nothing is cached, so each call
                // rebuilds it from the files.
                return html.ToString();
            }
            catch (Exception ex)
            {
                // The dialog is modal, so null is returned only after the user closes it.
                // ex.ToString includes the stack trace.
                MessageBox.Show(ex.ToString());
                return null;
            }
        }
    }
}
