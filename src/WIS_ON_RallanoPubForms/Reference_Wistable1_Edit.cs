using System;

using System.Runtime.InteropServices;

using System.Windows.Forms;

namespace WIS_ON_RallanoPubForms {
	public partial class Reference_Wistable1_Edit : System.Windows.Forms.Form {
		// 获得获取当前进程中具有输入焦点的窗口句柄
		[DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
		//获取当前进程中具有输入焦点的窗口句柄
		internal static extern IntPtr GetFocus();

		/// <summary>
		/// The form's controls are fields so that event handlers in other parts of this partial
		/// class can reach them by name. Renaming a field here means renaming every reference to
		/// it.
		/// </summary>
		private System.Windows.Forms.Button BTN_CANCEL;
		private System.Windows.Forms.Button BTN_SAVE;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// This is the only public field in the list, so code outside the form can read or assign
		/// it directly.
		/// </summary>
		public string SBDW;
		private WT_Win_Control.LblText WISFIELD111;
		private WT_Win_Control.LblComboBox WISField1A2;
		private WT_Win_Control.LblTextDateEx WISField1A9;
		private WT_Win_Control.LblTextDateEx WISField181;
		private WT_Win_Control.LblTextDateEx WISFIELDSBSJ;
		private WT_Win_Control.LblText WISFIELDSBDW;
		private WT_Win_Control.LblText WISFIELDXGDW;
		private WT_Win_Control.LblText WISFIELD106;
		private WT_Win_Control.LblComboBox WISFIELD118;
		private WT_Win_Control.LblTextDateEx WISField1B2;
		private WT_Win_Control.LblTextDateEx WISField1B1;
		private WT_Win_Control.LblComboBox WISField1F3;
		private WT_Win_Control.LblComboBox WISField1A6;
		private WT_Win_Control.LblComboBox WISFIELD114;
		private WT_Win_Control.LblComboBox WISField1A1;
		private WT_Win_Control.LblTextDateEx WISFIELD131;
		private WT_Win_Control.LblText WISFIELD101;
		private WT_Win_Control.LblComboBox WISFIELD116;
		private WT_Win_Control.LblTextDateEx WISFIELD112;
		private WT_Win_Control.LblComboBox WISFIELD115;
		private WT_Win_Control.LblComboBox WISFIELD113;
		private System.Windows.Forms.GroupBox groupBox2;
		private WT_Win_Control.LblComboBox WISField174;
		private WT_Win_Control.LblComboBox WISFIELD194;
		private WT_Win_Control.LblComboBox WISField175;
		private System.Windows.Forms.Button button4;
		private WT_Win_Control.LblComboBox WISField173;
		private WT_Win_Control.LblText WISFIELD161;
		private WT_Win_Control.LblTextDateEx WISField172;
		private WT_Win_Control.LblComboBox WISFIELD176;
		private WT_Win_Control.LblText WISField171;
		private WT_Win_Control.LblText WISField165;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpwistable2;
		/// <summary>
		/// FlexCell grids show the linked records. Their add, edit, delete and filter buttons are
		/// separate fields, so a renamed grid does not rename its buttons.
		/// </summary>
		private FlexCell.Grid dgwistable2;
		private System.Windows.Forms.Button button23;
		private System.Windows.Forms.Button btnAddWistable2;
		private System.Windows.Forms.Button btnEditWistable2;
		private System.Windows.Forms.Button btnDelWistable2;
		private System.Windows.Forms.TabPage tpwistable3;
		private FlexCell.Grid dgwistable4;
		private System.Windows.Forms.Button btnAddWistable4;
		private System.Windows.Forms.Button btnDelWistable4;
		private System.Windows.Forms.TabPage tpwistable4;
		private FlexCell.Grid dgwistable3;
		private System.Windows.Forms.Button btnAddWistable3;
		private System.Windows.Forms.Button btnEditWistable3;
		private System.Windows.Forms.Button btnDelWistable3;
		private System.Windows.Forms.TabPage tpwistable5;
		private FlexCell.Grid dgwistable5;
		private System.Windows.Forms.Button btnAddWistable5;
		private System.Windows.Forms.Button btnEditWistable5;
		private System.Windows.Forms.Button btnDelWistable5;
		private System.Windows.Forms.TabPage tpwistable55;
		private FlexCell.Grid dgwistable55;
		private System.Windows.Forms.Button btnAddWistable55;
		private System.Windows.Forms.Button btnEditWistable55;
		private System.Windows.Forms.Button btnDelWistable55;
		private FlexCell.Grid dgwistable10;
		private System.Windows.Forms.TabPage tblmovehistory;
		private FlexCell.Grid dgtblmovehistory;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private WT_Win_Control.LblComboBox WISField1F4;
		private WT_Win_Control.LblText WISFIELD1A8;
		private WT_Win_Control.LblText WISFIELD104;
		private WT_Win_Control.LblText WISFIELD1A3;
		private WT_Win_Control.LblText WISFIELD103;
		private WT_Win_Control.LblText WISFIELD105;
		private WT_Win_Control.LblText WISFIELD1A0;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button sxWistable2;
		private System.Windows.Forms.Button sxWistable3;
		private System.Windows.Forms.Button sxWistable4;
		private System.Windows.Forms.Button sxWistable5;
		private System.Windows.Forms.Button sxWistable55;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnEditWistable4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.TabPage tblrelationship;
		private System.Windows.Forms.TabPage tblmessage;
		private System.Windows.Forms.TabPage tblShengYu;
		private System.Windows.Forms.TabPage tblM_certificate;
		private System.Windows.Forms.TabPage tblO_certificate;
		private FlexCell.Grid dgtblrelationship;
		private FlexCell.Grid dgtblmessage;
		private FlexCell.Grid dgtblshengyu;
		private FlexCell.Grid dgtblM_certification;
		private FlexCell.Grid dgtblO_certification;

		/// <summary>
		/// No access modifier is given, so C# makes this field private, like the other controls.
		/// </summary>
		System.Windows.Forms.Button button1;

		/// <summary>
		/// Follows the standard Windows Forms dispose pattern. Managed members are released only
		/// when disposing is true; during finalization the other objects may already be collected
		/// and must not be touched.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				// The container is null when the form holds no non-visual components, so the check
				// avoids a NullReferenceException on close.
				if (components != null) {
					components.Dispose();
				}
			}
			// The base call must run in both cases so the form's window handle and child controls
			// are released.
			base.Dispose(disposing);
		}
	}
}
