/*
 * Builds a tree from the LOCALADDR rows of SubsManager's application table. It then preselects the
 * node for the logged-in unit's address code, or its nearest ancestor. On OK or a double-click it
 * returns the chosen code, with the name from SubsManager.getAddressName. Set hjdtype before the
 * form is shown, because Load reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WIS_PUB_ConsumeClass;

namespace WIS_PUB_Forms.Public
{
    /// <summary>
    /// 选择地址：行政区划树（SubsManager 的 LOCALADDR 表，15 位代码，2/2/2/3/3/3 位分级）。hjdtype 为 "hjd" 时可选到组级，
    /// 否则到村级。确定后 addrID 为 15 位代码，addrName 为完整名称。
    /// </summary>
    public partial class frm_Address : Form
    {
        public string hjdtype = "";
        public string addrID = "";
        public string addrName = "";

        public frm_Address()
        {
            InitializeComponent();
        }

        private void frm_Address_Load(object sender, EventArgs e)
        {
            // 区划表 LOCALADDR：addresscode、parentid、unitlevel、unitname。非 hjd 方式不列组级（unitlevel 6）。
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            tvAddress.BeginUpdate();
            foreach (DataRow r in SubsManager.Application_Table.Tables["LOCALADDR"].Rows)
            {
                if (hjdtype != "hjd" && r["unitlevel"].ToString() == "6") continue;
                TreeNode n = new TreeNode(r["unitname"].ToString());
                n.Tag = r["addresscode"].ToString();
                // A row is attached only if its parentid was seen earlier in the table; otherwise
                // it becomes a root. In non-hjd mode, skipped level-6 rows never become parents. A
                // duplicate addresscode replaces the dictionary entry, so later children go under
                // the newer node.
                nodes[(string)n.Tag] = n;
                TreeNode parent;
                if (nodes.TryGetValue(r["parentid"].ToString(), out parent))
                {
                    parent.Nodes.Add(n);
                }
                else
                {
                    tvAddress.Nodes.Add(n);
                }
            }
            tvAddress.EndUpdate();
            // 先选中登录单位（或其上级）。
            TreeNode own = null;
            string unit = (Const.AddressCode ?? "").Trim().PadRight(15, '0');
            // Tries ever shorter prefixes padded back with zeros. Unit 330102005 (key
            // 330102005000000) that is absent: lengths 15 to 9 give the same key, and length 8
            // gives 330102000000000.
            for (int len = 15; own == null && len > 0; len--)
            {
                nodes.TryGetValue(unit.Substring(0, len).PadRight(15, '0'), out own);
            }
            // No prefix matched, or the code was empty: fall back to the first root.
            if (own == null && tvAddress.Nodes.Count > 0) own = tvAddress.Nodes[0];
            if (own != null)
            {
                own.Expand();
                tvAddress.SelectedNode = own;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (tvAddress.SelectedNode == null)
            {
                PickParts.NotChosen();
                return;
            }
            addrID = (string)tvAddress.SelectedNode.Tag;
            addrName = SubsManager.getAddressName(addrID);
            this.DialogResult = DialogResult.OK;
        }

        private System.Windows.Forms.TreeView tvAddress;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;

        private void InitializeComponent()
        {
            this.tvAddress = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvAddress
            // 
            this.tvAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAddress.HideSelection = false;
            this.tvAddress.Name = "tvAddress";
            this.tvAddress.TabIndex = 0;
            this.tvAddress.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvAddress_NodeMouseDoubleClick);
            // 
            // panel1, button3（确定）, button2（取消）
            // 
            PickParts.InitButtons(this.panel1, this.button3, this.button2, 340, 160, new System.EventHandler(this.button3_Click));
            this.panel1.TabIndex = 1;
            // 
            // frm_Address
            // 
            this.ClientSize = new System.Drawing.Size(340, 460);
            this.Controls.Add(this.tvAddress);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Address";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择地址";
            this.Load += new System.EventHandler(this.frm_Address_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void tvAddress_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            tvAddress.SelectedNode = e.Node;
            // Selects the clicked node first, because button3_Click reads SelectedNode.
            button3_Click(sender, e);
        }
    }
}
