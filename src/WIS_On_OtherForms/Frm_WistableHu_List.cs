/*
 * Lists the households fetched for the unit address code and user id held in Const, and lets the
 * user pick one. OnLoad builds a header row, asks the WISTABLEHU service for gzip-compressed
 * DataSet XML, decompresses and parses it, and fills one grid row per record. The OK handler then
 * copies the chosen row's household number into hjdpersonid and closes the form with
 * DialogResult.OK. Callers should read hjdpersonid only after an OK result, because Cancel leaves
 * it "".
 */
using System;
using System.Data;
using System.Windows.Forms;
using WIS_ON_Forms;
using WIS_ON_Webservers.WISTABLEHU_WS1;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;

namespace WIS_On_OtherForms
{
    /// <summary>选择户：列出本单位的户，确定后 hjdpersonid 为所选户的编号。</summary>
    public class Frm_WistableHu_List : Form
    {
        private FlexCell.Grid grid1;
        private Button btnOK;
        private Button btnCancel;
        private WISTABLEHU_WSSoapClient wishu = new WISTABLEHU_WSSoapClient();

        /// <summary>所选户的编号。</summary>
        public string hjdpersonid = "";

        public Frm_WistableHu_List()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid1 = new FlexCell.Grid();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // grid1
            //
            this.grid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid1.Location = new System.Drawing.Point(12, 12);
            this.grid1.Name = "grid1";
            this.grid1.SelectionMode = FlexCell.SelectionModeEnum.ByRow;
            this.grid1.Size = new System.Drawing.Size(600, 320);
            //
            // btnOK
            //
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(456, 342);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定(O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(537, 342);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消(C)";
            //
            // Frm_WistableHu_List
            //
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(624, 377);
            this.Controls.Add(this.grid1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "Frm_WistableHu_List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择户";
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            string[] head = { "户编号", "户主姓名", "户地址", "户籍地", "上报日期" };
            int[] width = { 130, 80, 130, 170, 80 };
            // Column 0 is hidden, so visible data starts at column 1, and five headers need six
            // columns.
            grid1.Cols = head.Length + 1;
            grid1.Rows = 1;
            grid1.Column(0).Visible = false;
            for (int c = 0; c < head.Length; c++)
            {
                grid1.Cell(0, c + 1).Text = head[c];
                grid1.Column(c + 1).Width = width[c];
            }
            DataSet ds;
            try
            {
                // The service bytes are gzip data, so they are decompressed first and then read as
                // schema-bearing XML. On any failure the error is shown and loading stops with the
                // grid holding only its header row.
                ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(wishu.queryByAddress(Const.AddressCode, Const.userID)));
            }
            catch (Exception ex)
            {
                SubRecordForm.showError(ex);
                return;
            }
            DataTable t = ds.Tables[0];
            // Row 0 is the header, so record i goes to grid row i + 1.
            grid1.Rows = t.Rows.Count + 1;
            for (int i = 0; i < t.Rows.Count; i++)
            {
                grid1.Cell(i + 1, 1).Text = Tl.fld2str(t.Rows[i]["HJDPERSONID"]);
                grid1.Cell(i + 1, 2).Text = Tl.fld2str(t.Rows[i]["WISFIELD101"]);
                grid1.Cell(i + 1, 3).Text = Tl.fld2str(t.Rows[i]["HUADDRESS"]);
                grid1.Cell(i + 1, 4).Text = FrmAllInfo.Show(t.Rows[i], "WISFIELD106", "a");
                grid1.Cell(i + 1, 5).Text = FrmAllInfo.Show(t.Rows[i], "WISFIELDSBSJ", "d");
            }
            grid1.Locked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // FirstRow 0 is the header row, so a value below 1 means no data row is selected.
            if (grid1.Selection.FirstRow <= 0)
            {
                MessageBox.Show("请选择一条信息进行操作！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // Column 1 holds HJDPERSONID, filled in OnLoad.
            hjdpersonid = grid1.Cell(grid1.Selection.FirstRow, 1).Text;
            DialogResult = DialogResult.OK;
        }
    }
}
