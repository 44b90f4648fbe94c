/*
 * Tests for the Reference__Wistable1_Province_List person search form, all run inside Ui.Run.
 * Persons are created through the PADIS client by reflection, and the form is opened with type 流入
 * or 流出, either directly or as the modal chooser from Program.ChoosePerson. The tests click the
 * query button and the paging panel's buttons, then read the grid's cells and the panel's info
 * label. Exports are written to temporary files and read back: NPOI for xls, ASCII text with
 * hex-encoded characters for PDF, plain text for HTML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FlexCell;
using NPOI.HSSF.UserModel;
using WIS_ON_PadisPubForms;
using WIS_ON_Webservers.padisdata;
using WIS_PUB_Class;
using WT_Win_Control;
using Xunit;

namespace WIS.Tests
{
    /// <summary>The person search list (list 流入 / list 流出): query, ID and pinyin search, paging, exports, print, choosing.</summary>
    public class PersonListTest
    {
        // the login unit is 示例村 (450102001001000); 湖滨村 is another unit, 渔港村 is in another province
        const string Here = "450102001001001", Near = "450103001001001", Far = "440103001001001";

        /// <summary>
        /// Appends n as three digits to a 12-digit prefix, so n = 7 gives 450102850101007 before
        /// conversion. The result is indexed at position 17 in a later test, so it is treated as 18
        /// characters.
        /// </summary>
        static string Id(int n) { return Tl.tranCardNo("450102850101" + n.ToString("D3")); }

        /// <summary>A person referenced in (inflow: current residence here) or out (outflow: service unit here) through the PADIS client.</summary>
        static string Add(bool inflow, string name, string id, string here = Here)
        {
            // Only the fields the list shows are filled, and every person shares birth date
            // 19850101. The here argument puts a person under another unit, for example Near.
            var v = new Dictionary<string, string> { { "wisfield101", name }, { "wisfield1a1", "00012" }, { "wisfield111", id }, { "wisfield112", "19850101" },
                { "wisfield104", inflow ? here : Far }, { "wisfield106", inflow ? Far : here } };
            MethodInfo m = typeof(PADISDATA_WSSoapClient).GetMethod(inflow ? "Reference_FolwIn_Wistable1" : "Reference_FolwOut_Wistable1");
            // Parameters are matched by name as in the confirm tests, and a 36-character GUID is
            // required.
            string r = (string)m.Invoke(new PADISDATA_WSSoapClient(), m.GetParameters().Select(p => { string s; return (object)(v.TryGetValue(p.Name, out s) ? s : ""); }).ToArray());
            Assert.Equal(36, r.Length);
            return r;
        }

        static void Many(bool inflow, int n, int from = 0)
        {
            // The names and ID numbers come from the same index, so 人员7 always has Id(7).
            for (int i = from; i < from + n; i++) Add(inflow, "人员" + i, Id(i));
        }

        static Reference__Wistable1_Province_List Open(string type)
        {
            var f = new Reference__Wistable1_Province_List();
            // type is set before Show so it is in place when the form loads.
            f.type = type;
            f.Show();
            return f;
        }

        static T F<T>(object o, string name) { return Ui.Field<T>(o, name); }
        static Grid G(Form f) { return F<Grid>(f, "Grd_DATALIST"); }
        static string Info(Form f) { return F<Label>(F<PageControlPanl>(f, "PAGEPANEL"), "lblInfo").Text; }
        /// <summary>
        /// Column 4 holds the name. Row 0 is the header, so data rows run from 1 to Rows - 1.
        /// </summary>
        static List<string> Names(Form f) { var g = G(f); return Enumerable.Range(1, g.Rows - 1).Select(r => g.Cell(r, 4).Text).ToList(); }

        static void Name(Form f, string name, bool pinyin)
        {
            var t = F<LblTextEx_TY>(f, "WISFIELD101");
            // Fills the name box and sets the pinyin check box that decides how the text is
            // matched.
            F<TextBox>(t, "textBox1").Text = name;
            F<CheckBox>(t, "checkBox1").Checked = pinyin;
        }

        static List<string> Query(Form f, params object[] answers) { return Ui.Answer(() => F<ToolStripButton>(f, "BTN_QUERY").PerformClick(), answers); }
        static List<string> Page(Form f, string button, params object[] answers)
        {
            return Ui.Answer(() => F<Button>(F<PageControlPanl>(f, "PAGEPANEL"), button).PerformClick(), answers);
        }

        [Fact]
        public void InflowListPagesAndReturnsTheChosenPerson()
        {
            Ui.Run(() =>
            {
                Many(true, 45);
                Add(true, "别处人", Id(90), Near);
                Many(false, 2, 50);
                DataRow row = null;
                string chosen = null;
                // ChoosePerson shows the list modally, so the whole session runs inside the
                // callback. Its DialogResult becomes the callback's answer.
                var seen = Ui.Answer(() => row = Program.ChoosePerson("流入"), (Func<Form, DialogResult>)(f =>
                {
                    Assert.Equal("人员检索【查询为本乡镇内省外流入代建卡育龄妇女】", f.Text);
                    var unit = F<LblText>(f, "HJDCX");
                    Assert.Equal("现居管理单位：", unit.myLabelText);
                    Assert.Equal("示例村", unit.getMyValue());
                    Assert.Empty(Query(f));
                    // The 45 inflow persons at Here are listed. The person at Near and the two
                    // outflow persons are not, and 20 rows per page gives pages of 20, 20 and 5.
                    Assert.Contains("共45条人员记录  第1/3页", Info(f));
                    // The newest person comes first: page 1 runs from 人员44 down to 人员25.
                    Assert.Equal(Enumerable.Range(25, 20).Reverse().Select(i => "人员" + i), Names(f));
                    Page(f, "btnNext");
                    Assert.Contains("第2/3页", Info(f));
                    Page(f, "btnLast");
                    Assert.Contains("第3/3页", Info(f));
                    Assert.Equal(new[] { "人员4", "人员3", "人员2", "人员1", "人员0" }, Names(f));
                    Page(f, "btnPrev");
                    Assert.Equal("人员24", Names(f)[0]);
                    Page(f, "btnFirst");
                    Assert.Equal("人员44", Names(f)[0]);
                    Assert.Equal("示例省示例市示例区示例镇示例村第一组", G(f).Cell(1, 2).Text);
                    Assert.Equal("东海省海滨市海湾区港口镇渔港村第一组", G(f).Cell(1, 3).Text);
                    Assert.Equal("女", G(f).Cell(1, 5).Text);
                    Assert.Equal("19850101", G(f).Cell(1, 6).Text);
                    // Row 3 of the first page is 人员42 (44, 43, 42). Its GUID from column 1 must
                    // equal the returned row's GUID.
                    Ui.Call(G(f), "SelectRow", 3);
                    chosen = G(f).Cell(3, 1).Text;
                    F<Button>(f, "button3").PerformClick();
                    return f.DialogResult;
                }));
                Assert.Single(seen);
                Assert.Equal(chosen, Tl.fld2str(row["GUID"]));
                Assert.Equal("人员42", Tl.fld2str(row["WISFIELD101"]));
            });
        }

        [Fact]
        public void OutflowQueryChecksTheIdAndMatchesTheServiceUnit()
        {
            Ui.Run(() =>
            {
                string id = Id(1);
                Add(false, "王芳", id);
                Add(false, "赵敏", Id(2), Near);
                Add(true, "刘丽", Id(3));
                var f = Open("流出");
                Assert.Equal("人员检索【查询为本乡镇内常住、流出育龄妇女】", f.Text);
                Assert.Equal("服务管理单位：", F<LblText>(f, "HJDCX").myLabelText);
                var idBox = F<LblText>(f, "WISFIELD111");
                // Changing the last character makes the number invalid. The query is refused, and
                // the grid keeps only its header row.
                idBox.setMyValue(id.Substring(0, 17) + (id[17] == '0' ? '1' : '0'));
                Assert.Equal(new[] { "|身份证号码输入错误。" }, Query(f));
                Assert.Equal(1, G(f).Rows);
                // The converted form of the stored number still finds the person.
                idBox.setMyValue(Tl.tranCardNo(id));
                Assert.Empty(Query(f));
                Assert.Equal(new[] { "王芳" }, Names(f));
                idBox.setMyValue(Id(3));
                // Id(3) belongs to an inflow person, so the outflow list finds no match.
                Assert.Equal(new[] { "提示|没有查到符合条件的人员信息！" }, Query(f));
                Assert.Empty(Names(f));
                idBox.setMyValue("");
                Query(f);
                Assert.Equal(new[] { "王芳" }, Names(f));
                // the address button changes the unit
                Ui.Answer(() => F<Button>(f, "button1").PerformClick(), (Func<Form, DialogResult>)(d =>
                {
                    var tree = F<TreeView>(d, "tvAddress");
                    // Picks the tree node whose Tag is the other unit's code, then confirms with
                    // the dialog's button3.
                    tree.SelectedNode = Nodes(tree.Nodes).First(n => (string)n.Tag == "450103001001000");
                    F<Button>(d, "button3").PerformClick();
                    return DialogResult.OK;
                }));
                Assert.Equal("示例省示例市东湖区东湖镇湖滨村", F<LblText>(f, "HJDCX").getMyValue());
                Query(f);
                Assert.Equal(new[] { "赵敏" }, Names(f));
                // 重置 clears the conditions
                idBox.setMyValue(id);
                Name(f, "王芳", false);
                F<ToolStripButton>(f, "BTN_QUERY_RESET").PerformClick();
                // Reset empties the ID, the name, the shown unit and the hidden _addresscode, so
                // the concatenation is an empty string.
                Assert.Equal("", idBox.getMyValue() + F<LblTextEx_TY>(f, "WISFIELD101").getMyValue() + F<LblText>(f, "HJDCX").getMyValue() + F<string>(f, "_addresscode"));
            });
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection c)
        {
            // Walks the tree depth-first, yielding each node before its children.
            foreach (TreeNode n in c) { yield return n; foreach (TreeNode x in Nodes(n.Nodes)) yield return x; }
        }

        [Fact]
        public void PinyinSearchMatchesTheInitialsOnlyWithTheCheckBox()
        {
            Ui.Run(() =>
            {
                Add(true, "张三丰", Id(1));
                Add(true, "张小三", Id(2));
                Add(true, "李四", Id(3));
                Add(true, "张爱", Id(4));
                var f = Open("流入");
                Name(f, "ZS", true);
                Assert.Empty(Query(f));
                // With the check box on, ZS finds 张三丰 but not 张小三, whose initials are ZXS.
                Assert.Equal(new[] { "张三丰" }, Names(f));
                Name(f, "张", true);
                Query(f);
                // The three names beginning with 张 are listed newest first, in reverse of the
                // order they were added.
                Assert.Equal(new[] { "张爱", "张小三", "张三丰" }, Names(f));
                Name(f, "zs", false);
                // Without the check box, zs is matched as plain text, and no name contains it.
                Assert.Equal(new[] { "提示|没有查到符合条件的人员信息！" }, Query(f));
                Name(f, "李四", false);
                Query(f);
                Assert.Equal(new[] { "李四" }, Names(f));
            });
        }

        [Fact]
        public void ChangedConditionsBetweenPagesAskFirst()
        {
            Ui.Run(() =>
            {
                Many(true, 25);
                var f = Open("流入");
                Query(f);
                Name(f, "人员3", false);
                const string ask = "查询提示|您选择的查询条件发生了改变，因此页码需要重新计算。";
                // Changing the name before paging raises the question. No keeps the old results,
                // page 1 of 2 with 20 rows.
                var seen = Page(f, "btnNext", DialogResult.No);
                Assert.StartsWith(ask, seen.Single());
                Assert.Equal(20, Names(f).Count);
                Assert.Contains("共25条人员记录  第1/2页", Info(f));
                // Yes queries again with the new condition and resets the paging to 1 of 1.
                seen = Page(f, "btnNext", DialogResult.Yes);
                Assert.StartsWith(ask, seen.Single());
                Assert.Equal(new[] { "人员3" }, Names(f));
                Assert.Contains("共1条人员记录  第1/1页", Info(f));
            });
        }

        [Fact]
        public void ChoosingNeedsARowAndHighlightsIt()
        {
            Ui.Run(() =>
            {
                Many(true, 3);
                var f = Open("流入");
                // Choosing before any query shows an error and leaves DialogResult other than OK.
                Assert.Equal(new[] { "操作失败|请选择一条信息进行操作！" }, Ui.Answer(() => F<Button>(f, "button3").PerformClick()));
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Query(f);
                var g = G(f);
                Ui.Call(g, "SelectRow", 2);
                Ui.Call(g, "SelectRow", 3);
                // Selecting row 3 after row 2 turns row 2 white again and colours row 3 E0E0E0.
                Assert.Equal(Color.White, g.Range(2, 1, 2, 1).BackColor);
                Assert.Equal(Color.FromArgb(0xE0, 0xE0, 0xE0), g.Range(3, 4, 3, 4).BackColor);
                // button2 closes the form and disposes it.
                F<Button>(f, "button2").PerformClick();
                Assert.True(f.IsDisposed);
            });
        }

        [Fact]
        public void ExportsWriteTheListedRows()
        {
            Ui.Run(() =>
            {
                Many(true, 3);
                var f = Open("流入");
                Query(f);
                // Each entry holds the menu item, the file extension and the format name shown in
                // the success message.
                foreach (var x in new[] { "eXCELToolStripMenuItem1|xls|EXCEL", "hTMLToolStripMenuItem1|html|HTML", "pDFToolStripMenuItem1|pdf|PDF" })
                {
                    string[] p = x.Split('|');
                    // A fresh GUID in the file name keeps runs from overwriting each other's
                    // files.
                    string file = Path.Combine(Path.GetTempPath(), "j9-" + Guid.NewGuid().ToString("N") + "." + p[1]);
                    var seen = Ui.Answer(() => F<ToolStripMenuItem>(f, p[0]).PerformClick(), SaveAs(file));
                    Assert.Equal(new[] { "Save As|", "提示|保存到" + p[2] + "成功。" }, seen);
                    // PDF text is checked as hex (see Hex), and xls is read back through NPOI.
                    string text = p[1] == "html" ? File.ReadAllText(file) : p[1] == "pdf" ? File.ReadAllText(file, Encoding.ASCII) : Xls(file);
                    // The header, every listed name and one ID number must appear in each export.
                    foreach (string n in new[] { "人员姓名", "人员0", "人员1", "人员2", Id(2) })
                        Assert.True(text.Contains(p[1] == "pdf" ? Hex(n) : n), p[1] + " " + n);
                    File.Delete(file);
                }
            });
        }

        [Fact]
        public void PrintShowsThePreviewWithTheTitlesThroughTheProgressWindow()
        {
            Ui.Run(() =>
            {
                Many(true, 3);
                var f = Open("流入");
                Query(f);
                var windows = new List<string>();
                Func<Form, DialogResult> look = d =>
                {
                    windows.Add(d.GetType().Name + "|" + d.Text);
                    // The progress window is left alone. Only the preview is closed, through its
                    // Close button.
                    if (!(d is PrintPreviewDialog)) return DialogResult.None;
                    All(d).OfType<Button>().First(b => b.Text == "Close").PerformClick();
                    return DialogResult.Cancel;
                };
                var seen = Ui.Answer(() => F<ToolStripButton>(f, "BTN_PRINT").PerformClick(), look, look);
                // Exactly two windows appear: the progress window with the form's caption, then
                // the preview.
                Assert.Equal(new[] { "ProgressWindow|" + f.Text, "PrintPreviewDialog|" }, windows);
                Assert.Equal(2, seen.Count);
                var t = G(f).ReportTitles;
                // The grid's first two report titles are the list name and the reporting unit's
                // town and village.
                Assert.Equal(new[] { "人员检索", "填报单位：示例镇示例村" }, new[] { t.Item(1), t.Item(2) }.Select(x => F<string>(x, "text")));
                Assert.True(G(f).PageSetup.Landscape);
            });
        }

        static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }

        /// <summary>
        /// Writes each character as four uppercase hex digits, so '0' becomes 0030.
        /// </summary>
        static string Hex(string s) { return string.Concat(s.Select(c => ((int)c).ToString("X4"))); }

        static string Xls(string file)
        {
            using (var fs = File.OpenRead(file))
            {
                var sh = new HSSFWorkbook(fs).GetSheetAt(0);
                // Joins the string value of every cell on the first sheet, row by row, with "|".
                return string.Join("|", Enumerable.Range(0, sh.LastRowNum + 1).SelectMany(r => sh.GetRow(r).Cells.Select(c => c.StringCellValue)));
            }
        }

        /// <summary>Answers the save dialog as a user: types the file name and clicks Save.</summary>
        static Func<Form, DialogResult> SaveAs(string file)
        {
            return d =>
            {
                // The file name goes into the dialog's editable combo box, which is where the Save
                // As dialog takes a typed name.
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                d.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                return DialogResult.OK;
            };
        }
    }
}
