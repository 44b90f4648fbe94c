/*
 * Imports the Win32 focus lookup, holds one string field for the edit form, and frees the form's
 * component container when the form is disposed.
 */
using System;

using System.Runtime.InteropServices;

using System.Windows.Forms;

namespace WIS_ON_PadisPubForms {
	public partial class Reference_Wistable1_Edit : System.Windows.Forms.Form {
		// 获得获取当前进程中具有输入焦点的窗口句柄
		[DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
		//获取当前进程中具有输入焦点的窗口句柄
		internal static extern IntPtr GetFocus();

		public string SBDW;
		protected override void Dispose(bool disposing) {
			// Components are released only on explicit disposal, not on the finalizer path; base
			// disposal runs either way.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
