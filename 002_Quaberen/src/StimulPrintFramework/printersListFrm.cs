// printersListFrm: the printer-choice dialog opened by PrintSettingFrm.SelectPrinter (no copy in the tree holds it).
// It lists the printers installed on this machine; after OK the caller reads selectedPrinter.
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace StimulPrintFramework
{
    public partial class printersListFrm : Form
    {
        /// <summary>
        /// The printer chosen in the list; null until the dialog closes with OK.
        /// </summary>
        public string selectedPrinter;

        private ListBox printersList;
        private Button okBtn;
        private Button cancelBtn;
        private FlowLayoutPanel buttonPanel;

        public printersListFrm()
        {
            InitializeComponent();
            foreach (string printer in PrinterSettings.InstalledPrinters)
                printersList.Items.Add(printer);
            if (printersList.Items.Count > 0)
                printersList.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            printersList = new ListBox();
            okBtn = new Button();
            cancelBtn = new Button();
            buttonPanel = new FlowLayoutPanel();
            SuspendLayout();

            printersList.Dock = DockStyle.Fill;
            printersList.Name = "printersList";
            printersList.DoubleClick += okBtn_Click;

            okBtn.Name = "okBtn";
            okBtn.Text = "OK";
            okBtn.Click += okBtn_Click;

            cancelBtn.Name = "cancelBtn";
            cancelBtn.Text = "Cancel";
            cancelBtn.DialogResult = DialogResult.Cancel;

            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.AutoSize = true;
            buttonPanel.Controls.Add(okBtn);
            buttonPanel.Controls.Add(cancelBtn);

            AcceptButton = okBtn;
            CancelButton = cancelBtn;
            ClientSize = new System.Drawing.Size(320, 260);
            Controls.Add(printersList);
            Controls.Add(buttonPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "printersListFrm";
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // OK with nothing chosen (no printer installed) does not close the dialog.
            if (printersList.SelectedItem == null)
                return;
            selectedPrinter = printersList.SelectedItem.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
