// Stand-in for Janus Common (outside control library, not served): only the members this program calls.
// Super tips are shown as plain tooltips.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.Common
{
    public class SuperTipSettings
    {
        public string HeaderText { get; set; }
        public string Text { get; set; }
        public object ImageListProvider { get; set; }
    }

    /// <summary>Shows each control's super tip (header and text) as a tooltip.</summary>
    public class JanusSuperTip : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public JanusSuperTip() { }

        public JanusSuperTip(IContainer container) : this()
        {
            container?.Add(this);
        }

        public int AutoPopDelay
        {
            get { return toolTip.AutoPopDelay; }
            set { toolTip.AutoPopDelay = value; }
        }

        public int InitialDelay
        {
            get { return toolTip.InitialDelay; }
            set { toolTip.InitialDelay = value; }
        }

        public ImageList ImageList { get; set; }
        public bool RightToLeft { get; set; }

        public void SetSuperTip(Control control, SuperTipSettings settings)
        {
            string text = settings == null ? null
                : string.IsNullOrEmpty(settings.HeaderText) ? settings.Text
                : settings.HeaderText + "\n" + settings.Text;
            toolTip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
