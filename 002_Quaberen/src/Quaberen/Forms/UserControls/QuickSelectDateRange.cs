/*
 * Lets the user pick a date range, which callers read back from FromDate and ToDate. The range
 * comes either from the two Persian date pickers or from buttons for today, the current week,
 * month or year, a single Persian month, a quarter or a half-year. Month, quarter and half-year
 * ranges are built with PersianCalendar in the Persian year held in the year field, which
 * DatePoint sets and the load routine defaults to today's year. Each time the control becomes
 * visible, the range is cleared and the main panel is shown again. The month, quarter and year
 * panels are swapped in through UIEffects.Animate, and every selection ends by hiding the parent
 * Popup if there is one.
 */
#region

using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Quaberen.Forms.UserControls.PopupControl;
using Quaberen.Util;
using Inventory;

#endregion

namespace Quaberen.Forms.UserControls
{
    public partial class QuickSelectDateRange : UserControl
    {
        #region Fields

        /// <summary>
        /// Backing field for DatePoint.
        /// </summary>
        private DateTime? datePoint;
        /// <summary>
        /// Persian year used by every month, quarter, half-year and current-year button; it stays 0
        /// until DatePoint gets a value or the load routine runs.
        /// </summary>
        private int year;

        #endregion

        #region Properties

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public DateTime? DatePoint
        {
            get { return datePoint; }
            // A null value leaves year unchanged, so the buttons keep building ranges in the
            // previous year.
            set
            {
                datePoint = value;
                PersianCalendar p = new PersianCalendar();
                if (value.HasValue)
                {
                    year = p.GetYear(value.Value);
                }
            }
        }

        #endregion

        #region Constructor

        public QuickSelectDateRange()
        {
            InitializeComponent();

            fa_date_picker_from.Tag = EncodedStrings.ReadString(163146);
            fa_date_picker_to.Tag = EncodedStrings.ReadString(163146);
        }

        #endregion

        #region Event Handlers

        private void QuickSelectDateRange_Load(object sender, EventArgs e)
        {
            QuickSelectDateRange_Load();
        }

        #endregion

        #region methods

        /// <summary>
        /// Restores the initial layout: it shows the main panel, hides the other three, resets the
        /// back buttons, and defaults DatePoint to today when the caller set none.
        /// </summary>
        private void QuickSelectDateRange_Load()
        {
            // Replaces the 336x267 size set by the designer.
            Size = new System.Drawing.Size(339, 206);

            Panel_main.Visible = true;
            panel_month.Visible = false;
            panel_quarter.Visible = false;
            panel_year.Visible = false;


            //reset button text
            btn_left.Text = "";
            btn_center.Text = "";
            btn_right.Text = "";


            btn_left.Location = new System.Drawing.Point(2, 2);
            btn_center.Location = new System.Drawing.Point(2, 2);
            btn_right.Location = new System.Drawing.Point(2, 2);

            //reset button size
            btn_left.Size = new System.Drawing.Size(28, 28);
            btn_center.Size = new System.Drawing.Size(28, 28);
            btn_right.Size = new System.Drawing.Size(28, 28);

            //reset button image
            btn_left.Image = ImageResources.left_blue_bottom;
            btn_center.Image = ImageResources.left_blue_bottom;
            btn_right.Image = ImageResources.left_blue_bottom;
            if (DatePoint == null)
            {
                // The DatePoint setter already computes year, so the next two lines store the same
                // value again.
                DatePoint = DateTime.Today;
                PersianCalendar p = new PersianCalendar();
                year = p.GetYear(DatePoint.Value);
            }
        }

        /// <summary>
        /// Swaps the main panel for the month panel; panel_month sits off to the side in the
        /// designer layout and is moved onto Panel_main's spot before it is animated.
        /// </summary>
        private void btnC1_Click(object sender, EventArgs e)
        {
            //btn dey
            Quaberen.Util.UIEffects.Animate(Panel_main, Util.UIEffects.Effect.Center, 150, 180);

            panel_month.Location = Panel_main.Location;
            UIEffects.Animate(panel_month, Util.UIEffects.Effect.Center, 150, 180);
        }

        private void btnC2_Click(object sender, EventArgs e)
        {
            //btn season
            Quaberen.Util.UIEffects.Animate(Panel_main, Util.UIEffects.Effect.Center, 150, 180);
            panel_quarter.Location = Panel_main.Location;
            UIEffects.Animate(panel_quarter, Util.UIEffects.Effect.Center, 150, 180);
        }

        private void btnC3_Click(object sender, EventArgs e)
        {
            // btn sal
            Quaberen.Util.UIEffects.Animate(Panel_main, Util.UIEffects.Effect.Center, 150, 180);
            panel_year.Location = Panel_main.Location;
            UIEffects.Animate(panel_year, Util.UIEffects.Effect.Center, 150, 180);
        }

        /// <summary>
        /// Wired to btn_left on the month panel; it animates the month panel away and brings the
        /// main panel back. The two handlers below do the same for the year panel (through
        /// btn_right) and the quarter panel.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Quaberen.Util.UIEffects.Animate(panel_month, Util.UIEffects.Effect.Slide, 150, 360);
            Quaberen.Util.UIEffects.Animate(Panel_main, Util.UIEffects.Effect.Center, 150, 180);
        }

        private void btn_left_Click(object sender, EventArgs e)
        {
            Quaberen.Util.UIEffects.Animate(panel_year, Util.UIEffects.Effect.Slide, 150, 360);
            Quaberen.Util.UIEffects.Animate(Panel_main, Util.UIEffects.Effect.Center, 150, 180);
        }

        private void btn_center_Click(object sender, EventArgs e)
        {
            Quaberen.Util.UIEffects.Animate(panel_quarter, Util.UIEffects.Effect.Slide, 150, 360);
            Quaberen.Util.UIEffects.Animate(Panel_main, Util.UIEffects.Effect.Center, 150, 180);
        }

        /// <summary>
        /// Each month handler spans day 1 to the month's last day in the Persian year: 31 for
        /// months 1 to 6, 30 for months 7 to 11.
        /// </summary>
        private void btn_Firstmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 1, 1, new PersianCalendar());
            ToDate = new DateTime(year, 1, 31, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Secondmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 2, 1, new PersianCalendar());
            ToDate = new DateTime(year, 2, 31, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Thirdmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 3, 1, new PersianCalendar());
            ToDate = new DateTime(year, 3, 31, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Fourthmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 4, 1, new PersianCalendar());
            ToDate = new DateTime(year, 4, 31, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Fifthmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 5, 1, new PersianCalendar());
            ToDate = new DateTime(year, 5, 31, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Sixthmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 6, 1, new PersianCalendar());
            ToDate = new DateTime(year, 6, 31, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Seventhmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 7, 1, new PersianCalendar());
            ToDate = new DateTime(year, 7, 30, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Eighthmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 8, 1, new PersianCalendar());
            ToDate = new DateTime(year, 8, 30, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Ninthmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 9, 1, new PersianCalendar());
            ToDate = new DateTime(year, 9, 30, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Tenthmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 10, 1, new PersianCalendar());
            ToDate = new DateTime(year, 10, 30, new PersianCalendar());

            ClosePopup();
        }

        private void btn_Eleventhmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 11, 1, new PersianCalendar());
            ToDate = new DateTime(year, 11, 30, new PersianCalendar());

            ClosePopup();
        }

        /// <summary>
        /// Month 12 has 29 days, or 30 in a Persian leap year.
        /// </summary>
        private void btn_Twelfthmonth_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(year, 12, 1, new PersianCalendar());
            ToDate = new DateTime(year, 12, 29, new PersianCalendar());
            if (new PersianCalendar().IsLeapYear(year, PersianCalendar.PersianEra))
            {
                ToDate = new DateTime(year, 12, 30, new PersianCalendar());
            }


            ClosePopup();
        }

        /// <summary>
        /// Wired to btnBahar; it covers Persian months 1 through 3.
        /// </summary>
        private void btnRoz_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(this.year, 1, 1, new PersianCalendar());
            ToDate = new DateTime(this.year, 3, 31, new PersianCalendar());
            ClosePopup();
        }

        /// <summary>
        /// Wired to btnTabestan; it covers months 4 through 6, ending on day 31.
        /// </summary>
        private void btnZemestan_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(this.year, 4, 1, new PersianCalendar());
            ToDate = new DateTime(this.year, 6, 31, new PersianCalendar());
            ClosePopup();
        }

        private void btnPaeiz_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(this.year, 7, 1, new PersianCalendar());
            ToDate = new DateTime(this.year, 9, 30, new PersianCalendar());
            ClosePopup();
        }

        /// <summary>
        /// Wired to btnZemestan; it covers months 10 through 12, with the same leap-year end as
        /// month 12.
        /// </summary>
        private void btnZemestan_Click_1(object sender, EventArgs e)
        {
            FromDate = new DateTime(this.year, 10, 1, new PersianCalendar());
            ToDate = new DateTime(this.year, 12, 29, new PersianCalendar());
            if (new PersianCalendar().IsLeapYear(year, PersianCalendar.PersianEra))
            {
                ToDate = new DateTime(this.year, 12, 30, new PersianCalendar());
            }
            ClosePopup();
        }

        /// <summary>
        /// First half of the Persian year: from 1/1 through 6/31.
        /// </summary>
        private void btnFirstHalf_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(this.year, 1, 1, new PersianCalendar());
            ToDate = new DateTime(this.year, 6, 31, new PersianCalendar());
            ClosePopup();
        }

        /// <summary>
        /// Second half of the Persian year: from 7/1 to the last day of month 12.
        /// </summary>
        private void btnSecondHalf_Click(object sender, EventArgs e)
        {
            FromDate = new DateTime(this.year, 7, 1, new PersianCalendar());
            ToDate = new DateTime(this.year, 12, 29, new PersianCalendar());
            if (new PersianCalendar().IsLeapYear(year, PersianCalendar.PersianEra))
            {
                ToDate = new DateTime(this.year, 12, 30, new PersianCalendar());
            }
            ClosePopup();
        }

        /// <summary>
        /// Wired to button2, which gets focus each time the control is shown.
        /// </summary>
        private void btnTodate_Click(object sender, EventArgs e)
        {
            FromDate = DateTime.Today;
            ToDate = DateTime.Today;
            ClosePopup();
        }

        /// <summary>
        /// Builds a Saturday-to-Friday week around today.
        /// </summary>
        private void btnCurrentWeek_Click(object sender, EventArgs e)
        {
            DateTime dt = System.DateTime.Today;

            DayOfWeek day = Thread.CurrentThread.CurrentCulture.Calendar.GetDayOfWeek(dt);
            // Days since Saturday: with DayOfWeek numbering Sunday as 0, Saturday maps to 0 and
            // Friday to 6.
            var SHamba = ((int)day + 1) % 7;

            // Days left until Friday. For example, on a Tuesday, day is 2, so SHamba is 3 and
            // Djoma is 3, and the range runs from today minus 3 days (Saturday) to today plus 3
            // days (Friday).
            int Djoma = 6 - SHamba;

            DateTime FirstDay = dt.AddDays(-SHamba);
            DateTime LastDay = dt.AddDays(Djoma);

            FromDate = FirstDay;
            ToDate = LastDay;
            ClosePopup();
        }

        /// <summary>
        /// Wired to btnCurrentMonth; it takes the Persian month from the current moment and the
        /// year from the year field.
        /// </summary>
        private void btnCurrentDay_Click(object sender, EventArgs e)
        {
            PersianCalendar p = new PersianCalendar();


            var firstDay = p.GetMonth(System.DateTime.Now);
            var lastDay = 31;
            // Last-day rule: months 1 to 6 keep 31, and months 7 to 11 get 30. For example, month
            // 8 gives 30.
            if (firstDay > 6 && firstDay < 12) lastDay = 30;
            // Month 12 ends on day 29, or day 30 in a leap year.
            if (firstDay == 12)
            {
                lastDay = 29;
                if (p.IsLeapYear(year, PersianCalendar.PersianEra))
                    lastDay = 30;
            }
            FromDate = new DateTime(year, firstDay, 1, new PersianCalendar());
            ToDate = new DateTime(year, firstDay, lastDay, new PersianCalendar());
            ClosePopup();
        }

        /// <summary>
        /// Covers the whole Persian year in year, from 1/1 to 12/29, or 12/30 in a leap year.
        /// </summary>
        private void btnCurrentYear_Click(object sender, EventArgs e)
        {
            int lastDay = 29;
            PersianCalendar p = new PersianCalendar();
            if (p.IsLeapYear(year, PersianCalendar.PersianEra))
            {
                lastDay = 30;
            }
            FromDate = new DateTime(year, 1, 1, new PersianCalendar());
            ToDate = new DateTime(year, 12, lastDay, new PersianCalendar());
            ClosePopup();
        }

        /// <summary>
        /// When the control's parent is not a Popup, nothing is hidden, but the range set before
        /// the call stays in place.
        /// </summary>
        private void ClosePopup()
        {
            var Popup = this.Parent as Popup;
            if (Popup != null)
            {
                Popup.Hide();
            }
        }

        /// <summary>
        /// Only the change to visible does anything. Clearing both dates means a caller that reads
        /// them after the popup closes gets null unless a selection was made during this showing.
        /// </summary>
        private void QuickSelectDateRange_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == true)
            {
                ToDate = null;
                FromDate = null;
                QuickSelectDateRange_Load();
                button2.Select();
            }
        }

        /// <summary>
        /// Wired to button1 on the custom panel; it copies whatever the two pickers hold into the
        /// range.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FromDate = fa_date_picker_from.SelectedDateTime;
            ToDate = fa_date_picker_to.SelectedDateTime;
            ClosePopup();
        }

        #endregion
    }
}
