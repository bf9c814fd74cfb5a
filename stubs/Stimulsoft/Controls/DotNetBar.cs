// Stand-in for Stimulsoft Reports (outside report library, not served): only the members this program calls.
using System.Windows.Forms;

namespace Stimulsoft.Controls.Win.DotNetBar
{
    public enum eButtonStyle
    {
        ImageAndText
    }

    /// <summary>A tool-bar button of the report viewer.</summary>
    public class ButtonItem : ToolStripButton
    {
        private eButtonStyle buttonStyle;

        public eButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }
    }
}
