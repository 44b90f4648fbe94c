/*
 * Tests for the Reference_Wistable1_Edit confirm form, all run inside Ui.Run. Each test creates
 * referenced inflow or outflow persons through the PADIS client by reflection, reads the row back
 * through the WISTABLE1 client, and opens the form with Program.OpenFor("confirm", ...). It then
 * sets control values through their setMyValue, clicks buttons, and compares the dialogs Ui.Answer
 * returns as "title|text" strings. The answers passed to a click are listed in the order the
 * dialogs are expected to appear. After a save or cancel, the tests read the store directly to
 * check WISTABLE1, WISTABLEHU, TBLMESSAGE and TBLEXCHANGE.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WIS_ON_PadisPubForms;
using WIS_ON_Webservers.padisdata;
using WIS_ON_Webservers.Wistable1_WS;
using WIS_PUB_Class;
using WT_Win_Control;
using Xunit;

namespace WIS.Tests
{
    /// <summary>Confirming a referenced inflow or outflow person (confirm 1 / confirm 2): Reference_Wistable1_Edit.</summary>
    public class ConfirmEditTest
    {
        // the login unit is 示例村 (450102001001000); 渔港村 is in another province
        const string Here = "450102001001001", Far = "440103001001001";
        /// <summary>
        /// Add copies id.Substring(6, 8) into wisfield112, so Id gives a birth date of 19920101 and
        /// Id2 gives 19880512.
        /// </summary>
        const string Id = "450102199201010022", Id2 = "430104198805120024";

        /// <summary>A person referenced in (inflow: living here, registered far) or out (outflow: registered here, living far).</summary>
        static string Add(bool inflow, string name, string id, params string[] more)
        {
            // The keys are the parameter names of the two reference methods, and any parameter
            // without a key gets "". The inflow flag swaps wisfield104 and wisfield106 between
            // Here and Far.
            var v = new Dictionary<string, string> { { "wisfield101", name }, { "wisfield1a1", "00012" }, { "wisfield1a2", "000212" }, { "wisfield111", id },
                { "wisfield112", id.Substring(6, 8) }, { "wisfield113", "00091" }, { "wisfield114", "000360" }, { "wisfield115", "00101" }, { "wisfield116", "000410" },
                { "wisfield118", "00074" }, { "wisfield1a6", "00111" }, { "wisfield1f3", "007810" }, { "wisfield105", "户籍地址" }, { "wisfield103", "现居地址" }, { "wisfield1a3", "工厂" },
                { "wisfield104", inflow ? Here : Far }, { "wisfield106", inflow ? Far : Here } };
            // more is read as name/value pairs, for example "hjdpersonid", hu. A pair can replace
            // a default or add a key, and an odd count throws at more[i + 1].
            for (int i = 0; i < more.Length; i += 2) v[more[i]] = more[i + 1];
            MethodInfo m = typeof(PADISDATA_WSSoapClient).GetMethod(inflow ? "Reference_FolwIn_Wistable1" : "Reference_FolwOut_Wistable1");
            // Arguments are matched to parameters by name, so the call does not depend on
            // parameter order or count. Every value passed is a string, so Invoke succeeds only
            // while all parameters accept strings.
            string r = (string)m.Invoke(new PADISDATA_WSSoapClient(), m.GetParameters().Select(p => { string s; return (object)(v.TryGetValue(p.Name, out s) ? s : ""); }).ToArray());
            // A successful reference returns a 36-character GUID string. Any shorter result, such
            // as an error code, fails the test here instead of later.
            Assert.Equal(36, r.Length);
            return r;
        }

        /// <summary>
        /// Reads the person back through the WISTABLE1 client: the compressed result is
        /// decompressed, turned into a DataSet, and its first table's first row is returned. This
        /// throws if the query finds no row.
        /// </summary>
        static DataRow Person(string guid) { return DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(new WISTABLE1_WSSoapClient().queryByInfoID(guid, "", ""))).Tables[0].Rows[0]; }

        /// <summary>The form as `confirm` opens it for the chosen person, shown (Load has run).</summary>
        static Reference_Wistable1_Edit Open(string flow, string guid, Action<Reference_Wistable1_Edit> before = null)
        {
            // The flow is "1" for an inflow person and "2" for an outflow person, matching how
            // each test calls Open.
            var f = (Reference_Wistable1_Edit)Program.OpenFor("confirm", flow, Person(guid));
            // The callback runs before Show, so fields such as is_wisfield104 or isOnline are
            // already set when Load reads them.
            if (before != null) before(f);
            f.Show();
            return f;
        }

        static T F<T>(object o, string name) { return Ui.Field<T>(o, name); }
        static void Set(Form f, string field, string value)
        {
            object c = Ui.Field<object>(f, field);
            // The control is found by field name and its setMyValue is invoked by reflection, so
            // one helper serves any control type with that method. A control without setMyValue
            // makes GetMethod return null and the call throw.
            c.GetType().GetMethod("setMyValue").Invoke(c, new object[] { value });
        }
        static List<string> Click(Form f, string button, params object[] answers) { return Ui.Answer(() => F<Button>(f, button).PerformClick(), answers); }
        static List<string> Save(Form f, params object[] answers) { return Click(f, "BTN_SAVE", answers); }

        [Fact]
        public void ConfirmsAnEditedOutflowPersonWithANewHousehold()
        {
            Ui.Run(() =>
            {
                string guid = Add(false, "赵敏", Id);
                var f = Open("2", guid);
                Assert.Contains("人员类型：【常住人口】", f.Text);
                Set(f, "WISFIELD1A3", "新工作单位");
                Set(f, "WISFIELD118", "00072");
                // The first dialog is answered Yes to create a new household, and the second
                // closes the success message.
                Assert.Equal(new[] { "信息提示|新建户还是选择户？点击[是]新建户信息，否则选择户入户！", "提示|信息修改成功！" }, Save(f, DialogResult.Yes, DialogResult.OK));
                Assert.Equal(DialogResult.OK, f.DialogResult);
                DataSet s = Ui.Store();
                DataRow p = s.Tables["WISTABLE1"].Select("GUID='" + guid + "'")[0];
                // HJDPERSONID must equal the first household row, which is the one created by the
                // Yes answer. MANAGERTYPE moves from 010001 to 010002, and WISFIELD112 keeps the
                // value Add derived from the ID number.
                Assert.Equal("010002|新工作单位|00072|19920101|" + s.Tables["WISTABLEHU"].Rows[0]["HJDPERSONID"],
                    string.Join("|", new[] { "MANAGERTYPE", "WISFIELD1A3", "WISFIELD118", "WISFIELD112", "HJDPERSONID" }.Select(c => p[c])));
                // The change log is the TBLMESSAGE row whose PERSONID is the person's GUID. Its
                // CONTENT lists each changed column with its old and new values.
                string change = (string)s.Tables["TBLMESSAGE"].Select("PERSONID='" + guid + "'")[0]["CONTENT"];
                Assert.StartsWith("PADIS下发数据批量交换【我省流入到外省的流出人口】\r\n管理类型(MANAGERTYPE):修改前的值(010001)修改后的值(010002)", change);
                Assert.Contains("人员工作单位(WISFIELD1a3):修改前的值(工厂)修改后的值(新工作单位 )", change);
                Assert.DoesNotContain("(WISFIELD103)", change);   // unchanged addresses are not logged
                Assert.DoesNotContain("(WISFIELD105)", change);
                // confirmed, the person is an outflow person now
                Assert.Contains("人员类型：【流出人口】", Open("2", guid).Text);
            });
        }

        /// <summary>
        /// Reads the stored row straight from the store rather than through the service, so it
        /// shows exactly what a save wrote.
        /// </summary>
        static DataRow Stored(string guid) { return Ui.Store().Tables["WISTABLE1"].Select("GUID='" + guid + "'")[0]; }
        static bool On(Form f, string control) { return F<Control>(f, control).Enabled; }

        [Fact]
        public void InflowPersonIsConfirmedAndThenOnlyItsMarriageAndResidenceMayChange()
        {
            Ui.Run(() =>
            {
                string guid = Add(true, "李秀英", Id2);
                var f = Open("1", guid);
                // referenced, not yet confirmed: built here for the registration place
                Assert.Contains("人员类型：【流入(代建卡)人口】", f.Text);
                // Before confirmation, the birth date, sex and the address and outflow buttons are
                // disabled.
                Assert.False(On(f, "WISFIELD112") || On(f, "WISField1A1") || On(f, "button1") || On(f, "button7"));
                // button6 and WISFIELD113 stay editable, and the ID number is shown read-only.
                Assert.True(On(f, "button6") && On(f, "WISFIELD113") && F<LblText>(f, "WISFIELD111").mytextreadonly);
                Set(f, "WISFIELD1A3", "新工作单位");
                // An inflow person gets no household question, so a single success dialog ends the
                // save and HJDPERSONID stays empty.
                Assert.Equal(new[] { "提示|信息修改成功！" }, Save(f));
                DataRow p = Stored(guid);
                Assert.Equal("010002|新工作单位|", p["MANAGERTYPE"] + "|" + p["WISFIELD1A3"] + "|" + p["HJDPERSONID"]);
                // The log heading for an inflow person differs from the outflow heading checked in
                // the first test.
                Assert.StartsWith("PADIS下发数据批量交换【外省流入到我省的流入人口】\r\n", (string)Ui.Store().Tables["TBLMESSAGE"].Select("PERSONID='" + guid + "'")[0]["CONTENT"]);

                // confirmed: the registration place's card; an unmarried person may only marry
                f = Open("1", guid);
                Assert.Contains("人员类型：【流入人口】", f.Text);
                Assert.False(On(f, "WISFIELD113") || On(f, "WISFIELD104") || On(f, "WISField1A6"));
                Assert.True(On(f, "WISFIELD116") && On(f, "WISFIELD161") && On(f, "WISFIELD131") && On(f, "button3"));
                Set(f, "WISFIELD116", "000422");
                // The same CancelEventArgs object is passed to the handler and read afterwards,
                // which is how the test sees that validation refused the value.
                var e = new System.ComponentModel.CancelEventArgs();
                Assert.Equal(new[] { "提示|流入地修改户籍地档卡信息中【婚姻状况】时，修改后的婚姻状况只能为【初婚】 ！" },
                    Ui.Answer(() => Ui.Call(f, "wisfield116_Validating", f, e)));
                // The refused value leaves e.Cancel set, which keeps the focus in the marriage
                // field.
                Assert.True(e.Cancel);
                // Setting "none" clears the marriage field, so the save stops at the
                // required-value check.
                Set(f, "WISFIELD116", "none");
                // Each following save fixes the previous problem and uncovers the next check:
                // first time of first marriage, then the spouse's certificate type.
                Assert.Equal(new[] { "校验数据的过程中发现了问题|全员人口婚姻状况不能为空！" }, Save(f));
                Set(f, "WISFIELD116", "000421");
                Set(f, "WISFIELD161", "刘洋");
                Assert.Equal(new[] { "校验数据的过程中发现了问题|婚姻状况不为未婚或者其他应有初婚时间，请输入初婚时间！" }, Save(f));
                Set(f, "WISFIELD131", "2015-05-01");
                Assert.Equal(new[] { "校验数据的过程中发现了问题|配偶证件类别不能为空!" }, Save(f));

                // the caller's locks (is_wisfield*) and a person neither registered nor living in the province
                f = Open("1", guid, x => { x.is_wisfield104 = true; x.is_wisfield161 = true; });
                // The locks set before Load disable both the address and spouse controls and the
                // buttons that would fill them.
                Assert.False(On(f, "WISFIELD104") || On(f, "button6") || On(f, "WISFIELD161") || On(f, "button3"));
                // The override sets wisfield106 to Far as well, so both places lie outside the
                // province. The form is then typed 非法数据 and offers neither a save nor the main
                // group.
                f = Open("2", Add(false, "外人", Id, "wisfield106", Far));
                Assert.Contains("人员类型：【非法数据】", f.Text);
                Assert.False(On(f, "BTN_SAVE") || On(f, "groupBox1"));
            });
        }

        [Fact]
        public void OutflowPersonMustPassTheMemberChecksAndTheBirthDateQuestion()
        {
            Ui.Run(() =>
            {
                var f = Open("2", Add(false, "赵敏", Id));
                const string BirthQ = "提示|身份证中出生日期和出生日期不匹配！是否继续录入信息？\n点击【确定】继续录入信息，点击【取消】修改身份证或出生日期";
                // Builds the single-dialog result expected when validation stops a save with
                // message m.
                Func<string, string[]> stop = m => new[] { "校验数据的过程中发现了问题|" + m };
                // Each step restores the field broken by the step before, so only one check fails
                // per save.
                Set(f, "WISFIELD115", "none");
                Assert.Equal(stop("必填项不能为空！请重新输入！"), Save(f));
                Set(f, "WISFIELD115", "00101");
                Set(f, "WISField1A1", "00011");
                Assert.Equal(stop("身份证中性别和性别不匹配！"), Save(f));
                Set(f, "WISField1A1", "00012");
                Set(f, "WISFIELD112", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"));
                Assert.Equal(stop("出生日期不能大于系统日期！"), Save(f));
                Set(f, "WISFIELD112", "1992-01-01");
                Set(f, "WISFIELD161", "刘洋");
                Assert.Equal(stop("婚姻状况为未婚或者其他不应有配偶信息，请重新选择婚姻状况或删除配偶信息！"), Save(f));
                Set(f, "WISFIELD116", "000421");
                Assert.Equal(stop("婚姻状况不为未婚或者其他应有初婚时间，请输入初婚时间！"), Save(f));
                Set(f, "WISFIELD116", "000410");
                Set(f, "WISFIELD161", "");
                // _wisfield106 is set directly instead of through the address picker. The code
                // ends in 000, which the comment on the line marks as a village code.
                f._wisfield106 = "450102001001000";   // a village, not a group
                Assert.Equal(stop("服务管理单位请选择组级单位！！"), Save(f));
                f._wisfield106 = Here;
                // the birth date differs from the ID number's: Cancel stops before anything is written
                Set(f, "WISFIELD112", "1992-01-02");
                // Only the birth-date question appears. Answering Cancel ends the save before any
                // write, so MANAGERTYPE is still 010001 on the next check.
                Assert.Equal(new[] { BirthQ },
                    Save(f, DialogResult.Cancel));
                Assert.Equal("010001", Stored(f.p_guid)["MANAGERTYPE"]);
                // no household chosen from the list: not saved either
                Assert.Equal(new[] { BirthQ,
                    "信息提示|新建户还是选择户？点击[是]新建户信息，否则选择户入户！", "选择户|", "提示|该人员尚未入户，请选择入户！" },
                    Save(f, DialogResult.OK, DialogResult.No, DialogResult.Cancel));
                // OK continues past the birth-date question, No asks to choose a household, and
                // cancelling the chooser leaves the person without one. The save is refused and
                // nothing changes.
                Assert.Equal("010001", Stored(f.p_guid)["MANAGERTYPE"]);
            });
        }

        static string Household(string head)
        {
            // Creates the household through the household client, with reporting unit 450102001001
            // and place Here. Its id is the unit followed by a counter of existing ids with that
            // prefix plus one, so the first household in an empty table is 4501020010010001.
            return new WIS_ON_Webservers.WISTABLEHU_WS1.WISTABLEHU_WSSoapClient().insert("00791", head, "", "示例村第一组", Here, "", "450102001001", "450102001001", "admin");
        }

        [Fact]
        public void HouseholdKeepsExactlyOneHead()
        {
            Ui.Run(() =>
            {
                string hu = Household("赵敏");
                // The head gets the WISFIELD1A2 value the tests use for a household head. The
                // member keeps Add's default of 000212.
                string head = Add(false, "赵敏", Id, "wisfield1a2", "00022", "hjdpersonid", hu);
                string member = Add(false, "李秀英", Id2, "hjdpersonid", hu);
                // a member becomes head: the old head is handed over after the question
                const string HeadQ = "提示|户内已存在一个户主，是否替换户主信息?\n【确定】则替换！【取消】则重新修改该户成员与户主关系！";
                var f = Open("2", member);
                Set(f, "WISField1A2", "00022");
                // Cancel on the head question leaves the stored relation unchanged.
                Assert.Equal(new[] { HeadQ }, Save(f, DialogResult.Cancel));
                Assert.Equal("000212", Stored(member)["WISFIELD1A2"]);
                Assert.Equal(new[] { HeadQ, "提示|信息修改成功！" },
                    Save(f, DialogResult.OK, DialogResult.OK));
                // After OK, the member holds the head value, the old head is set to 000299, and
                // the household's WISFIELD101 becomes the new head's name.
                Assert.Equal("00022|000299|李秀英", Stored(member)["WISFIELD1A2"] + "|" + Stored(head)["WISFIELD1A2"] + "|" + Ui.Store().Tables["WISTABLEHU"].Rows[0]["WISFIELD101"]);
                // the only head may not step down
                f = Open("2", member);
                Set(f, "WISField1A2", "000212");
                // The new head trying to return to 000212 is refused with the message for a
                // household whose only member is its head.
                Assert.Equal(new[] { "校验数据的过程中发现了问题|户内只有一人，并且为户主！不能修改本户中户成员与户主关系！" }, Save(f));
                // a household without a head, and one with two heads
                string hu2 = Household("无");
                f = Open("2", Add(false, "王芳", "520102199003150049", "hjdpersonid", hu2));
                // The household named 无 has no member with the head value. The save is refused,
                // and this dialog's title is the form's own caption.
                Assert.Equal(new[] { f.Text + "|户成员中不存在户主或已死亡，请在户成员中确定一名成员为户主或重新输入户主信息！" }, Save(f));
                Add(false, "陈丽", "440103198511200024", "wisfield1a2", "00022", "hjdpersonid", hu2);
                // wisfield1a1 is set to 00011, the value the form derives from this ID number in
                // the last test, so the sex check does not stop this save first.
                Add(false, "刘洋", "360102198707070018", "wisfield1a2", "00022", "hjdpersonid", hu2, "wisfield1a1", "00011");
                Set(f, "WISField1A2", "00022");
                // Two members already hold the head value, so making a third member head is
                // refused.
                Assert.Equal(new[] { "校验数据的过程中发现了问题|户内已存在多个户主，请重新修改本户中户成员与户主关系！" }, Save(f));
            });
        }

        [Fact]
        public void AnIdNumberOfAnotherPersonIsRefusedInEitherForm()
        {
            Ui.Run(() =>
            {
                Add(false, "赵敏", Id);
                string hu = Household("李秀英");
                var f = Open("2", Add(false, "李秀英", Id2, "wisfield1a2", "00022", "hjdpersonid", hu));
                // The 15-digit form of the first person's ID number is entered. The birth date is
                // set to match it so the birth-date question does not come before the duplicate
                // check.
                Set(f, "WISFIELD111", Tl.tranCardNo(Id));   // the 15-digit form
                Set(f, "WISFIELD112", "1992-01-01");
                Assert.Equal(new[] { "提示|该公民证件号码转换为15位或者18位后已存在，请重新输入公民证件号码！" }, Save(f));
                // The refused save leaves the stored ID number unchanged.
                Assert.Equal(Id2, Stored(f.p_guid)["WISFIELD111"]);
            });
        }

        [Fact]
        public void OnlineConfirmationSendsTheMessageOrTheRequest()
        {
            Ui.Run(() =>
            {
                string guid = Add(true, "李秀英", Id2);
                var f = Open("1", guid, x => x.isOnline = "1");
                // With isOnline "1" and no message text in baoWen, the save fails before any
                // write, as the unchanged MANAGERTYPE on the next line shows.
                Assert.Equal(new[] { "|报文发送失败:报文为空\n\n请联系系统管理员！" }, Save(f));
                Assert.Equal("010001", Stored(guid)["MANAGERTYPE"]);
                f.baoWen = "<baoWen><no_id>A1</no_id></baoWen>";
                Assert.Equal(new[] { "提示|信息修改成功！" }, Save(f));
                // Once baoWen is set, the save confirms the person and stores baoWen unchanged in
                // the first TBLEXCHANGE row.
                Assert.Equal("010002|" + f.baoWen, Stored(guid)["MANAGERTYPE"] + "|" + Ui.Store().Tables["TBLEXCHANGE"].Rows[0]["BAOWEN"]);
                // an outflow request of our own (2_2) goes to the cloud database only
                string hu = Household("赵敏");
                // This person is given a household so the save does not ask for one.
                string out1 = Add(false, "赵敏", Id, "wisfield1a2", "00022", "hjdpersonid", hu);
                f = Open("2", out1, x => x.isOnline = "2_2");
                Set(f, "WISFIELD1A3", "商店");
                Assert.Equal(new[] { "提示|信息修改成功！" }, Save(f));
                // With isOnline "2_2", the save still stores the edit and confirms the person.
                Assert.Equal("商店|010002", Stored(out1)["WISFIELD1A3"] + "|" + Stored(out1)["MANAGERTYPE"]);
            });
        }

        [Fact]
        public void SubRecordTabsLoadAndDeleteOrAskTheReportingUnit()
        {
            Ui.Run(() =>
            {
                string guid = Add(true, "李秀英", Id2);
                // Own is the login unit and Other is a different unit, so the two pregnancy
                // records differ only in who reported them.
                const string Own = "450102001001000", Other = "450103001001000";
                new WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient().insert(guid, "WISFIELD2A1§1$WISFIELD201§20240101$WISFIELD202§00131$", Own, "admin");
                new WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient().insert(guid, "WISFIELD2A1§2$WISFIELD201§20250101$WISFIELD202§00131$", Other, "admin");
                new WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient().insert(guid, "WISFIELD301§1$", Own, "admin");
                new WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient().insert(guid, "WISFIELD401§20240101$", Own, "admin");
                new WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient().insert(guid, "WISFIELD511§20240101$", Own, "admin");
                new WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient().insert(guid, "WISFIELD55A3§100$", Own, "admin");
                var f = Open("1", guid);
                var tabs = F<TabControl>(f, "tabControl1");
                // The form shows 11 sub-record tabs, one grid per tab.
                Assert.Equal(11, tabs.TabPages.Count);
                var rows = new Dictionary<string, int>();
                foreach (TabPage page in tabs.TabPages)
                {
                    tabs.SelectedTab = page;
                    FlexCell.Grid g = page.Controls.OfType<FlexCell.Grid>().Single();
                    // Selecting a tab loads its grid. Rows minus one leaves out the header row.
                    rows[g.Name] = g.Rows - 1;
                }
                Assert.Equal("dgwistable2:2 dgwistable3:1 dgwistable4:1 dgwistable5:1 dgwistable55:1 dgtblmovehistory:1 dgtblrelationship:0 dgtblmessage:0 dgtblshengyu:0 dgtblM_certification:0 dgtblO_certification:0",
                    string.Join(" ", rows.Select(r => r.Key + ":" + r.Value)));
                var g2 = F<FlexCell.Grid>(f, "dgwistable2");
                // Column 2 shows 本地提交 for the login unit's record and 异地提交 for the other unit's
                // record.
                Assert.Equal("本地提交", g2.Cell(1, 2).Text);
                Assert.Equal("异地提交", g2.Cell(2, 2).Text);

                // a new pregnancy through its dialog
                tabs.SelectedTab = F<TabPage>(f, "tpwistable2");
                // The dialog callback fills the new pregnancy's fields. The Save click is posted
                // with BeginInvoke, so it runs after the callback returns, inside the dialog's
                // message loop.
                Assert.Equal(new[] { "新增_妊娠信息(在线)|", "妊娠信息新增提示|信息录入成功！" }, Click(f, "btnAddWistable2", (Func<Form, DialogResult>)(d =>
                {
                    Set(d, "WISFIELD2A1", "3");
                    Set(d, "WISFIELD201", "2026-01-01");
                    Set(d, "WISFIELD202", "00131");
                    d.BeginInvoke((Action)(() => F<Button>(d, "BTN_SAVE").PerformClick()));
                    return DialogResult.None;
                })));
                // The grid now has 3 data rows: the two inserted records and the new one.
                Assert.Equal(3, g2.Rows - 1);
                // our own record is deleted after the question
                Assert.Equal(new[] { "删除信息|是否确定删除选定的数据？", "妊娠信息删除提示|信息删除成功！" }, Click(f, "btnDelWistable2", DialogResult.OK, DialogResult.OK));
                Assert.Equal(2, Ui.Store().Tables["WISTABLE2"].Rows.Count);
                // After deleting the selected own record, the store keeps 2 WISTABLE2 rows, and
                // the grid's first row reads 2 in column 3, as inserted for the other unit.
                Assert.Equal("2", g2.Cell(1, 3).Text);
                // another unit's record: only an inquiry to that unit, then the form closes
                Assert.Equal(new[] { "提示|无权限不能删除该对象妊娠信息！\n是否向相关单位发送妊娠信息删除不一致协查？", "提示|发送信息不一致协查成功！" },
                    Click(f, "btnDelWistable2", DialogResult.Yes, DialogResult.OK));
                // The other unit's record is not deleted, and the row count stays at 2.
                Assert.Equal(2, Ui.Store().Tables["WISTABLE2"].Rows.Count);
                // The inquiry is stored as a TBLMESSAGE row of class G. Its CONTENT starts with
                // the record's field string, and the form is hidden afterwards.
                DataRow m = Ui.Store().Tables["TBLMESSAGE"].Select("MESSAGECLASS='G'")[0];
                Assert.Equal("示例省示例市东湖区东湖镇湖滨村", m["RECEIVER"]);   // the unit as the grid shows it
                Assert.StartsWith("WISFIELD2A1§2$WISFIELD201§20250101$", (string)m["CONTENT"]);
                Assert.False(f.Visible);
            });
        }

        [Fact]
        public void ButtonsFillTheFormFromTheirDialogs()
        {
            Ui.Run(() =>
            {
                string hu = Household("赵敏");
                string guid = Add(false, "赵敏", Id, "wisfield1a2", "00022", "hjdpersonid", hu);
                // A second member of the household, with the marriage value the spouse fields are
                // expected to take.
                Add(false, "刘洋", "360102198707070018", "wisfield1a1", "00011", "hjdpersonid", hu, "wisfield116", "000421");
                var f = Open("2", guid);
                // the spouse search lists the household's men; the chosen one fills the spouse fields
                Assert.Equal(new[] { "人员检索【配偶搜索】|" }, Click(f, "button3", (Func<Form, DialogResult>)(d => { F<Button>(d, "button3").PerformClick(); return DialogResult.OK; })));
                // The spouse's birth date 1987-07-07 matches digits 7 to 14 of his ID number.
                Assert.Equal("刘洋|360102198707070018|1987-07-07|000421", F<LblText>(f, "WISFIELD161").getMyValue() + "|" + F<LblText>(f, "WISField171").getMyValue()
                    + "|" + F<LblTextDateEx>(f, "WISField172").getMyValue() + "|" + F<LblComboBox>(f, "WISFIELD176").getMyValue());
                // the address pickers set the code and show the name
                Assert.Equal(new[] { "选择地址|" }, Click(f, "button1", (Func<Form, DialogResult>)(d =>
                {
                    ((WIS_PUB_Forms.Public.frm_Address)d).addrID = "450102001001003";
                    ((WIS_PUB_Forms.Public.frm_Address)d).addrName = "示例村第三组";
                    // The address dialog's addrID and addrName are set before OK is returned, and
                    // the form copies them into _wisfield106 and the visible field.
                    return DialogResult.OK;
                })));
                Assert.Equal("450102001001003", f._wisfield106);
                Assert.Equal("示例村第三组", F<LblText>(f, "WISFIELD106").getMyValue());
                // the public-security view needs a valid ID number and opens read-only
                Set(f, "WISFIELD111", "4501021992");
                // A 10-character ID number is refused before the public-security dialog opens.
                Assert.Equal(new[] { "|身份证输入错误！请重新输入！" }, Click(f, "button5"));
                Set(f, "WISFIELD111", Id);
                bool canSave = true;
                // The callback records whether the view's save button is enabled and then cancels
                // the view.
                Assert.Equal(new[] { "公安信息【" + Id + "】|" }, Click(f, "button5", (Func<Form, DialogResult>)(d => { canSave = F<Button>(d, "btnSave").Enabled; return DialogResult.Cancel; })));
                Assert.False(canSave);
                Assert.Equal(new[] { "育龄妇女档卡|" }, Click(f, "button2"));
                Assert.Equal(new[] { "流出登记|" }, Click(f, "button7", DialogResult.Cancel));
                // Alt+S saves
                Set(f, "WISFIELD116", "000421");
                // A married status needs a time of first marriage, so both are set before the
                // Alt+S save.
                Set(f, "WISFIELD131", "2015-05-01");
                // Calls the form's KeyDown handler directly with Alt+S instead of sending real
                // keystrokes.
                Assert.Equal(new[] { "提示|信息修改成功！" }, Ui.Answer(() => Ui.Call(f, "Frm_Wistable1_OnLine_Edit_KeyDown", f, new KeyEventArgs(Keys.Alt | Keys.S))));
                DataRow p = Stored(guid);
                // WISFIELD165 and WISFIELD166 hold the spouse's wisfield105 and wisfield106 values
                // from Add, which were copied in by the spouse search.
                Assert.Equal("刘洋|450102001001003|000421|户籍地址|" + Here, p["WISFIELD161"] + "|" + p["WISFIELD106"] + "|" + p["WISFIELD116"] + "|" + p["WISFIELD165"] + "|" + p["WISFIELD166"]);
            });
        }

        [Fact]
        public void LeavingTheIdNumberFillsBirthDateAndSexAndCancelAsksForAHousehold()
        {
            Ui.Run(() =>
            {
                string guid = Add(false, "赵敏", Id);
                var f = Open("2", guid);
                // The ID field's inner TextBox is used so that focus and text behave as when a
                // user types.
                TextBox id = F<TextBox>(F<LblText>(f, "WISFIELD111"), "textBox1");
                // Tab to the next field, or the focus straight to a button as a click gives it
                Func<string, Control, List<string>> leave = (v, to) =>
                {
                    id.Focus();
                    id.Text = v;
                    // Leaves the field either by Tab, through ProcessTabKey, or by focusing a
                    // target control. DoEvents lets the Leave and validation handlers run before
                    // the dialogs are collected.
                    return Ui.Answer(() => { if (to == null) Ui.Call(f, "ProcessTabKey", true); else to.Focus(); Application.DoEvents(); });
                };
                // An 18-digit ID number fills birth date 1987-07-07 and the sex value without any
                // dialog.
                Assert.Empty(leave("360102198707070018", null));
                Assert.Equal("1987-07-07|00011", F<LblTextDateEx>(f, "WISFIELD112").getMyValue() + "|" + F<LblComboBox>(f, "WISField1A1").getMyValue());
                // The 15-digit form of Id, with a trailing space, still fills 1992-01-01. It
                // brings a notice that the century was assumed to be 19.
                Assert.Equal(new[] { "提示|该身份证号码为15位，系统自动匹配的出生日期以‘19’开头,若不符合，请手动修改！" }, leave(Tl.tranCardNo(Id) + " ", null));
                Assert.Equal("1992-01-01|00012", F<LblTextDateEx>(f, "WISFIELD112").getMyValue() + "|" + F<LblComboBox>(f, "WISField1A1").getMyValue());
                // This number differs from Id only in its last character and is refused.
                Assert.Equal(new[] { "提示|证件号码输入错误！请重新输入！" }, leave("450102199201010023", null));
                // After the refusal, the focus stays on the ID field.
                Assert.Same(F<LblText>(f, "WISFIELD111"), f.ActiveControl);
                // Moving the focus to the cancel button skips the check, while moving it to the
                // save button on the next line does not.
                Assert.Empty(leave("450102199201010023", F<Button>(f, "BTN_CANCEL")));
                Assert.Equal(new[] { "提示|证件号码输入错误！请重新输入！" }, leave("450102199201010023", F<Button>(f, "BTN_SAVE")));
                // an outflow person without a household may not leave before joining one
                Assert.Equal(new[] { "信息提示|该对象尚未入户！新建户还是选择户？\n点击[是]新建户信息，[否]则选择户入户！", "选择户|", "提示|该人员尚未入户，请选择入户！" },
                    Click(f, "BTN_CANCEL", DialogResult.No, DialogResult.Cancel));
                // Close leaves the form visible, because the person still has no household.
                f.Close();
                Assert.True(f.Visible);
                // so may it when the household service fails
                Action mend = null;
                // The store is broken while the household question is open, so creating the
                // household fails. Two dialogs are shown and the form stays open.
                Assert.Equal(2, Click(f, "BTN_CANCEL", (Func<Form, DialogResult>)(d => { mend = Ui.BreakStore(); return DialogResult.Yes; })).Count);
                mend();
                Assert.True(f.Visible);
                Assert.Equal(new[] { "信息提示|该对象尚未入户！新建户还是选择户？\n点击[是]新建户信息，[否]则选择户入户！", "新建户提示|入户成功" },
                    Click(f, "BTN_CANCEL", DialogResult.Yes, DialogResult.OK));
                Assert.False(f.Visible);
                Assert.Equal(Ui.Store().Tables["WISTABLEHU"].Rows[0]["HJDPERSONID"], Stored(guid)["HJDPERSONID"]);
                // Cancel only creates the household and links the person. MANAGERTYPE stays
                // 010001, so the person is not confirmed.
                Assert.Equal("010001", Stored(guid)["MANAGERTYPE"]);
                // an inflow person needs none
                f = Open("1", Add(true, "李秀英", Id2));
                // An inflow person closes with no household question.
                Assert.Empty(Click(f, "BTN_CANCEL"));
                Assert.False(f.Visible);
            });
        }
    }
}
