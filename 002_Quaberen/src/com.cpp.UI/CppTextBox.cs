/*
 * Swaps a text box to its focus colours on entry, can select all its text, and switches the
 * keyboard to English or Farsi; on leaving it puts back the colours it had before. OnEnter stores
 * those colours in _backColor and _foreColor and OnLeave reads them, so the two must run in pairs.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace com.cpp.UI
{
    /// <summary>
    /// A text box that changes its colours while it has the focus, can select its text on entry,
    /// and switches the keyboard to the language it is meant for.
    /// </summary>
    public class CppTextBox : TextBox
    {
        /// <summary>
        /// OnEnter maps only English to "en"; Farsi and Fa both give "fa".
        /// </summary>
        public enum lang
        {
            Farsi,
            English,
            Fa
        }

        private Color _backColor;
        private Color _foreColor;

        public CppTextBox()
        {
            FocusBackColor = SystemColors.Info;
            FocusForeColor = SystemColors.WindowText;
            LaguageType = lang.Farsi;
        }

        public Color FocusBackColor { get; set; }

        public Color FocusForeColor { get; set; }

        public bool FocusTextSelect { get; set; }

        public lang LaguageType { get; set; }

        protected override void OnEnter(System.EventArgs e)
        {
            _backColor = BackColor;
            _foreColor = ForeColor;
            BackColor = FocusBackColor;
            ForeColor = FocusForeColor;
            if (FocusTextSelect)
                SelectAll();
            SwitchInputLanguage(LaguageType == lang.English ? "en" : "fa");
            base.OnEnter(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            BackColor = _backColor;
            ForeColor = _foreColor;
            base.OnLeave(e);
        }

        /// <summary>
        /// Picks the first installed input language with the matching two-letter name; when none
        /// matches, the current one is left as it is.
        /// </summary>
        private static void SwitchInputLanguage(string twoLetterName)
        {
            foreach (InputLanguage language in InputLanguage.InstalledInputLanguages)
            {
                if (language.Culture.TwoLetterISOLanguageName == twoLetterName)
                {
                    InputLanguage.CurrentInputLanguage = language;
                    return;
                }
            }
        }
    }
}
