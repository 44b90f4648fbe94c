/*
 * End sets the volatile flag ended and, once the handle exists, queues DoEnd on the UI thread.
 * OnShown checks the flag again, so an End that comes before or during showing still closes the
 * window.
 */
using System;
using System.Windows.Forms;

namespace WIS_PUB_Forms
{
    /// <summary>
    /// 进度窗口：调用窗体模态显示它，工作线程完成后调用 End。End 可在任一线程调用、可重复调用，
    /// 窗口尚未显示时调用则显示后立即关闭。关闭靠设置 DialogResult 结束模态显示，而不用 Close：
    /// 有窗口管理器时新窗口要稍后才被激活，此前调用窗体仍是活动的模态窗体，Mono 会忽略对本窗口的 Close。
    /// </summary>
    public partial class ProgressWindow : Form, IProgressCallback
    {
        public Label label;
        public ProgressBar progressBar;
        public Button cancelButton;
        /// <summary>
        /// Volatile because End writes it on the worker thread and OnShown reads it on the UI
        /// thread.
        /// </summary>
        private volatile bool ended;

        public ProgressWindow()
        {
            InitializeComponent();
        }

        public void End()
        {
            ended = true;
            if (IsHandleCreated)
            {
                // If the handle goes away between the check and the call, BeginInvoke throws
                // InvalidOperationException and this end is dropped.
                try { BeginInvoke(new MethodInvoker(DoEnd)); }
                catch (InvalidOperationException) { }
            }
        }

        private void DoEnd()
        {
            // While the window is not yet visible this does nothing; OnShown applies the flag
            // instead.
            if (Visible) DialogResult = DialogResult.Cancel;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (ended) DialogResult = DialogResult.Cancel;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(12, 12);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(336, 32);
            this.label.TabIndex = 0;
            this.label.Text = "正在执行，请稍候......";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 50);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(336, 20);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 1;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(273, 78);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "取消";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // ProgressWindow
            // 
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.ControlBox = false;
            this.Controls.Add(this.label);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ProgressWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请稍候";
            this.ResumeLayout(false);
        }
    }
}
