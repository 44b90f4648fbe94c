/*
 * Drives the person-referencing form in its inflow mode (type "1") and its outflow mode (type "2")
 * inside Ui.Run. Inputs are filled by field name, and each modal dialog is answered in turn
 * through Ui.Answer, so every test asserts the exact order of messages a save produces. People and
 * Person then read WISTABLE1 from the store to check what was written. AddElsewhere and Listed
 * call the PADIS service client directly: AddElsewhere places conflicting people in the store
 * beforehand, and Listed reads the manual-match lists afterwards. Forms opened within one test
 * share one store, so later saves in that test see the earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WIS_ON_PadisPubForms;
using WIS_ON_Webservers.padisdata;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_Forms;
using WT_Win_Control;
using Xunit;

namespace WIS.Tests
{
    /// <summary>Referencing a person in or out (insert 1 / insert 2, Reference_Wistable1_Insert): the save paths, the
    /// household choice, the online paths, the checks and the public-security lookup.</summary>
    public class ReferenceInsertTest
    {
        // 示例村 is the login unit; 新田村 another village of the same township; 湖滨村 in another county
        const string Group = "450102001001001", Village = "450102001001000", OtherVillage = "450102001002001", OtherCounty = "450103001001001";
        /// <summary>
        /// Id is indexed at position 17 in OutflowChecksTheFieldsInOrder, so tranCardNo must return
        /// at least 18 characters here. Its 15-digit source is reused to test duplicate detection.
        /// </summary>
        static readonly string Id = Tl.tranCardNo("450102850101002");   // born 1985-01-01, even sequence: female
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd"), Tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");

        /// <summary>
        /// Reads a non-public field of a form or control by name, so tests can reach designer
        /// controls such as buttons and grids.
        /// </summary>
        static T F<T>(object o, string name) { return Ui.Field<T>(o, name); }

        /// <summary>
        /// type is assigned before Show, so anything the form does while it is first shown already
        /// sees the mode. The assertions on defaults and disabled buttons depend on this.
        /// </summary>
        static Reference_Wistable1_Insert Open(string type)
        {
            var f = new Reference_Wistable1_Insert(Const.AddressCode);
            f.type = type;
            f.Show();
            return f;
        }

        /// <summary>Sets an input of the form by its field name.</summary>
        static void Set(Form f, string name, string v)
        {
            // Dispatches on the wrapper control's type. Any field that is neither LblText nor
            // LblComboBox is cast to LblTextDateEx, so a name that resolves to some other control
            // fails with an invalid cast.
            object c = Ui.Field<object>(f, name);
            if (c is LblText) ((LblText)c).setMyValue(v);
            else if (c is LblComboBox) ((LblComboBox)c).setMyValue(v);
            else ((LblTextDateEx)c).setMyValue(v);
        }

        static string Get(Form f, string name)
        {
            object c = Ui.Field<object>(f, name);
            // Mirrors Set with the same three-way dispatch, and fails the same way on an
            // unexpected control type.
            return c is LblText ? ((LblText)c).getMyValue() : c is LblComboBox ? ((LblComboBox)c).getMyValue() : ((LblTextDateEx)c).getMyValue();
        }

        /// <summary>A complete person who is not married.</summary>
        static void Fill(Form f, string name, string id, string relation = "00022")
        {
            // The fixed birth date matches the source of Id, so the ID and birth-date consistency
            // checks pass unless a test changes one of them.
            Set(f, "WISFIELD101", name); Set(f, "WISFIELD111", id); Set(f, "WISFIELD112", "1985-01-01"); Set(f, "WISFIELD105", "示例镇示例村");
            // The default relation 00022 is the one the form accepts as the first person of a new
            // household. BirthDateOffTheIdNumberAsks shows that 00021 is refused there, and inflow
            // tests pass 00021 on purpose.
            Set(f, "WISField1A2", relation); Set(f, "WISFIELD113", "00091"); Set(f, "WISFIELD114", "000320"); Set(f, "WISFIELD115", "00101");
            Set(f, "WISFIELD116", "000410"); Set(f, "WISFIELD118", "00072");
        }

        /// <summary>Chooses the unit in the address dialog.</summary>
        static Func<Form, DialogResult> Pick(string code)
        {
            // Returns a dialog answer for Ui.Answer, which receives the address dialog and returns
            // OK after confirming.
            return w =>
            {
                var tv = F<TreeView>(w, "tvAddress");
                Func<TreeNodeCollection, TreeNode> find = null;
                // Depth-first, pre-order search: each node yields itself when its Tag equals code,
                // otherwise the first match among its children. For example, a group lying under a
                // village under a township is found on the third level. With no match it returns
                // null, and the dialog is confirmed with nothing selected.
                find = ns => ns.Cast<TreeNode>().Select(n => (string)n.Tag == code ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
                tv.SelectedNode = find(tv.Nodes);
                // button3 is the dialog's confirm button. Clicking it is what writes the choice
                // back to the opening form.
                F<Button>(w, "button3").PerformClick();
                return DialogResult.OK;
            };
        }

        /// <summary>
        /// Clicks the form's chooser button and answers the address dialog it opens by picking
        /// code.
        /// </summary>
        static void Choose(Form f, string button, string code) { Ui.Answer(() => F<Button>(f, button).PerformClick(), Pick(code)); }

        /// <summary>Clicks 保存; the texts of the dialogs seen (without the title).</summary>
        static List<string> Save(Form f, params object[] answers)
        {
            // Each answered dialog arrives as "title|text". Substring drops everything up to the
            // first '|'. A text without '|' is kept whole, because IndexOf returns -1 and the
            // substring starts at 0.
            return Ui.Answer(() => F<Button>(f, "BTN_SAVE").PerformClick(), answers).Select(s => s.Substring(s.IndexOf('|') + 1)).ToList();
        }

        /// <summary>The first message of a save that the checks stop.</summary>
        static string Stop(Form f) { return Save(f).First(); }

        /// <summary>
        /// A store that has no WISTABLE1 table yet yields an empty array, so counts also work
        /// before the first save.
        /// </summary>
        static DataRow[] People() { DataSet ds = Ui.Store(); return ds.Tables.Contains("WISTABLE1") ? ds.Tables["WISTABLE1"].Select() : new DataRow[0]; }

        /// <summary>
        /// Single throws on zero matches or on more than one. The comparison is exact, so the
        /// 15-digit and 18-digit forms of a number are different keys here.
        /// </summary>
        static DataRow Person(string id) { return People().Single(r => (string)r["WISFIELD111"] == id); }

        /// <summary>A person referenced elsewhere (or out) straight through the PADIS client.</summary>
        static void AddElsewhere(string id, string unit, bool outflow = false, params string[] more)
        {
            // Keys are the lowercase parameter names of the service methods. Any parameter left
            // out is sent as an empty string, and the pairs in more override these defaults.
            var v = new Dictionary<string, string> { { "wisfield101", "别处人" }, { "wisfield111", id }, { "wisfield1f3", "007810" }, { "wisfield104", unit }, { "wisfield106", "440103001001001" } };
            // more is read in name/value pairs. An odd count would read past the end and throw.
            for (int i = 0; i < more.Length; i += 2) v[more[i]] = more[i + 1];
            // The method is chosen by name and called through reflection, so every parameter can
            // be filled from the dictionary without listing the whole signature.
            MethodInfo m = typeof(PADISDATA_WSSoapClient).GetMethod(outflow ? "Reference_FolwOut_Wistable1" : "Reference_FolwIn_Wistable1");
            m.Invoke(new PADISDATA_WSSoapClient(), m.GetParameters().Select(p => { string s; return (object)(v.TryGetValue(p.Name, out s) ? s : ""); }).ToArray());
        }

        static List<string> Listed(bool inflow)
        {
            var padis = new PADISDATA_WSSoapClient();
            // The unit passed is the first twelve digits shared by Group and Village. Both lists
            // are decompressed and parsed, and only their GUID column is returned.
            byte[] b = inflow ? padis.Query_By_ManualMatch_FolwIn(1, "450102001001", "") : padis.Query_By_ManualMatch_FolwOut(1, "450102001001", "");
            return DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(b)).Tables[0].Select().Select(r => (string)r["GUID"]).ToList();
        }

        [Fact]
        public void OutflowPersonIsStoredWithANewHouseholdAndListed()
        {
            Ui.Run(() =>
            {
                // A fresh outflow form already holds defaults for 1F3 and 1A6, and the reporting
                // unit is the login unit's full address.
                var f = Open("2");
                Assert.Equal("007810", Get(f, "WISField1F3"));
                Assert.Equal("00114", Get(f, "WISField1A6"));
                Assert.Equal("示例省示例市示例区示例镇示例村", Get(f, "WISFIELDSBDW"));
                Fill(f, "李梅", Id);
                // button1 sets the registration unit. Its address text is written into
                // WISFIELD106.
                Choose(f, "button1", Group);
                Assert.Equal("示例省示例市示例区示例镇示例村第一组", Get(f, "WISFIELD106"));
                Choose(f, "button4", Village);
                Assert.Equal("示例省示例市示例区示例镇示例村", Get(f, "WISField165"));
                // The first OK accepts the offer to create a household automatically, and the
                // second acknowledges the success message.
                var seen = Save(f, DialogResult.OK, DialogResult.OK);
                Assert.Equal(new[] { "没有选择户信息，是否由系统根据人员信息自动产生户信息？", "信息录入成功！" }, seen);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                DataRow p = Person(Id);
                Assert.Equal(f.re_guid, p["GUID"]);
                // The birth date is stored as yyyyMMdd without dashes. The household id is the
                // group code followed by 0001, and WISFIELD166 holds the unit chosen through
                // button4.
                Assert.Equal(new[] { "李梅", "2", "19850101", Group, "00012", "00022", "4501020010010001", Village },
                    new[] { "WISFIELD101", "FLOWTYPE", "WISFIELD112", "WISFIELD106", "WISFIELD1A1", "WISFIELD1A2", "HJDPERSONID", "WISFIELD166" }.Select(c => (string)p[c]));
                DataRow hu = Ui.Store().Tables["WISTABLEHU"].Rows[0];
                Assert.Equal("示例镇示例村第一组", hu["HUADDRESS"]);
                // The outflow manual-match list holds exactly this new person, identified by the
                // GUID the form reports in re_guid.
                Assert.Equal(new[] { f.re_guid }, Listed(false));
            });
        }

        [Fact]
        public void InflowNeedsAGroupAsCurrentUnitAndRefusesKnownOrProvincialPeople()
        {
            Ui.Run(() =>
            {
                var f = Open("1");
                // In inflow mode the registration-unit button is disabled, so the current unit is
                // chosen through button6 instead.
                Assert.False(F<Button>(f, "button1").Enabled);
                Fill(f, "王芳", Id, "00021");
                Assert.Equal("人员现居管理单位不能为空！请重新输入！", Stop(f));
                // A village is refused for the current unit; only a group-level unit passes, and
                // it lands in _wisfield104.
                Choose(f, "button6", Village);
                Assert.Equal("现居管理单位请选择组级单位！", Stop(f));
                Choose(f, "button6", Group);
                Assert.Equal(Group, Ui.Field<string>(f, "_wisfield104"));
                // _wisfield106 is set directly on the form. A unit in another county makes the
                // form refuse the data as a PADIS error before anything is sent.
                f._wisfield106 = OtherCounty;
                Assert.Equal("PADIS错误数据，不能进行确认处理！", Stop(f));
                f._wisfield106 = "";
                // The inflow save asks no household question, so it shows only the success
                // message.
                Assert.Equal(new[] { "信息录入成功！" }, Save(f));
                // In inflow mode both the current unit and the reporting unit become the chosen
                // group.
                Assert.Equal(new[] { "王芳", "1", Group, Group }, new[] { "WISFIELD101", "FLOWTYPE", "WISFIELD104", "WISFIELDSBDW" }.Select(c => (string)Person(Id)[c]));
                Assert.Equal(new[] { f.re_guid }, Listed(true));

                // the same number in its 15-digit form is found; a person outside the area is refused by the service
                var g = Open("1");
                Fill(g, "王芳", "450102850101002", "00021");
                Choose(g, "button6", Group);
                // The service compares numbers after converting between the 15-digit and 18-digit
                // forms, so the 15-digit source of Id counts as a duplicate.
                Assert.Equal("该公民证件号码转换为15位或者18位后已存在，请重新输入公民证件号码！", Stop(g));
                string far = Tl.tranCardNo("450102850101004");
                // This person is first stored elsewhere, under a unit of another province, so
                // entering the same number here fails with the service's Z002 code.
                AddElsewhere(far, "440103001001001");
                Set(g, "WISFIELD111", far);
                Assert.Equal("信息录入失败！(错误代码：Z002)", Stop(g));
                Set(g, "WISFIELD111", Tl.tranCardNo("450102850101006"));
                // A fresh number with an empty name gets past the form's checks that precede the
                // send, yet the service still refuses it with the plain failure message.
                Set(g, "WISFIELD101", "");
                Assert.Equal("信息录入失败！", Stop(g));
                // The two people are the one saved above and the one placed by AddElsewhere. None
                // of the refused saves stored anything.
                Assert.Equal(2, People().Length);
            });
        }

        [Fact]
        public void OutflowChecksTheFieldsInOrder()
        {
            Ui.Run(() =>
            {
                var f = Open("2");
                // With every field empty, the first check to fire is the general required-fields
                // message.
                Assert.Equal("必填项不能为空！请重新输入！", Stop(f));
                Fill(f, "李梅", "");
                Assert.Equal("证件号码不能为空！请重新输入！", Stop(f));
                Set(f, "WISFIELD111", Id);
                Assert.Equal("人员户籍所在地不能为空！请重新输入！", Stop(f));
                Choose(f, "button1", Village);
                // As in inflow, a village is refused for the outflow registration unit. The
                // message ends in two exclamation marks in the form's own wording.
                Assert.Equal("服务管理单位请选择组级单位！！", Stop(f));
                Choose(f, "button1", Group);
                // each step: set fields, the message the save stops with
                var steps = new[]
                {
                    new[] { "WISFIELD112", Tomorrow, "出生日期不能大于系统日期！" },
                    new[] { "WISFIELD112", "1985-01-01", "WISFIELD111", Id.Substring(0, 17) + (Id[17] == '1' ? "2" : "1"), "证件号码输入错误！请重新输入！" },
                    new[] { "WISFIELD111", Id, "WISField1A1", "00011", "身份证中性别和性别不匹配！" },
                    new[] { "WISField1A1", "00012", "WISFIELD131", Tomorrow, "初婚日期不能大于系统日期！" },
                    new[] { "WISFIELD131", "1984-12-31", "出生日期不能大于初婚日期！" },
                    new[] { "WISFIELD131", "2008-08-08", "婚姻状况为未婚或者其他不应有初婚时间！" },
                    new[] { "WISFIELD131", "", "WISFIELD161", "张伟", "婚姻状况为未婚或者其他不应有配偶信息，请选择婚姻状况！" },
                    new[] { "WISFIELD116", "000421", "婚姻状况不为未婚或者其他应有初婚时间，请输入初婚时间！" },
                    new[] { "WISFIELD131", "2008-08-08", "WISFIELD161", "", "婚姻状况为已婚应有配偶姓名，请输入配偶姓名！" },
                    new[] { "WISFIELD161", "张伟", "WISFIELD176", "000410", "配偶婚姻状况为未婚或者其他，请修改！" },
                    new[] { "WISFIELD176", "000421", "WISField172", Tomorrow, "配偶出生日期不能大于系统日期！" },
                    new[] { "WISField172", "2009-01-01", "配偶出生日期不能大于初婚日期！" },
                    new[] { "WISField172", "1983-01-01", "WISField1F4", "007810", "WISField171", "450102198301010011", "配偶身份证输入错误！请重新输入！" },
                    new[] { "WISField171", Tl.tranCardNo("450102830102001"), "配偶身份证中出生日期和出生日期不匹配！" },
                    new[] { "WISField171", "", "WISField1B2", Tomorrow, "纳入计生特扶日期不能大于系统日期！" },
                    new[] { "WISField1B2", "1984-12-31", "出生日期不能大于纳入计生特扶日期！" },
                };
                // Fields are not reset between steps, so each step repairs the previous fault and
                // introduces the next. Reordering the array changes which check fires. The
                // flipped-digit step, for example, leaves the number differing from Id only in its
                // last character, which the next step restores.
                foreach (string[] st in steps)
                {
                    // The loop stops before the last element, which is the expected message, not a
                    // field name.
                    for (int i = 0; i + 1 < st.Length; i += 2) Set(f, st[i], st[i + 1]);
                    Assert.Equal(st[st.Length - 1], Stop(f));
                }
                // The reporting unit is cleared only after every field check passes, which shows
                // this check runs after all of them.
                f.SBDW = "";
                Assert.Equal("您尚未选择管理单位！", Stop(f));
                // None of the stopped saves stored a person.
                Assert.Empty(People());
            });
        }

        [Fact]
        public void BirthDateOffTheIdNumberAsksAndTheFirstPersonMustBeHead()
        {
            Ui.Run(() =>
            {
                var f = Open("2");
                Fill(f, "李梅", Id, "00021");
                Choose(f, "button1", Group);
                // Relation 00021 is refused as the first person of a new household.
                Assert.Equal("新建户信息户内第一人必须为户主！", Stop(f));
                // With setFirstPerson(true) the form looks for existing members, and fails because
                // the household has none.
                f.setFirstPerson(true);
                Assert.Equal("户内未发现人员信息，请先新增户主信息或选择与户主关系为户主！", Stop(f));
                Set(f, "WISField1A2", "00022");
                // A birth date one day off the ID number makes the save ask whether to continue
                // instead of refusing outright.
                Set(f, "WISFIELD112", "1985-01-02");
                Assert.Equal(new[] { "身份证中出生日期和出生日期不匹配！是否继续录入信息？\n点击【确定】继续录入信息，点击【取消】修改身份证或出生日期" },
                    Save(f, DialogResult.Cancel));
                Assert.Equal("1985-01-01", Get(f, "WISFIELD112"));   // focus went back to the birth date: the ID number was left
                Set(f, "WISFIELD111", "450102850101002");
                Set(f, "WISFIELD112", "1985-01-02");
                // The three OKs continue past the mismatch question, accept the automatic
                // household and acknowledge success. The birth date typed in, not the one derived
                // from the ID, is stored.
                Assert.Equal(3, Save(f, DialogResult.OK, DialogResult.OK, DialogResult.OK).Count);
                Assert.Equal("19850102", Person("450102850101002")["WISFIELD112"]);
            });
        }

        [Fact]
        public void HouseholdIsCreatedInTheOwnUnitOrChosen()
        {
            Ui.Run(() =>
            {
                var f = Open("2");
                Fill(f, "李梅", Id);
                Choose(f, "button1", OtherCounty);
                // A registration unit in another county reaches the household service, which fails
                // with Z004. Index 1 is the message shown after the household question is
                // answered.
                Assert.Equal("远程服务器在新建户中出现错误！(错误代码：Z004)", Save(f, DialogResult.OK)[1]);
                Choose(f, "button1", OtherVillage);
                // A village of the same township outside the login unit is refused for lack of
                // permission.
                Assert.Equal("没有权限进行该项操作！", Save(f, DialogResult.OK)[1]);
                Choose(f, "button1", Group);
                // Cancelling the automatic-household question ends the save with no further
                // dialog.
                Assert.Equal(new[] { "没有选择户信息，是否由系统根据人员信息自动产生户信息？" }, Save(f, DialogResult.Cancel));
                Save(f, DialogResult.OK, DialogResult.OK);
                string hu = f.strHuid;
                // The household id is the group code followed by 0001.
                Assert.Equal("4501020010010001", hu);

                // a second person joins the chosen household; a second head is refused
                var g = Open("2");
                // Setting strHuid joins the chosen household, so the new person's relation is
                // checked against its existing head.
                g.strHuid = hu;
                string id2 = Tl.tranCardNo("450102870202003");
                Fill(g, "张伟", id2);
                Set(g, "WISFIELD112", "1987-02-02");
                Set(g, "WISField1A1", "00011");
                Choose(g, "button1", Group);
                // No answers the first question. A second head (relation 00022) is then refused.
                Assert.Equal("该户已存在户主，请更改与户主关系！", Save(g, DialogResult.No)[1]);
                Set(g, "WISField1A2", "000210");
                // Both people share one household; no second household row was created.
                Assert.Equal("信息录入成功！", Save(g, DialogResult.No, DialogResult.OK)[1]);
                Assert.Equal(hu, Person(id2)["HJDPERSONID"]);
                Assert.Equal(1, Ui.Store().Tables["WISTABLEHU"].Rows.Count);

                // with two heads already there is no third; a failing household service stops the save
                AddElsewhere(Tl.tranCardNo("450102870202013"), Group, true, "wisfield1a2", "00022", "hjdpersonid", hu);
                var k = Open("2");
                k.strHuid = hu;
                Fill(k, "王芳", Tl.tranCardNo("450102850101004"));
                Choose(k, "button1", Group);
                Assert.Equal("该户已存在户主，请更改与户主关系！", Save(k, DialogResult.No)[1]);
                Action mend = null;
                // Ui.BreakStore is called while the first dialog is answered, so the household
                // work that follows fails and the save ends after two dialogs. mend is assigned
                // only if that dialog appears; otherwise the next line throws on null.
                Assert.Equal(2, Save(k, (Func<Form, DialogResult>)(d => { mend = Ui.BreakStore(); return DialogResult.Yes; })).Count);
                mend();
                // The three people are f's, g's and the one added by AddElsewhere. k was not
                // stored.
                Assert.Equal(3, People().Length);
            });
        }

        [Fact]
        public void OnlinePathsSendTheMessageAndAskTheOnlineService()
        {
            Ui.Run(() =>
            {
                var f = Open("2");
                // In this path an empty message (baoWen) stops the save after the household
                // question, before anything is stored.
                f.sstye = "2";
                f.no_id = "N001";
                Fill(f, "李梅", Id);
                Choose(f, "button1", Group);
                Assert.Equal("报文发送失败,报文为空", Save(f, DialogResult.OK)[1]);
                f.baoWen = "<package><no_id>N001</no_id></package>";
                // Yes answers the household question, OK the success message. The save stores
                // no_id on the person and writes the message into TBLEXCHANGE.
                Assert.Equal("信息录入成功！", Save(f, DialogResult.Yes, DialogResult.OK)[1]);
                Assert.Equal("N001", Person(Id)["NO_ID"]);
                Assert.Equal(f.baoWen, Ui.Store().Tables["TBLEXCHANGE"].Rows[0]["BAOWEN"]);

                var g = Open("1");
                g.sstye = "online";
                string id2 = Tl.tranCardNo("450102870202004");
                Fill(g, "赵敏", id2, "00021");
                Set(g, "WISFIELD112", "1987-02-02");
                Choose(g, "button6", Group);
                g.baoWen = "不是报文";
                // In the "online" path, text that is not valid markup stops the save with a
                // message-format error. Only the start of that message is fixed.
                Assert.StartsWith("报文发送失败:报文格式错误：", Stop(g));
                g.baoWen = "<package><no_id>N002</no_id></package>";
                // A valid message lets the inflow save finish with one dialog, and the person is
                // stored with FLOWTYPE 1.
                Assert.Equal(new[] { "信息录入成功！" }, Save(g));
                Assert.Equal("1", Person(id2)["FLOWTYPE"]);

                // sstye "1": the cooperation state decides, and nothing is stored by this path
                var h = Open("1");
                h.sstye = "1";
                string id3 = Tl.tranCardNo("450102870202006");
                Fill(h, "陈丽", id3, "00021");
                Set(h, "WISFIELD112", "1987-02-02");
                Choose(h, "button6", Group);
                AddElsewhere(id3, OtherCounty);
                // The person is already stored elsewhere in another county, so this path reports
                // that the object cannot be registered for inflow.
                Assert.Equal("该对象不可以登记流入人口！", Stop(h));
                Set(h, "WISFIELD111", "");
                Assert.Equal("登记流入人口失败！", Stop(h));
                Set(h, "WISFIELD111", id2);
                Assert.Equal("该公民证件号码转换为15位或者18位后已存在，请重新输入公民证件号码！", Stop(h));
                Set(h, "WISFIELD111", Tl.tranCardNo("450102870202008"));
                // A fresh number is still refused in this path, and the count stays at the two
                // saved people plus the one added elsewhere.
                Assert.Equal("信息录入失败！", Stop(h));
                Assert.Equal(3, People().Length);
            });
        }

        /// <summary>
        /// Answers a ProgressWindow with None and any other dialog with OK. Lookup passes it twice,
        /// once for each dialog the lookup can raise.
        /// </summary>
        static readonly Func<Form, DialogResult> Wait = w => w is ProgressWindow ? DialogResult.None : DialogResult.OK;

        static List<string> Lookup(Form f)
        {
            // Titled progress messages ("获取信息|") are dropped. Substring(1) removes just one
            // leading character, which strips the separator only from messages with an empty
            // title.
            return Ui.Answer(() => F<Button>(f, "button5").PerformClick(), Wait, Wait).Where(s => !s.StartsWith("获取信息|")).Select(s => s.Substring(1)).ToList();
        }

        [Fact]
        public void PublicSecurityLookupFillsAKnownPerson()
        {
            Ui.Run(() =>
            {
                var f = Open("2");
                // An empty ID number is refused before any lookup runs.
                Assert.Equal(new[] { "请输入公民身份号码！" }, Lookup(f));
                Set(f, "WISFIELD111", "43010419880512002X");
                Assert.Equal(new[] { "公民身份号码输入错误！请重新输入！" }, Lookup(f));
                Set(f, "WISFIELD111", Id);
                // A well-formed number with no match leaves the name field empty.
                Assert.Equal(new[] { "没有查到符合条件的人员信息！" }, Lookup(f));
                Assert.Equal("", Get(f, "WISFIELD101"));
                Set(f, "WISFIELD111", "430104880512002");
                int writer = 0;   // the fields are written on the form's own thread
                // Records the thread that writes the name text, to show that the result is applied
                // on the form's thread and not on a background one.
                F<TextBox>(F<LblText>(f, "WISFIELD101"), "textBox1").TextChanged += (s, e) => writer = System.Threading.Thread.CurrentThread.ManagedThreadId;
                Assert.Empty(Lookup(f));
                Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, writer);
                // The 15-digit input is replaced by its 18-digit form, and the address, marital,
                // occupation and relation fields are filled from the lookup.
                Assert.Equal(new[] { "430104198805120024", "李秀英", "1988-05-12", "00091", "湖南省长沙市岳麓区望月湖街道12号", "000421", "000370", "000210" },
                    new[] { "WISFIELD111", "WISFIELD101", "WISFIELD112", "WISFIELD113", "WISFIELD105", "WISFIELD116", "WISFIELD114", "WISField1A2" }.Select(c => Get(f, c)));
                // After a successful lookup the name and WISField1F3 inputs are disabled.
                Assert.False(F<Control>(f, "WISFIELD101").Enabled || F<Control>(f, "WISField1F3").Enabled);
            });
        }

        /// <summary>
        /// As on a desktop: a window manager (twm) runs, the form is modal as Program shows it, and the pointer
        /// stays on 公信, so the progress window is not yet the active one when the lookup ends.
        /// </summary>
        [Fact]
        public void PublicSecurityLookupClosesItsWindowUnderAWindowManager()
        {
            // Standard output and error are redirected so the window manager writes nothing into
            // the test output.
            using (var wm = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("twm") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true }))
            {
                // Gives the window manager time to start before any window is created. Nothing
                // here checks that it is running.
                System.Threading.Thread.Sleep(1000);
                try
                {
                    Ui.Run(() =>
                    {
                        var f = new Reference_Wistable1_Insert(Const.AddressCode) { type = "1" };
                        bool stuck = false;
                        Exception error = null;
                        // BeginInvoke runs the body once the modal loop of ShowDialog is pumping
                        // messages, which is when the form behaves as it does in the running
                        // program.
                        f.Shown += (s, e) => f.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                Set(f, "WISFIELD111", "430104880512002");
                                Button b = F<Button>(f, "button5");
                                // Places the pointer over the lookup button so that focus does not
                                // follow it to the progress window.
                                Cursor.Position = b.PointToScreen(new System.Drawing.Point(b.Width / 2, b.Height / 2));
                                // A Windows Forms timer ticks on this thread while the click's
                                // nested message loop runs. If a ProgressWindow is still visible
                                // after five seconds, it marks stuck and cancels the window so the
                                // test can end.
                                var watchdog = new Timer { Interval = 5000 };
                                watchdog.Tick += (s2, e2) =>
                                {
                                    watchdog.Stop();
                                    var w = Application.OpenForms.OfType<ProgressWindow>().FirstOrDefault(p => p.Visible);
                                    if (w != null) { stuck = true; w.DialogResult = DialogResult.Cancel; }
                                };
                                watchdog.Start();
                                b.PerformClick();
                                watchdog.Stop();
                                Assert.False(stuck, "the progress window stayed open");
                                Assert.Equal("李秀英", Get(f, "WISFIELD101"));
                            }
                            catch (Exception ex) { error = ex; }
                            f.Close();
                        }));
                        f.ShowDialog();
                        if (error != null) throw error;
                    });
                }
                finally { wm.Kill(); }
            }
        }

        [Fact]
        public void LeavingTheIdNumberDerivesBirthAndSexUnlessGoingToCancel()
        {
            Ui.Run(() =>
            {
                var f = Open("2");
                TextBox id = F<TextBox>(F<LblText>(f, "WISFIELD111"), "textBox1");
                // Focuses the ID box, pumps messages so the focus change is handled, types v, and
                // then moves focus to `to` while collecting the dialogs shown on leaving.
                Func<string, Control, List<string>> leave = (v, to) =>
                {
                    id.Focus();
                    Application.DoEvents();
                    id.Text = v;
                    return Ui.Answer(() => { to.Focus(); Application.DoEvents(); });
                };
                Control name = F<TextBox>(F<LblText>(f, "WISFIELD101"), "textBox1");
                Assert.Empty(leave(Tl.tranCardNo("450102870202011"), name));
                // An 18-digit number with an odd sequence digit yields 00011 and the birth date
                // encoded in the number.
                Assert.Equal(new[] { "1987-02-02", "00011" }, new[] { Get(f, "WISFIELD112"), Get(f, "WISField1A1") });
                // A leading space is accepted. The 15-digit number brings a hint that the century
                // is assumed, and the even sequence digit yields 00012.
                Assert.Equal(new[] { "提示|该身份证号码为15位，系统自动匹配的出生日期以‘19’开头,若不符合，请手动修改！" }, leave(" 450102850101002", name));
                Assert.Equal(new[] { "1985-01-01", "00012" }, new[] { Get(f, "WISFIELD112"), Get(f, "WISField1A1") });
                Assert.Equal(new[] { "提示|证件号码输入错误！请重新输入！" }, leave("450102851301002", name));
                // A number with month 13 is refused, and focus stays on the ID field.
                Assert.Same(F<LblText>(f, "WISFIELD111"), f.ActiveControl);
                // Leaving toward the cancel button skips the check, so no message appears.
                Assert.Empty(leave("450102851301002", F<Button>(f, "BTN_CANCEL")));

                // Alt+S saves, Alt+C closes
                var keyDown = (Action<Keys>)(k => Ui.Call(f, "Reference_Wistable1_Insert_KeyDown", f, new KeyEventArgs(k)));
                // Alt+S runs the full save checks, so an empty form stops on the required-fields
                // message.
                Assert.Equal(new[] { "校验数据的过程中发现了问题|必填项不能为空！请重新输入！" }, Ui.Answer(() => keyDown(Keys.Alt | Keys.S)));
                keyDown(Keys.Alt | Keys.C);
                Assert.True(f.IsDisposed);
            });
        }
    }
}
