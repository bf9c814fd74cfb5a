/*
 * A dialog built entirely in code. The constructor puts the time-server time in the picker when
 * asked for and available, otherwise the local time, and shows the current system time in a label.
 * OK stores the picker value in NewDateTime and closes with DialogResult.OK. Cancel clears
 * NewDateTime and closes, and the Escape key reaches the same handler through CancelButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quaberen.Util;

namespace Quaberen.Forms
{
    /// <summary>
    /// Shown when the system clock looks turned back: asks the user to set the system clock right
    /// and to confirm the right date and time, which the caller reads from NewDateTime (null when
    /// the form is cancelled). With askTimeServer the time servers' time is offered
    /// (CommonUtils.GetFastestNISTDate), otherwise the system time.
    /// </summary>
    public class CorrectDatetimeAndLicenseFrm : Form
    {
        private IContainer components;
        private Label guideLabel;
        private Label systemTimeLabel;
        private DateTimePicker dateTimePicker;
        private Panel buttonPanel;
        private Button okBtn;
        private Button cancelBtn;

        public CorrectDatetimeAndLicenseFrm(bool askTimeServer)
        {
            InitializeComponent();
            DateTime offered = DateTime.Now;
            if (askTimeServer)
            {
                DateTime serverTime = CommonUtils.GetFastestNISTDate();
                // A result of DateTime.MinValue is not used, so the picker keeps DateTime.Now
                // instead of showing year 1.
                if (serverTime != DateTime.MinValue)
                    offered = serverTime;
            }
            dateTimePicker.Value = offered;
            // The clock is read again here, so the label keeps the system time from when the form
            // was built while the picker can be changed, letting the user compare the two.
            systemTimeLabel.Text = "زمان فعلی سیستم: " + DateTime.Now.ToString("yyyy/MM/dd HH:mm");
        }

        /// <summary>
        /// The date and time the user confirmed, or null.
        /// </summary>
        public DateTime? NewDateTime { get; private set; }

        private void okBtn_Click(object sender, EventArgs e)
        {
            NewDateTime = dateTimePicker.Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // The DialogResult comes from the button's DialogResult.Cancel setting.
            NewDateTime = null;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            guideLabel = new Label();
            systemTimeLabel = new Label();
            dateTimePicker = new DateTimePicker();
            buttonPanel = new Panel();
            okBtn = new Button();
            cancelBtn = new Button();
            buttonPanel.SuspendLayout();
            SuspendLayout();
            // 
            // guideLabel
            // 
            guideLabel.Location = new Point(12, 12);
            guideLabel.Name = "guideLabel";
            guideLabel.Size = new Size(436, 60);
            guideLabel.Text = "ساعت و تاریخ سیستم با زمان درست همخوان نیست." + Environment.NewLine +
                "لطفا ساعت و تاریخ ویندوز را درست تنظیم کنید و سپس تاریخ و ساعت درست را در زیر تایید کنید.";
            // 
            // systemTimeLabel
            // 
            systemTimeLabel.Location = new Point(12, 76);
            systemTimeLabel.Name = "systemTimeLabel";
            systemTimeLabel.Size = new Size(436, 22);
            // 
            // dateTimePicker
            // 
            dateTimePicker.CustomFormat = "yyyy/MM/dd HH:mm";
            dateTimePicker.Format = DateTimePickerFormat.Custom;
            dateTimePicker.Location = new Point(248, 104);
            dateTimePicker.Name = "dateTimePicker";
            dateTimePicker.RightToLeft = RightToLeft.No;
            dateTimePicker.Size = new Size(200, 23);
            dateTimePicker.TabIndex = 0;
            // 
            // buttonPanel
            // 
            buttonPanel.BackColor = Color.DodgerBlue;
            buttonPanel.Controls.Add(okBtn);
            buttonPanel.Controls.Add(cancelBtn);
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Name = "buttonPanel";
            buttonPanel.Size = new Size(460, 56);
            // 
            // okBtn
            // 
            okBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            okBtn.Location = new Point(358, 13);
            okBtn.Name = "okBtn";
            okBtn.Size = new Size(90, 30);
            okBtn.TabIndex = 1;
            okBtn.Text = "تایید";
            okBtn.UseVisualStyleBackColor = true;
            okBtn.Click += okBtn_Click;
            // 
            // cancelBtn
            // 
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Location = new Point(12, 13);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new Size(80, 30);
            cancelBtn.TabIndex = 2;
            cancelBtn.Text = "انصراف";
            cancelBtn.UseVisualStyleBackColor = true;
            cancelBtn.Click += cancelBtn_Click;
            // 
            // CorrectDatetimeAndLicenseFrm
            // 
            AcceptButton = okBtn;
            CancelButton = cancelBtn;
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(460, 196);
            Controls.Add(dateTimePicker);
            Controls.Add(systemTimeLabel);
            Controls.Add(guideLabel);
            Controls.Add(buttonPanel);
            Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CorrectDatetimeAndLicenseFrm";
            RightToLeft = RightToLeft.Yes;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "تصحیح تاریخ و ساعت";
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
