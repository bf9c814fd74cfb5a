/*
 * Form with no controls or handlers. InitializeComponent creates a components container, sets font
 * scaling and a title from EncodedStrings. Dispose frees the container only when disposing and it
 * exists, then always calls the base.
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
    public class UserFrm : Form
    {
        private IContainer components;

        public UserFrm()
        {
            InitializeComponent();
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
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = EncodedStrings.ReadString(170110);
        }
    }
}
