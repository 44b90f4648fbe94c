/*
 * Shared dialog for the sub-record forms. Subclasses add field controls named after their columns,
 * list them in fields and supply the service calls. On load, a non-empty infoID fetches the record
 * and fills every listed control; if person is still empty it is taken from the record, and the
 * woman's header is then shown. Save checks person and validateData, builds the field text and
 * calls insertRecord or updateRecord. It maps the returned string to a message; on success it
 * calls saved and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WIS_ON_Webservers.Wistable1_WS;
using WIS_PUB_Class;
using WIS_PUB_ConsumeClass;
using WIS_PUB_Forms.Public;
using WT_Win_Control;

namespace WIS_ON_Forms
{
    /// <summary>
    /// 子表(妊娠、生养、避孕、生殖健康、社会抚养费)新增/编辑窗体的共用部分：育妇、提取、保存、取消。
    /// 各子表窗体在自己的 InitializeComponent 中放置字段控件(控件名即字段名)，
    /// 并通过对应的服务实现新增、修改和按ID查询。infoID 为空时新增，否则修改该条记录。
    /// </summary>
    public class SubRecordForm : Form
    {
        protected LblText WISFIELD101;
        protected LblText WISFIELD112;
        protected Button button1;
        protected Button BTN_SAVE;
        protected Button BTN_CANCEL;

        /// <summary>本表的字段控件，控件名即字段名。</summary>
        protected Control[] fields = new Control[0];
        /// <summary>育妇的 GUID。</summary>
        protected string person = "";
        /// <summary>编辑的记录 ID；为空时新增。</summary>
        protected string infoID = "";
        /// <summary>上报单位；为空时用登录单位。</summary>
        protected string sbdw = "";
        /// <summary>提示框标题的前半，如"妊娠信息"。</summary>
        protected string title = "";
        /// <summary>
        /// Person-table client, used only to show the woman's name and birth date.
        /// </summary>
        protected WISTABLE1_WSSoapClient wis1 = new WISTABLE1_WSSoapClient();

        public SubRecordForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.WISFIELD101 = new WT_Win_Control.LblText();
            this.WISFIELD112 = new WT_Win_Control.LblText();
            this.button1 = new System.Windows.Forms.Button();
            this.BTN_SAVE = new System.Windows.Forms.Button();
            this.BTN_CANCEL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // WISFIELD101
            //
            this.WISFIELD101.Location = new System.Drawing.Point(12, 12);
            this.WISFIELD101.myLabelText = "*育妇姓名：";
            this.WISFIELD101.myLabelWidth = 110;
            this.WISFIELD101.mytextreadonly = true;
            this.WISFIELD101.Name = "WISFIELD101";
            this.WISFIELD101.Size = new System.Drawing.Size(240, 21);
            //
            // WISFIELD112
            //
            this.WISFIELD112.Location = new System.Drawing.Point(260, 12);
            this.WISFIELD112.myLabelText = "*出生日期：";
            this.WISFIELD112.myLabelWidth = 90;
            this.WISFIELD112.mytextreadonly = true;
            this.WISFIELD112.Name = "WISFIELD112";
            this.WISFIELD112.Size = new System.Drawing.Size(220, 21);
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(500, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "提取";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // BTN_SAVE
            //
            this.BTN_SAVE.Location = new System.Drawing.Point(420, 200);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.Size = new System.Drawing.Size(75, 23);
            this.BTN_SAVE.Text = "保存(S)";
            this.BTN_SAVE.Click += new System.EventHandler(this.BTN_SAVE_Click);
            //
            // BTN_CANCEL
            //
            this.BTN_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BTN_CANCEL.Location = new System.Drawing.Point(505, 200);
            this.BTN_CANCEL.Name = "BTN_CANCEL";
            this.BTN_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.BTN_CANCEL.Text = "取消(C)";
            //
            // SubRecordForm
            //
            this.CancelButton = this.BTN_CANCEL;
            this.ClientSize = new System.Drawing.Size(600, 235);
            this.Controls.Add(this.WISFIELD101);
            this.Controls.Add(this.WISFIELD112);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.BTN_SAVE);
            this.Controls.Add(this.BTN_CANCEL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubRecordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        // 各子表实现：新增(字段串为"字段名§值$..."，与业务消息的字段串同格式)、修改、按ID查询、必填校验。
        protected virtual string insertRecord(string fieldText) { return "0"; }
        protected virtual string updateRecord(string fieldText) { return "0"; }
        protected virtual byte[] queryRecord() { return null; }
        protected virtual string validateData() { return ""; }
        /// <summary>保存成功后调用(新增窗体在此置 showDate = "OK")。</summary>
        protected virtual void saved() { }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Subclasses change ClientSize after this layout, so the buttons are moved to 35
            // pixels above the bottom here; with a height of 270 they land at 235.
            BTN_SAVE.Top = BTN_CANCEL.Top = ClientSize.Height - 35;
            // An existing record keeps its woman, so the search button is locked when editing.
            if (infoID != "") button1.Enabled = false;
            try
            {
                if (infoID != "")
                {
                    // When the lookup returns no row, saving is disabled and the header stays
                    // empty.
                    DataRow r = firstRow(queryRecord());
                    if (r == null)
                    {
                        MessageBox.Show("该信息不存在！", "提示");
                        BTN_SAVE.Enabled = false;
                        return;
                    }
                    foreach (Control c in fields)
                        setValue(c, r.Table.Columns.Contains(c.Name) ? Tl.fld2str(r[c.Name]) : "");
                    // A person preset by the caller wins over the record's PERSONID.
                    if (string.IsNullOrEmpty(person)) person = Tl.fld2str(r["PERSONID"]);
                }
                showPerson();
            }
            catch (Exception ex)
            {
                showError(ex);
            }
        }

        /// <summary>显示育妇的姓名和出生日期。</summary>
        private void showPerson()
        {
            // With no person, or no matching person row, the header fields are left unchanged.
            if (string.IsNullOrEmpty(person)) return;
            DataRow p = firstRow(wis1.queryByInfoID(person, Const.AddressCode, Const.userID));
            if (p == null) return;
            WISFIELD101.setMyValue(Tl.fld2str(p["WISFIELD101"]));
            WISFIELD112.setMyValue(FrmAllInfo.Date(Tl.fld2str(p["WISFIELD112"])));
        }

        //人员检索
        private void button1_Click(object sender, EventArgs e)
        {
            Frm_RengYuanJS frm = new Frm_RengYuanJS(Frm_RengYuanJS.enumSex.女, Frm_RengYuanJS.enumDataType.育龄妇女);
            if (frm.ShowDialog() != DialogResult.OK) return;
            // person is replaced before the lookup, so it keeps the new GUID even if showing her
            // details fails.
            person = frm.sGuid;
            try
            {
                showPerson();
            }
            catch (Exception ex)
            {
                showError(ex);
            }
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            // An empty infoID means insert, which picks both the message title and the verb.
            string head = title + (infoID == "" ? "新增提示" : "修改提示");
            string verb = infoID == "" ? "录入" : "修改";
            if (string.IsNullOrEmpty(person))
            {
                MessageBox.Show("无育龄妇女对象，无法进行操作！请重新提取数据！", "提示");
                return;
            }
            // An empty string means the data passed; any other text is shown and stops the save.
            string alert = validateData();
            if (alert != "")
            {
                MessageBox.Show(alert, "校验数据的过程中发现了问题", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            string text = "";
            // Each field becomes NAME§value$ with the name upper-cased; for WISFIELD302 = 2 and
            // WISFIELD304 = 1 the text is WISFIELD302§2$WISFIELD304§1$, with a trailing $.
            foreach (Control c in fields) text += c.Name.ToUpper() + "§" + getValue(c) + "$";
            try
            {
                string result = infoID == "" ? insertRecord(text) : updateRecord(text);
                // "5" means no permission, a leading Z is an error code shown to the user, "0" or
                // empty is a plain failure, and anything else counts as success.
                if (result == "5")
                    MessageBox.Show("没有权限进行该项操作！", head, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else if (result.StartsWith("Z"))
                    MessageBox.Show("信息" + verb + "失败！(错误代码：" + result + ")", head, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else if (result == "0" || result == "")
                    MessageBox.Show("信息" + verb + "失败！", head, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                else
                {
                    MessageBox.Show("信息" + verb + "成功！", head, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    saved();
                    // This closes the modal dialog, after saved has updated the subclass state.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                showError(ex);
            }
        }

        /// <summary>控件的值：代码、文本，日期为 yyyyMMdd。</summary>
        internal static string getValue(Control c)
        {
            // Anything that is not an LblComboBox is cast to LblText, so a field of any other type
            // throws InvalidCastException.
            if (c is LblComboBox) return ((LblComboBox)c).getMyValue().Trim();
            string v = ((LblText)c).getMyValue().Trim();
            return c is LblTextDateEx ? v.Replace("-", "") : v;
        }

        internal static void setValue(Control c, string v)
        {
            if (c is LblComboBox) ((LblComboBox)c).setMyValue(v);
            else ((LblText)c).setMyValue(v);
        }

        /// <summary>查询结果的第一行，无结果时为 null。</summary>
        internal static DataRow firstRow(byte[] data)
        {
            // The reply bytes pass through KCDataFormatter.Decompress and
            // DataFormatter.RetrieveDataSet before any row is read.
            DataSet ds = DataFormatter.RetrieveDataSet(KCDataFormatter.Decompress(data));
            return ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 ? null : ds.Tables[0].Rows[0];
        }

        internal static void showError(Exception ex)
        {
            // A non-empty text from Exception_Class.MyException is shown as it is; an empty one
            // gets the generic network message.
            string myex = Exception_Class.MyException(ex);
            if (myex != "")
                MessageBox.Show(myex, "示例自治区乡镇客户端信息系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                MessageBox.Show("远程服务器无法处理请求！请检查网络环境是否畅通！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
    }
}
