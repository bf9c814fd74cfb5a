/*
 * Fixed-size modal dialog that asks for one line of text; both buttons set DialogResult, which
 * closes it, and callers read textFromTbx.
 */
using System;
using System.Windows.Forms;

namespace Quaberen.PrintFramework {
	public partial class getStringFrm : Form {

		public getStringFrm() {
			InitializeComponent();
		}

		private void okBtn_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.OK;
		}

		private void cancelBtn_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
