/*
 * Form with no controls or event handlers. Its setup only creates the components container, uses
 * font-based scaling and sets a title read from EncodedStrings. Dispose frees that container
 * before handing off to the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Entity;
using com.cpp.UI;
using Quaberen.Entities;
using Inventory;

namespace Quaberen.Forms.Authentication
{
    public class RoleFrm : Form
    {
        private IContainer components;

        public RoleFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = EncodedStrings.ReadString(170095);
        }
    }
}
