using Inventory;

namespace Quaberen.Forms.UserControls
{
    partial class QuickSelectDateRange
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel_quick = new System.Windows.Forms.Panel();
            this.btnCurrentYear = new System.Windows.Forms.Button();
            this.btnCurrentMonth = new System.Windows.Forms.Button();
            this.btnCurrentWeek = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel_container = new System.Windows.Forms.Panel();
            this.panel_year = new System.Windows.Forms.Panel();
            this.btn_right = new System.Windows.Forms.Button();
            this.btnSecondHalf = new System.Windows.Forms.Button();
            this.btnFirstHalf = new System.Windows.Forms.Button();
            this.panel_quarter = new System.Windows.Forms.Panel();
            this.btn_center = new System.Windows.Forms.Button();
            this.btnPaeiz = new System.Windows.Forms.Button();
            this.btnZemestan = new System.Windows.Forms.Button();
            this.btnTabestan = new System.Windows.Forms.Button();
            this.btnBahar = new System.Windows.Forms.Button();
            this.panel_month = new System.Windows.Forms.Panel();
            this.btn_left = new System.Windows.Forms.Button();
            this.btn_Twelfthmonth = new System.Windows.Forms.Button();
            this.btn_Eleventhmonth = new System.Windows.Forms.Button();
            this.btn_Tenthmonth = new System.Windows.Forms.Button();
            this.btn_Ninthmonth = new System.Windows.Forms.Button();
            this.btn_Eighthmonth = new System.Windows.Forms.Button();
            this.btn_Seventhmonth = new System.Windows.Forms.Button();
            this.btn_Sixthmonth = new System.Windows.Forms.Button();
            this.btn_Fifthmonth = new System.Windows.Forms.Button();
            this.btn_Fourthmonth = new System.Windows.Forms.Button();
            this.btn_Thirdmonth = new System.Windows.Forms.Button();
            this.btn_Secondmonth = new System.Windows.Forms.Button();
            this.btn_Firstmonth = new System.Windows.Forms.Button();
            this.Panel_main = new System.Windows.Forms.Panel();
            this.btnC3 = new System.Windows.Forms.Button();
            this.btnC2 = new System.Windows.Forms.Button();
            this.btnC1 = new System.Windows.Forms.Button();
            this.panel_custom = new System.Windows.Forms.Panel();
            this.pictureBox_calendar = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label_to = new System.Windows.Forms.Label();
            this.label_from = new System.Windows.Forms.Label();
            this.fa_date_picker_to = new FarsiLibrary.Win.Controls.FADatePicker();
            this.fa_date_picker_from = new FarsiLibrary.Win.Controls.FADatePicker();
            this.panel_quick.SuspendLayout();
            this.panel_container.SuspendLayout();
            this.panel_year.SuspendLayout();
            this.panel_quarter.SuspendLayout();
            this.panel_month.SuspendLayout();
            this.Panel_main.SuspendLayout();
            this.panel_custom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_calendar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_quick
            // 
            this.panel_quick.BackColor = System.Drawing.Color.Lavender;
            this.panel_quick.Controls.Add(this.btnCurrentYear);
            this.panel_quick.Controls.Add(this.btnCurrentMonth);
            this.panel_quick.Controls.Add(this.btnCurrentWeek);
            this.panel_quick.Controls.Add(this.button2);
            this.panel_quick.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_quick.Location = new System.Drawing.Point(0, 52);
            this.panel_quick.Name = EncodedStrings.ReadString(14020);
            this.panel_quick.Size = new System.Drawing.Size(336, 52);
            this.panel_quick.TabIndex = 0;
            // 
            // btnCurrentYear
            // 
            this.btnCurrentYear.Location = new System.Drawing.Point(11, 15);
            this.btnCurrentYear.Name = EncodedStrings.ReadString(162215);
            this.btnCurrentYear.Size = new System.Drawing.Size(75, 23);
            this.btnCurrentYear.TabIndex = 3;
            this.btnCurrentYear.Text = EncodedStrings.ReadString(162244);
            this.btnCurrentYear.UseVisualStyleBackColor = true;
            this.btnCurrentYear.Click += new System.EventHandler(this.btnCurrentYear_Click);
            // 
            // btnCurrentMonth
            // 
            this.btnCurrentMonth.Location = new System.Drawing.Point(92, 15);
            this.btnCurrentMonth.Name = EncodedStrings.ReadString(162261);
            this.btnCurrentMonth.Size = new System.Drawing.Size(75, 23);
            this.btnCurrentMonth.TabIndex = 2;
            this.btnCurrentMonth.Text = EncodedStrings.ReadString(162286);
            this.btnCurrentMonth.UseVisualStyleBackColor = true;
            this.btnCurrentMonth.Click += new System.EventHandler(this.btnCurrentDay_Click);
            // 
            // btnCurrentWeek
            // 
            this.btnCurrentWeek.Location = new System.Drawing.Point(173, 15);
            this.btnCurrentWeek.Name = EncodedStrings.ReadString(162303);
            this.btnCurrentWeek.Size = new System.Drawing.Size(75, 23);
            this.btnCurrentWeek.TabIndex = 1;
            this.btnCurrentWeek.Text = EncodedStrings.ReadString(162326);
            this.btnCurrentWeek.UseVisualStyleBackColor = true;
            this.btnCurrentWeek.Click += new System.EventHandler(this.btnCurrentWeek_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(254, 15);
            this.button2.Name = EncodedStrings.ReadString(162345);
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = EncodedStrings.ReadString(158242);
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnTodate_Click);
            // 
            // panel_container
            // 
            this.panel_container.Controls.Add(this.panel_year);
            this.panel_container.Controls.Add(this.panel_quarter);
            this.panel_container.Controls.Add(this.panel_month);
            this.panel_container.Controls.Add(this.Panel_main);
            this.panel_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_container.Location = new System.Drawing.Point(0, 104);
            this.panel_container.Name = EncodedStrings.ReadString(105030);
            this.panel_container.Size = new System.Drawing.Size(336, 163);
            this.panel_container.TabIndex = 1;
            // 
            // panel_year
            // 
            this.panel_year.Controls.Add(this.btn_right);
            this.panel_year.Controls.Add(this.btnSecondHalf);
            this.panel_year.Controls.Add(this.btnFirstHalf);
            this.panel_year.Location = new System.Drawing.Point(962, 0);
            this.panel_year.Name = EncodedStrings.ReadString(162362);
            this.panel_year.Size = new System.Drawing.Size(318, 151);
            this.panel_year.TabIndex = 3;
            // 
            // btn_right
            // 
            this.btn_right.Location = new System.Drawing.Point(3, 3);
            this.btn_right.Name = EncodedStrings.ReadString(162385);
            this.btn_right.Size = new System.Drawing.Size(32, 23);
            this.btn_right.TabIndex = 13;
            this.btn_right.Text = EncodedStrings.ReadString(115592);
            this.btn_right.UseVisualStyleBackColor = true;
            this.btn_right.Click += new System.EventHandler(this.btn_left_Click);
            // 
            // btnSecondHalf
            // 
            this.btnSecondHalf.Location = new System.Drawing.Point(96, 85);
            this.btnSecondHalf.Name = EncodedStrings.ReadString(162402);
            this.btnSecondHalf.Size = new System.Drawing.Size(127, 46);
            this.btnSecondHalf.TabIndex = 2;
            this.btnSecondHalf.Text = EncodedStrings.ReadString(162425);
            this.btnSecondHalf.UseVisualStyleBackColor = true;
            this.btnSecondHalf.Click += new System.EventHandler(this.btnSecondHalf_Click);
            // 
            // btnFirstHalf
            // 
            this.btnFirstHalf.Location = new System.Drawing.Point(96, 33);
            this.btnFirstHalf.Name = EncodedStrings.ReadString(162454);
            this.btnFirstHalf.Size = new System.Drawing.Size(127, 46);
            this.btnFirstHalf.TabIndex = 1;
            this.btnFirstHalf.Text = EncodedStrings.ReadString(162475);
            this.btnFirstHalf.UseVisualStyleBackColor = true;
            this.btnFirstHalf.Click += new System.EventHandler(this.btnFirstHalf_Click);
            // 
            // panel_quarter
            // 
            this.panel_quarter.Controls.Add(this.btn_center);
            this.panel_quarter.Controls.Add(this.btnPaeiz);
            this.panel_quarter.Controls.Add(this.btnZemestan);
            this.panel_quarter.Controls.Add(this.btnTabestan);
            this.panel_quarter.Controls.Add(this.btnBahar);
            this.panel_quarter.Location = new System.Drawing.Point(644, 0);
            this.panel_quarter.Name = EncodedStrings.ReadString(162504);
            this.panel_quarter.Size = new System.Drawing.Size(318, 151);
            this.panel_quarter.TabIndex = 2;
            // 
            // btn_center
            // 
            this.btn_center.Location = new System.Drawing.Point(6, 3);
            this.btn_center.Name = EncodedStrings.ReadString(162523);
            this.btn_center.Size = new System.Drawing.Size(32, 23);
            this.btn_center.TabIndex = 13;
            this.btn_center.Text = EncodedStrings.ReadString(115592);
            this.btn_center.UseVisualStyleBackColor = true;
            this.btn_center.Click += new System.EventHandler(this.btn_center_Click);
            // 
            // btnPaeiz
            // 
            this.btnPaeiz.Location = new System.Drawing.Point(175, 85);
            this.btnPaeiz.Name = EncodedStrings.ReadString(162540);
            this.btnPaeiz.Size = new System.Drawing.Size(75, 46);
            this.btnPaeiz.TabIndex = 4;
            this.btnPaeiz.Text = EncodedStrings.ReadString(120449);
            this.btnPaeiz.UseVisualStyleBackColor = true;
            this.btnPaeiz.Click += new System.EventHandler(this.btnPaeiz_Click);
            // 
            // btnZemestan
            // 
            this.btnZemestan.Location = new System.Drawing.Point(67, 85);
            this.btnZemestan.Name = EncodedStrings.ReadString(162557);
            this.btnZemestan.Size = new System.Drawing.Size(75, 46);
            this.btnZemestan.TabIndex = 3;
            this.btnZemestan.Text = EncodedStrings.ReadString(120460);
            this.btnZemestan.UseVisualStyleBackColor = true;
            this.btnZemestan.Click += new System.EventHandler(this.btnZemestan_Click_1);
            // 
            // btnTabestan
            // 
            this.btnTabestan.Location = new System.Drawing.Point(67, 33);
            this.btnTabestan.Name = EncodedStrings.ReadString(162580);
            this.btnTabestan.Size = new System.Drawing.Size(75, 46);
            this.btnTabestan.TabIndex = 2;
            this.btnTabestan.Text = EncodedStrings.ReadString(120434);
            this.btnTabestan.UseVisualStyleBackColor = true;
            this.btnTabestan.Click += new System.EventHandler(this.btnZemestan_Click);
            // 
            // btnBahar
            // 
            this.btnBahar.Location = new System.Drawing.Point(175, 33);
            this.btnBahar.Name = EncodedStrings.ReadString(162603);
            this.btnBahar.Size = new System.Drawing.Size(75, 46);
            this.btnBahar.TabIndex = 1;
            this.btnBahar.Text = EncodedStrings.ReadString(120425);
            this.btnBahar.UseVisualStyleBackColor = true;
            this.btnBahar.Click += new System.EventHandler(this.btnRoz_Click);
            // 
            // panel_month
            // 
            this.panel_month.Controls.Add(this.btn_left);
            this.panel_month.Controls.Add(this.btn_Twelfthmonth);
            this.panel_month.Controls.Add(this.btn_Eleventhmonth);
            this.panel_month.Controls.Add(this.btn_Tenthmonth);
            this.panel_month.Controls.Add(this.btn_Ninthmonth);
            this.panel_month.Controls.Add(this.btn_Eighthmonth);
            this.panel_month.Controls.Add(this.btn_Seventhmonth);
            this.panel_month.Controls.Add(this.btn_Sixthmonth);
            this.panel_month.Controls.Add(this.btn_Fifthmonth);
            this.panel_month.Controls.Add(this.btn_Fourthmonth);
            this.panel_month.Controls.Add(this.btn_Thirdmonth);
            this.panel_month.Controls.Add(this.btn_Secondmonth);
            this.panel_month.Controls.Add(this.btn_Firstmonth);
            this.panel_month.Location = new System.Drawing.Point(326, 0);
            this.panel_month.Name = EncodedStrings.ReadString(162620);
            this.panel_month.Size = new System.Drawing.Size(318, 151);
            this.panel_month.TabIndex = 1;
            // 
            // btn_left
            // 
            this.btn_left.Location = new System.Drawing.Point(3, 3);
            this.btn_left.Name = EncodedStrings.ReadString(162641);
            this.btn_left.Size = new System.Drawing.Size(28, 28);
            this.btn_left.TabIndex = 12;
            this.btn_left.Text = EncodedStrings.ReadString(115592);
            this.btn_left.UseVisualStyleBackColor = true;
            this.btn_left.Click += new System.EventHandler(this.button4_Click);
            // 
            // btn_Twelfthmonth
            // 
            this.btn_Twelfthmonth.Location = new System.Drawing.Point(41, 114);
            this.btn_Twelfthmonth.Name = EncodedStrings.ReadString(162658);
            this.btn_Twelfthmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Twelfthmonth.TabIndex = 11;
            this.btn_Twelfthmonth.Text = EncodedStrings.ReadString(162677);
            this.btn_Twelfthmonth.UseVisualStyleBackColor = true;
            this.btn_Twelfthmonth.Click += new System.EventHandler(this.btn_Twelfthmonth_Click);
            // 
            // btn_Eleventhmonth
            // 
            this.btn_Eleventhmonth.Location = new System.Drawing.Point(122, 114);
            this.btn_Eleventhmonth.Name = EncodedStrings.ReadString(162688);
            this.btn_Eleventhmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Eleventhmonth.TabIndex = 10;
            this.btn_Eleventhmonth.Text = EncodedStrings.ReadString(162707);
            this.btn_Eleventhmonth.UseVisualStyleBackColor = true;
            this.btn_Eleventhmonth.Click += new System.EventHandler(this.btn_Eleventhmonth_Click);
            // 
            // btn_Tenthmonth
            // 
            this.btn_Tenthmonth.Location = new System.Drawing.Point(203, 114);
            this.btn_Tenthmonth.Name = EncodedStrings.ReadString(162716);
            this.btn_Tenthmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Tenthmonth.TabIndex = 9;
            this.btn_Tenthmonth.Text = EncodedStrings.ReadString(162729);
            this.btn_Tenthmonth.UseVisualStyleBackColor = true;
            this.btn_Tenthmonth.Click += new System.EventHandler(this.btn_Tenthmonth_Click);
            // 
            // btn_Ninthmonth
            // 
            this.btn_Ninthmonth.Location = new System.Drawing.Point(41, 85);
            this.btn_Ninthmonth.Name = EncodedStrings.ReadString(162734);
            this.btn_Ninthmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Ninthmonth.TabIndex = 8;
            this.btn_Ninthmonth.Text = EncodedStrings.ReadString(162749);
            this.btn_Ninthmonth.UseVisualStyleBackColor = true;
            this.btn_Ninthmonth.Click += new System.EventHandler(this.btn_Ninthmonth_Click);
            // 
            // btn_Eighthmonth
            // 
            this.btn_Eighthmonth.Location = new System.Drawing.Point(122, 85);
            this.btn_Eighthmonth.Name = EncodedStrings.ReadString(162756);
            this.btn_Eighthmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Eighthmonth.TabIndex = 7;
            this.btn_Eighthmonth.Text = EncodedStrings.ReadString(162771);
            this.btn_Eighthmonth.UseVisualStyleBackColor = true;
            this.btn_Eighthmonth.Click += new System.EventHandler(this.btn_Eighthmonth_Click);
            // 
            // btn_Seventhmonth
            // 
            this.btn_Seventhmonth.Location = new System.Drawing.Point(203, 85);
            this.btn_Seventhmonth.Name = EncodedStrings.ReadString(162780);
            this.btn_Seventhmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Seventhmonth.TabIndex = 6;
            this.btn_Seventhmonth.Text = EncodedStrings.ReadString(162795);
            this.btn_Seventhmonth.UseVisualStyleBackColor = true;
            this.btn_Seventhmonth.Click += new System.EventHandler(this.btn_Seventhmonth_Click);
            // 
            // btn_Sixthmonth
            // 
            this.btn_Sixthmonth.Location = new System.Drawing.Point(41, 56);
            this.btn_Sixthmonth.Name = EncodedStrings.ReadString(162802);
            this.btn_Sixthmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Sixthmonth.TabIndex = 5;
            this.btn_Sixthmonth.Text = EncodedStrings.ReadString(162825);
            this.btn_Sixthmonth.UseVisualStyleBackColor = true;
            this.btn_Sixthmonth.Click += new System.EventHandler(this.btn_Sixthmonth_Click);
            // 
            // btn_Fifthmonth
            // 
            this.btn_Fifthmonth.Location = new System.Drawing.Point(122, 56);
            this.btn_Fifthmonth.Name = EncodedStrings.ReadString(162838);
            this.btn_Fifthmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Fifthmonth.TabIndex = 4;
            this.btn_Fifthmonth.Text = EncodedStrings.ReadString(162857);
            this.btn_Fifthmonth.UseVisualStyleBackColor = true;
            this.btn_Fifthmonth.Click += new System.EventHandler(this.btn_Fifthmonth_Click);
            // 
            // btn_Fourthmonth
            // 
            this.btn_Fourthmonth.Location = new System.Drawing.Point(203, 56);
            this.btn_Fourthmonth.Name = EncodedStrings.ReadString(162868);
            this.btn_Fourthmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Fourthmonth.TabIndex = 3;
            this.btn_Fourthmonth.Text = EncodedStrings.ReadString(162881);
            this.btn_Fourthmonth.UseVisualStyleBackColor = true;
            this.btn_Fourthmonth.Click += new System.EventHandler(this.btn_Fourthmonth_Click);
            // 
            // btn_Thirdmonth
            // 
            this.btn_Thirdmonth.Location = new System.Drawing.Point(41, 27);
            this.btn_Thirdmonth.Name = EncodedStrings.ReadString(162888);
            this.btn_Thirdmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Thirdmonth.TabIndex = 2;
            this.btn_Thirdmonth.Text = EncodedStrings.ReadString(162909);
            this.btn_Thirdmonth.UseVisualStyleBackColor = true;
            this.btn_Thirdmonth.Click += new System.EventHandler(this.btn_Thirdmonth_Click);
            // 
            // btn_Secondmonth
            // 
            this.btn_Secondmonth.Location = new System.Drawing.Point(122, 27);
            this.btn_Secondmonth.Name = EncodedStrings.ReadString(162920);
            this.btn_Secondmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Secondmonth.TabIndex = 1;
            this.btn_Secondmonth.Text = EncodedStrings.ReadString(162949);
            this.btn_Secondmonth.UseVisualStyleBackColor = true;
            this.btn_Secondmonth.Click += new System.EventHandler(this.btn_Secondmonth_Click);
            // 
            // btn_Firstmonth
            // 
            this.btn_Firstmonth.Location = new System.Drawing.Point(203, 27);
            this.btn_Firstmonth.Name = EncodedStrings.ReadString(162966);
            this.btn_Firstmonth.Size = new System.Drawing.Size(75, 23);
            this.btn_Firstmonth.TabIndex = 0;
            this.btn_Firstmonth.Text = EncodedStrings.ReadString(162991);
            this.btn_Firstmonth.UseVisualStyleBackColor = true;
            this.btn_Firstmonth.Click += new System.EventHandler(this.btn_Firstmonth_Click);
            // 
            // Panel_main
            // 
            this.Panel_main.Controls.Add(this.btnC3);
            this.Panel_main.Controls.Add(this.btnC2);
            this.Panel_main.Controls.Add(this.btnC1);
            this.Panel_main.Location = new System.Drawing.Point(11, 0);
            this.Panel_main.Name = EncodedStrings.ReadString(163006);
            this.Panel_main.Size = new System.Drawing.Size(318, 151);
            this.Panel_main.TabIndex = 0;
            // 
            // btnC3
            // 
            this.btnC3.Location = new System.Drawing.Point(21, 56);
            this.btnC3.Name = EncodedStrings.ReadString(163029);
            this.btnC3.Size = new System.Drawing.Size(75, 46);
            this.btnC3.TabIndex = 3;
            this.btnC3.Text = EncodedStrings.ReadString(163048);
            this.btnC3.UseVisualStyleBackColor = true;
            this.btnC3.Click += new System.EventHandler(this.btnC3_Click);
            // 
            // btnC2
            // 
            this.btnC2.Location = new System.Drawing.Point(122, 57);
            this.btnC2.Name = EncodedStrings.ReadString(163063);
            this.btnC2.Size = new System.Drawing.Size(75, 46);
            this.btnC2.TabIndex = 2;
            this.btnC2.Text = EncodedStrings.ReadString(163078);
            this.btnC2.UseVisualStyleBackColor = true;
            this.btnC2.Click += new System.EventHandler(this.btnC2_Click);
            // 
            // btnC1
            // 
            this.btnC1.Location = new System.Drawing.Point(222, 56);
            this.btnC1.Name = EncodedStrings.ReadString(163085);
            this.btnC1.Size = new System.Drawing.Size(75, 46);
            this.btnC1.TabIndex = 1;
            this.btnC1.Text = EncodedStrings.ReadString(163102);
            this.btnC1.UseVisualStyleBackColor = true;
            this.btnC1.Click += new System.EventHandler(this.btnC1_Click);
            // 
            // panel_custom
            // 
            this.panel_custom.BackColor = System.Drawing.Color.AliceBlue;
            this.panel_custom.Controls.Add(this.pictureBox_calendar);
            this.panel_custom.Controls.Add(this.button1);
            this.panel_custom.Controls.Add(this.label_to);
            this.panel_custom.Controls.Add(this.label_from);
            this.panel_custom.Controls.Add(this.fa_date_picker_to);
            this.panel_custom.Controls.Add(this.fa_date_picker_from);
            this.panel_custom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_custom.Location = new System.Drawing.Point(0, 0);
            this.panel_custom.Name = EncodedStrings.ReadString(122287);
            this.panel_custom.Size = new System.Drawing.Size(336, 52);
            this.panel_custom.TabIndex = 2;
            // 
            // pictureBox_calendar
            // 
            this.pictureBox_calendar.Image = ImageResources.PelvinoCalendar;
            this.pictureBox_calendar.Location = new System.Drawing.Point(300, 12);
            this.pictureBox_calendar.Name = EncodedStrings.ReadString(30950);
            this.pictureBox_calendar.Size = new System.Drawing.Size(28, 28);
            this.pictureBox_calendar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_calendar.TabIndex = 22;
            this.pictureBox_calendar.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(11, 12);
            this.button1.Name = EncodedStrings.ReadString(163109);
            this.button1.Size = new System.Drawing.Size(44, 28);
            this.button1.TabIndex = 21;
            this.button1.Text = EncodedStrings.ReadString(14652);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label_to
            // 
            this.label_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_to.AutoSize = true;
            this.label_to.Location = new System.Drawing.Point(161, 17);
            this.label_to.Name = EncodedStrings.ReadString(13523);
            this.label_to.Size = new System.Drawing.Size(13, 13);
            this.label_to.TabIndex = 20;
            this.label_to.Text = EncodedStrings.ReadString(105132);
            // 
            // label_from
            // 
            this.label_from.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_from.AutoSize = true;
            this.label_from.Location = new System.Drawing.Point(274, 17);
            this.label_from.Name = EncodedStrings.ReadString(13553);
            this.label_from.Size = new System.Drawing.Size(14, 13);
            this.label_from.TabIndex = 19;
            this.label_from.Text = EncodedStrings.ReadString(105137);
            // 
            // fa_date_picker_to
            // 
            this.fa_date_picker_to.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fa_date_picker_to.DropAfterPressEnter = false;
            this.fa_date_picker_to.EnterBehavior = FarsiLibrary.Win.Controls.FADatePicker.EnterKeyBehavior.MoveToNextControl;
            this.fa_date_picker_to.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9.25F);
            this.fa_date_picker_to.Location = new System.Drawing.Point(63, 16);
            this.fa_date_picker_to.Name = EncodedStrings.ReadString(105142);
            this.fa_date_picker_to.ShowEmptyButton = false;
            this.fa_date_picker_to.ShowNullText = false;
            this.fa_date_picker_to.Size = new System.Drawing.Size(95, 20);
            this.fa_date_picker_to.TabIndex = 18;
            this.fa_date_picker_to.TabStop = false;
            this.fa_date_picker_to.Tag = EncodedStrings.ReadString(163146);
            this.fa_date_picker_to.Theme = FarsiLibrary.Win.Enums.ThemeTypes.WindowsXP;
            // 
            // fa_date_picker_from
            // 
            this.fa_date_picker_from.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fa_date_picker_from.DropAfterPressEnter = false;
            this.fa_date_picker_from.EnterBehavior = FarsiLibrary.Win.Controls.FADatePicker.EnterKeyBehavior.MoveToNextControl;
            this.fa_date_picker_from.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 9.25F);
            this.fa_date_picker_from.Location = new System.Drawing.Point(177, 16);
            this.fa_date_picker_from.Name = EncodedStrings.ReadString(105171);
            this.fa_date_picker_from.ShowEmptyButton = false;
            this.fa_date_picker_from.ShowNullText = false;
            this.fa_date_picker_from.Size = new System.Drawing.Size(95, 20);
            this.fa_date_picker_from.TabIndex = 17;
            this.fa_date_picker_from.TabStop = false;
            this.fa_date_picker_from.Tag = EncodedStrings.ReadString(163146);
            this.fa_date_picker_from.Theme = FarsiLibrary.Win.Enums.ThemeTypes.WindowsXP;
            // 
            // QuickSelectDateRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel_container);
            this.Controls.Add(this.panel_quick);
            this.Controls.Add(this.panel_custom);
            this.Font = new System.Drawing.Font(EncodedStrings.ReadString(13373), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = EncodedStrings.ReadString(163173);
            this.Size = new System.Drawing.Size(336, 267);
            this.Load += new System.EventHandler(this.QuickSelectDateRange_Load);
            this.VisibleChanged += new System.EventHandler(this.QuickSelectDateRange_VisibleChanged);
            this.panel_quick.ResumeLayout(false);
            this.panel_container.ResumeLayout(false);
            this.panel_year.ResumeLayout(false);
            this.panel_quarter.ResumeLayout(false);
            this.panel_month.ResumeLayout(false);
            this.Panel_main.ResumeLayout(false);
            this.panel_custom.ResumeLayout(false);
            this.panel_custom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_calendar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_quick;
        private System.Windows.Forms.Button btnCurrentYear;
        private System.Windows.Forms.Button btnCurrentMonth;
        private System.Windows.Forms.Button btnCurrentWeek;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel_container;
        private System.Windows.Forms.Panel panel_year;
        private System.Windows.Forms.Button btnSecondHalf;
        private System.Windows.Forms.Button btnFirstHalf;
        private System.Windows.Forms.Panel panel_quarter;
        private System.Windows.Forms.Button btnZemestan;
        private System.Windows.Forms.Button btnTabestan;
        private System.Windows.Forms.Button btnBahar;
        private System.Windows.Forms.Panel panel_month;
        private System.Windows.Forms.Panel Panel_main;
        private System.Windows.Forms.Button btnC3;
        private System.Windows.Forms.Button btnC2;
        private System.Windows.Forms.Button btnC1;
        private System.Windows.Forms.Button btn_Twelfthmonth;
        private System.Windows.Forms.Button btn_Eleventhmonth;
        private System.Windows.Forms.Button btn_Tenthmonth;
        private System.Windows.Forms.Button btn_Ninthmonth;
        private System.Windows.Forms.Button btn_Eighthmonth;
        private System.Windows.Forms.Button btn_Seventhmonth;
        private System.Windows.Forms.Button btn_Sixthmonth;
        private System.Windows.Forms.Button btn_Fifthmonth;
        private System.Windows.Forms.Button btn_Fourthmonth;
        private System.Windows.Forms.Button btn_Thirdmonth;
        private System.Windows.Forms.Button btn_Secondmonth;
        private System.Windows.Forms.Button btn_Firstmonth;
        private System.Windows.Forms.Button btnPaeiz;
        private System.Windows.Forms.Button btn_left;
        private System.Windows.Forms.Button btn_right;
        private System.Windows.Forms.Button btn_center;
        private System.Windows.Forms.Panel panel_custom;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label_to;
        private System.Windows.Forms.Label label_from;
        private FarsiLibrary.Win.Controls.FADatePicker fa_date_picker_to;
        private FarsiLibrary.Win.Controls.FADatePicker fa_date_picker_from;
        private System.Windows.Forms.PictureBox pictureBox_calendar;
    }
}
