/*
 * Lets the user pick one stored Logo row or add a picture file as a new one. Load reads every Logo
 * through a short-lived DataContext, and AddToList turns each into a list item whose Tag holds the
 * Logo. The add button saves a PNG copy of the file as a new row, then lists and selects it. OK,
 * or a double-click on the list, copies the selected item's Tag into SelectedLogo and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaberen.Entities;

namespace Quaberen.Forms
{
    /// <summary>
    /// Shows the stored logos; a picture file can be added as a new logo. After OK the caller
    /// reads SelectedLogo, whose Id is a stored row.
    /// </summary>
    public partial class selectLogoFrm : Form
    {
        /// <summary>
        /// Mirrors the rows shown in the list; the add handler appends each saved logo here as
        /// well.
        /// </summary>
        private List<Logo> logos = new List<Logo>();

        public selectLogoFrm()
        {
            InitializeComponent();
        }

        public Logo SelectedLogo { get; private set; }

        private void selectLogoFrm_Load(object sender, EventArgs e)
        {
            try
            {
                using (var db = new DataContext())
                {
                    logos = db.Logos.ToList();
                }
                foreach (var logo in logos)
                {
                    AddToList(logo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void AddToList(Logo logo)
        {
            Image image = null;
            // A null or undecodable LogoImage throws here. The catch leaves image null and the
            // item is still listed, but its ImageKey matches no picture, so it shows no icon.
            try
            {
                image = Image.FromStream(new MemoryStream(logo.LogoImage));
            }
            catch { }
            if (image != null)
            {
                logoImages.Images.Add(logo.Id.ToString(), image);
            }
            var item = new ListViewItem(logo.Id.ToString(), logo.Id.ToString());
            item.Tag = logo;
            logoList.Items.Add(item);
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The picture is stored as PNG, the same form the other logos are kept in.
                var ms = new MemoryStream();
                // The image is disposed before the save below, which lets go of the picture file;
                // only the PNG bytes in ms are kept.
                using (var image = Image.FromFile(openFileDialog.FileName))
                {
                    image.Save(ms, ImageFormat.Png);
                }
                var logo = new Logo { LogoImage = ms.ToArray() };
                using (var db = new DataContext())
                {
                    db.Logos.Add(logo);
                    db.SaveChanges();
                }
                // Runs only after SaveChanges succeeds, so a failed save shows its message and
                // leaves the list unchanged.
                logos.Add(logo);
                AddToList(logo);
                logoList.Items[logoList.Items.Count - 1].Selected = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            if (logoList.SelectedItems.Count == 0)
            {
                return;
            }
            SelectedLogo = (Logo)logoList.SelectedItems[0].Tag;
            DialogResult = DialogResult.OK;
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
