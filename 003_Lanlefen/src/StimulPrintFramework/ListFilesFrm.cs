/*
 * Modal picker that lists the files in a folder matching a wildcard pattern, shows each one with
 * the pattern's fixed text before and after the '*' cut away, and lets the user pick or delete
 * one. The constructor calls LoadFiles, which fills two index-aligned lists and the list box, and
 * the Shown event preselects the default entry. OK, double-click and Enter all go through
 * SelectFile, which hands back the trimmed display name in RetValue. Remove asks for confirmation,
 * deletes the file on disk and then drops the same index from all three lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace StimulPrintFramework
{
    public class ListFilesFrm : Form
    {
        public string RetValue;
        private readonly string _defaultItem;
        private string _path;
        private IContainer _components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private ListBox _listFiles;
        private Panel panel1;
        private Janus.Windows.EditControls.UIButton _removeBtn;
        private Janus.Windows.EditControls.UIButton _cancelBtn;
        private Janus.Windows.EditControls.UIButton _okBtn;
        private List<string> _normalFilesL = new List<string>();
        /// <summary>
        /// _realFilesL keeps file names and _normalFilesL keeps display names; both stay
        /// index-aligned with the list box items.
        /// </summary>
        private List<string> _realFilesL = new List<string>();

        /// <summary>
        /// LoadFiles adds to _listFiles, so it must run after InitializeComponent; _defaultItem is
        /// only read when the form is shown, so setting it last still works.
        /// </summary>
        public ListFilesFrm(string path, string filePattern, string defaultItem = "")
        {
            InitializeComponent();
            _path = path;
            LoadFiles(path, filePattern);
            _defaultItem = defaultItem;
        }

        private void LoadFiles(string path, string filePattern)
        {
            // File names only, so the pattern's text before '*' is the leading text trimmed below.
            _normalFilesL = Directory.GetFiles(path, filePattern).Select(Path.GetFileName).ToList();
            // _realFilesL is filled with the untrimmed names before _normalFilesL is replaced by
            // the trimmed ones.
            foreach (string s in _normalFilesL)
                _realFilesL.Add(s);
            var realFileNames = new List<string>();
            try
            {
                foreach (string s in _normalFilesL)
                {
                    // Example: pattern "Report_*.mrt" and file "Report_Sales.mrt" give index1 = 7
                    // and count = 16 - 7 - 4 = 5, so file is "Sales". A pattern with no '*' makes
                    // patternPieces[1] throw, and the catch keeps only the names built before
                    // that.
                    string[] patternPieces = filePattern.Split("*".ToCharArray());
                    int index1 = patternPieces[0].Length;
                    int count = s.Length - patternPieces[0].Length - patternPieces[1].Length;
                    string file = s.Substring(index1, count);
                    // A file whose name is exactly the pattern's fixed text gives an empty string,
                    // which is shown as a fixed placeholder text instead.
                    if (file == string.Empty) file = "خالی";
                    realFileNames.Add(file);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            _normalFilesL.Clear();
            _normalFilesL = realFileNames;
            foreach (string s in _normalFilesL)
                _listFiles.Items.Add(s);
        }

        private void _cancelBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _okBtn_Click(object sender, EventArgs e)
        {
            SelectFile();
        }

        private void ListFilesFrm_Shown(object sender, EventArgs e)
        {
            try
            {
                // FindIndex returns -1 when no display name equals _defaultItem, and setting that
                // index leaves no item selected.
                _listFiles.SelectedIndex = _normalFilesL.FindIndex(p => p == _defaultItem);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private void _listFiles_DoubleClick(object sender, EventArgs e)
        {
            SelectFile();
        }

        private void SelectFile()
        {
            try
            {
                // With nothing selected the index is -1, so the list lookup throws and the catch
                // shows the message instead of closing the form.
                int index1 = _listFiles.SelectedIndex;
                // RetValue is the trimmed display name, not the file name on disk; setting
                // DialogResult closes a form shown with ShowDialog.
                RetValue = _normalFilesL[index1];
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("به فایل مورد نظر دسترسی وجود ندارد");
            }

        }

        private void _listFiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SelectFile();
        }

        private void _removeBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("آیا از حذف این فایل مطمن هستید", "حذف فایل",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                                                  MessageBoxDefaultButton.Button2,
                                                  MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            // Button2 (No) is the default button, so pressing Enter on the prompt does not delete
            // anything.
            if (result == DialogResult.No) return;
            RemoveFile();
        }

        private void RemoveFile()
        {
            try
            {
                int index1 = _listFiles.SelectedIndex;
                string itemNamr = _realFilesL[index1];
                // _realFilesL holds file names, so the folder is put in front of them.
                string filePath = _path + itemNamr;
                File.Delete(filePath);
                // The lists are trimmed only after File.Delete succeeds, so a failed delete leaves
                // all three lists still aligned.
                _realFilesL.RemoveAt(index1);
                _normalFilesL.RemoveAt(index1);
                _listFiles.Items.RemoveAt(index1);
            }
            catch (Exception ex)
            {
                DialogResult i =  MessageBox.Show("به فایل مورد نظر دسترسی وجود ندارد");
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this._listFiles = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this._removeBtn = new Janus.Windows.EditControls.UIButton();
            this._cancelBtn = new Janus.Windows.EditControls.UIButton();
            this._okBtn = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.uiGroupBox3.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
            this.uiGroupBox3.Controls.Add(this._listFiles);
            this.uiGroupBox3.Controls.Add(this.panel1);
            this.uiGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this.uiGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(400, 403);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            this._listFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this._listFiles.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._listFiles.ItemHeight = 19;
            this._listFiles.Location = new System.Drawing.Point(0, 0);
            this._listFiles.Name = "_listFiles";
            this._listFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._listFiles.Size = new System.Drawing.Size(400, 346);
            this._listFiles.TabIndex = 0;
            this._listFiles.DoubleClick += new System.EventHandler(this._listFiles_DoubleClick);
            this._listFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this._listFiles_KeyDown);
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this._removeBtn);
            this.panel1.Controls.Add(this._cancelBtn);
            this.panel1.Controls.Add(this._okBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 346);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 57);
            this.panel1.TabIndex = 1;
            this._removeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._removeBtn.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._removeBtn.Image = global::Inventory.ImageResources.remove_button;
            this._removeBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this._removeBtn.Location = new System.Drawing.Point(222, 14);
            this._removeBtn.Name = "_removeBtn";
            this._removeBtn.Size = new System.Drawing.Size(80, 29);
            this._removeBtn.TabIndex = 6;
            this._removeBtn.Text = "حذف";
            this._removeBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this._removeBtn.Click += new System.EventHandler(this._removeBtn_Click);
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._cancelBtn.Image = global::Inventory.ImageResources.cancel;
            this._cancelBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this._cancelBtn.Location = new System.Drawing.Point(10, 14);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(80, 29);
            this._cancelBtn.TabIndex = 5;
            this._cancelBtn.Text = "انصراف";
            this._cancelBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this._cancelBtn.Click += new System.EventHandler(this._cancelBtn_Click);
            this._okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._okBtn.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._okBtn.Image = global::Inventory.ImageResources.ok_button;
            this._okBtn.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this._okBtn.Location = new System.Drawing.Point(308, 14);
            this._okBtn.Name = "_okBtn";
            this._okBtn.Size = new System.Drawing.Size(80, 29);
            this._okBtn.TabIndex = 4;
            this._okBtn.Text = "تایید";
            this._okBtn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this._okBtn.Click += new System.EventHandler(this._okBtn_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(400, 403);
            this.Controls.Add(this.uiGroupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(416, 442);
            this.MinimumSize = new System.Drawing.Size(416, 442);
            this.Name = "ListFilesFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "لیست فایلها";
            this.Shown += new System.EventHandler(this.ListFilesFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
