// Stand-in for Janus UI.Tab (outside control library, not served): only the members this program calls,
// built on the WinForms TabControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
    public enum TabVisualStyle { Office2007 }

    public class UITab : TabControl, ISupportInitialize
    {
        public TabVisualStyle VisualStyle { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UITabPage page = e.Control as UITabPage;
            if (page != null)
                page.Owner = this;
        }

        public void BeginInit() { }

        /// <summary>Takes out the pages whose TabVisible was set false before they were added.</summary>
        public void EndInit()
        {
            foreach (TabPage page in new System.Collections.ArrayList(TabPages))
            {
                UITabPage tabPage = page as UITabPage;
                if (tabPage != null && !tabPage.TabVisible)
                    TabPages.Remove(tabPage);
            }
        }
    }

    /// <summary>A tab page; TabVisible false takes it out of its tab control, true puts it back.</summary>
    public class UITabPage : TabPage
    {
        private bool tabVisible = true;

        public string Key { get; set; }
        internal UITab Owner { get; set; }

        public bool TabVisible
        {
            get { return tabVisible; }
            set
            {
                tabVisible = value;
                if (Owner == null)
                    return;
                if (!value && Owner.TabPages.Contains(this))
                    Owner.TabPages.Remove(this);
                else if (value && !Owner.TabPages.Contains(this))
                    Owner.TabPages.Add(this);
            }
        }
    }
}
