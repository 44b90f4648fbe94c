/*
 * Builds a read-only card for one person. The constructor looks her up by guid, fills the upper
 * grid with her main fields, and fills the lower grid with her records from five child-table
 * services. Problems never throw out of the constructor: they set Flag to "1", and an exception is
 * also shown. A caller should therefore test Flag before showing the form. strTableName is read
 * only in OnLoad, so it must be set after construction and before showing, and it changes only the
 * title.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WIS_ON_Forms;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;

namespace WIS_On_OtherForms
{
    /// <summary>档卡：人员的主要信息和她的妊娠、生养、避孕、生殖健康、社会抚养费记录。人员不存在时 Flag 为 "1"。</summary>
    public class WomanCard : Form
    {
        private FlexCell.Grid grid1;
        private FlexCell.Grid grid2;
        private Button btnClose;

        /// <summary>"" 时可以显示。</summary>
        public string Flag = "";
        /// <summary>人员所在的表(wistable1 或 wistable1_other)。</summary>
        public string strTableName = "wistable1";

        public WomanCard(string guid)
        {
            InitializeComponent();
            try
            {
                DataRow p = FrmAllInfo.GetPerson(guid);
                if (p == null)
                {
                    // When the person is missing, the grids stay empty and no record service is
                    // called.
                    Flag = "1";
                    return;
                }
                FrmAllInfo.FillPerson(grid1, p);
                FillRecords(guid);
            }
            catch (Exception ex)
            {
                Flag = "1";
                SubRecordForm.showError(ex);
            }
        }

        private void InitializeComponent()
        {
            this.grid1 = new FlexCell.Grid();
            this.grid2 = new FlexCell.Grid();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // grid1
            //
            this.grid1.Location = new System.Drawing.Point(12, 12);
            this.grid1.Name = "grid1";
            this.grid1.Size = new System.Drawing.Size(660, 300);
            //
            // grid2
            //
            this.grid2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid2.Location = new System.Drawing.Point(12, 320);
            this.grid2.Name = "grid2";
            this.grid2.Size = new System.Drawing.Size(660, 200);
            //
            // btnClose
            //
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(597, 530);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "关闭(C)";
            //
            // WomanCard
            //
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(684, 565);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.grid2);
            this.Controls.Add(this.btnClose);
            this.Name = "WomanCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "育龄妇女档卡";
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Only a non-default table name is added to the title.
            if (strTableName != "wistable1") this.Text = "育龄妇女档卡(" + strTableName + ")";
        }

        /// <summary>每类记录：类别、日期字段、显示项(名称|字段|类型)。</summary>
        private static readonly string[][] RecordItems = {
            new[] { "妊娠", "WISFIELD201", "胎次|WISFIELD2A1|t", "怀孕政策属性|WISFIELD202|c", "妊娠结果|WISFIELD207|c", "妊娠终止日期|WISFIELD204|d" },
            new[] { "生养", "WISFIELD311", "子女姓名|WISFIELD301|t", "孩次|WISFIELD302|t", "性别|WISFIELD304|c", "出生政策属性|WISFIELD305|c" },
            new[] { "避孕", "WISFIELD401", "避孕状况|WISFIELD404|c", "避孕效果|WISFIELD4A4|c", "避孕结束时间|WISFIELD407|d" },
            new[] { "生殖健康", "WISFIELD511", "孕情检查结果|WISFIELD501|c", "环情检查结果|WISFIELD504|c", "生殖健康检查结果|WISFIELD507|c" },
            new[] { "社会抚养费", "WISFIELD55A2", "征收原因|WISFIELD55A1|c", "应征收金额|WISFIELD55A3|t", "已征收金额|WISFIELD55A4|t" } };

        /// <summary>
        /// Entry k of RecordItems must describe the service at data[k]. The order of the two arrays
        /// is what ties each record set to its label, its date field and its display items.
        /// </summary>
        private void FillRecords(string guid)
        {
            string a = Const.AddressCode, u = Const.userID;
            // All five queries run before the grid is built, and an exception from any one of them
            // ends filling and reaches the constructor's catch.
            byte[][] data = {
                new WIS_ON_Webservers.Wistable2_WS.WISTABLE2_WSSoapClient().querybypersonid(guid, a, u),
                new WIS_ON_Webservers.Wistable3_WS.WISTABLE3_WSSoapClient().querybypersonid(guid, a, u),
                new WIS_ON_Webservers.Wistable4_WS.WISTABLE4_WSSoapClient().querybypersonid(guid, a, u),
                new WIS_ON_Webservers.Wistable5_WS.WISTABLE5_WSSoapClient().querybypersonid(guid, a, u),
                new WIS_ON_Webservers.Wistable55_WS.WISTABLE55_WSSoapClient().querybypersonid(guid, a, u) };
            grid2.Cols = 4;
            grid2.Rows = 1;
            grid2.Column(0).Visible = false;
            grid2.Cell(0, 1).Text = "类别";
            grid2.Cell(0, 2).Text = "日期";
            grid2.Cell(0, 3).Text = "内容";
            grid2.Column(1).Width = 80;
            grid2.Column(2).Width = 90;
            grid2.Column(3).Width = 450;
            for (int k = 0; k < data.Length; k++)
            {
                DataSet ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(data[k]));
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    string text = "";
                    // Items start at index 2 because index 0 is the category label and index 1 is
                    // the date field. Each item splits into a label, a field name and a type
                    // letter, which are passed to FrmAllInfo.Show.
                    for (int i = 2; i < RecordItems[k].Length; i++)
                    {
                        string[] s = RecordItems[k][i].Split('|');
                        string v = FrmAllInfo.Show(r, s[1], s[2]);
                        // Items with an empty value are left out, so a record with no values gets
                        // an empty content cell.
                        if (v != "") text += s[0] + "：" + v + "；";
                    }
                    // The post-increment returns the old count as the new row's index: with Rows
                    // at 1, row is 1 and Rows becomes 2.
                    int row = grid2.Rows++;
                    grid2.Cell(row, 1).Text = RecordItems[k][0];
                    grid2.Cell(row, 2).Text = FrmAllInfo.Show(r, RecordItems[k][1], "d");
                    grid2.Cell(row, 3).Text = text;
                }
            }
            grid2.Locked = true;
        }
    }
}
