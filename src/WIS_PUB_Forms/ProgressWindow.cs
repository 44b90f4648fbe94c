using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WIS_PUB_Forms
{
    public partial class ProgressWindow : Form, IProgressCallback
    {
        public Label label;
        public ProgressBar progressBar;
        public Button cancelButton;
        public void End() { throw new NotImplementedException(); }
    }
}
