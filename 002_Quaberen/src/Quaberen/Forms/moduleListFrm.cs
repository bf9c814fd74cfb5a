/*
 * Shows the product feature values of the current license, sorted, in a right-to-left list box. On
 * load it creates a license manager and stops early if that fails or the license is a trial.
 * Otherwise it drops three named entries and binds the rest. OK only closes the form.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quaberen.LicenseManager;
using Darik.Portable.Licensing;

#endregion

namespace Quaberen.Forms
{
    public class moduleListFrm : Form
    {
        private IContainer components;
        private Panel pnl_buttons;
        private Button btn_ok;
        private ListBox lb_workbenches;

        public moduleListFrm()
        {
            InitializeComponent();
        }

        private void moduleListFrm_Load(object sender, EventArgs e)
        {
            Fill();
        }

        private void Fill()
        {
            MyLicenseManager manager = null;
            LicenseAttributes license = null;
            List<string> items = null;
            try
            {
                // If construction throws, its message is shown and the list stays empty.
                manager = new MyLicenseManager(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            license = manager.GetLicense().ProductFeatures;
            if (manager.IsTrail())
                return;
            try
            {
                // If a removal throws, the exception is written to the console and the remaining
                // features are still bound.
                license.Remove("price");
                license.Remove("p_details");
                license.Remove("days_left");
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
            }
            // Values are strings, ordered by the default comparer, so features valued "B" and "A"
            // display as "A", "B".
            items = license.GetAll()
                    .OrderBy(x => x.Value)
                    .Select(x => x.Value)
                    .ToList();
            lb_workbenches.DataSource = items;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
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
            pnl_buttons = new Panel();
            btn_ok = new Button();
            lb_workbenches = new ListBox();
            pnl_buttons.SuspendLayout();
            SuspendLayout();
            // 
            // pnl_buttons
            // 
            pnl_buttons.BackColor = SystemColors.Control;
            pnl_buttons.Controls.Add(btn_ok);
            pnl_buttons.Dock = DockStyle.Bottom;
            pnl_buttons.Location = new Point(0, 221);
            pnl_buttons.Name = "pnl_buttons";
            pnl_buttons.Size = new Size(340, 60);
            pnl_buttons.TabIndex = 0;
            // 
            // btn_ok
            // 
            btn_ok.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 178);
            btn_ok.Location = new Point(127, 18);
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(87, 25);
            btn_ok.TabIndex = 0;
            btn_ok.Text = "OK";
            btn_ok.UseVisualStyleBackColor = true;
            btn_ok.Click += btn_ok_Click;
            // 
            // lb_workbenches
            // 
            lb_workbenches.BorderStyle = BorderStyle.FixedSingle;
            lb_workbenches.Dock = DockStyle.Fill;
            lb_workbenches.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 178);
            lb_workbenches.FormattingEnabled = true;
            lb_workbenches.ItemHeight = 20;
            lb_workbenches.Location = new Point(0, 0);
            lb_workbenches.Name = "lb_workbenches";
            lb_workbenches.RightToLeft = RightToLeft.Yes;
            lb_workbenches.Size = new Size(340, 221);
            lb_workbenches.TabIndex = 2;
            // 
            // moduleListFrm
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(340, 281);
            Controls.Add(lb_workbenches);
            Controls.Add(pnl_buttons);
            Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "moduleListFrm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Modules";
            Load += moduleListFrm_Load;
            pnl_buttons.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
