/*
 * Builds the HTML text of the evaluation-method schedule (评标办法前附表) from the saved method settings,
 * the price-formula settings, the fee settings and the score items of each category. ScoreXml
 * decides which categories are loaded. Each category's items come from DetailParamSetting and are
 * collected into lists, and for scored categories their maxima are summed as decimals. The HTML is
 * then written in a fixed order: the schedule table, the score composition table (shaped by
 * Methodvalue, isdouble and IsUse), an optional second-review table, the price table, and one
 * detail table per scored category present. The result is the whole string, or null after an error
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.IO;

using BiddingApp.Entity;
using System.Drawing.Imaging;
using System.Xml;
using System.Web;
using System.Security.Cryptography;
using System.Net.Mail;
using ICSharpCode.SharpZipLib.Zip;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;


using System.Net.Sockets;
using Aspose.Words;
using Spire.Pdf;
using Spire.Xls;

using Aspose.Cells;
using System.Data.OleDb;
namespace BiddingApp.ClientForm
{
    public partial class frmMethodSetting : BaseForm
    {
        /// <summary>
        /// 生成评标办法前附表内容
        /// </summary>
        private string GetFirstParam()
        {
            // Builds the whole schedule as one HTML string from the method settings and the score
            // definitions. The categories present in ScoreXml decide which headings and tables
            // appear. Any exception, including a missing file or a missing evaluation text, ends
            // in a message box and a null return, so callers must handle null.
            try
            {
                // The path is joined from SysPath and a relative path written with backslashes, so
                // it resolves as a Windows path. The detail items of every category are looked up
                // in this one file, once per matching ScoreXml entry.
                string detailxmlpath = Path.Combine(SysPath, @"File\Xml\DetailParamSetting.xml");
                // ScoreXml is read once, and its entries drive the loop below. The order of its
                // entries decides the order in which items from different ScoreXml keys are
                // appended to shared lists such as shangwuscore.
                string scorexml = Path.Combine(SysPath, @"File\Xml\ScoreXml.xml");
                // path here is the form's own settings file. method2 and jiageset are read from
                // MethodSetting.xml through GetPath.
                BiddingApp.Entity.MethodSetting method = xmlBLL.GetMethodSetting(path);
                // jiageset is requested with the key 权重. Its four fee values (dailimoney,
                // gongzhenmoney, zanliemoney, qitamoney) are only pasted into formula text later.
                // If jiageset is null, the first formula line that reads it throws and the method
                // returns null.
                BiddingApp.Entity.Money jiageset = xmlBLL.getMethodByPath(GetPath("File/Xml/MethodSetting.xml"), "权重");
                // This text becomes the 评标办法 cell line by line. Null makes the Split below throw.
                string hzexplain = xmlBLL.getMethodValue(GetPath("File/Xml/MethodSetting.xml"), "评分汇总规则");
                // method2 supplies every price-formula choice used later: IsUse picks the
                // price-method text, the PianCha values fill the deduction rates, Xup2, Xup3 and
                // PianChaJiangScore3 shape the base-price step, and Xdown3 fills the summary rule.
                BiddingApp.Entity.MethodSetting method2 = BaseForm._xmlBll.GetPriceFormulaSetting(GetPath("File/Xml/MethodSetting.xml"));
                // tecnscorestr and tecnscoreadditionalstr stay null unless the technical or
                // additional-technical key occurs. A null value suppresses both the breakdown line
                // and the detail table for that category.
                string tecnscorestr = null;
                // Same null-means-absent convention as tecnscorestr. When it stays null, the 技术加项
                // line and the 技术加项 table are left out.
                string tecnscoreadditionalstr = null;
                // ScoreXml lists the categories in use. Their items are read from
                // DetailParamSetting by key, in the order that file returns them, and the tables
                // number rows in that order.
                IList<BiddingApp.Entity.ParamInfo> titleList = xmlBLL.GetScoreXml(scorexml);
                // All output is appended to this one builder in document order. Each table opened
                // below must be closed by a later Append, so the order of the sections must be
                // kept.
                StringBuilder html = new StringBuilder();
                //关键资格
                List<BiddingApp.Entity.ParamInfo> zigecheck = new List<BiddingApp.Entity.ParamInfo>();
                //形式评审
                List<BiddingApp.Entity.ParamInfo> xingshicheck = new List<BiddingApp.Entity.ParamInfo>();
                //响应性评审
                List<BiddingApp.Entity.ParamInfo> xiangyingcheck = new List<BiddingApp.Entity.ParamInfo>();
                //信用评审
                List<BiddingApp.Entity.ParamInfo> xypsscore = new List<BiddingApp.Entity.ParamInfo>();
                //技术
                List<BiddingApp.Entity.ParamInfo> tecnscore = new List<BiddingApp.Entity.ParamInfo>();
                //技术加项
                List<BiddingApp.Entity.ParamInfo> tecnscoreadditional = new List<BiddingApp.Entity.ParamInfo>();
                //商务
                List<BiddingApp.Entity.ParamInfo> shangwuscore = new List<BiddingApp.Entity.ParamInfo>();
                //第二个信封商务
                List<BiddingApp.Entity.ParamInfo> shangwuscoreSB = new List<BiddingApp.Entity.ParamInfo>();
                //价格
                List<BiddingApp.Entity.ParamInfo> pricescore = new List<BiddingApp.Entity.ParamInfo>();
                //二次评审
                List<BiddingApp.Entity.ParamInfo> secondscore = new List<BiddingApp.Entity.ParamInfo>();

                //信用评审 （对应域xypsscoreCW)
                List<BiddingApp.Entity.ParamInfo> xypsscoreCW = new List<BiddingApp.Entity.ParamInfo>();
                //信用评审 （对应域xypsscoreYJ)
                List<BiddingApp.Entity.ParamInfo> xypsscoreYJ = new List<BiddingApp.Entity.ParamInfo>();
                //信用评审 （对应域xypsscoreLY)
                List<BiddingApp.Entity.ParamInfo> xypsscoreLY = new List<BiddingApp.Entity.ParamInfo>();
                // The sums are decimal, so adding maxima such as 2.5 and 0.1 gives exactly 2.6 in
                // the printed totals.
                decimal pricesum = 0;
                // Each sum only ever grows by the parsed max of an item in its own category. With
                // no items it stays 0 and prints as 0.
                decimal tecnscoresum = 0;
                // Printed next to the 技术加项 heading, but never added to firstEnvelopeSum.
                decimal tecnscoreadditionalsum = 0;
                // Holds only the maxima of items under the shangwuscore key. Items from
                // shangwuscoreSB share the list but not this sum.
                decimal shangwuscoresum = 0;
                // The four credit sums are kept apart so each credit group gets its own breakdown
                // line, while firstEnvelopeSum adds all four.
                decimal xypsscoresum = 0;
                decimal xypsscoreCWsum = 0;
                decimal xypsscoreYJsum = 0;
                decimal xypsscoreLYsum = 0;
                // Printed on its own breakdown line under the shangwuscoreSB heading, and added to
                // firstEnvelopeSum next to shangwuscoresum.
                decimal shangwuscoresumSB = 0;
                // Like the other heading strings, a non-null value here means the key occurred in
                // ScoreXml. It controls both the breakdown line and the detail table for this
                // credit group.
                string xypsscorestr = null;
                string xypsscoreCWstr = null;
                string xypsscoreYJstr = null;
                string xypsscoreLYstr = null;
                // Null unless the shangwuscoreSB key occurs. Note that no detail table depends on
                // it; only its breakdown line does.
                string shangwuscorestrSB = null;
                // Non-null decides both the 商务 breakdown line and whether the shared 商务 table
                // (which also holds shangwuscoreSB items) is written.
                string shangwuscorestr = null;

                // Each ScoreXml entry is matched to one category by key. Keys that match no branch
                // are ignored. A key listed twice loads its items twice, so its table shows them
                // twice and its sum doubles.
                foreach (BiddingApp.Entity.ParamInfo title in titleList)
                {
                    // The keys are compared with string ==, which is ordinal and case-sensitive. A
                    // key that differs only in case, or a null key, matches no branch and is
                    // skipped.
                    if (title.key == "zigecheck")
                    {
                        // The three check categories and secondscore only collect items and keep
                        // no sum, because their rows show a factor and a standard without points.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        // If the lookup returns null, this foreach throws NullReferenceException.
                        // That lands in the outer catch, so the whole schedule comes back as null.
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            // Items keep the order the lookup returned. That order is the row
                            // order in the qualification block.
                            zigecheck.Add(item);
                        }

                    }
                    else if (title.key == "xingshicheck")
                    {
                        // The formal-review items are later merged with the responsiveness items
                        // into one rowspan block.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            // Collected here and printed first in the combined formal and
                            // responsiveness block, ahead of every responsiveness item.
                            xingshicheck.Add(item);
                        }
                    }
                    else if (title.key == "xiangyingcheck")
                    {
                        // Responsiveness items never get their own table. They are appended to
                        // xingshicheck before that block is written.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            // Because AddRange runs only after this loop, these items always
                            // follow the formal items, whatever order the two keys have in
                            // ScoreXml.
                            xiangyingcheck.Add(item);
                        }
                    }
                    else if (title.key == "xypsscore")
                    {
                        // First of the four credit categories. It has the same shape as
                        // xypsscoreCW, xypsscoreYJ and xypsscoreLY, each with its own list, sum
                        // and heading.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            xypsscore.Add(item);
                            // max goes through Convert.ToDecimal under the current culture. A
                            // value that is not a number throws FormatException, which the outer
                            // catch turns into a message box and a null result. This applies to
                            // every sum below.
                            xypsscoresum += Convert.ToDecimal(item.max);
                        }
                        // The heading is taken from the ScoreXml entry even when the category has
                        // no detail items. The breakdown then still shows the heading with 0分, and
                        // the detail table is printed with no rows.
                        xypsscorestr = title.name;
                    }
                    else if (title.key == "tecnscore")
                    {
                        // The technical category feeds the breakdown line, the detail table and
                        // firstEnvelopeSum.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            tecnscore.Add(item);
                            // Example: technical items with max "10", "15" and "15" give
                            // tecnscoresum 40.
                            tecnscoresum += Convert.ToDecimal(item.max);
                        }
                        // The category name becomes the heading used in the breakdown and in the
                        // detail table.
                        tecnscorestr = title.name;
                    }
                    else if (title.key == "tecnscoreadditional")
                    {
                        // Items here are scored like the others, but their sum is reported
                        // separately from the first-envelope total.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            tecnscoreadditional.Add(item);
                            tecnscoreadditionalsum += Convert.ToDecimal(item.max);
                        }
                        // tecnscoreadditionalstr names the additional technical points. They are listed in the
                        // breakdown but are not part of firstEnvelopeSum.
                        tecnscoreadditionalstr = title.name;
                    }
                    else if (title.key == "shangwuscore")
                    {
                        // The 商务 category fills the same list that shangwuscoreSB also fills.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            shangwuscore.Add(item);
                            shangwuscoresum += Convert.ToDecimal(item.max);
                        }
                        // Assigned on every matching entry. If the key appears twice, the later
                        // entry's name wins, while the items of both entries stay in the list.
                        shangwuscorestr = title.name;
                    }
                    else if (title.key == "shangwuscoreSB")
                    {
                        // Items under this key go into the shangwuscore list, so they print in the
                        // same table as the 商务 items. Their maxima count only toward
                        // shangwuscoresumSB.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            shangwuscore.Add(item);
                            shangwuscoresumSB += Convert.ToDecimal(item.max);
                        }
                        // This heading is used only for the SB breakdown line. The SB items are
                        // printed under the 商务 table, whose heading is fixed text.
                        shangwuscorestrSB = title.name;
                    }
                    else if (title.key == "pricescore")
                    {
                        // The price category sets no heading string. Its table is written in every
                        // case, and pricesum is used in the totals and in the IsUse "2" text.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            pricescore.Add(item);
                            // Example: two price items with max "20" and "10" give pricesum 30.
                            // That value is shown as 评标价 points, and in IsUse "2" also as F.
                            pricesum += Convert.ToDecimal(item.max);
                        }
                    }
                    else if (title.key == "secondscore")
                    {
                        // Second-review items carry no score, so no sum is kept for them.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        // Second-review items are printed in their own table only when this list
                        // is not empty.
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            secondscore.Add(item);
                        }
                    }
                    else if (title.key == "xypsscoreCW")
                    {
                        // Same pattern as xypsscore, with its own list, sum and heading, so this
                        // credit group gets its own breakdown line and table.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            xypsscoreCW.Add(item);
                            xypsscoreCWsum += Convert.ToDecimal(item.max);
                        }
                        // The non-null heading later switches on the xypsscoreCW detail table,
                        // even if no items were found.
                        xypsscoreCWstr = title.name;
                    }
                    else if (title.key == "xypsscoreYJ")
                    {
                        // Same pattern as the other credit groups. It adds to xypsscoreYJsum and
                        // sets xypsscoreYJstr.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            xypsscoreYJ.Add(item);
                            xypsscoreYJsum += Convert.ToDecimal(item.max);
                        }
                        // Switches on the breakdown line and detail table for this credit group.
                        xypsscoreYJstr = title.name;
                    }
                    else if (title.key == "xypsscoreLY")
                    {
                        // Last credit group. Items, sum and heading are kept apart exactly like
                        // the other three.
                        IList<BiddingApp.Entity.ParamInfo> items = xmlBLL.GetDetailParamSetting(detailxmlpath, title.key);
                        foreach (BiddingApp.Entity.ParamInfo item in items)
                        {
                            xypsscoreLY.Add(item);
                            xypsscoreLYsum += Convert.ToDecimal(item.max);
                        }
                        // From here on the lists, sums and heading strings are only read, never
                        // changed, except for the AddRange into xingshicheck below.
                        xypsscoreLYstr = title.name;
                    }
                }
                // Total of the first-envelope parts: technical, business (both kinds) and all four
                // credit groups. The additional technical points and the price points are not
                // included. Example: technical 40, business 20, credit 10 gives 70. Adding
                // pricesum 30 at the combined-total heading gives 100.
                decimal firstEnvelopeSum = tecnscoresum + shangwuscoresum + shangwuscoresumSB + xypsscoresum + xypsscoreCWsum + xypsscoreYJsum + xypsscoreLYsum;
                // Opens the first table, which has four columns. The left, right and top outer
                // borders are set to zero, so the title row sits above the grid without a frame.
                html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1'  style='border-left:0px;border-right:0px;border-top:0px;font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;' cellpadding='0' cellspacing='0'>");
                // The title row spans all four columns and has every border hidden. The empty row
                // after it keeps only its bottom border, which acts as the top line of the grid.
                html.Append("<tr ><td colspan='4' style='border-left-width:0px;border-top-width:0px;border-right-width:0px;border-bottom-width:0px'><label style='font: 24px 宋体 , Verdana, Arial, Helvetica, sans-serif;' >评标办法前附表</label><br /></td></tr><tr><td colspan='4' style='border-left-width:0px;border-top-width:0px;border-right-width:0px'></td></tr>");
                html.Append("<tr><td colspan='2' style='text-align:center'><p style='line-height:25px'>条款号名称</p></td><td colspan='2' style='text-align:center'><p style='line-height:25px'>评审因素与评审标准</p></td></tr><tr><td  style=' text-align: center;width:60px'>1</td><td style='width:150px'><p style='line-height:25px'>评标办法</p></td><td colspan='2'>");
                // A null evaluation text throws here and is caught below. Splitting on '\n' leaves
                // any '\r' at the ends of lines; HTML rendering ignores it. Every line, including
                // the last, gets a <br/>.
                string[] content = hzexplain.Split('\n');//评标办法 
                // Example: "第一条\n第二条" splits into two lines and gives "第一条<br/>第二条<br/>". Text
                // without '\n' becomes one line with a trailing <br/>.
                for (int i = 0; i < content.Length; i++)
                {
                    // The text is appended without HTML escaping, so any tags in the setting take
                    // effect as markup in the output.
                    html.Append(content[i] + "<br/>");
                }
                html.Append("</td></tr>");
                // This second header switches to four separate cells: clause number, clause name,
                // review factor and review standard. The review blocks below must match that
                // layout.
                html.Append("<tr><td colspan='2' style='text-align:center '><p style='line-height:25px'>条款号名称</p></td><td style='text-align:center'><p style='line-height:25px'>评审因素</p></td><td style='text-align:center'><p style='line-height:25px'>评审标准</p></td></tr>");
                //附表形式评审与响应性评审
                xingshicheck.AddRange(xiangyingcheck);
                // After the merge the list holds the formal items followed by the responsiveness
                // items. Example: three formal and two responsiveness items give one block with
                // rowspan 5, numbered 2.1.1 and 2.1.3.
                for (int i = 0; i < xingshicheck.Count; i++)
                {
                    // Only the first row carries the two rowspan cells. The following rows have
                    // just the factor and the standard, because the spanned cells already cover
                    // them. The rowspan equals Count, so every item of the list must be written
                    // here. An empty list writes no rows and leaves this section out.
                    if (i == 0)
                    {
                        // The clause numbers are fixed text and do not depend on the settings.
                        html.Append("<tr ><td rowspan='" + xingshicheck.Count + "' style=' text-align: center;width:60px'>2.1.1<br/>2.1.3</td>");
                        // The second rowspan cell holds the clause name. Together with the first
                        // it fills the two left columns for every row of the block.
                        html.Append("<td rowspan='" + xingshicheck.Count + "' style='width:150px'>形式评审与响应性评审</td><td><p style='line-height:25px'>");
                        // name and standard are appended raw. Null values append nothing, and
                        // markup inside them is kept.
                        html.Append(xingshicheck[i].name);
                        html.Append("</p></td><td style='width: 400px'><p style='line-height:25px'>");
                        html.Append(xingshicheck[i].standard);
                        html.Append("</p></td></tr>");
                    }
                    else
                    {
                        // Continuation rows supply only the two right-hand cells. The browser puts
                        // them under the factor and standard columns because the left two are
                        // still covered by the rowspans.
                        html.Append("<tr > <td><p style='line-height:25px'>");
                        html.Append(xingshicheck[i].name);
                        html.Append("</p></td><td style='width: 400px'><p style='line-height:25px'>");
                        html.Append(xingshicheck[i].standard);
                        html.Append("</p></td></tr>");
                    }
                }

                //附表资格评审
                for (int i = 0; i < zigecheck.Count; i++)
                {
                    // Same layout as the formal and responsiveness rows: the rowspan cells appear
                    // once, with rowspan equal to zigecheck.Count.
                    if (i == 0)
                    {
                        // The qualification block has the fixed clause number 2.1.2 and is written
                        // after the formal and responsiveness block, so it appears below it in the
                        // table.
                        html.Append("<tr ><td rowspan='" + zigecheck.Count + "' style=' text-align: center;width:60px'>2.1.2</td>");
                        html.Append("<td rowspan='" + zigecheck.Count + "' style='width:150px'>资格评审</td><td><p style='line-height:25px'>");
                        html.Append(zigecheck[i].name);
                        // Unlike the formal block, the standard cell here has no fixed width, so
                        // its width follows the column set by the rows above.
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(zigecheck[i].standard);
                        html.Append("</p></td></tr>");
                    }
                    else
                    {
                        // Continuation row for the qualification block, with the same two-cell
                        // structure as the formal block.
                        html.Append("<tr > <td><p style='line-height:25px'>");
                        html.Append(zigecheck[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(zigecheck[i].standard);
                        html.Append("</p></td></tr>");
                    }
                }
                // This ends the schedule table. Score composition starts a new table, so its
                // columns are independent of the four-column layout above.
                html.Append("</table><br />");//附表结束
                // The score composition table has no title row and, in its rows, uses two columns:
                // a label cell and a content cell.
                html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                //分值构成表
                if (method.Methodvalue != "4")
                {
                    // The parentheses make the two decimals add before string concatenation.
                    // Without them, 70 and 30 would print as "7030". Decimals keep their scale:
                    // maxima "40.0" and "30" print as 70.0. The number is formatted with the
                    // current culture.
                    html.Append("<tr><td >分值构成（总分" + (firstEnvelopeSum + pricesum) + "分）</td><td>");
                    // isdouble "1" lists all parts under one heading. "2" puts the non-price parts
                    // under the first envelope and the price under the second. Any other value
                    // leaves the cell empty apart from the total.
                    if (method.isdouble == "1")
                    {
                        //评分规则  
                        html.Append("<p style='line-height:25px'>评分分值构成:</p>");
                        // Each breakdown line is "heading:sum分". Example: heading 技术 with sum 40
                        // gives "技术:40分". A category missing from ScoreXml has a null heading and
                        // writes nothing.
                        if (tecnscorestr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + tecnscorestr + ":" + tecnscoresum + "分</p>");//技术分
                        }
                        if (tecnscoreadditionalstr != null)
                        {
                            // The additional technical line is printed in the same list as the
                            // other parts, so readers see it next to the parts counted in the
                            // total.
                            html.Append("<p style='line-height:25px'>" + tecnscoreadditionalstr + ":" + tecnscoreadditionalsum + "分</p>");//技术加项分
                        }
                        if (shangwuscorestr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + shangwuscorestr + ":" + shangwuscoresum + "分</p>");//商务分
                        }
                        // The SB line uses its own heading and its own sum, while its items appear
                        // in the 商务 table.
                        if (shangwuscorestrSB != null)
                        {
                            html.Append("<p style='line-height:25px'>" + shangwuscorestrSB + ":" + shangwuscoresumSB + "分</p>");//商务分
                        }

                        if (xypsscorestr != null)
                        {
                            // The four credit lines follow the business lines in a fixed order,
                            // whatever order the keys had in ScoreXml.
                            html.Append("<p style='line-height:25px'>" + xypsscorestr + ":" + xypsscoresum + "分</p>");//信誉分
                        }
                        if (xypsscoreCWstr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + xypsscoreCWstr + ":" + xypsscoreCWsum + "分</p>");//信誉分
                        }
                        if (xypsscoreYJstr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + xypsscoreYJstr + ":" + xypsscoreYJsum + "分</p>");//信誉分
                        }
                        if (xypsscoreLYstr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + xypsscoreLYstr + ":" + xypsscoreLYsum + "分</p>");//信誉分
                        }
   
                        // pricesum, the total of the price items' maxima, is shown as the
                        // evaluation-price points.
                        html.Append("<p style='line-height:25px'>评标价：" + pricesum + "分</p>");//报价
                    }
                    else if (method.isdouble == "2")
                    {
                        // In the two-envelope breakdown the same category lines follow this
                        // heading. Only the price line moves into the second-envelope paragraph.
                        html.Append("<p style='line-height:25px'>第一个信封（商务及技术文件）评分分值构成:</p>");
                        if (tecnscorestr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + tecnscorestr + ":" + tecnscoresum + "分</p>");//技术分
                        }
                        if (tecnscoreadditionalstr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + tecnscoreadditionalstr + ":" + tecnscoreadditionalsum + "分</p>");//技术加项分
                        }
                            
                        if (shangwuscorestr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + shangwuscorestr + ":" + shangwuscoresum + "分</p>");//商务分
                        }
                        if (shangwuscorestrSB != null)
                        {
                            html.Append("<p style='line-height:25px'>" + shangwuscorestrSB + ":" + shangwuscoresumSB + "分</p>");//商务分
                        }

                        if (xypsscorestr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + xypsscorestr + ":" + xypsscoresum + "分</p>");//信誉分
                        }
                        if (xypsscoreCWstr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + xypsscoreCWstr + ":" + xypsscoreCWsum + "分</p>");//信誉分
                        }
                        if (xypsscoreYJstr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + xypsscoreYJstr + ":" + xypsscoreYJsum + "分</p>");//信誉分
                        }
                        if (xypsscoreLYstr != null)
                        {
                            html.Append("<p style='line-height:25px'>" + xypsscoreLYstr + ":" + xypsscoreLYsum + "分</p>");//信誉分
                        }
                        // In the two-envelope breakdown the price points appear only under the
                        // second envelope.
                        html.Append("<p style='line-height:25px'>第二个信封（报价文件）评分分值构成：<br/>评标价：" + pricesum + "分</p>");//报价
                    }
                    // Closes the breakdown row in every case, including an isdouble value that
                    // matched neither branch and left only the total.
                    html.Append("</td></tr>");

                    //报价分计算方法
                    if (method2.IsUse == "0")
                    {
                        // method.xishu is pasted in as is, followed by <br/>. IsUse values outside
                        // "0" to "10" write no price-method row, and the table goes on with the
                        // summary row.
                        html.Append("<tr><td >报价分计算方法</td><td>评标基准价的计算：<br/>" + method.xishu + "<br/>(1)评标价的确定：<br>");
                        // tenderprice "1" describes fees subtracted from the bid. "2" also divides
                        // by one plus the provisional-sum coefficient. Any other value writes no
                        // formula lines. The jiageset values are inserted as text and nothing is
                        // calculated.
                        if (method.tenderprice == "1")
                        {
                            // The fee values are only joined into the text. Example: dailimoney
                            // "2" and gongzhenmoney "0.5" read as
                            // "评标价=投标函文字报价-2（招标代理服务费）-0.5（公证费）-…". Nothing is subtracted in code.
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.zanliemoney + "（暂列金）-" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                            // The companion formula states the bid price as the list subtotal plus
                            // the same four fees, so both lines use the same values.
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.zanliemoney + "（暂列金）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (method.tenderprice == "2")
                        {
                            // In this variant zanliemoney is treated as a coefficient. The fees
                            // other than the provisional sum are subtracted, and the result is
                            // divided by one plus that coefficient.
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.qitamoney + "（其他不可竞争费））/(1+" + jiageset.zanliemoney + "(暂列金系数))</p>");
                            // The bid-price line matches the division above: the subtotal is
                            // multiplied by one plus the coefficient, then the other fees are
                            // added.
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + jiageset.zanliemoney + "（暂列金系数））+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // Fixed text. The number of highest and lowest prices removed grows with
                        // n. Example: n = 13 removes M1, M2, N1 and N2, then divides the remaining
                        // sum by 9.
                        html.Append("<p style='line-height:25px'>(2)基准价计算公示：<br/>当n<5时：C=[A*T+((a1+a2+a3+...+an)/n)*(1-T)]*K<br/>当5<=n<12时：C=[A*T+((a1+a2+a3+...+an-M1-N1)/(n-2))*(1-T)]*K<br/>当12<=n<18时：C=[A*T+((a1+a2+a3+...+an-M1-M2-N1-N2)/(n-4))*(1-T)]*K<br/>当18<=n<24时：C=[A*T+((a1+a2+a3+...+an-M1-M2-M3-N1-N2-N3)/(n-6))*(1-T)]*K<br/>当24<=n时：C=[A*T+((a1+a2+a3+...+an-M1-M2-M3-M4-N1-N2-N3-N4)/(n-8))*(1-T)]*K</p>");
                        // The remaining definitions of the formula are fixed text, so only xishu,
                        // the fee formulas and the two deduction rates change between settings in
                        // this branch.
                        html.Append("<p style='line-height:25px'>A=招标人设定投标控制价上限（不包含招标代理服务费、公证费、暂列金）；</p>");
                        // T and K are only described here; this method computes neither.
                        html.Append("<p style='line-height:25px'>C—评标基准价；</p><p style='line-height:25px'>T—投标控制价上限权重值，T的数值为0.3、0.35、0.4三个数值之一，开标现场由电子招标投标系统随机产生；</p>"
                            + "<p style='line-height:25px'>K—评标基准价浮动系数，K的数值为0.99、1、1.01三个数值之一，开标现场由电子招标投标系统随机产生；</p>"
                            + "<p style='line-height:25px'>ai—进入评标基准价计算的合格投标人的评标价（i＝1，2，…，n）；</p>"
                            + "<p style='line-height:25px'>n—进入评标基准价计算的合格投标人个数；</p>"
                            + "<p style='line-height:25px'>M—进入评标基准价计算的最高的合格投标人的评标价（M1为第一个最高评标价、M2为去掉M1后的一个最高评标价，M3为去掉M1和M2后的一个最高评标价，M4为去掉M1 、M2和M3后的一个最高评标价）；</p>"
                            + "<p style='line-height:25px'>N—进入基准价计算最低的合格投标人有效报价（N1为第一个最低评标价、N2为去掉N1后的一个最低评标价，N3为去掉N1 和N2后的一个最低评标价，N4为去掉N1、N2和N3后的一个最低评标价）</p>"
                            + "<p style='line-height:25px'>偏差率=100% ×(投标人评标价－评标基准价)/评标基准价</p>"
                            + "<p style='line-height:25px'>当偏差率大于0：偏差率从0开始每递升1%减" + method2.PianChaShengScore + "分；</p>"
                            + "<p style='line-height:25px'>当偏差率等于0：报价分为满分；</p>"
                            + "<p style='line-height:25px'>当偏差率小于0：偏差率从0开始每降1%减" + method2.PianChaJiangScore + "分。</p>");
                        // Closes the price-method row for IsUse "0". Every IsUse branch closes its
                        // own row, so a new branch must do the same.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "1")
                    {
                        // IsUse "1" does not use method.xishu; only the fee formulas depend on
                        // settings.
                        html.Append("<tr><td >报价分计算方法</td><td><p style='line-height:25px'>（1）投标人的评标价为投标人于开标现场宣读的未被否决其投标的且通过了初步评审和详细评审的投标报价扣除招标代理服务费、公证费、暂列金。</p><p style='line-height:25px'>评标价的确定：</p>");
                        // The fee formulas in every IsUse branch are the same two tenderprice
                        // variants, written out again in each branch.
                        if (method.tenderprice == "1")
                        {
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.zanliemoney + "（暂列金）-" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.zanliemoney + "（暂列金）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (method.tenderprice == "2")
                        {
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.qitamoney + "（其他不可竞争费））/(1+" + jiageset.zanliemoney + "(暂列金系数))</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + jiageset.zanliemoney + "（暂列金系数））+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // Example: an average B of 1,000,000 gives D = 700,000. Evaluation prices
                        // at or below D score zero.
                        html.Append("<p style='line-height:25px'>（2）计算所有投标报价的平均值B值：所有于开标现场宣读的未被否决其投标的投标人的投标报价（五家及五家以上去掉一个最高值和一个最低值）的算术平均值；</p>" + "<p style='line-height:25px'>（3）计算最优评标价C值：高于D值（D=B×70％）的投标人评标价的算术平均值；</p>" + "<p style='line-height:25px'>（4）计算评标价得分</p>"
                            + "<p style='line-height:25px'>a.当D小于A且A小于等于C，评标价得分为满分；</p> <p style='line-height:25px'>b.当A大于C，评标价得分=N×C/A；</p>" + "<p style='line-height:25px'>c.当A小于等于D，评标价得分为零分。</p>");
                        // Only the text names N as the price score. pricesum is not inserted in
                        // this branch.
                        html.Append("<p style='line-height:25px'>N为投标报价分值</p>");
                        // Closes the IsUse "1" row.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "2")
                    {
                        // IsUse "2" starts with method.xishu, the same opening text as "0" and
                        // "4".
                        html.Append("<tr><td >报价分计算方法</td><td><p style='line-height:25px'>评标基准价的计算：</p>" +
                            "<p style='line-height:25px'>" + method.xishu + "</p>" +
                            "<p style='line-height:25px'>(1)评标价的确定：</p>");
                        // Same tenderprice choice as in the other branches. A value other than "1"
                        // or "2" leaves the evaluation-price step with only its heading.
                        if (method.tenderprice == "1")
                        {
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.zanliemoney + "（暂列金）-" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.zanliemoney + "（暂列金）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (method.tenderprice == "2")
                        {
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.qitamoney + "（其他不可竞争费））/(1+" + jiageset.zanliemoney + "(暂列金系数))</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + jiageset.zanliemoney + "（暂列金系数））+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // The steps after the fee formulas are fixed text describing the average
                        // and the base price. Nothing in them depends on the settings.
                        html.Append("<p style='line-height:25px'>（2）评标价平均值的计算：</p>");
                        html.Append("<p style='line-height:25px'>除按第二章“投标人须知”第5．2．2项规定开标现场被宣布被否决其投标的投标报价之外，所有投标人的评标价去掉一个最高值和一个最低值后的算术平均值即为评标价平均值（如果参与评标价平均值计算的有效投标人少于5家时，则计算评标价平均值时不去掉最高值和最低值）</p>");
                        html.Append("<p style='line-height:25px'>（3）评标基准价的确定：</p>");
                        html.Append("<p style='line-height:25px'>评标价平均值直接作为评标基准价。</p>");
                        html.Append("<p style='line-height:25px'>2、评标价的偏差率计算公式</p>");
                        html.Append("<p style='line-height:25px'>偏差率=100％×（投标人评标价一评标基准价）／评标基准价</p>");
                        // The scoring standard follows, with F, E1 and E2 filled from pricesum and
                        // the two PianCha values.
                        html.Append("<p style='line-height:25px'>3、投标报价评分标准</p>");
                        // pricesum is printed both as the full mark and as F. Example: F = 30, E1
                        // = 1 and a bid 2% above the base price scores 30 − 2 = 28.
                        html.Append("<p style='line-height:25px'>当投标人的偏差率为0时，投标报价分值得满分" + pricesum + "分；偏差率按下列规定按比例内插，最低分值为零分。投标报价分值精确至小数点后两位。</p>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价＞评标基准价，则评标价得分=F﹣偏差率×100×E1；</p>");
                        // Example for E2: F = 30, E2 = 0.5 and a bid 2% below the base price give
                        // a deviation of −2%, so the score is 30 + (−0.02) × 100 × 0.5 = 29.
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价≤评标基准价，则评标价得分=F﹢偏差率×100×E2；</p>");
                        html.Append("<p style='line-height:25px'>其中：F是投标报价所占的权重分值，F=" + pricesum + "；</p>");
                        // PianChaShengScore is inserted as text without parsing, so whatever
                        // string is stored is shown as E1.
                        html.Append("<p style='line-height:25px'>E1：是评标价每高于评标基准价一个百分点的扣分值，E1=" + method2.PianChaShengScore + "；</p>");
                        html.Append("<p style='line-height:25px'>E2：是评标价每低于评标基准价一个百分点的扣分值，E2=" + method2.PianChaJiangScore + "；</p>");
                        // Closes the IsUse "2" row.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "3")
                    {
                        // IsUse "3" prints fixed text apart from the fee formulas; no PianCha
                        // values are used.
                        html.Append("<tr><td >报价分计算方法</td><td><p style='line-height:25px'>招标人设定最高投标限价（不包含招标代理服务费、公证费、暂列金），投标人的投标报价超出招标人设定的最高投标限价的，招标人不予接受，其投标按否决投标处理。投标人的投标报价发生算术性修正时，修正后的经投标人确认的投标报价超出招标人设定的最高投标限价，其投标按否决投标处理。</p>");
                        // The IsUse "3" text describes scoring on fixed percentage bands of the
                        // average. Only the fee formulas that follow depend on the settings.
                        html.Append("<p style='line-height:25px'>评标价确定：</p>");
                        if (method.tenderprice == "1")
                        {
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.zanliemoney + "（暂列金）-" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.zanliemoney + "（暂列金）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (method.tenderprice == "2")
                        {
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.qitamoney + "（其他不可竞争费））/(1+" + jiageset.zanliemoney + "(暂列金系数))</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + jiageset.zanliemoney + "（暂列金系数））+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // Example: with an average of 1,000,000 the full-mark band is 800,000 to
                        // 1,000,000. A price of 700,000 scores A × 700,000 / 800,000 = 0.875 × A.
                        html.Append("<p style='line-height:25px'>（1）投标人的评标价低于评标价平均值的，且报价在评标价平均值的80%－100%之间的，评标价得分为满分；</p>" + "<p style='line-height:25px'>（2）投标人的评标价低于评标价平均值的80%，评标价得分=A×投标人的评标价/（评标价平均值×80%）；</p>" + "<p style='line-height:25px'>（3）投标人的评标价高于评标价平均值的，评标价得分=A×评标价平均值/投标人的评标价。</p>" + "<p style='line-height:25px'>其中：</p>" + "<p style='line-height:25px'>A=投标报价分值</p>" + "<p style='line-height:25px'>①投标人的评标价=投标文件第一个信封和第二个信封均通过初步评审、详细评审的投标人的投标报价。</p>" + "<p style='line-height:25px'>②评标价平均值是指符合上述①规定所有投标人的评标价（5家及以上时，去掉一个最高值和一个最低值）的算术平均值。计算结果保留2位小数。</p>");
                        // Closes the IsUse "3" row.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "4")
                    {
                        // IsUse "4" describes the average, then a base-price step chosen by Xup2,
                        // then linear deductions using the two PianCha values.
                        html.Append("<tr><td >报价分计算方法</td><td><p style='line-height:25px'>评标基准价的计算：</p><p style='line-height:25px'>" + method.xishu + "</p><p style='line-height:25px'>(1)评标价的确定：</p>");
                        if (method.tenderprice == "1")
                        {
                            html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.zanliemoney + "（暂列金）-" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.zanliemoney + "（暂列金）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        else if (method.tenderprice == "2")
                        {
                            html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.qitamoney + "（其他不可竞争费））/(1+" + jiageset.zanliemoney + "(暂列金系数))</p>");
                            html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + jiageset.zanliemoney + "（暂列金系数））+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        }
                        // Same averaging rule as IsUse "2" but citing clause 5.2.4, and likewise
                        // dropping one highest and one lowest value only from five valid bidders
                        // up.
                        html.Append("<p style='line-height:25px'>（2）评标价平均值的计算：</p>" + "<p style='line-height:25px'>除按第二章“投标人须知”第5.2.4项规定开标现场被宣布为不进入评标基准价计算的投标报价之外，所有投标人的评标价去掉一个最高值和一个最低值后的算术平均值即为评标价平均值（如果参与评标价平均值计算的有效投标人少于5家时，则计算评标价平均值时不去掉最高值和最低值）</p>");
                        html.Append("<p style='line-height:25px'>（3）评标基准价的确定：</p>");
                        // Xup2 chooses how the base price follows from the average. A value other
                        // than "1", "2" or "3" writes no sentence for this step.
                        switch (method2.Xup2)
                        {
                            //评标价平均值直接作为评标基准价
                            case "1":
                                // Xup2 "1" uses the average itself as the base price, and Xup3 is
                                // not read.
                                html.Append("<p style='line-height:25px'>将评标价平均值直接作为评标基准价</p>");
                                break;
                            //评标价平均值下浮N%，作为评标基准价
                            case "2":
                                // Xup3 is printed as the percentage. Example: "3" reads as the
                                // average lowered by 3%.
                                html.Append("<p style='line-height:25px'>将评标价平均值下浮" + method2.Xup3 + "%，作为评标基准价</p>");
                                // Only this case reads Xup3. It is inserted as text followed by
                                // "%".
                                break;
                            //由投标人代表现场抽取，评标价平均值乘以抽取的系数作为评标基准价
                            case "3":
                                // Xup2 "3" describes a coefficient drawn on site. Which
                                // coefficients are listed depends on PianChaJiangScore3 below.
                                html.Append("<p style='line-height:25px'>招标人设置评标基准价系统，由投标人代表现场抽取，评标价平均值乘以现场抽取的评标基准价系数作为评标基准价</p>");
                                // PianChaJiangScore3 selects one of three coefficient sets, each
                                // symmetric around 1 in steps of 0.005. Any other value lists no
                                // coefficients.
                                if (method2.PianChaJiangScore3 == "0")
                                {
                                    // Set "0" has five coefficients from 0.99 to 1.01.
                                    html.Append("<p style='line-height:25px'>抽取系数：0.99,0.995,1,1.005,1.01</p>");
                                }
                                else if (method2.PianChaJiangScore3 == "1")
                                {
                                    // Set "1" widens the range to 0.98 to 1.02 with nine
                                    // coefficients.
                                    html.Append("<p style='line-height:25px'>抽取系数：0.98,0.985,0.99,0.995,1,1.005,1.01,1.015,1.02</p>");
                                }
                                else if (method2.PianChaJiangScore3 == "2")
                                {
                                    // Set "2" widens the range to 0.97 to 1.03 with thirteen
                                    // coefficients.
                                    html.Append("<p style='line-height:25px'>抽取系数：0.97,0.975,0.98,0.985,0.99,0.995,1,1.005,1.01,1.015,1.02,1.025,1.03</p>");
                                }
                                break;
                        }
                        // The review and deviation-rate sentences are written after the switch
                        // whatever Xup2 holds.
                        html.Append("<p style='line-height:25px'>在评标过程中，评标委员会应对招标人计算的评标基准价进行复核，存在计算错误的应予以修正并在评标报告中作出说明。除此之外，评标基准价在整个评标期间保持不变，不随任何因素发生变化<br/>偏差率=100％×（投标人评标价一评标基准价）／评标基准价</p>");
                        // This label is appended directly into the cell, outside any paragraph.
                        html.Append("评标价得分计算公式示例：<br/>");
                        // Example: A = 30 and PianChaShengScore "1" with a bid 3% above the base
                        // price give 30 − 0.03 × 100 × 1 = 27. The rate is inserted as text, so
                        // the stored string appears verbatim.
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        // Closes the IsUse "4" row.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "5")
                    {
                        // IsUse "5" is fixed method text plus the two deduction rates. It has no
                        // tenderprice fee formulas, because the evaluation price is taken as the
                        // written bid.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        // The paragraph opened here is closed by the </p> at the start of the
                        // example line further down.
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("在投标文件第二信封（投标报价和工程量清单）开标现场，如出现不超过招标人投标控制价上限的投标人不足3家情况，招标人将不当场计算并宣布评标基准价，否则均将当场计算并宣布评标基准价。<br/>");
                        html.Append("（1）评标价的确定：<br/>");
                        html.Append("评标价=报价函大写文字报价<br/>");
                        html.Append("（2）评标价平均值（A）的计算：<br/>");
                        html.Append("除按第二章“投标人须知”规定开标现场被宣布投标无效的投标人的投标报价之外，其余所有投标人的评标价均参与评标基准价（A）的计算：<br/>");
                        // The count bands match the IsUse "0" formula. Example: N = 15 falls in 12
                        // ≤ N < 18, so two highest and two lowest bids are dropped and 11 remain.
                        html.Append("有效投标人N＜5家的，所有投标报价（不去掉最高价和最低价）算术平均值即为A值。<br/>");
                        html.Append("有效投标人5≤N＜12家的，按照报价从高到低排序、去掉排序最前一个报价和排序最后一个报价后的算术平均值即为A值。<br/>");
                        html.Append("有效投标人12≤N＜18家的，按照报价从高到低排序、去掉排序最前二个报价和排序最后二个报价后的算术平均值即为A值。<br/>");
                        html.Append("有效投标人18≤N＜24家的，按照报价从高到低排序、去掉排序最前三个报价和排序最后三个报价后的算术平均值即为A值。<br/>");
                        html.Append("有效投标人24≤N家的，按照报价从高到低排序、去掉排序最前四个报价和排序最后四个报价后的算术平均值即为A值。<br/>");
                        // Equal prices among those dropped all go together, so the number removed
                        // can exceed the band's count.
                        html.Append("若以上被去掉报价中存在二个或以上相同报价时，则所有相同报价均按照同一个排序一并去掉后再计算算术平均值即为A值。<br/>");
                        html.Append("（3）评标基准价的确定：<br/>");
                        // The base-price step is fixed text. No setting changes it in this branch.
                        html.Append("所有小于等于 A（≤A）值且进入A值计算的有效报价与A值的算术平均值作为评标基准价。<br/>");

                        // This </p> closes the paragraph opened at 计算方法.
                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "6")
                    {
                        // IsUse "6" builds the base price as the mean of two drawn-coefficient
                        // averages. Its only setting in the method text is the band width from
                        // PianChaShengScore3.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("除按第二章“投标人须知”规定开标现场被宣布投标无效的投标人的投标报价之外，其余所有投标人的评标价均按照以下方法参与计算：<br/>");
                        // The D bands repeat the A bands of IsUse "5", naming the average D
                        // instead.
                        html.Append("有效投标人N＜5家的，所有投标报价（不去掉最高价和最低价）算术平均值即为D值。<br/>");
                        html.Append("有效投标人5≤N＜12家的，按照报价从高到低排序、去掉排序最前一个报价和排序最后一个报价后的算术平均值即为D值。<br/>");
                        html.Append("有效投标人12≤N＜18家的，按照报价从高到低排序、去掉排序最前二个报价和排序最后二个报价后的算术平均值即为D值。<br/>");
                        html.Append("有效投标人18≤N＜24家的，按照报价从高到低排序、去掉排序最前三个报价和排序最后三个报价后的算术平均值即为D值。<br/>");
                        html.Append("有效投标人24≤N家的，按照报价从高到低排序、去掉排序最前四个报价和排序最后四个报价后的算术平均值即为D值。<br/>");
                        html.Append("若以上被去掉报价中存在二个或以上相同报价时，则所有相同报价均按照同一个排序一并去掉后再计算算术平均值即为D值。<br/>");
                        html.Append("评标基准价的确定：<br/>");
                        // K1 and K2 are only described as drawn on site. This code picks no
                        // coefficient.
                        html.Append("A=评标价平均值（D）×系数K1（系数K1开标现场在0.98、0.99、1、1.01、1.02之间随机抽取）。<br/>");
                        // PianChaShengScore3 is printed as the percentage band around D. Example:
                        // "5" admits prices within ±5% of D.
                        html.Append("B=进入评标价平均值（D）±" + method2.PianChaShengScore3 + "%范围内有效报价与D值的算术平均值×系数K2（系数K2开标现场在0.98、0.99、1、1.01、1.02之间随机抽取）<br/>");
                        // Example: A = 990,000 and B = 1,010,000 give C = (990,000 + 1,010,000) /
                        // 2 = 1,000,000.
                        html.Append("评标基准价（C）=（A + B）/ 2");
                        // Closes the paragraph opened at 计算方法; the same pattern is used in the
                        // branches for 7 to 10.
                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        // Closes the IsUse "6" row.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "7")
                    {
                        // IsUse "7" is fixed method text with a 0.99 to 1.01 coefficient range and
                        // then the standard deduction lines.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("（1）评标价的确定：<br/>");
                        // The evaluation price here subtracts the provisional amount and the
                        // notary fee in fixed text. The jiageset values are not used in this
                        // branch.
                        html.Append("评标价=投标函文字报价 -暂估价-招标及合同公证费<br/>");
                        html.Append("（2）评标价平均值的计算：<br/>");
                        html.Append("所有通过第二信封形式评审与响应性评审的投标人的评标价去掉一个最高值和一个最低值后的算术平均值即为评标价平均值（如果参与评标价平均值计算的有效投标人少于5家时，则计算评标价平均值时不去掉最高值和最低值）。<br/>");
                        html.Append("（3）评标基准价的确定：<br/>");
                        html.Append("将评标价平均值乘以某系数（评标基准价系数）作为评标基准价。招标人对每个标段在0.99～1.01范围内设置3个或3个以上评标基准价备选系数，在第一信封开标现场通过抽签确定最终采用系数。<br/>");

                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        // Closes the IsUse "7" row.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "8")
                    {
                        // IsUse "8" is fixed text built on the average A and the 0.8 × A band.
                        // Only the two deduction rates vary.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("1、评标价的确定：评标价=通过开标完备性审查及初步评审的财务建议书大写报价。<br/>");
                        html.Append("2、计算所有不高于最高限价（如投标人须知前附表11.2条款）的评标价算术平均值A（不少于5家时计算算术平均值应去掉1个最高价和1个最低价）。<br/>");
                        // Example: A = 1,000,000 gives the band 800,000 to 1,000,000, and the base
                        // price is the average of the evaluation prices in that band.
                        html.Append("3、评标基准价为在A与0.8*A区间内的所有评标价的平均值。<br/>");

                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        // Closes the IsUse "8" row.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "9")
                    {
                        // IsUse "9" is fixed text built on the top three first-envelope scorers.
                        // Only the two deduction rates vary.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        html.Append("评标基准价的确定：按投标文件第一信封（商务及技术文件）评审得分由高到低的顺序选取前3名（若不足3名，选取相应数量），对其投标文件第二信封（投标报价和工程量清单）的评标价作算术平均，该算术平均值作为评标价平均值。若上述前3名中有未通过第二信封（投标报价和工程量清单）开标检查的，则其评标价不进入评标价平均值的计算。<br/>");


                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        // Closes the IsUse "9" row.
                        html.Append("</td></tr>");
                    }
                    else if (method2.IsUse == "10")
                    {
                        // IsUse "10" is the last recognized value. Anything beyond it writes no
                        // price-method row.
                        html.Append("<tr><td >报价分计算方法</td><td>");
                        html.Append("<p style='line-height:25px'>计算方法：<br/>");
                        // Only the deduction values vary in this branch; the method text is fixed.
                        html.Append("通过第二信封初步评审的投标报价（修正后报价）为有效报价。评标基准价为的有效报价（超过5家时，去掉1个最高值和1个最低值）的算术平均值。<br/>");


                        html.Append("</p>评标价得分计算公式示例：<br/>");
                        html.Append("<p style='line-height:25px'>（1）如果投标人的评标价>评标基准价，则评标价得分=A-偏差率*100*" + method2.PianChaShengScore + " </p>");
                        html.Append("<p style='line-height:25px'>（2）如果投标人的评标价<=评标基准价，则评标价得分=A+偏差率*100*" + method2.PianChaJiangScore + " </p>");
                        html.Append("<p style='line-height:25px'>A=投标报价分值</p>");
                        // Closes the IsUse "10" row.
                        html.Append("</td></tr>");
                    }
                }
                else
                {
                    // Same total as at the combined heading but without the price points. Example:
                    // 40 technical + 20 business + 10 credit gives 70.
                    html.Append("<tr><td >第一个信封评分分值构成（总分" + firstEnvelopeSum + "分）</td><td>");
                    // Same breakdown lines and order as in the combined layout, so changes to
                    // category lines must be made in all three places.
                    if (tecnscorestr != null)
                    {
                        html.Append("<p style='line-height:25px'>" + tecnscorestr + ":" + tecnscoresum + "分</p>");//技术分
                    }
                    if (tecnscoreadditionalstr != null)
                    {
                        html.Append("<p style='line-height:25px'>" + tecnscoreadditionalstr + ":" + tecnscoreadditionalsum + "分</p>");//技术加项分
                    }
                    if (shangwuscorestr != null)
                    {
                        html.Append("<p style='line-height:25px'>"+ shangwuscorestr + ":" + shangwuscoresum + "分</p>");//商务分
                    }
                    if (shangwuscorestrSB != null)
                    {
                        html.Append("<p style='line-height:25px'>" + shangwuscorestrSB + ":" + shangwuscoresumSB + "分</p>");//商务分
                    }
                    if (xypsscorestr != null)
                    {
                        html.Append("<p style='line-height:25px'>" + xypsscorestr + ":" + xypsscoresum + "分</p>");//信誉分
                    }
                    if (xypsscoreCWstr != null)
                    {
                        html.Append("<p style='line-height:25px'>" + xypsscoreCWstr + ":" + xypsscoreCWsum + "分</p>");//信誉分
                    }
                    if (xypsscoreYJstr != null)
                    {
                        html.Append("<p style='line-height:25px'>" + xypsscoreYJstr + ":" + xypsscoreYJsum + "分</p>");//信誉分
                    }
                    if (xypsscoreLYstr != null)
                    {
                        html.Append("<p style='line-height:25px'>" + xypsscoreLYstr + ":" + xypsscoreLYsum + "分</p>");//信誉分
                    }
                    // Closes the first-envelope row before the second-envelope row is opened.
                    html.Append("</td></tr>");
                    //第二信封
                    html.Append("<tr><td >第二个信封详细评审标准</td><td>评标价计算公式：<br/>");
                    // The second envelope shows only the evaluation-price formulas, chosen by
                    // tenderprice as in the other layout.
                    if (method.tenderprice == "1")
                    {
                        // Same tenderprice variants as in the combined layout. A value other than
                        // "1" or "2" leaves only the 评标价计算公式 label in the cell.
                        html.Append("<p style='line-height:25px'>评标价=投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.zanliemoney + "（暂列金）-" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                        html.Append("<p style='line-height:25px'>投标报价=清单小计+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.zanliemoney + "（暂列金）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                    }
                    else if (method.tenderprice == "2")
                    {
                        html.Append("<p style='line-height:25px'>评标价=（投标函文字报价-" + jiageset.dailimoney + "（招标代理服务费）-" + jiageset.gongzhenmoney + "（公证费）-" + jiageset.qitamoney + "（其他不可竞争费））/(1+" + jiageset.zanliemoney + "(暂列金系数))</p>");
                        html.Append("<p style='line-height:25px'>投标报价=清单小计*（1+" + jiageset.zanliemoney + "（暂列金系数））+" + jiageset.dailimoney + "（招标代理服务费）+" + jiageset.gongzhenmoney + "（公证费）+" + jiageset.qitamoney + "（其他不可竞争费）</p>");
                    }
                    // Closes the second-envelope row. The opening-count row, if any, follows as a
                    // separate row.
                    html.Append("</td></tr>");
                    // The opening rule for the second envelope is written only in the envelope
                    // layout with isdouble "2". count and limitScore are inserted as text.
                    if (method.isdouble == "2")
                    {
                        // count and limitScore are read as strings and only inserted into the
                        // text. Example: count "3" gives "开启前3家投标人…".
                        string count = method.count;
                        string limitScore = method.limitScore;
                        // Opens the row whose cell is completed and closed by the islimit branch
                        // below. Each branch closes the cell and row itself, so a new branch must
                        // do the same.
                        html.Append("<tr><td>通过第一个信封详细评审的投标人数量</td><td >");
                        // islimit "1" opens the top count bidders, "3" opens those at or above the
                        // score limit, and "4" requires both. "2" opens every bidder that passed
                        // the first-envelope preliminary review.
                        if (method.islimit == "1")
                        {
                            // Example: count "5" opens the second envelopes of the five bidders
                            // ranked highest by business and technical score.
                            html.Append("<p style='line-height:25px'>开启前" + count + "家投标人第二信封投标文件（按照商务和技术得分从高到低）</p></td></tr>");
                        }
                        else if (method.islimit == "2")
                        {
                            // This option uses neither count nor limitScore.
                            html.Append("<p style='line-height:25px'>对所有通过第一信封初步审查的投标人，开启其第二信封投标文件</p></td></tr>");
                        }
                        else if (method.islimit == "3")
                        {
                            // Example: limitScore "60" opens bidders with a technical score of at
                            // least 60.
                            html.Append("<p style='line-height:25px'>开启技术标得分大于等于" + limitScore + "分的投标人的第二信封投标文件</p></td></tr>");
                        }
                        else if (method.islimit == "4")
                        {
                            // Both conditions are printed. Example: limitScore "60" and count "3"
                            // give "…大于等于60分，前3家…".
                            html.Append("<p style='line-height:25px'>开启技术标得分大于等于" + limitScore + "分，前" + count + "家投标人的第二信封投标文件</p></td></tr>");
   
                        }
                    }
                   

                }

                // Written in both layouts. Xdown3 is the panel size at which the highest and
                // lowest expert totals are dropped. Example: "5" means panels of five or more drop
                // both.
                html.Append("<tr><td >总得分汇总方式：</td><td><p style='line-height:25px'>当专家组人数大于等于"+method2.Xdown3+"人时，总得分汇总去除最高分最低分</p></td></tr>");
                //附表二次评审
                if (secondscore.Count > 0)
                {
                    // The second-review table has no align attribute, unlike the other tables, so
                    // it renders at the default alignment.
                    html.Append("</table><br />");
                    // The second-review table has three columns. Its heading cell spans all three.
                    html.Append("<table width='90%' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    // The heading row is followed directly by the column-name row. Rows are
                    // numbered from 1.
                    html.Append("<tr><td colspan='3'>二次评审</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td></tr>");
                    // Rows follow the order of the second-review list. Only factor and standard
                    // are shown, because these items carry no score.
                    for (int i = 0; i < secondscore.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        // Row numbers are 1-based and follow the list order.
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(secondscore[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(secondscore[i].standard);
                        html.Append("</p></td></tr>");
                    }
                }

                // This closes either the score table or the second-review table, depending on
                // whether the block above ran. It has to stay after that block.
                html.Append("</table><br />");

                //附表 投标报价
                html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                // The price table is always written, even when pricescore is empty; in that case
                // only the header rows appear.
                html.Append("<tr><td colspan='5'>投标报价</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                // One row per price item, in list order, with the raw max and min values.
                for (int i = 0; i < pricescore.Count; i++)
                {
                    html.Append("<tr > <td>");
                    // Row numbers start at 1, independent of any numbering in the settings.
                    html.Append(i + 1);
                    html.Append("</td><td><p style='line-height:25px'>");
                    html.Append(pricescore[i].name);
                    html.Append("</p></td><td><p style='line-height:25px'>");
                    html.Append(pricescore[i].standard);
                    html.Append("</p></td><td>");
                    // max and min are printed as stored, not as the parsed decimal, so "2.50"
                    // still prints as 2.50 here.
                    html.Append(pricescore[i].max);
                    html.Append("</td><td>");
                    html.Append(pricescore[i].min);
                    html.Append("</td></tr>");
                }
                // Closes the price table. It is followed by the credit, technical and business
                // tables, each only if its heading is set.
                html.Append("</table><br />");
                //附表 信用评审
                if (xypsscorestr != null)
                {
                    // The table heading is the category name taken from ScoreXml, so it matches
                    // the breakdown line above.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + xypsscorestr + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < xypsscore.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(xypsscore[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(xypsscore[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(xypsscore[i].max);
                        html.Append("</td><td>");
                        html.Append(xypsscore[i].min);
                        html.Append("</td></tr>");
                    }
                    // Each conditional detail table opens and closes inside its own if-block, so
                    // skipping one leaves the others well formed.
                    html.Append("</table><br />");
                }

                //附表  信用评审 （xypsscoreCW)
                if (xypsscoreCWstr != null)
                {
                    // The CW group table uses the same five-column layout as the other credit
                    // tables, with its own heading and items.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + xypsscoreCWstr + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < xypsscoreCW.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(xypsscoreCW[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(xypsscoreCW[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(xypsscoreCW[i].max);
                        html.Append("</td><td>");
                        html.Append(xypsscoreCW[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }
                //附表 信用评审 （xypsscoreYJ)
                if (xypsscoreYJstr != null)
                {
                    // Same five-column layout for the YJ credit group.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + xypsscoreYJstr + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < xypsscoreYJ.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(xypsscoreYJ[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(xypsscoreYJ[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(xypsscoreYJ[i].max);
                        html.Append("</td><td>");
                        html.Append(xypsscoreYJ[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }
                //附表 信用评审 （xypsscoreLY)
                if (xypsscoreLYstr != null)
                {
                    // Same five-column layout for the LY credit group, the last of the four credit
                    // tables.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + xypsscoreLYstr + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < xypsscoreLY.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(xypsscoreLY[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(xypsscoreLY[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(xypsscoreLY[i].max);
                        html.Append("</td><td>");
                        html.Append(xypsscoreLY[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }

                //附表  技术
                if (tecnscorestr != null)
                {
                    // The technical table lists every technical item with its max and min. Their
                    // maxima add up to the technical line in the breakdown.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + tecnscorestr + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < tecnscore.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(tecnscore[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(tecnscore[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(tecnscore[i].max);
                        html.Append("</td><td>");
                        html.Append(tecnscore[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }
                //附表  技术加项
                if (tecnscoreadditionalstr != null)
                {
                    // The additional-technical table is written after the technical one and only
                    // when its key occurred in ScoreXml.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    html.Append("<tr><td colspan='5'>" + tecnscoreadditionalstr + "</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < tecnscoreadditional.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(tecnscoreadditional[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(tecnscoreadditional[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(tecnscoreadditional[i].max);
                        html.Append("</td><td>");
                        html.Append(tecnscoreadditional[i].min);
                        html.Append("</td></tr>");
                    }
                    html.Append("</table><br />");
                }

                //附表 商务
                if (shangwuscorestr != null)
                {
                    // The business table holds both shangwuscore and shangwuscoreSB items. It is
                    // written only when the shangwuscore key occurred, so SB items alone produce
                    // no table.
                    html.Append("<table width='90%' align='center' bordercolor='#000000' height='10px' border='1' cellpadding='0' cellspacing='0' style='font: 16px 宋体 , Verdana, Arial, Helvetica, sans-serif;'>");
                    // The heading cell is the fixed text 主要人员, not shangwuscorestr or
                    // shangwuscorestrSB.
                    html.Append("<tr><td colspan='5'>主要人员</td><tr><td>序号</td><td>评审因素</td><td>评审标准</td><td>最大值</td><td>最小值</td></tr>");
                    for (int i = 0; i < shangwuscore.Count; i++)
                    {
                        html.Append("<tr > <td>");
                        html.Append(i + 1);
                        html.Append("</td><td><p style='line-height:25px'>");
                        html.Append(shangwuscore[i].name);
                        html.Append("</p></td><td><p style='line-height:25px'>");
                        html.Append(shangwuscore[i].standard);
                        html.Append("</p></td><td>");
                        html.Append(shangwuscore[i].max);
                        html.Append("</td><td>");
                        html.Append(shangwuscore[i].min);
                        html.Append("</td></tr>");
                    }
                    // This is the last table, so no <br /> follows it.
                    html.Append("</table>");
                }
                //HTML ENDING
                html.Append("</body></html>");
                // The builder now holds every section in the order written above, and it is
                // returned as one string.
                return html.ToString();
            }
            catch (Exception ce)
            {
                // The full exception text, including the stack trace, is shown to the user. The
                // null return tells callers that no schedule was built.
                MessageBox.Show(ce.ToString());
                // Returning null, rather than a partial string, means no half-built schedule
                // reaches the caller.
                return null;
            }

        }



  

    }
}
