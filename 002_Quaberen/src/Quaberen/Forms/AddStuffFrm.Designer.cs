namespace Quaberen.Forms
{
    partial class AddStuffFrm
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.layout = new System.Windows.Forms.TableLayoutPanel();
            this.buttonFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.modeLabel = new System.Windows.Forms.Label();
            this.codeLabel = new System.Windows.Forms.Label();
            this.codeBox = new com.cpp.UI.CppTextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameBox = new com.cpp.UI.CppTextBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.unitCombo = new Janus.Windows.EditControls.UIComboBox();
            this.secondUnitLabel = new System.Windows.Forms.Label();
            this.secondUnitCombo = new Janus.Windows.EditControls.UIComboBox();
            this.factorLabel = new System.Windows.Forms.Label();
            this.factorBox = new com.cpp.UI.CppNumericTextBox();
            this.salePriceLabel = new System.Windows.Forms.Label();
            this.salePriceBox = new com.cpp.UI.CppNumericTextBox();
            this.purchasePriceLabel = new System.Windows.Forms.Label();
            this.purchasePriceBox = new com.cpp.UI.CppNumericTextBox();
            this.serviceCheck = new System.Windows.Forms.CheckBox();
            this.visibleCheck = new System.Windows.Forms.CheckBox();
            this.visibleInPurchaseCheck = new System.Windows.Forms.CheckBox();
            this.saveButton = new Janus.Windows.EditControls.UIButton();
            this.newButton = new Janus.Windows.EditControls.UIButton();
            this.closeButton = new Janus.Windows.EditControls.UIButton();
            this.layout.SuspendLayout();
            this.buttonFlow.SuspendLayout();
            this.SuspendLayout();
            // 
            // layout: one caption and one box a row
            // 
            this.layout.ColumnCount = 2;
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Name = "layout";
            this.layout.Padding = new System.Windows.Forms.Padding(8);
            this.layout.Controls.Add(this.modeLabel, 0, 0);
            this.layout.SetColumnSpan(this.modeLabel, 2);
            this.layout.Controls.Add(this.codeLabel, 0, 1);
            this.layout.Controls.Add(this.codeBox, 1, 1);
            this.layout.Controls.Add(this.nameLabel, 0, 2);
            this.layout.Controls.Add(this.nameBox, 1, 2);
            this.layout.Controls.Add(this.unitLabel, 0, 3);
            this.layout.Controls.Add(this.unitCombo, 1, 3);
            this.layout.Controls.Add(this.secondUnitLabel, 0, 4);
            this.layout.Controls.Add(this.secondUnitCombo, 1, 4);
            this.layout.Controls.Add(this.factorLabel, 0, 5);
            this.layout.Controls.Add(this.factorBox, 1, 5);
            this.layout.Controls.Add(this.salePriceLabel, 0, 6);
            this.layout.Controls.Add(this.salePriceBox, 1, 6);
            this.layout.Controls.Add(this.purchasePriceLabel, 0, 7);
            this.layout.Controls.Add(this.purchasePriceBox, 1, 7);
            this.layout.Controls.Add(this.serviceCheck, 1, 8);
            this.layout.Controls.Add(this.visibleCheck, 1, 9);
            this.layout.Controls.Add(this.visibleInPurchaseCheck, 1, 10);
            this.layout.RowCount = 11;
            this.modeLabel.AutoSize = true;
            this.modeLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.modeLabel.Name = "modeLabel";
            this.codeLabel.AutoSize = true;
            this.codeLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.codeLabel.Name = "codeLabel";
            this.codeLabel.Text = "کد کالا";
            this.codeBox.Name = "codeBox";
            this.codeBox.Size = new System.Drawing.Size(250, 22);
            this.codeBox.TabIndex = 0;
            this.nameLabel.AutoSize = true;
            this.nameLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Text = "نام کالا";
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(250, 22);
            this.nameBox.TabIndex = 1;
            this.unitLabel.AutoSize = true;
            this.unitLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Text = "واحد";
            this.unitCombo.Name = "unitCombo";
            this.unitCombo.Size = new System.Drawing.Size(250, 22);
            this.unitCombo.TabIndex = 2;
            this.unitCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.secondUnitLabel.AutoSize = true;
            this.secondUnitLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.secondUnitLabel.Name = "secondUnitLabel";
            this.secondUnitLabel.Text = "واحد دوم";
            this.secondUnitCombo.Name = "secondUnitCombo";
            this.secondUnitCombo.Size = new System.Drawing.Size(250, 22);
            this.secondUnitCombo.TabIndex = 3;
            this.secondUnitCombo.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.factorLabel.AutoSize = true;
            this.factorLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.factorLabel.Name = "factorLabel";
            this.factorLabel.Text = "ضریب تبدیل واحد دوم";
            this.factorBox.Name = "factorBox";
            this.factorBox.Size = new System.Drawing.Size(250, 22);
            this.factorBox.TabIndex = 4;
            this.salePriceLabel.AutoSize = true;
            this.salePriceLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.salePriceLabel.Name = "salePriceLabel";
            this.salePriceLabel.Text = "قیمت فروش";
            this.salePriceBox.Name = "salePriceBox";
            this.salePriceBox.Size = new System.Drawing.Size(250, 22);
            this.salePriceBox.TabIndex = 5;
            this.purchasePriceLabel.AutoSize = true;
            this.purchasePriceLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.purchasePriceLabel.Name = "purchasePriceLabel";
            this.purchasePriceLabel.Text = "قیمت خرید";
            this.purchasePriceBox.Name = "purchasePriceBox";
            this.purchasePriceBox.Size = new System.Drawing.Size(250, 22);
            this.purchasePriceBox.TabIndex = 6;
            this.codeBox.Leave += new System.EventHandler(this.OnCodeLeave);
            this.serviceCheck.AutoSize = true;
            this.serviceCheck.Name = "serviceCheck";
            this.serviceCheck.TabIndex = 7;
            this.serviceCheck.Text = "خدمات (بدون موجودی)";
            this.visibleCheck.AutoSize = true;
            this.visibleCheck.Name = "visibleCheck";
            this.visibleCheck.TabIndex = 8;
            this.visibleCheck.Text = "نمایش در فروش";
            this.visibleInPurchaseCheck.AutoSize = true;
            this.visibleInPurchaseCheck.Name = "visibleInPurchaseCheck";
            this.visibleInPurchaseCheck.TabIndex = 9;
            this.visibleInPurchaseCheck.Text = "نمایش در خرید";
            // 
            // buttonFlow
            // 
            this.buttonFlow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonFlow.Name = "buttonFlow";
            this.buttonFlow.Size = new System.Drawing.Size(420, 42);
            this.buttonFlow.Controls.Add(this.saveButton);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(90, 30);
            this.saveButton.TabIndex = 10;
            this.saveButton.Text = "ثبت";
            this.saveButton.Click += new System.EventHandler(this.OnSaveClick);
            this.buttonFlow.Controls.Add(this.newButton);
            this.newButton.Name = "newButton";
            this.newButton.Size = new System.Drawing.Size(90, 30);
            this.newButton.TabIndex = 11;
            this.newButton.Text = "جدید";
            this.newButton.Click += new System.EventHandler(this.OnNewClick);
            this.buttonFlow.Controls.Add(this.closeButton);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(90, 30);
            this.closeButton.TabIndex = 12;
            this.closeButton.Text = "بستن";
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // AddStuffFrm
            // 
            this.AcceptButton = this.saveButton;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.layout);
            this.Controls.Add(this.buttonFlow);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddStuffFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف کالا";
            this.layout.ResumeLayout(false);
            this.layout.PerformLayout();
            this.buttonFlow.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel layout;
        private System.Windows.Forms.FlowLayoutPanel buttonFlow;
        private System.Windows.Forms.Label modeLabel;
        private System.Windows.Forms.Label codeLabel;
        private com.cpp.UI.CppTextBox codeBox;
        private System.Windows.Forms.Label nameLabel;
        private com.cpp.UI.CppTextBox nameBox;
        private System.Windows.Forms.Label unitLabel;
        private Janus.Windows.EditControls.UIComboBox unitCombo;
        private System.Windows.Forms.Label secondUnitLabel;
        private Janus.Windows.EditControls.UIComboBox secondUnitCombo;
        private System.Windows.Forms.Label factorLabel;
        private com.cpp.UI.CppNumericTextBox factorBox;
        private System.Windows.Forms.Label salePriceLabel;
        private com.cpp.UI.CppNumericTextBox salePriceBox;
        private System.Windows.Forms.Label purchasePriceLabel;
        private com.cpp.UI.CppNumericTextBox purchasePriceBox;
        private System.Windows.Forms.CheckBox serviceCheck;
        private System.Windows.Forms.CheckBox visibleCheck;
        private System.Windows.Forms.CheckBox visibleInPurchaseCheck;
        private Janus.Windows.EditControls.UIButton saveButton;
        private Janus.Windows.EditControls.UIButton newButton;
        private Janus.Windows.EditControls.UIButton closeButton;
    }
}
