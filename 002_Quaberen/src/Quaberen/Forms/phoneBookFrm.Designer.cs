namespace Quaberen.Forms
{
    partial class phoneBookFrm
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout cppPersonGridEx_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(phoneBookFrm));
            this.topPanel = new System.Windows.Forms.Panel();
            this.eee = new System.Windows.Forms.Button();
            this.F_Name = new com.cpp.UI.CppTextBox();
            this.fNameLabel = new System.Windows.Forms.Label();
            this.biocompany = new System.Windows.Forms.Button();
            this.ent = new System.Windows.Forms.Button();
            this.fsk = new System.Windows.Forms.Button();
            this.ano = new System.Windows.Forms.Button();
            this.nod = new System.Windows.Forms.Button();
            this.est = new System.Windows.Forms.Button();
            this.Biocom = new com.cpp.UI.CppTextBox();
            this.fax = new com.cpp.UI.CppTextBox();
            this.TelN = new com.cpp.UI.CppTextBox();
            this.pos = new com.cpp.UI.CppTextBox();
            this.org = new com.cpp.UI.CppTextBox();
            this.Fname = new com.cpp.UI.CppTextBox();
            this.biocomLabel = new System.Windows.Forms.Label();
            this.faxLabel = new System.Windows.Forms.Label();
            this.telNLabel = new System.Windows.Forms.Label();
            this.posLabel = new System.Windows.Forms.Label();
            this.orgLabel = new System.Windows.Forms.Label();
            this.fnameLabel = new System.Windows.Forms.Label();
            this.cppPersonGridEx = new Janus.Windows.GridEX.GridEX();
            this.phoneBookBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.closeButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cppPersonGridEx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookBindingSource)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.eee);
            this.topPanel.Controls.Add(this.F_Name);
            this.topPanel.Controls.Add(this.fNameLabel);
            this.topPanel.Controls.Add(this.biocompany);
            this.topPanel.Controls.Add(this.ent);
            this.topPanel.Controls.Add(this.fsk);
            this.topPanel.Controls.Add(this.ano);
            this.topPanel.Controls.Add(this.nod);
            this.topPanel.Controls.Add(this.est);
            this.topPanel.Controls.Add(this.Biocom);
            this.topPanel.Controls.Add(this.fax);
            this.topPanel.Controls.Add(this.TelN);
            this.topPanel.Controls.Add(this.pos);
            this.topPanel.Controls.Add(this.org);
            this.topPanel.Controls.Add(this.Fname);
            this.topPanel.Controls.Add(this.biocomLabel);
            this.topPanel.Controls.Add(this.faxLabel);
            this.topPanel.Controls.Add(this.telNLabel);
            this.topPanel.Controls.Add(this.posLabel);
            this.topPanel.Controls.Add(this.orgLabel);
            this.topPanel.Controls.Add(this.fnameLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(884, 129);
            this.topPanel.TabIndex = 0;
            // 
            // eee
            // 
            this.eee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eee.Location = new System.Drawing.Point(575, 48);
            this.eee.Name = "eee";
            this.eee.Size = new System.Drawing.Size(34, 30);
            this.eee.TabIndex = 5;
            this.eee.Text = "X";
            this.eee.UseVisualStyleBackColor = true;
            this.eee.Click += new System.EventHandler(this.ID_Copy);
            // 
            // F_Name
            // 
            this.F_Name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.F_Name.BackColor = System.Drawing.SystemColors.Window;
            this.F_Name.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(231)))));
            this.F_Name.FocusForeColor = System.Drawing.Color.Black;
            this.F_Name.FocusTextSelect = true;
            this.F_Name.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.F_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            this.F_Name.LaguageType = com.cpp.UI.CppTextBox.lang.Farsi;
            this.F_Name.Location = new System.Drawing.Point(609, 48);
            this.F_Name.Name = "F_Name";
            this.F_Name.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.F_Name.Size = new System.Drawing.Size(150, 30);
            this.F_Name.TabIndex = 4;
            this.F_Name.TextChanged += new System.EventHandler(this.Serch_TexChanged);
            // 
            // fNameLabel
            // 
            this.fNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fNameLabel.AutoSize = true;
            this.fNameLabel.Location = new System.Drawing.Point(792, 54);
            this.fNameLabel.Name = "fNameLabel";
            this.fNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fNameLabel.Size = new System.Drawing.Size(80, 14);
            this.fNameLabel.TabIndex = 3;
            this.fNameLabel.Text = "Last name:";
            // 
            // biocompany
            // 
            this.biocompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.biocompany.Location = new System.Drawing.Point(69, 12);
            this.biocompany.Name = "biocompany";
            this.biocompany.Size = new System.Drawing.Size(34, 30);
            this.biocompany.TabIndex = 20;
            this.biocompany.Text = "X";
            this.biocompany.UseVisualStyleBackColor = true;
            this.biocompany.Click += new System.EventHandler(this.ID_Copy);
            // 
            // ent
            // 
            this.ent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ent.Location = new System.Drawing.Point(325, 84);
            this.ent.Name = "ent";
            this.ent.Size = new System.Drawing.Size(34, 30);
            this.ent.TabIndex = 17;
            this.ent.Text = "X";
            this.ent.UseVisualStyleBackColor = true;
            this.ent.Click += new System.EventHandler(this.ID_Copy);
            // 
            // fsk
            // 
            this.fsk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fsk.Location = new System.Drawing.Point(325, 48);
            this.fsk.Name = "fsk";
            this.fsk.Size = new System.Drawing.Size(34, 30);
            this.fsk.TabIndex = 14;
            this.fsk.Text = "X";
            this.fsk.UseVisualStyleBackColor = true;
            this.fsk.Click += new System.EventHandler(this.ID_Copy);
            // 
            // ano
            // 
            this.ano.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ano.Location = new System.Drawing.Point(325, 12);
            this.ano.Name = "ano";
            this.ano.Size = new System.Drawing.Size(34, 30);
            this.ano.TabIndex = 11;
            this.ano.Text = "X";
            this.ano.UseVisualStyleBackColor = true;
            this.ano.Click += new System.EventHandler(this.ID_Copy);
            // 
            // nod
            // 
            this.nod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nod.Location = new System.Drawing.Point(575, 84);
            this.nod.Name = "nod";
            this.nod.Size = new System.Drawing.Size(34, 30);
            this.nod.TabIndex = 8;
            this.nod.Text = "X";
            this.nod.UseVisualStyleBackColor = true;
            this.nod.Click += new System.EventHandler(this.ID_Copy);
            // 
            // est
            // 
            this.est.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.est.Location = new System.Drawing.Point(575, 12);
            this.est.Name = "est";
            this.est.Size = new System.Drawing.Size(34, 30);
            this.est.TabIndex = 2;
            this.est.Text = "X";
            this.est.UseVisualStyleBackColor = true;
            this.est.Click += new System.EventHandler(this.ID_Copy);
            // 
            // Biocom
            // 
            this.Biocom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Biocom.BackColor = System.Drawing.SystemColors.Window;
            this.Biocom.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(231)))));
            this.Biocom.FocusForeColor = System.Drawing.Color.Black;
            this.Biocom.FocusTextSelect = true;
            this.Biocom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Biocom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Biocom.LaguageType = com.cpp.UI.CppTextBox.lang.Farsi;
            this.Biocom.Location = new System.Drawing.Point(103, 12);
            this.Biocom.Name = "Biocom";
            this.Biocom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Biocom.Size = new System.Drawing.Size(150, 30);
            this.Biocom.TabIndex = 19;
            this.Biocom.TextChanged += new System.EventHandler(this.Serch_TexChanged);
            // 
            // fax
            // 
            this.fax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fax.BackColor = System.Drawing.SystemColors.Window;
            this.fax.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(231)))));
            this.fax.FocusForeColor = System.Drawing.Color.Black;
            this.fax.FocusTextSelect = true;
            this.fax.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fax.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fax.LaguageType = com.cpp.UI.CppTextBox.lang.English;
            this.fax.Location = new System.Drawing.Point(359, 84);
            this.fax.Name = "fax";
            this.fax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fax.Size = new System.Drawing.Size(150, 30);
            this.fax.TabIndex = 16;
            this.fax.TextChanged += new System.EventHandler(this.Serch_TexChanged);
            // 
            // TelN
            // 
            this.TelN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TelN.BackColor = System.Drawing.SystemColors.Window;
            this.TelN.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(231)))));
            this.TelN.FocusForeColor = System.Drawing.Color.Black;
            this.TelN.FocusTextSelect = true;
            this.TelN.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TelN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TelN.LaguageType = com.cpp.UI.CppTextBox.lang.Farsi;
            this.TelN.Location = new System.Drawing.Point(359, 48);
            this.TelN.Name = "TelN";
            this.TelN.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TelN.Size = new System.Drawing.Size(150, 30);
            this.TelN.TabIndex = 13;
            this.TelN.TextChanged += new System.EventHandler(this.Serch_TexChanged);
            // 
            // pos
            // 
            this.pos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pos.BackColor = System.Drawing.SystemColors.Window;
            this.pos.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(231)))));
            this.pos.FocusForeColor = System.Drawing.Color.Black;
            this.pos.FocusTextSelect = true;
            this.pos.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.pos.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pos.LaguageType = com.cpp.UI.CppTextBox.lang.Farsi;
            this.pos.Location = new System.Drawing.Point(359, 12);
            this.pos.Name = "pos";
            this.pos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pos.Size = new System.Drawing.Size(150, 30);
            this.pos.TabIndex = 10;
            this.pos.TextChanged += new System.EventHandler(this.Serch_TexChanged);
            // 
            // org
            // 
            this.org.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.org.BackColor = System.Drawing.SystemColors.Window;
            this.org.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(231)))));
            this.org.FocusForeColor = System.Drawing.Color.Black;
            this.org.FocusTextSelect = true;
            this.org.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.org.ForeColor = System.Drawing.SystemColors.WindowText;
            this.org.LaguageType = com.cpp.UI.CppTextBox.lang.Farsi;
            this.org.Location = new System.Drawing.Point(609, 84);
            this.org.Name = "org";
            this.org.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.org.Size = new System.Drawing.Size(150, 30);
            this.org.TabIndex = 7;
            this.org.TextChanged += new System.EventHandler(this.Serch_TexChanged);
            // 
            // Fname
            // 
            this.Fname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Fname.BackColor = System.Drawing.SystemColors.Window;
            this.Fname.FocusBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(231)))));
            this.Fname.FocusForeColor = System.Drawing.Color.Black;
            this.Fname.FocusTextSelect = true;
            this.Fname.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Fname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Fname.LaguageType = com.cpp.UI.CppTextBox.lang.Farsi;
            this.Fname.Location = new System.Drawing.Point(609, 12);
            this.Fname.Name = "Fname";
            this.Fname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Fname.Size = new System.Drawing.Size(150, 30);
            this.Fname.TabIndex = 1;
            this.Fname.TextChanged += new System.EventHandler(this.Serch_TexChanged);
            // 
            // biocomLabel
            // 
            this.biocomLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.biocomLabel.AutoSize = true;
            this.biocomLabel.Location = new System.Drawing.Point(259, 20);
            this.biocomLabel.Name = "biocomLabel";
            this.biocomLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.biocomLabel.Size = new System.Drawing.Size(39, 14);
            this.biocomLabel.TabIndex = 18;
            this.biocomLabel.Text = "Address:";
            // 
            // faxLabel
            // 
            this.faxLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faxLabel.AutoSize = true;
            this.faxLabel.Location = new System.Drawing.Point(515, 90);
            this.faxLabel.Name = "faxLabel";
            this.faxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.faxLabel.Size = new System.Drawing.Size(37, 14);
            this.faxLabel.TabIndex = 15;
            this.faxLabel.Text = "Email:";
            // 
            // telNLabel
            // 
            this.telNLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.telNLabel.AutoSize = true;
            this.telNLabel.Location = new System.Drawing.Point(515, 54);
            this.telNLabel.Name = "telNLabel";
            this.telNLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.telNLabel.Size = new System.Drawing.Size(38, 14);
            this.telNLabel.TabIndex = 12;
            this.telNLabel.Text = "Fax:";
            // 
            // posLabel
            // 
            this.posLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.posLabel.AutoSize = true;
            this.posLabel.Location = new System.Drawing.Point(515, 14);
            this.posLabel.Name = "posLabel";
            this.posLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.posLabel.Size = new System.Drawing.Size(33, 14);
            this.posLabel.TabIndex = 9;
            this.posLabel.Text = "Tel:";
            // 
            // orgLabel
            // 
            this.orgLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.orgLabel.AutoSize = true;
            this.orgLabel.Location = new System.Drawing.Point(831, 85);
            this.orgLabel.Name = "orgLabel";
            this.orgLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.orgLabel.Size = new System.Drawing.Size(41, 14);
            this.orgLabel.TabIndex = 6;
            this.orgLabel.Text = "Mobile:";
            // 
            // fnameLabel
            // 
            this.fnameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fnameLabel.AutoSize = true;
            this.fnameLabel.Location = new System.Drawing.Point(843, 14);
            this.fnameLabel.Name = "fnameLabel";
            this.fnameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fnameLabel.Size = new System.Drawing.Size(29, 14);
            this.fnameLabel.TabIndex = 0;
            this.fnameLabel.Text = "First name:";
            // 
            // cppPersonGridEx
            // 
            this.cppPersonGridEx.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.cppPersonGridEx.DataSource = this.phoneBookBindingSource;
            cppPersonGridEx_DesignTimeLayout.LayoutString = resources.GetString("cppPersonGridEx_DesignTimeLayout.LayoutString");
            this.cppPersonGridEx.DesignTimeLayout = cppPersonGridEx_DesignTimeLayout;
            this.cppPersonGridEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cppPersonGridEx.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.cppPersonGridEx.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cppPersonGridEx.GroupByBoxVisible = false;
            this.cppPersonGridEx.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.cppPersonGridEx.Location = new System.Drawing.Point(0, 129);
            this.cppPersonGridEx.Name = "cppPersonGridEx";
            this.cppPersonGridEx.NewRowPosition = Janus.Windows.GridEX.NewRowPosition.BottomRow;
            this.cppPersonGridEx.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cppPersonGridEx.RowHeaderContent = Janus.Windows.GridEX.RowHeaderContent.RowPosition;
            this.cppPersonGridEx.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.cppPersonGridEx.Size = new System.Drawing.Size(884, 334);
            this.cppPersonGridEx.TabIndex = 2;
            this.cppPersonGridEx.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.cppPersonGridEx.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.cppPersonGridEx.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // phoneBookBindingSource
            // 
            this.phoneBookBindingSource.DataSource = typeof(Quaberen.Entities.PhoneBook);
            // 
            // buttonPanel
            // 
            this.buttonPanel.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonPanel.Controls.Add(this.closeButton);
            this.buttonPanel.Controls.Add(this.deleteButton);
            this.buttonPanel.Controls.Add(this.editButton);
            this.buttonPanel.Controls.Add(this.addButton);
            this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonPanel.Location = new System.Drawing.Point(0, 463);
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.Size = new System.Drawing.Size(884, 48);
            this.buttonPanel.TabIndex = 3;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(12, 9);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 30);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteButton.Location = new System.Drawing.Point(632, 9);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 30);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.Text = "Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // editButton
            // 
            this.editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editButton.Location = new System.Drawing.Point(713, 9);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(75, 30);
            this.editButton.TabIndex = 1;
            this.editButton.Text = "Edit";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addButton.Location = new System.Drawing.Point(794, 9);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 30);
            this.addButton.TabIndex = 0;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // phoneBookFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(884, 511);
            this.Controls.Add(this.cppPersonGridEx);
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.topPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "phoneBookFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Phone book";
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cppPersonGridEx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phoneBookBindingSource)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private Janus.Windows.GridEX.GridEX cppPersonGridEx;
        private System.Windows.Forms.BindingSource phoneBookBindingSource;
        private System.Windows.Forms.Label orgLabel;
        private System.Windows.Forms.Label fnameLabel;
        private System.Windows.Forms.Label telNLabel;
        private System.Windows.Forms.Label posLabel;
        private System.Windows.Forms.Label biocomLabel;
        private System.Windows.Forms.Label faxLabel;
        private com.cpp.UI.CppTextBox Biocom;
        private com.cpp.UI.CppTextBox fax;
        private com.cpp.UI.CppTextBox TelN;
        private com.cpp.UI.CppTextBox pos;
        private com.cpp.UI.CppTextBox org;
        private com.cpp.UI.CppTextBox Fname;
        private System.Windows.Forms.Button biocompany;
        private System.Windows.Forms.Button ent;
        private System.Windows.Forms.Button fsk;
        private System.Windows.Forms.Button ano;
        private System.Windows.Forms.Button nod;
        private System.Windows.Forms.Button est;
        private System.Windows.Forms.Panel buttonPanel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button eee;
        private com.cpp.UI.CppTextBox F_Name;
        private System.Windows.Forms.Label fNameLabel;
    }
}
