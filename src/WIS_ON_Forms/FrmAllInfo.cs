/*
 * Shows one person's main fields read-only: the constructor fetches the row through GetPerson,
 * then FillPerson lays out PersonItems two per grid row and formats each value with Show according
 * to its kind letter. GetPerson, Show, Date and FillPerson are internal static so the outflow
 * registration form reuses them for its own grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable1_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;

namespace WIS_ON_Forms
{
    /// <summary>人员信息：显示给定 GUID 的人员的主要信息(只读)。</summary>
    public class FrmAllInfo : Form
    {
        private FlexCell.Grid grid1;
        private Button btnClose;

        /// <summary>人员主要信息：名称|字段|类型(t 文本, d 日期, c 代码, a 单位)。</summary>
        internal static readonly string[] PersonItems = {
            "姓名|WISFIELD101|t", "性别|WISFIELD1A1|c", "出生日期|WISFIELD112|d", "证件类别|WISFIELD1F3|c",
            "证件号码|WISFIELD111|t", "民族|WISFIELD113|c", "文化程度|WISFIELD114|c", "户口性质|WISFIELD115|c",
            "婚姻状况|WISFIELD116|c", "初婚日期|WISFIELD131|d", "职业|WISFIELD118|c", "与户主关系|WISFIELD1A2|c",
            "人户状况|WISFIELD1A6|c", "户口所在地|WISFIELD105|t", "服务管理单位|WISFIELD106|a", "现居详细地址|WISFIELD103|t",
            "现居管理单位|WISFIELD104|a", "工作单位|WISFIELD1A3|t", "电话号码|WISFIELD1A0|t", "配偶姓名|WISFIELD161|t",
            "配偶证件号码|WISFIELD171|t", "配偶出生日期|WISFIELD172|d", "上报日期|WISFIELDSBSJ|d", "上报单位|WISFIELDSBDW|a" };

        public FrmAllInfo(string id)
        {
            InitializeComponent();
            try
            {
                // If the query throws, the error is shown and FillPerson is skipped, so the grid
                // keeps its default layout.
                FillPerson(grid1, GetPerson(id));
            }
            catch (Exception ex)
            {
                SubRecordForm.showError(ex);
            }
        }

        private void InitializeComponent()
        {
            this.grid1 = new FlexCell.Grid();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // grid1
            //
            this.grid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid1.Location = new System.Drawing.Point(12, 12);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(660, 330);
            //
            // btnClose
            //
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(597, 352);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭(C)";
            //
            // FrmAllInfo
            //
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(684, 387);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmAllInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人员信息";
            this.ResumeLayout(false);
        }

        /// <summary>人员表中该 GUID 的行，没有时为 null。</summary>
        internal static DataRow GetPerson(string guid)
        {
            // A null GUID is sent as an empty string; the session AddressCode and userID go with
            // the query.
            return SubRecordForm.firstRow(new WISTABLE1_WSSoapClient().queryByInfoID(guid ?? "", Const.AddressCode, Const.userID));
        }

        /// <summary>字段按类型显示：代码显示名称，单位显示单位名称，日期显示为日期。</summary>
        internal static string Show(DataRow r, string col, string kind)
        {
            // A column absent from the row gives an empty string instead of an indexer exception,
            // and an empty value skips the code and unit lookups.
            string v = r.Table.Columns.Contains(col) ? Tl.fld2str(r[col]).Trim() : "";
            if (v == "") return "";
            if (kind == "c") return SubsManager.getSystemParamValue(v);
            if (kind == "a") return SubsManager.getAddressName(v);
            return kind == "d" ? Date(v) : v;
        }

        /// <summary>日期显示为 yyyy-MM-dd(不是日期时原样)。</summary>
        internal static string Date(string v)
        {
            string d = Tl.ld2sd(v);
            // Only an 8-character result that passes the integer check is reformatted, yyyyMMdd to
            // yyyy-MM-dd; anything else is returned as given.
            return d.Length == 8 && Tl.IsInt(d) ? d.Substring(0, 4) + "-" + d.Substring(4, 2) + "-" + d.Substring(6) : v;
        }

        /// <summary>在表格中每行显示两项人员信息(名称、内容)；p 为 null 时只有表头。</summary>
        internal static void FillPerson(FlexCell.Grid g, DataRow p)
        {
            g.Cols = 5;
            // With 24 items this is (24 + 1) / 2 + 1 = 13 rows, a header and 12 item rows; adding
            // 1 before halving would keep a last unpaired item.
            g.Rows = p == null ? 1 : (PersonItems.Length + 1) / 2 + 1;
            g.Column(0).Visible = false;
            for (int c = 1; c <= 4; c++)
            {
                g.Cell(0, c).Text = c % 2 == 1 ? "项目" : "内容";
                g.Column(c).Width = c % 2 == 1 ? 100 : 220;
            }
            for (int i = 0; p != null && i < PersonItems.Length; i++)
            {
                string[] s = PersonItems[i].Split('|');
                // Item i goes to row i / 2 + 1, in columns 1-2 when i is even and 3-4 when odd;
                // for example i = 5 lands in row 3, columns 3 and 4.
                g.Cell(i / 2 + 1, i % 2 * 2 + 1).Text = s[0];
                g.Cell(i / 2 + 1, i % 2 * 2 + 2).Text = Show(p, s[1], s[2]);
            }
            g.Locked = true;
        }
    }
}
