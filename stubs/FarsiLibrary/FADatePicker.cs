// Stand-in for FarsiLibrary's FADatePicker (outside control library, not served): only the members this program calls.
using System;
using System.Drawing;
using System.Windows.Forms;
using FarsiLibrary.Utils;
using FarsiLibrary.Win.Enums;

namespace FarsiLibrary.Win.Controls
{
    /// <summary>
    /// A date box that shows and takes the date in the Persian calendar (yyyy/MM/dd). The arrow
    /// button drops a Persian month grid to pick a day. SelectedDateTime is the Gregorian value.
    /// </summary>
    public class FADatePicker : Control
    {
        public enum EnterKeyBehavior
        {
            MoveToNextControl
        }

        private const string NullText = "[خالی]";

        private readonly TextBox _textBox = new TextBox();
        private readonly Button _dropButton = new Button();
        private readonly Button _emptyButton = new Button();
        private readonly ToolStripDropDown _dropDown = new ToolStripDropDown();
        private readonly PersianMonthView _monthView = new PersianMonthView();
        private DateTime? _selectedDateTime = DateTime.Today;
        private bool _showNullText = true;

        public FADatePicker()
        {
            _textBox.BorderStyle = BorderStyle.FixedSingle;
            _textBox.Dock = DockStyle.Fill;
            _textBox.TextAlign = HorizontalAlignment.Center;
            _textBox.KeyDown += TextBoxKeyDown;
            _textBox.Leave += (s, e) => CommitText();

            // The marks are drawn by hand: Mono leaves a small button's text out at the default font size.
            _dropButton.Paint += (s, e) => DrawMark(e.Graphics, _dropButton, true);
            _dropButton.Width = 20;
            _dropButton.Dock = DockStyle.Right;
            _dropButton.FlatStyle = FlatStyle.Flat;
            _dropButton.TabStop = false;
            _dropButton.Click += (s, e) => ShowDropDown();

            _emptyButton.Paint += (s, e) => DrawMark(e.Graphics, _emptyButton, false);
            _emptyButton.Width = 20;
            _emptyButton.Dock = DockStyle.Right;
            _emptyButton.FlatStyle = FlatStyle.Flat;
            _emptyButton.TabStop = false;
            _emptyButton.Click += (s, e) => SelectedDateTime = null;

            Controls.Add(_textBox);
            Controls.Add(_emptyButton);
            Controls.Add(_dropButton);

            _monthView.DayPicked += (s, day) =>
            {
                _dropDown.Close();
                SelectedDateTime = day;
                _textBox.Focus();
            };
            var host = new ToolStripControlHost(_monthView) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = _monthView.Size };
            _dropDown.Padding = Padding.Empty;
            _dropDown.Items.Add(host);

            Size = new Size(120, 20);
            ShowDateText();
        }

        /// <summary>The picked date (Gregorian), or null when the box is empty. Starts at today.</summary>
        public DateTime? SelectedDateTime
        {
            get { return _selectedDateTime; }
            set
            {
                _selectedDateTime = value;
                ShowDateText();
            }
        }

        /// <summary>The date as shown, in the Persian calendar (yyyy/MM/dd); empty when no date is set.</summary>
        public override string Text
        {
            get { return _selectedDateTime.HasValue ? _textBox.Text : string.Empty; }
            set
            {
                _textBox.Text = value;
                CommitText();
            }
        }

        /// <summary>When true, pressing Enter in the box drops the month grid.</summary>
        public bool DropAfterPressEnter { get; set; }

        /// <summary>What Enter does when it does not drop the month grid.</summary>
        public EnterKeyBehavior EnterBehavior { get; set; } = EnterKeyBehavior.MoveToNextControl;

        /// <summary>Shows the button that clears the date.</summary>
        public bool ShowEmptyButton
        {
            get { return _emptyButton.Visible; }
            set { _emptyButton.Visible = value; }
        }

        /// <summary>When true an empty date shows a placeholder text; when false the box is blank.</summary>
        public bool ShowNullText
        {
            get { return _showNullText; }
            set
            {
                _showNullText = value;
                ShowDateText();
            }
        }

        /// <summary>The look the designer picked; this stand-in draws one plain look for all.</summary>
        public ThemeTypes Theme { get; set; }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            _textBox.Font = Font;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _textBox.Focus();
        }

        /// <summary>A down arrow (drop button) or a cross (empty button) in the middle of the button.</summary>
        private static void DrawMark(Graphics g, Control button, bool arrow)
        {
            int cx = button.Width / 2, cy = button.Height / 2;
            using (var brush = new SolidBrush(button.Enabled ? button.ForeColor : SystemColors.GrayText))
            using (var pen = new Pen(brush, 1.5f))
            {
                if (arrow)
                    g.FillPolygon(brush, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
                else
                {
                    g.DrawLine(pen, cx - 3, cy - 3, cx + 3, cy + 3);
                    g.DrawLine(pen, cx - 3, cy + 3, cx + 3, cy - 3);
                }
            }
        }

        private void ShowDateText()
        {
            if (_selectedDateTime.HasValue)
                _textBox.Text = new PersianDate(_selectedDateTime.Value).ToString("yyyy/MM/dd");
            else
                _textBox.Text = _showNullText ? NullText : string.Empty;
        }

        /// <summary>Reads the typed Persian date; text that is not a date puts the last value back.</summary>
        private void CommitText()
        {
            string text = _textBox.Text.Trim();
            if (text.Length == 0 || text == NullText)
            {
                _selectedDateTime = null;
            }
            else
            {
                try
                {
                    _selectedDateTime = PersianDateConverter.ToGregorianDateTime(text);
                }
                catch (Exception)
                {
                    // Not a Persian date: the last value stays.
                }
            }
            ShowDateText();
        }

        private void TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                CommitText();
                if (DropAfterPressEnter)
                    ShowDropDown();
                else if (EnterBehavior == EnterKeyBehavior.MoveToNextControl && Parent != null)
                    Parent.SelectNextControl(this, true, true, true, true);
            }
            else if (e.KeyCode == Keys.Down && e.Alt)
            {
                e.SuppressKeyPress = true;
                ShowDropDown();
            }
        }

        private void ShowDropDown()
        {
            CommitText();
            _monthView.ShowMonth(_selectedDateTime ?? DateTime.Today);
            _dropDown.Show(this, new Point(0, Height));
        }

        /// <summary>A Persian month as a grid of day buttons, weeks starting on Saturday.</summary>
        private sealed class PersianMonthView : UserControl
        {
            private static readonly string[] DayHeads = { "ش", "ی", "د", "س", "چ", "پ", "ج" };
            private readonly Label _title = new Label();
            private readonly Button[] _days = new Button[42];
            private int _year;
            private int _month;

            public event EventHandler<DateTime> DayPicked;

            public PersianMonthView()
            {
                const int cell = 28;
                Size = new Size(cell * 7, cell * 8);
                // Laid out right to left by hand: the next month is on the left, the previous on the right.
                RightToLeft = RightToLeft.No;

                var next = new Button { Text = "<", Bounds = new Rectangle(0, 0, cell, cell), FlatStyle = FlatStyle.Flat };
                var previous = new Button { Text = ">", Bounds = new Rectangle(cell * 6, 0, cell, cell), FlatStyle = FlatStyle.Flat };
                previous.Click += (s, e) => Step(-1);
                next.Click += (s, e) => Step(1);
                _title.Bounds = new Rectangle(cell, 0, cell * 5, cell);
                _title.TextAlign = ContentAlignment.MiddleCenter;
                Controls.Add(previous);
                Controls.Add(next);
                Controls.Add(_title);

                // Right to left: Saturday is the rightmost column.
                for (int c = 0; c < 7; c++)
                {
                    Controls.Add(new Label
                    {
                        Text = DayHeads[c],
                        Bounds = new Rectangle((6 - c) * cell, cell, cell, cell),
                        TextAlign = ContentAlignment.MiddleCenter
                    });
                }
                for (int i = 0; i < _days.Length; i++)
                {
                    var b = new Button
                    {
                        Bounds = new Rectangle((6 - i % 7) * cell, (2 + i / 7) * cell, cell, cell),
                        FlatStyle = FlatStyle.Flat,
                        Margin = Padding.Empty
                    };
                    b.Click += (s, e) =>
                    {
                        var day = (int)((Button)s).Tag;
                        DayPicked?.Invoke(this, PersianDate.Calendar.ToDateTime(_year, _month, day, 0, 0, 0, 0));
                    };
                    _days[i] = b;
                    Controls.Add(b);
                }
            }

            public void ShowMonth(DateTime date)
            {
                _year = PersianDate.Calendar.GetYear(date);
                _month = PersianDate.Calendar.GetMonth(date);
                Fill(PersianDate.Calendar.GetDayOfMonth(date));
            }

            private void Step(int months)
            {
                _month += months;
                if (_month < 1) { _month = 12; _year--; }
                if (_month > 12) { _month = 1; _year++; }
                Fill(0);
            }

            private void Fill(int markedDay)
            {
                DateTime first = PersianDate.Calendar.ToDateTime(_year, _month, 1, 0, 0, 0, 0);
                _title.Text = new PersianDate(first).ToString("MMMM yyyy");
                int offset = ((int)first.DayOfWeek + 1) % 7; // Saturday = 0
                int daysInMonth = PersianDate.Calendar.GetDaysInMonth(_year, _month);
                for (int i = 0; i < _days.Length; i++)
                {
                    int day = i - offset + 1;
                    Button b = _days[i];
                    b.Visible = day >= 1 && day <= daysInMonth;
                    b.Text = day.ToString();
                    b.Tag = day;
                    b.BackColor = day == markedDay ? SystemColors.Highlight : SystemColors.Control;
                    b.ForeColor = day == markedDay ? SystemColors.HighlightText : SystemColors.ControlText;
                }
            }
        }
    }
}
