/*
 * Drives the entry forms for pregnancy (Reference_Wistable2_Insert), birth (3), contraception (4)
 * and check (5) records. Program.OpenFor opens each form on a woman loaded through the WISTABLE1
 * service. Seed writes a small data set with Row to the file named by WIS_DATA, which the services
 * read. Rows reads back what the saves stored. Set, Get and Click reach the form controls by field
 * name, and Rejects and Pick script the checks and the person-search dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WIS_ON_PadisPubForms;
using WIS_PUB_Class;
using Xunit;

namespace WIS.Tests
{
    /// <summary>Referencing sub-records: Reference_Wistable2/3/4/5_Insert as `wistable2..5 1|2` opens them.</summary>
    public class SubRecordInsertTest
    {
        /// <summary>
        /// Title of the dialog that reports a failed check, with its separator. Rejects prefixes
        /// each expected message with it.
        /// </summary>
        const string Invalid = "校验数据的过程中发现了问题|";
        /// <summary>
        /// Message shown when no woman is selected. It appears with the check title or with the
        /// plain prompt title, depending on the path.
        /// </summary>
        const string NoWoman = "无育龄妇女对象，无法进行操作！请重新提取数据！";

        /// <summary>
        /// Negative days give future dates, so Ago(-1) is tomorrow. The yyyy-MM-dd form matches
        /// what the date inputs accept.
        /// </summary>
        static string Ago(int days) { return DateTime.Today.AddDays(-days).ToString("yyyy-MM-dd"); }

        static void Row(DataSet ds, string table, string cols, params string[] v)
        {
            // Tables and columns are created on first use. New columns get the default DataColumn
            // type, string, and columns that already exist are left as they are.
            DataTable t = ds.Tables.Contains(table) ? ds.Tables[table] : ds.Tables.Add(table);
            foreach (string c in cols.Split(',')) if (!t.Columns.Contains(c)) t.Columns.Add(c);
            DataRow r = t.NewRow();
            string[] n = cols.Split(',');
            // v must hold at least one value per column: fewer throws, and extra values are
            // ignored.
            for (int i = 0; i < n.Length; i++) r[n[i]] = v[i];
            t.Rows.Add(r);
        }

        /// <summary>
        /// Column list shared by every WISTABLE1 row the tests seed.
        /// </summary>
        const string P = "GUID,MANAGERTYPE,FLOWTYPE,WISFIELD101,WISFIELD1A1,WISFIELD1A2,WISFIELD111,WISFIELD112,WISFIELD104,WISFIELD106,WISFIELD113,WISFIELD161,HJDPERSONID,WISFIELDSBDW";

        /// <summary>a-1 lives here (inflow), b-1 is registered here (outflow, household H1 with her son c-1); extra rows after.</summary>
        static void Seed(Action<DataSet> extra = null)
        {
            DataSet ds = new DataSet("WIS");
            Row(ds, "WISTABLE1", P, "a-1", "010001", "1", "李梅", "00012", "00022", "450102199003150024", "19900315", "450102001001001", "440103001001001", "00031", "张三", "", "450102001001001");
            Row(ds, "WISTABLE1", P, "b-1", "010001", "2", "王芳", "00012", "00022", "440103198806200048", "19880620", "440103001001001", "450102001001002", "00031", "李四", "H1", "450102001001002");
            Row(ds, "WISTABLE1", P, "c-1", "010002", "", "王小明", "00011", "000220", "450102201503090013", "20150309", "", "450102001001002", "00031", "", "H1", "450102001001002");
            Row(ds, "WISTABLEHU", "HJDPERSONID,WISFIELD101,WISFIELD106,WISFIELDSBDW", "H1", "王芳", "450102001001002", "450102001001002");
            // extra runs before the write, so its rows are persisted together with the base rows.
            if (extra != null) extra(ds);
            // The schema is written with the data, so the string columns come back as they were
            // seeded.
            ds.WriteXml(Environment.GetEnvironmentVariable("WIS_DATA"), XmlWriteMode.WriteSchema);
        }

        /// <summary>The form of the command for the chosen person, as Program opens it after the person search.</summary>
        static Form Open(string cmd, string flow, string guid)
        {
            // The person is fetched by GUID through the WISTABLE1 service, as the person search
            // returns her. Rows[0] throws if the GUID is not in the store.
            DataSet ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(new WIS_ON_Webservers.Wistable1_WS.WISTABLE1_WSSoapClient().queryByInfoID(guid, "", "")));
            Form f = Program.OpenFor(cmd, flow, ds.Tables[0].Rows[0]);
            f.Show();
            // Lets the form's load and show handlers run before the test reads any field.
            Application.DoEvents();
            return f;
        }

        static void Set(object f, string name, string v)
        {
            object c = Ui.Field<object>(f, name);
            // Combo boxes are cleared through their inner ComboBox, because an empty value given
            // to setMyValue does not select nothing here.
            ComboBox cb = c is WT_Win_Control.LblComboBox ? Ui.Field<ComboBox>(c, "comboBox1") : null;
            // SelectedIndex -1 leaves no item selected, which the checks see as an empty field.
            if (cb != null && v == "") cb.SelectedIndex = -1;
            else c.GetType().GetMethod("setMyValue").Invoke(c, new object[] { v });
        }

        static string Get(object f, string name)
        {
            object c = Ui.Field<object>(f, name);
            // getMyValue is found through reflection, so any wrapper that has it works. A field
            // without it throws on the null method.
            return (string)c.GetType().GetMethod("getMyValue").Invoke(c, null);
        }

        static FlexCell.Grid Grid(object f, string name) { return Ui.Field<FlexCell.Grid>(f, name); }

        static List<string> Click(object f, string button, params object[] script)
        {
            return Ui.Answer(() => Ui.Field<Button>(f, button).PerformClick(), script);
        }

        static DataRow[] Rows(string table)
        {
            DataSet s = Ui.Store();
            return s.Tables.Contains(table) ? s.Tables[table].Select() : new DataRow[0];
        }

        /// <summary>Each case: fields to set (name, value pairs) on top of the valid input, then the message save must show.</summary>
        static void Rejects(Form f, string[] valid, string table, params string[][] cases)
        {
            foreach (string[] c in cases)
            {
                // The full valid input is applied again before each case, so cases do not depend
                // on one another. The valid array must hold an even number of entries.
                for (int i = 0; i < valid.Length; i += 2) Set(f, valid[i], valid[i + 1]);
                // Each case overrides only its own pairs. The loop stops before the last entry,
                // the expected message.
                for (int i = 0; i < c.Length - 1; i += 2) Set(f, c[i], c[i + 1]);
                // Exactly one dialog is expected, answered with Cancel, holding the check title
                // and the message.
                Assert.Equal(new[] { Invalid + c[c.Length - 1] }, Click(f, "BTN_SAVE", DialogResult.Cancel));
            }
            // After every case has been refused, the target table must still be empty.
            Assert.Empty(Rows(table));
        }

        /// <summary>Answers the person search: searches by name and takes the row of that GUID.</summary>
        static Func<Form, DialogResult> Pick(string name, string guid)
        {
            return d =>
            {
                // A null name skips the search, and the grid as the dialog opened is used.
                if (name != null) { Set(d, "WISFIELD101", name); Ui.Call(d, "doQuery"); }
                FlexCell.Grid g = Grid(d, "Grd_DATALIST");
                // Row 0 is skipped, and column 1 holds the GUID. If no row matches, nothing is
                // selected before the confirm handler runs.
                for (int r = 1; r < g.Rows; r++) if (g.Cell(r, 1).Text == guid) Ui.Call(g, "SelectRow", r);
                // The confirm handler is called directly and its outcome read back from the
                // dialog's DialogResult.
                Ui.Call(d, "button3_Click", null, EventArgs.Empty);
                return d.DialogResult;
            };
        }

        [Fact]
        public void Wistable2SavesThePregnancyForTheChosenWoman()
        {
            Ui.Run(() =>
            {
                Seed();
                Form f = Open("wistable2", "1", "a-1");
                Assert.Equal("李梅", Get(f, "WISFIELD101"));
                Assert.Equal("1990-03-15", Get(f, "WISFIELD112"));
                Set(f, "WISFIELD2A1", "1");
                Set(f, "WISFIELD201", Ago(60));
                // One dialog, titled by the form, confirms the save.
                Assert.Equal(new[] { "妊娠信息新增提示|信息录入成功！" }, Click(f, "BTN_SAVE"));
                Assert.Equal(DialogResult.OK, f.DialogResult);
                DataRow r = Assert.Single(Rows("WISTABLE2"));
                // For the opening woman P_GUID equals PERSONID. The date is stored as yyyyMMdd,
                // WISFIELD202 takes its default 00131, FLAG is 1 for inflow and the reporting unit
                // is her WISFIELDSBDW.
                Assert.Equal(new[] { "a-1", "a-1", "450102199003150024", "1", Ago(60).Replace("-", ""), "00131", "1", "450102001001001" },
                    new[] { r["PERSONID"], r["P_GUID"], r["P_WISFIELD111"], r["WISFIELD2A1"], r["WISFIELD201"], r["WISFIELD202"], r["FLAG"], r["WISFIELDSBDW"] });
            });
        }

        [Fact]
        public void Wistable2AsksBeforeSavingAPregnancyOlderThanTenMonths()
        {
            Ui.Run(() =>
            {
                Seed();
                Form f = Open("wistable2", "1", "a-1");
                Set(f, "WISFIELD2A1", "1");
                // 301 whole days back counts as more than 300 at any time of day
                Set(f, "WISFIELD201", Ago(301));
                // Cancelling the ten-month question stores nothing.
                Assert.Equal(new[] { "提示|注意：妊娠开始时间超过十个月，是否继续对此信息的保存！" }, Click(f, "BTN_SAVE", DialogResult.Cancel));
                Assert.Empty(Rows("WISTABLE2"));
                // Exactly 300 days back is saved without the question.
                Set(f, "WISFIELD201", Ago(300));
                Assert.Equal(new[] { "妊娠信息新增提示|信息录入成功！" }, Click(f, "BTN_SAVE"));
                Set(f, "WISFIELD201", Ago(400));
                // The question and the success message each take an OK, leaving two stored
                // records: this one and the 300-day one.
                Assert.Equal(2, Click(f, "BTN_SAVE", DialogResult.OK, DialogResult.OK).Count);
                Assert.Equal(2, Rows("WISTABLE2").Length);
            });
        }

        [Fact]
        public void Wistable2RejectsWrongInput()
        {
            Ui.Run(() =>
            {
                Seed();
                Form f = Open("wistable2", "1", "a-1");
                string tomorrow = Ago(-1);
                // The valid input leaves the end date and the result empty, so each case adds only
                // the fault it tests.
                Rejects(f, new[] { "WISFIELD2A1", "1", "WISFIELD201", Ago(60), "WISFIELD204", "", "WISFIELD207", "" }, "WISTABLE2",
                    new[] { "WISFIELD2A1", "", "必填项不能为空！请重新输入！" },
                    new[] { "WISFIELD2A1", "12", "胎次长度超过1位！请重新输入！" },
                    new[] { "WISFIELD2A1", "a", "胎次应该为数字！请重新输入！" },
                    new[] { "WISFIELD201", tomorrow, "末次月经日期不能大于系统日期！" },
                    new[] { "WISFIELD204", tomorrow, "妊娠终止日期不能大于系统日期！" },
                    new[] { "WISFIELD201", "1989-01-01", "末次月经日期不能小于育妇出生日期！" },
                    new[] { "WISFIELD204", "1989-01-01", "妊娠终止日期不能小于育妇出生日期！" },
                    new[] { "WISFIELD204", Ago(60), "WISFIELD207", "00151", "末次月经日期必须小于妊娠终止日期！" },
                    new[] { "WISFIELD207", "00151", "妊娠结果不为空，妊娠终止日期未填写！" },
                    new[] { "WISFIELD204", Ago(10), "妊娠终止日期不为空，妊娠结果未填写！" });
                ((Reference_Wistable2_Insert)f).personid = "";
                // With personid cleared but the woman's fields still filled, the check title
                // reports the missing woman.
                Assert.Equal(new[] { Invalid + NoWoman }, Click(f, "BTN_SAVE"));
                Set(f, "WISFIELD101", "");
                Set(f, "WISFIELD112", "");
                // With name and birth date also cleared, the same text appears with the plain
                // prompt title, from an earlier stage of the save.
                Assert.Equal(new[] { "提示|" + NoWoman }, Click(f, "BTN_SAVE"));
            });
        }

        [Fact]
        public void Wistable2ShowsEachResultOfTheServiceByFlowType()
        {
            Ui.Run(() =>
            {
                // The seeded contraception has no end date, so it counts as open.
                Seed(ds => Row(ds, "WISTABLE4", "GUID,PERSONID,WISFIELD401", "1", "a-1", "20200101"));
                Reference_Wistable2_Insert f = (Reference_Wistable2_Insert)Open("wistable2", "1", "a-1");
                Set(f, "WISFIELD2A1", "1");
                Set(f, "WISFIELD201", Ago(30));
                // The first save warns only about the open contraception.
                Assert.Equal("妊娠信息新增提示|信息录入成功！【注意：该对象存在未关闭的避孕信息！】", Click(f, "BTN_SAVE")[0]);
                // The second save also sees the pregnancy stored by the first, so both open
                // records are named.
                Assert.Equal("妊娠信息新增提示|信息录入成功！【注意：该对象存在未关闭的妊娠信息和避孕信息！】", Click(f, "BTN_SAVE")[0]);
                f.personid = "nobody";
                // A person id unknown to the service is refused with Z001, and nothing is stored.
                Assert.Equal("妊娠信息新增提示|信息录入失败！(错误代码：Z001)", Click(f, "BTN_SAVE")[0]);
                f._wisfieldsbdw = "";
                // With the reporting unit cleared, the service cannot process the request. The
                // dialog title and message then differ from a refusal.
                Assert.Equal("信息录入失败|远程服务器无法处理请求！请检查网络环境是否畅通！", Click(f, "BTN_SAVE")[0]);
                // outflow: the record is reported by the unit of registration
                Reference_Wistable2_Insert o = (Reference_Wistable2_Insert)Open("wistable2", "2", "b-1");
                Set(o, "WISFIELD2A1", "2");
                Set(o, "WISFIELD201", Ago(30));
                Click(o, "BTN_SAVE");
                // The second outflow save sees the first one as an open pregnancy.
                Assert.Equal("妊娠信息新增提示|信息录入成功！【注意：该对象存在未关闭的妊娠信息！】", Click(o, "BTN_SAVE")[0]);
                DataRow[] rows = Rows("WISTABLE2");
                // Four records: two for a-1 and two for b-1. The two failed saves added none.
                Assert.Equal(4, rows.Length);
                // The last record uses b-1's own reporting unit and FLAG 2.
                Assert.Equal(new object[] { "b-1", "2", "450102001001002" }, new[] { rows[3]["PERSONID"], rows[3]["FLAG"], rows[3]["WISFIELDSBDW"] });
            });
        }

        [Fact]
        public void Wistable2PicksAnotherWomanAndShowsHerPregnancies()
        {
            Ui.Run(() =>
            {
                Seed(ds =>
                {
                    Row(ds, "WISTABLE2", "GUID,PERSONID,WISFIELD2A1,WISFIELD201,WISFIELDSBDW", "0", "a-1", "3", "20190101", "450102001001001");
                    Row(ds, "WISTABLE2", "GUID,PERSONID,WISFIELD2A1,WISFIELD201,WISFIELDSBDW", "1", "b-1", "1", "20200101", "450102001001002");
                    Row(ds, "WISTABLE4", "GUID,PERSONID,WISFIELD401", "1", "a-1", "20190301");
                });
                Reference_Wistable2_Insert f = (Reference_Wistable2_Insert)Open("wistable2", "1", "a-1");
                // the opener's woman: her pregnancies show at once, her contraceptions on their tab
                FlexCell.Grid g = Grid(f, "dgwistable2");
                // Row 0 is the header, so 2 rows means one pregnancy: a-1's seeded one with parity
                // 3.
                Assert.Equal(new[] { "2", "3" }, new[] { g.Rows.ToString(), g.Cell(1, 2).Text });
                Ui.Field<TabControl>(f, "tabControl1").SelectedIndex = 2;
                // Her one contraception appears once its tab is selected.
                Assert.Equal(2, Grid(f, "dgwistable4").Rows);
                // the chosen woman is no longer in the base records: the form stays with the woman shown
                DataSet before = Ui.Store();
                // Picks b-1 and then deletes her from the stored data, so loading the chosen woman
                // fails after the dialog closes.
                Func<Form, DialogResult> gone = d =>
                {
                    DialogResult picked = Pick("王芳", "b-1")(d);
                    DataSet s = Ui.Store();
                    s.Tables["WISTABLE1"].Select("GUID = 'b-1'")[0].Delete();
                    s.WriteXml(Environment.GetEnvironmentVariable("WIS_DATA"), XmlWriteMode.WriteSchema);
                    return picked;
                };
                // Index 1 is the failure shown after the search dialog. The form keeps the woman
                // it had.
                Assert.Equal("提示|远程服务器无法处理请求！请检查网络环境是否畅通！", Click(f, "button1", gone)[1]);
                Assert.Equal(new[] { "a-1", "李梅" }, new[] { f.personid, Get(f, "WISFIELD101") });
                // Restores the stored data, so the second pick can load b-1.
                before.WriteXml(Environment.GetEnvironmentVariable("WIS_DATA"), XmlWriteMode.WriteSchema);
                List<string> seen = Click(f, "button1", Pick("王芳", "b-1"));
                Assert.Equal("人员检索【育龄妇女】|", seen[0]);
                Assert.Equal(new[] { "b-1", "王芳", "1988-06-20" }, new[] { f.personid, Get(f, "WISFIELD101"), Get(f, "WISFIELD112") });
                // g is the same grid object and now shows b-1's single pregnancy, with parity 1.
                Assert.Equal(new[] { 2, 1 }, new[] { g.Rows, int.Parse(g.Cell(1, 2).Text) });
                // the tab shown follows the chosen woman, who has no contraception
                Assert.Equal(1, Grid(f, "dgwistable4").Rows);
                Set(f, "WISFIELD2A1", "2");
                Set(f, "WISFIELD201", Ago(20));
                Click(f, "BTN_SAVE");
                DataRow r = Rows("WISTABLE2")[2];
                // The record belongs to b-1, while P_GUID and WISFIELDXJDW keep the woman and unit
                // the form was opened with.
                Assert.Equal(new object[] { "b-1", "a-1", "450102001001001" }, new[] { r["PERSONID"], r["P_GUID"], r["WISFIELDXJDW"] });
            });
        }

        [Fact]
        public void Wistable3SavesTheBirthAndAddsTheChildToTheHousehold()
        {
            Ui.Run(() =>
            {
                Seed(ds =>
                {
                    Row(ds, "WISTABLE3", "GUID,PERSONID,WISFIELD301,WISFIELD311", "1", "b-1", "王小明", "20150309");
                    // d-1 is an outflow woman with no household id, for the last case below.
                    Row(ds, "WISTABLE1", P, "d-1", "010001", "2", "赵兰", "00012", "00022", "440103199101010020", "19910101", "440103001001001", "450102001001002", "00031", "", "", "450102001001002");
                });
                Form f = Open("wistable3", "2", "b-1");
                Assert.Equal("王芳", Get(f, "WISFIELD101"));
                Set(f, "WISFIELD301", "王小红");
                Set(f, "WISFIELD304", "00012");
                Set(f, "WISFIELD311", Ago(100));
                Func<Form, DialogResult> close = d => DialogResult.Cancel;
                // The third dialog is a person form for the child, dismissed with Cancel. The
                // child has already been added by then.
                Assert.Equal(new[] { "信息提示|是否把该子女添加到户成员信息？", "生养信息新增提示|信息录入成功！", "人员信息|" },
                    Click(f, "BTN_SAVE", DialogResult.OK, DialogResult.OK, close));
                DataRow b = Assert.Single(Rows("WISTABLE3"), x => (string)x["WISFIELD301"] == "王小红");
                // With one earlier birth seeded for b-1, the new one is numbered 2, and
                // WISFIELD305 takes its default.
                Assert.Equal(new object[] { "b-1", "2", "2", "00131" }, new[] { b["PERSONID"], b["WISFIELD302"], b["FLAG"], b["WISFIELD305"] });
                DataRow c = Assert.Single(Rows("WISTABLE1"), x => x["GUID"].ToString() == b["CHILDGUID"].ToString());
                // The child joins b-1's household H1 with relation 000230 and takes WISFIELD113
                // from the mother's row.
                Assert.Equal(new object[] { "王小红", "H1", "000230", "00031" }, new[] { c["WISFIELD101"], c["HJDPERSONID"], c["WISFIELD1A2"], c["WISFIELD113"] });
                // inflow: no household question, no member dialog
                Form i = Open("wistable3", "1", "a-1");
                Set(i, "WISFIELD301", "李小华");
                Set(i, "WISFIELD311", Ago(10));
                Assert.Equal(new[] { "生养信息新增提示|信息录入成功！" }, Click(i, "BTN_SAVE"));
                DataRow a = Assert.Single(Rows("WISTABLE3"), x => (string)x["PERSONID"] == "a-1");
                // The first inflow birth is numbered 1 and keeps the default 00011 in WISFIELD304.
                Assert.Equal(new object[] { "1", "1", "00011" }, new[] { a["WISFIELD302"], a["FLAG"], a["WISFIELD304"] });
                // outflow for a mother in no household: the question warns of it
                Form n = Open("wistable3", "2", "d-1");
                Set(n, "WISFIELD301", "赵小红");
                Set(n, "WISFIELD311", Ago(5));
                // Index 0 is the question. Cancel declines adding the child, and OK acknowledges
                // the save.
                Assert.Equal("信息提示|该育妇未入户，是否将该子女添加到户成员？\n如添加则该户成员信息也将是未入户信息！建议先对育妇入户后再新增其生养信息！",
                    Click(n, "BTN_SAVE", DialogResult.Cancel, DialogResult.OK)[0]);
            });
        }

        [Fact]
        public void Wistable3RejectsWrongInputAndWarnsOnIdBirthMismatch()
        {
            Ui.Run(() =>
            {
                Seed();
                Form f = Open("wistable3", "1", "a-1");
                string tomorrow = Ago(-1);
                // The valid input leaves the ID, the death fields and the out-of-policy reason
                // empty, so each case sets only what it tests.
                Rejects(f, new[] { "WISFIELD301", "李小华", "WISFIELD304", "00011", "WISFIELD305", "00131", "WISFIELD311", "2015-03-09", "WISFIELD307", "", "WISFIELD317", "", "WISFIELD3A2", "", "WISFIELD3A3", "" }, "WISTABLE3",
                    new[] { "WISFIELD311", "", "必填项不能为空！请重新输入！" },
                    new[] { "WISFIELD307", "450102201503090014", "子女身份证输入错误！请重新输入！" },
                    new[] { "WISFIELD311", tomorrow, "子女出生日期不能大于系统日期！" },
                    new[] { "WISFIELD317", tomorrow, "子女死亡日期不能大于系统日期！" },
                    new[] { "WISFIELD317", "2015-03-08", "WISFIELD3A3", "00171", "子女出生日期不能大于子女死亡日期！" },
                    new[] { "WISFIELD317", "2016-01-01", "子女已死亡，子女死亡原因未填写！" },
                    new[] { "WISFIELD3A3", "00171", "子女已死亡，子女死亡日期未填写！" },
                    new[] { "WISFIELD305", "00132", "子女出生政策属性为政策外，政策外原因不能为空！" },
                    new[] { "WISFIELD3A2", "00181", "子女出生政策属性和政策外原因有逻辑错误！" },
                    new[] { "WISFIELD307", "450102201503090013", "WISFIELD304", "00012", "身份证中性别和性别不匹配！" });
                // A well-formed ID whose birth date differs from WISFIELD311 asks instead of
                // refusing.
                Set(f, "WISFIELD307", "450102201801010026");
                Set(f, "WISFIELD304", "00012");
                Assert.Equal(new[] { "提示|身份证中出生日期和出生日期不匹配！是否继续录入信息？\n点击【确定】继续录入信息，点击【取消】修改身份证或出生日期" },
                    Click(f, "BTN_SAVE", DialogResult.Cancel));
                Assert.Empty(Rows("WISTABLE3"));
                // OK continues past the question, and the second OK acknowledges success.
                Assert.Equal(2, Click(f, "BTN_SAVE", DialogResult.OK, DialogResult.OK).Count);
                Assert.Single(Rows("WISTABLE3"));
                ((Reference_Wistable3_Insert)f).personid = "";
                Assert.Equal(new[] { Invalid + NoWoman }, Click(f, "BTN_SAVE"));
            });
        }

        [Fact]
        public void Wistable3FillsTheChildFromAHouseholdMemberAndTheCertificate()
        {
            Ui.Run(() =>
            {
                Seed(ds =>
                {
                    Row(ds, "WISTABLE58", "GUID,PERSONID,WISFIELD58A1,WISFIELDSTATE", "1", "b-1", "SY2015001", "1");
                    Row(ds, "TBLMOVEHISTORY", "GUID,PERSONID,FLAG,WISFIELD104", "1", "b-1", "G", "440103001001001");
                    Row(ds, "WISTABLE2", "GUID,PERSONID,WISFIELD2A1,WISFIELD201,WISFIELD204", "1", "b-1", "1", "20140101", "20141001");
                });
                Reference_Wistable3_Insert f = (Reference_Wistable3_Insert)Open("wistable3", "2", "b-1");
                // the first tab shows the mother's pregnancies at once
                Assert.Equal(2, Grid(f, "dgwistable2").Rows);
                Ui.Field<TabControl>(f, "tabControl1").SelectedIndex = 5;
                // Tab 5 shows the one seeded move-history row.
                Assert.Equal(2, Grid(f, "dgtblmovehistory").Rows);
                // Choosing the woman herself as the household member is refused, and the refusal
                // is the second dialog.
                Assert.Equal("提示|选择的户成员信息有误，请重新选择！\n【提示：不能选择育龄妇女对象本人】", Click(f, "button2", Pick(null, "b-1"), DialogResult.OK)[1]);
                Assert.Equal("人员检索【户成员表】|", Click(f, "button2", Pick(null, "c-1"))[0]);
                // Picking c-1 copies the child's name, sex, birth date and ID from her person row.
                Assert.Equal(new[] { "王小明", "00011", "2015-03-09", "450102201503090013" },
                    new[] { Get(f, "WISFIELD301"), Get(f, "WISFIELD304"), Get(f, "WISFIELD311"), Get(f, "WISFIELD307") });
                // the member is already a person of the household: adding her again fails; without adding it is saved
                Assert.Equal(new[] { "信息提示|是否把该子女添加到户成员信息？", "生养信息新增提示|信息录入失败！(错误代码：Z002)" }, Click(f, "BTN_SAVE", DialogResult.OK, DialogResult.OK));
                Assert.Empty(Rows("WISTABLE3"));
                Assert.Equal(new[] { "信息提示|是否把该子女添加到户成员信息？", "生养信息新增提示|信息录入成功！" }, Click(f, "BTN_SAVE", DialogResult.Cancel, DialogResult.OK));
                // Declining the question saves the birth without linking a person: CHILDGUID stays
                // empty.
                Assert.Equal("", Assert.Single(Rows("WISTABLE3"))["CHILDGUID"].ToString());
                // The certificate dialog is confirmed through its own button3 handler, and its
                // DialogResult is returned.
                Func<Form, DialogResult> cert = d => { Ui.Call(d, "button3_Click", null, EventArgs.Empty); return d.DialogResult; };
                Click(f, "button3", cert);
                // The seeded certificate number for b-1 fills WISFIELD3A1.
                Assert.Equal("SY2015001", Get(f, "WISFIELD3A1"));
                f.personid = "";
                // Without a woman selected, the certificate button only prompts.
                Assert.Equal(new[] { "提示|请先选择育龄妇女！" }, Click(f, "button3"));
            });
        }

        [Fact]
        public void Wistable4SavesTheContraceptionByFlowTypeAndShowsItsHistory()
        {
            Ui.Run(() =>
            {
                Seed(ds =>
                {
                    Row(ds, "WISTABLE4", "GUID,PERSONID,WISFIELD401,WISFIELD407", "1", "a-1", "20100101", "20150101");
                    Row(ds, "TBLMOVEHISTORY", "GUID,PERSONID,FLAG,WISFIELD104", "1", "a-1", "G", "450102001001001");
                });
                Form f = Open("wistable4", "1", "a-1");
                FlexCell.Grid g = Grid(f, "dgwistable4");
                // Row 0 is the header, so one seeded contraception shows, with its start date as
                // stored.
                Assert.Equal(new[] { "2", "20100101" }, new[] { g.Rows.ToString(), g.Cell(1, 2).Text });
                Ui.Field<TabControl>(f, "tabControl1").SelectedIndex = 5;
                Assert.Equal(2, Grid(f, "dgtblmovehistory").Rows);
                Set(f, "WISFIELD401", Ago(30));
                Assert.Equal(new[] { "避孕信息新增提示|信息录入成功！" }, Click(f, "BTN_SAVE"));
                // The first save left an open contraception, so the second save warns about it.
                Assert.Equal("避孕信息新增提示|信息录入成功！【注意：该对象存在未关闭的避孕信息！】", Click(f, "BTN_SAVE")[0]);
                // another person picked: the tab shown and the contraceptions are hers (none yet)
                Click(f, "button1", Pick("王芳", "b-1"));
                // After the pick, both the move-history tab and the contraception grid hold only
                // their header row, since b-1 has neither.
                Assert.Equal(new[] { "王芳", "1", "1" }, new[] { Get(f, "WISFIELD101"), Grid(f, "dgtblmovehistory").Rows.ToString(), g.Rows.ToString() });
                Form o = Open("wistable4", "2", "b-1");
                Set(o, "WISFIELD401", Ago(30));
                Click(o, "BTN_SAVE");
                DataRow[] rows = Rows("WISTABLE4");
                // Row 0 is the seeded one, rows 1 and 2 are a-1's saves and row 3 is b-1's.
                // WISFIELD404 takes the default 00191, and the outflow row gets FLAG 2 and b-1's
                // unit.
                Assert.Equal(new object[] { "a-1", "1", "00191", Ago(30).Replace("-", ""), "b-1", "2", "450102001001002" },
                    new[] { rows[1]["PERSONID"], rows[1]["FLAG"], rows[1]["WISFIELD404"], rows[1]["WISFIELD401"], rows[3]["PERSONID"], rows[3]["FLAG"], rows[3]["WISFIELDSBDW"] });
                // Alt+S saves again through the key handler, and the warning shows that the row
                // just stored is open.
                Assert.Equal(new[] { "避孕信息新增提示|信息录入成功！【注意：该对象存在未关闭的避孕信息！】" }, Ui.Answer(() => Ui.Call(o, "Reference_Wistable4_Insert_KeyDown", o, new KeyEventArgs(Keys.Alt | Keys.S))));
                Ui.Call(o, "Reference_Wistable4_Insert_KeyDown", o, new KeyEventArgs(Keys.Alt | Keys.C));
                Assert.True(o.IsDisposed);
            });
        }

        [Fact]
        public void TheStartOpensTheChosenWomansFormModallySoASaveEndsIt()
        {
            Ui.Run(() =>
            {
                Seed();
                // a form left open without being modal is closed after a while, so the check fails instead of hanging
                var guard = new Timer { Interval = 15000 };
                // OpenForms is copied first, because closing a form changes the collection while
                // it is being iterated.
                guard.Tick += (s, e) => { guard.Stop(); foreach (Form o in new List<Form>(Application.OpenForms.Cast<Form>())) o.Close(); };
                guard.Start();
                int code = -1;
                // The first answer runs the person search and confirms row 1. The second fills the
                // entry form and posts the save click, returning None so the answerer does not
                // close the form.
                List<string> seen = Ui.Answer(() => code = Program.Main(new[] { "wistable4", "1" }), (Func<Form, DialogResult>)(d =>
                {
                    Ui.Field<ToolStripButton>(d, "BTN_QUERY").PerformClick();
                    Ui.Call(Grid(d, "Grd_DATALIST"), "SelectRow", 1);
                    Ui.Field<Button>(d, "button3").PerformClick();
                    return d.DialogResult;
                }), (Func<Form, DialogResult>)(f =>
                {
                    Set(f, "WISFIELD401", Ago(30));
                    // The click is posted so that it runs inside the form's own modal loop. Saving
                    // then ends that loop and lets Main return.
                    f.BeginInvoke((Action)(() => Ui.Field<Button>(f, "BTN_SAVE").PerformClick()));
                    return DialogResult.None;
                }));
                guard.Stop();
                Assert.Equal(0, code);
                // Index 2 follows the search dialog and the entry form in the list of dialogs
                // seen.
                Assert.Equal("避孕信息新增提示|信息录入成功！", seen[2]);
                Assert.Single(Rows("WISTABLE4"));
            });
        }

        [Fact]
        public void EnterAndTheArrowsMoveBetweenTheFieldsOfEachEntryForm()
        {
            Ui.Run(() =>
            {
                Seed();
                var insert = new Reference_Wistable1_Insert(WIS_PUB_ConsumeClass.Const.AddressCode) { type = "1" };
                insert.Show();
                // Six entry forms are checked: the referencing form and the forms opened for
                // "confirm" and wistable2 to wistable5.
                Form[] forms = { insert, Open("confirm", "2", "b-1"), Open("wistable2", "1", "a-1"), Open("wistable3", "1", "a-1"), Open("wistable4", "1", "a-1"), Open("wistable5", "1", "a-1") };
                // The field that gets focus first in each form, by index.
                string[] start = { "WISFIELD101", "WISFIELD101", "WISFIELD2A1", "WISFIELD301", "WISFIELD401", "WISField5A8" };
                for (int i = 0; i < forms.Length; i++)
                {
                    Form f = forms[i];
                    Ui.Field<Control>(Ui.Field<object>(f, start[i]), "textBox1").Focus();
                    Control first = Focused(f);
                    // ProcessCmdKey must report Return as handled and move focus to another field.
                    Assert.True((bool)Ui.Call(f, "ProcessCmdKey", new Message(), Keys.Return));
                    Control second = Focused(f);
                    Ui.Call(f, "OnKeyDown", new KeyEventArgs(Keys.Down));
                    Control third = Focused(f);
                    Ui.Call(f, "OnKeyDown", new KeyEventArgs(Keys.Up));
                    // Down must move on again and Up must return to the second field. The form's
                    // name identifies a failure.
                    Assert.True(first != second && second != third && third != null && Focused(f) == second, f.Name);
                }
            });
        }

        /// <summary>The innermost active control.</summary>
        static Control Focused(Control c)
        {
            // Pumps messages first so pending focus changes are applied, then follows
            // ActiveControl down through nested containers.
            Application.DoEvents();
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
            return c;
        }

        [Fact]
        public void Wistable4RejectsWrongInput()
        {
            Ui.Run(() =>
            {
                Seed();
                Form f = Open("wistable4", "1", "a-1");
                string tomorrow = Ago(-1);
                // The valid input leaves the end date empty, so each case sets only what it tests.
                Rejects(f, new[] { "WISFIELD401", Ago(30), "WISFIELD404", "00191", "WISFIELD407", "" }, "WISTABLE4",
                    new[] { "WISFIELD404", "", "必填项不能为空！请重新输入！" },
                    new[] { "WISFIELD401", "", "WISFIELD407", "1989-01-01", "避孕结束时间不能小于育妇出生日期！" },
                    new[] { "WISFIELD401", tomorrow, "避孕开始时间不能大于系统时间！" },
                    new[] { "WISFIELD407", tomorrow, "避孕结束时间不能大于系统时间！" },
                    new[] { "WISFIELD401", "1989-01-01", "避孕开始时间不能小于育妇出生日期！" },
                    new[] { "WISFIELD407", Ago(31), "避孕开始时间不能大于避孕结束时间！" });
                ((Reference_Wistable4_Insert)f).personid = "0";
                Assert.Equal(new[] { Invalid + NoWoman }, Click(f, "BTN_SAVE"));
                Click(f, "BTN_CANCEL");
                // BTN_CANCEL closes and disposes the form.
                Assert.True(f.IsDisposed);
            });
        }

        [Fact]
        public void Wistable5SavesTheCheckOfThePickedWomanAndAsksOnASecondOneThisQuarter()
        {
            Ui.Run(() =>
            {
                Seed(ds =>
                {
                    // b-1 has a contraception whose method and a WISTABLE60 number are copied into
                    // the check record.
                    Row(ds, "WISTABLE4", "GUID,PERSONID,WISFIELD401,WISFIELD404", "1", "b-1", "20200101", "00192");
                    Row(ds, "WISTABLE60", "GUID,PERSONID,WISFIELD60B0", "1", "b-1", "HY2020001");
                });
                Form f = Open("wistable5", "1", "a-1");
                Assert.Equal("李梅", Get(f, "WISFIELD101"));
                Ui.Field<TabControl>(f, "tabControl1").SelectedIndex = 2;
                // Tab 2 shows only its header row, because a-1 has no contraception.
                Assert.Equal(1, Grid(f, "dgwistable4").Rows);
                Click(f, "button1", Pick("王芳", "b-1"));
                Assert.Equal("王芳", Get(f, "WISFIELD101"));
                // the tab shown follows the picked woman
                Assert.Equal(2, Grid(f, "dgwistable4").Rows);
                Set(f, "WISFIELD511", Ago(0));
                Set(f, "WISField5A8", "乡镇卫生院");
                Assert.Equal(new[] { "生殖健康信息新增提示|信息录入成功！" }, Click(f, "BTN_SAVE"));
                DataRow r = Assert.Single(Rows("WISTABLE5"));
                // FLAG is 2, matching b-1's flow type in the seed, although the form was opened
                // with flow 1. P_GUID keeps the opening woman, and WISFIELD161 is b-1's spouse.
                Assert.Equal(new object[] { "b-1", "a-1", "00241", Ago(0).Replace("-", ""), "00192", "HY2020001", "李四", "2" },
                    new[] { r["PERSONID"], r["P_GUID"], r["WISFIELD501"], r["WISFIELD511"], r["WISFIELD404"], r["WISFIELD60B0"], r["WISFIELD161"], r["FLAG"] });
                string again = "提示|该对象在【批量处理生殖健康检查信息】模块中已上报了生殖健康信息！是否还继续对该对象进行信息上报？";
                // A second check in the same period asks first, and Cancel stores nothing.
                Assert.Equal(new[] { again }, Click(f, "BTN_SAVE", DialogResult.Cancel));
                Assert.Equal(new[] { again, "生殖健康信息新增提示|信息录入成功！" }, Click(f, "BTN_SAVE", DialogResult.OK, DialogResult.OK));
                Assert.Equal(2, Rows("WISTABLE5").Length);
            });
        }

        [Fact]
        public void Wistable5RejectsWrongInput()
        {
            Ui.Run(() =>
            {
                Seed();
                Form f = Open("wistable5", "2", "b-1");
                // The valid input fills all three results, a date one day back and the check unit.
                Rejects(f, new[] { "WISFIELD501", "00241", "WISFIELD504", "00251", "WISFIELD507", "00261", "WISFIELD511", Ago(1), "WISField5A8", "乡镇卫生院" }, "WISTABLE5",
                    new[] { "WISFIELD501", "", "WISFIELD504", "", "WISFIELD507", "", "三个检查结果必须选择一项！请重新输入！" },
                    new[] { "WISFIELD511", "", "检查日期不能为空！" },
                    new[] { "WISFIELD511", Ago(-1), "检查日期不能大于系统日期！" },
                    new[] { "WISFIELD511", "1988-01-01", "检查日期不能小于育妇出生日期！" },
                    new[] { "WISField5A8", "", "孕情检查结果不为空，检查单位不应为空！" });
                ((Reference_Wistable5_Insert)f)._personid = "";
                Assert.Equal(new[] { Invalid + NoWoman }, Click(f, "BTN_SAVE"));
            });
        }
    }
}
