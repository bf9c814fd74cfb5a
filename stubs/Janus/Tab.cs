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

        /// <summary>The pages, read back as UITabPage.</summary>
        public new UITabPageCollection TabPages
        {
            get { return new UITabPageCollection(base.TabPages); }
        }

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
            foreach (TabPage page in new System.Collections.ArrayList(base.TabPages))
            {
                UITabPage tabPage = page as UITabPage;
                if (tabPage != null && !tabPage.TabVisible)
                    base.TabPages.Remove(tabPage);
            }
        }
    }

    public class UITabPageCollection : System.Collections.IEnumerable
    {
        private readonly TabControl.TabPageCollection pages;

        internal UITabPageCollection(TabControl.TabPageCollection pages)
        {
            this.pages = pages;
        }

        public UITabPage this[int index] { get { return (UITabPage)pages[index]; } }
        public int Count { get { return pages.Count; } }
        public void Add(TabPage page) { pages.Add(page); }
        public void AddRange(TabPage[] newPages) { pages.AddRange(newPages); }
        public void Remove(TabPage page) { pages.Remove(page); }
        public bool Contains(TabPage page) { return pages.Contains(page); }
        public System.Collections.IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
    }

    /// <summary>A tab page; TabVisible false takes it out of its tab control, true puts it back.</summary>
    public class UITabPage : TabPage
    {
        private bool tabVisible = true;

        public string Key { get; set; }
        internal UITab Owner { get; set; }

        /// <summary>True while this page is the selected one; setting it true selects it.</summary>
        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set
            {
                if (value && Owner != null)
                    Owner.SelectedTab = this;
            }
        }

        public bool TabVisible
        {
            get { return tabVisible; }
            set
            {
                tabVisible = value;
                if (Owner == null)
                    return;
                TabControl.TabPageCollection pages = ((TabControl)Owner).TabPages;
                if (!value && pages.Contains(this))
                    pages.Remove(this);
                else if (value && !pages.Contains(this))
                    pages.Add(this);
            }
        }
    }
}
