/*
 * Searches people for a calling form and hands back the chosen one. doQuery reads the name and ID
 * boxes, maps the mode to sex and household filters, calls queryForPick on the WISTABLE1 service,
 * drops rows outside ages 15-49 for the women modes, and fills the grid. button3_Click, also bound
 * to double-click, copies the selected row into the public result fields and closes with OK. huid
 * and wistable3personid must be set before the form loads, because Load may run the first query at
 * once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable1_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_ConsumeClass.util;

namespace WIS_PUB_Forms.Public
{
    /// <summary>
    /// 人员检索：按姓名或公民身份号码查找人员，按性别和数据类型限定。确定后 sGuid、dsPerson（所选人员一行）、
    /// type（流动状态）和 color 返回给调用窗体。
    /// </summary>
    public partial class Frm_RengYuanJS : Form
    {
        /// <summary>数据类型。Reference_Wistable4_Insert 传入的 (enumDataType)5 按育龄妇女查询。</summary>
        public enum enumDataType { wistable1, 户成员表, 生殖健康检查, 育龄妇女, 配偶搜索 }
        public enum enumSex { all, 女, 男 }

        public string sGuid = "";
        public DataSet dsPerson;
        public string type = "";
        public string color = "";
        /// <summary>配偶搜索：限定在该户内（为空时不限）。</summary>
        public string huid = "";
        /// <summary>户成员表：该人员所在户的成员。</summary>
        public string wistable3personid = "";

        /// <summary>
        /// dt holds the last query result in grid order, grid row i showing dt row i-1;
        /// PickParts.Selected depends on that.
        /// </summary>
        private enumSex _sex;
        private enumDataType _dataType;
        private DataTable dt;
        private WISTABLE1_WSSoapClient wis1 = new WISTABLE1_WSSoapClient();

        public Frm_RengYuanJS(enumSex sex, enumDataType dataType)
        {
            InitializeComponent();
            _sex = sex;
            _dataType = dataType;
        }

        private void Frm_RengYuanJS_Load(object sender, EventArgs e)
        {
            PickParts.SetColumns(Grd_DATALIST, new int[] { 40, 40, 70, 40, 80, 150, 160, 160, 80 },
                new string[] { "", "GUID", "姓名", "性别", "出生日期", "公民身份号码", "服务管理单位", "现居管理单位", "流动状态" });
            Grd_DATALIST.Column(1).Visible = false;
            if (_dataType != enumDataType.wistable1)
            {
                // 5 has no named member, so its ToString would be "5"; the title spells out the
                // mode instead.
                this.Text = "人员检索【" + ((int)_dataType == 5 ? "育龄妇女" : _dataType.ToString()) + "】";
            }
            // 户成员表和限定户的配偶搜索打开时即列出户内人员。
            if (_dataType == enumDataType.户成员表 || (_dataType == enumDataType.配偶搜索 && !string.IsNullOrEmpty(huid)))
            {
                doQuery();
            }
        }

        private void BTN_QUERY_Click(object sender, EventArgs e)
        {
            doQuery();
        }

        private void doQuery()
        {
            string name = WISFIELD101.getMyValue().Trim();
            string id = WISFIELD111.getMyValue().Trim();
            // An empty ID skips the check; a non-empty one must pass Tl.CheckIDCard before any
            // service call.
            if (id != "" && !Tl.CheckIDCard(id))
            {
                MessageBox.Show("身份证号码输入错误。");
                return;
            }
            string sex = _sex == enumSex.女 ? "00012" : _sex == enumSex.男 ? "00011" : "";
            string hu = "";
            try
            {
                if (_dataType == enumDataType.户成员表)
                {
                    // Household-member mode ignores the sex filter and first resolves the person's
                    // household id from HJDPERSONID of the first returned row; no row or an empty
                    // value ends the search.
                    sex = "";
                    // Const.AddressCode must have at least nine characters; otherwise Substring
                    // throws and the catch below reports it.
                    DataSet m = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryByInfoID(wistable3personid, Const.AddressCode.Substring(0, 9), Const.userID)));
                    if (m.Tables[0].Rows.Count > 0)
                    {
                        hu = Tl.fld2str(m.Tables[0].Rows[0]["HJDPERSONID"]);
                    }
                    if (hu == "")
                    {
                        MessageBox.Show("没有查到符合条件的人员信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (_dataType == enumDataType.配偶搜索)
                {
                    hu = huid ?? "";
                }
                dt = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wis1.queryForPick(name, id, sex, hu, Const.AddressCode.Substring(0, 9), Const.userID))).Tables[0];
            }
            catch (Exception ex)
            {
                string s = Exception_Class.MyException(ex);
                MessageBox.Show(s != "" ? s : "操作中出现错误！请联系系统管理员！", "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 育龄妇女（含 5）：只留 15～49 周岁。
            if (_dataType == enumDataType.育龄妇女 || (int)_dataType == 5)
            {
                // Runs backwards so RemoveAt does not shift rows not yet visited; this must happen
                // before Fill so grid rows stay aligned with dt.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    int age = Age(Tl.fld2str(dt.Rows[i]["WISFIELD112"]));
                    // An unreadable birth date gives -1, so that row is removed too.
                    if (age < 15 || age > 49) dt.Rows.RemoveAt(i);
                }
            }

            PickParts.Fill(Grd_DATALIST, dt, r => new string[] {
                Tl.fld2str(r["GUID"]),
                Tl.fld2str(r["WISFIELD101"]),
                SubsManager.getSystemParamValue(Tl.fld2str(r["WISFIELD1A1"])),
                Tl.ld2sd(Tl.fld2str(r["WISFIELD112"])),
                Tl.fld2str(r["WISFIELD111"]),
                SubsManager.getAddressName(Tl.fld2str(r["WISFIELD106"])),
                SubsManager.getAddressName(Tl.fld2str(r["WISFIELD104"])),
                FlowOf(r) }, "没有查到符合条件的人员信息！");
        }

        private static string FlowOf(DataRow r)
        {
            return BaseBusiness.FlowState(Tl.fld2str(r["MANAGERTYPE"]), Tl.fld2str(r["WISFIELD104"]), Tl.fld2str(r["WISFIELD106"]), Tl.fld2str(r["WISFIELDSBDW"]));
        }

        /// <summary>周岁；出生日期无效时为 -1。</summary>
        private static int Age(string birth)
        {
            DateTime b;
            if (!DateTime.TryParseExact(birth.Replace("-", ""), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out b)) return -1;
            int age = DateTime.Today.Year - b.Year;
            // Subtracts years, then one more if this year's birthday is still ahead: someone
            // checked the day before their 25th birthday gets 25 - 1 = 24.
            return b.AddYears(age) > DateTime.Today ? age - 1 : age;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            DataRow r = PickParts.Selected(Grd_DATALIST, dt);
            if (r == null) return;
            sGuid = Tl.fld2str(r["GUID"]);
            // Clone copies only the columns, and ImportRow copies the row's values, so dsPerson
            // holds a one-row table separate from dt.
            DataTable t = dt.Clone();
            t.ImportRow(r);
            dsPerson = new DataSet();
            dsPerson.Tables.Add(t);
            // The same FlowOf result feeds the grid column and type, so both show the same state.
            type = FlowOf(r);
            color = BaseBusiness.getcolor(type, "").Name;
            this.DialogResult = DialogResult.OK;
        }

        private System.Windows.Forms.Panel PAL_QUERYSET;
        private WT_Win_Control.LblText WISFIELD101;
        private WT_Win_Control.LblText WISFIELD111;
        private System.Windows.Forms.Button BTN_QUERY;
        private FlexCell.Grid Grd_DATALIST;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;

        private void InitializeComponent()
        {
            this.PAL_QUERYSET = new System.Windows.Forms.Panel();
            this.WISFIELD101 = new WT_Win_Control.LblText();
            this.WISFIELD111 = new WT_Win_Control.LblText();
            this.BTN_QUERY = new System.Windows.Forms.Button();
            this.Grd_DATALIST = new FlexCell.Grid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.PAL_QUERYSET.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PAL_QUERYSET
            // 
            this.PAL_QUERYSET.BackColor = System.Drawing.Color.White;
            this.PAL_QUERYSET.Controls.Add(this.WISFIELD101);
            this.PAL_QUERYSET.Controls.Add(this.WISFIELD111);
            this.PAL_QUERYSET.Controls.Add(this.BTN_QUERY);
            this.PAL_QUERYSET.Dock = System.Windows.Forms.DockStyle.Top;
            this.PAL_QUERYSET.Name = "PAL_QUERYSET";
            this.PAL_QUERYSET.Size = new System.Drawing.Size(780, 40);
            this.PAL_QUERYSET.TabIndex = 0;
            // 
            // WISFIELD101
            // 
            this.WISFIELD101.Location = new System.Drawing.Point(6, 10);
            this.WISFIELD101.mylabelenabled = true;
            this.WISFIELD101.myLabelMaxLen = 30;
            this.WISFIELD101.myLabelText = "姓名：";
            this.WISFIELD101.myLabelWidth = 60;
            this.WISFIELD101.Name = "WISFIELD101";
            this.WISFIELD101.Size = new System.Drawing.Size(200, 21);
            this.WISFIELD101.TabIndex = 0;
            // 
            // WISFIELD111
            // 
            this.WISFIELD111.Location = new System.Drawing.Point(220, 10);
            this.WISFIELD111.mylabelenabled = true;
            this.WISFIELD111.myLabelMaxLen = 18;
            this.WISFIELD111.myLabelText = "公民身份号码：";
            this.WISFIELD111.myLabelWidth = 100;
            this.WISFIELD111.Name = "WISFIELD111";
            this.WISFIELD111.Size = new System.Drawing.Size(270, 21);
            this.WISFIELD111.TabIndex = 1;
            // 
            // BTN_QUERY
            // 
            this.BTN_QUERY.Location = new System.Drawing.Point(505, 9);
            this.BTN_QUERY.Name = "BTN_QUERY";
            this.BTN_QUERY.Size = new System.Drawing.Size(75, 23);
            this.BTN_QUERY.TabIndex = 2;
            this.BTN_QUERY.Text = "查询";
            this.BTN_QUERY.UseVisualStyleBackColor = true;
            this.BTN_QUERY.Click += new System.EventHandler(this.BTN_QUERY_Click);
            // 
            // Grd_DATALIST
            // 
            PickParts.InitGrid(this.Grd_DATALIST, "Grd_DATALIST", 1, new System.EventHandler(this.button3_Click));
            // 
            // panel1, button3（确定）, button2（取消）
            // 
            PickParts.InitButtons(this.panel1, this.button3, this.button2, 780, 590, new System.EventHandler(this.button3_Click));
            this.panel1.TabIndex = 2;
            // 
            // Frm_RengYuanJS
            // 
            this.AcceptButton = this.BTN_QUERY;
            this.ClientSize = new System.Drawing.Size(780, 460);
            this.Controls.Add(this.Grd_DATALIST);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PAL_QUERYSET);
            this.MinimizeBox = false;
            this.Name = "Frm_RengYuanJS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人员检索";
            this.Load += new System.EventHandler(this.Frm_RengYuanJS_Load);
            this.PAL_QUERYSET.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
