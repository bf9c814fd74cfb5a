// Stand-in for the Telerik WinForms control suite (outside control library, not served): only the members this program calls.
// The ribbon: a bar docked at the top with the application button and one button per tab, and under it the selected
// tab's groups, each a group box of real buttons that raise their elements' Click. The backstage view is a plain panel
// with a menu of its items and the selected item's page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum ApplicationMenuStyle { BackstageView }

    public class RadRibbonBar : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel tabStrip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, WrapContents = false };
        readonly FlowLayoutPanel groupArea = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
        readonly ElementViews views;

        public RadRibbonBar()
        {
            views = new ElementViews(this, Build);
            RibbonBarElement = new RadRibbonBarElement(this);
            RibbonBarElement.ApplicationButtonElement.Text = "File";
            RibbonBarElement.ApplicationButtonElement.Click += (s, e) => ToggleBackstage();
            Dock = DockStyle.Top;
            Height = 160;
            // The strip is docked first (WinForms docks from the end of the collection), the groups fill the rest.
            Controls.Add(groupArea);
            Controls.Add(tabStrip);
            views.Request();
        }

        public RadRibbonBarElement RibbonBarElement { get; }
        public RadElementCollection CommandTabs { get { return RibbonBarElement.CommandTabs; } }
        /// <summary>Kept only: with the backstage style the application button opens the backstage view, not a menu.</summary>
        public RadElementCollection StartMenuItems { get { return RibbonBarElement.StartMenuItems; } }
        public ApplicationMenuStyle ApplicationMenuStyle { get; set; }
        public RadRibbonBarBackstageView BackstageControl { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }

        public Image StartButtonImage
        {
            get { return RibbonBarElement.ApplicationButtonElement.Image; }
            set { RibbonBarElement.ApplicationButtonElement.Image = value; }
        }

        internal void RequestBuild() { views.Request(); }

        void ToggleBackstage()
        {
            var backstage = BackstageControl;
            if (backstage == null) return;
            if (backstage.Visible) backstage.HidePopup();
            else backstage.ShowPopup();
        }

        void Build()
        {
            var tabs = CommandTabs.OfType<RibbonTab>().ToList();
            var selected = tabs.FirstOrDefault(t => t.IsSelected && t.Visibility == ElementVisibility.Visible)
                           ?? tabs.FirstOrDefault(t => t.Visibility == ElementVisibility.Visible);

            var strip = new List<Control>();
            var appButton = views.View(RibbonBarElement.ApplicationButtonElement);
            appButton.BackColor = Color.SteelBlue;
            strip.Add(appButton);
            foreach (var tab in tabs)
            {
                var header = views.View(tab);
                header.BackColor = tab == selected ? SystemColors.Window : SystemColors.Control;
                strip.Add(header);
            }
            ElementViews.SetControls(tabStrip, strip);

            var groups = selected == null ? new List<Control>() : selected.Children.Select(views.View).ToList();
            ElementViews.SetControls(groupArea, groups);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadRibbonBarElement : RadElement
    {
        readonly RadRibbonBar owner;

        internal RadRibbonBarElement(RadRibbonBar owner)
        {
            this.owner = owner;
            Tree = new ComponentThemableElementTree(owner);
            CommandTabs = new RadElementCollection(this);
            StartMenuItems = new RadElementCollection(this);
            ApplicationButtonElement = new RadApplicationMenuButtonElement { Parent = this };
        }

        public RadElementCollection CommandTabs { get; }
        public RadElementCollection StartMenuItems { get; }
        public RadApplicationMenuButtonElement ApplicationButtonElement { get; }
        public ContentAlignment Alignment { get; set; }

        internal override void OnTreeChanged() { owner.RequestBuild(); }
    }

    public class RadApplicationMenuButtonElement : RadButtonElement
    {
        public DisplayStyle DisplayStyle { get; set; }
    }

    public class RibbonTab : RadItem
    {
        bool isSelected;

        /// <summary>The tab's groups.</summary>
        public RadElementCollection Items { get { return Children; } }
        public string Description { get; set; }
        public bool AutoEllipsis { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
        public TextRenderingHint DisabledTextRenderingHint { get; set; }

        /// <summary>Selecting a tab unselects the other tabs of its ribbon.</summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                if (value && Parent != null)
                {
                    var ribbon = Parent as RadRibbonBarElement;
                    foreach (var other in (ribbon != null ? ribbon.CommandTabs : Parent.Children).OfType<RibbonTab>())
                    {
                        if (other != this) other.isSelected = false;
                    }
                }
                OnTreeChanged();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            IsSelected = true;
            base.OnClick(e);
        }
    }

    public class RadRibbonBarGroup : RadItem
    {
        /// <summary>The group's buttons.</summary>
        public RadElementCollection Items { get { return Children; } }
    }

    public class RadMenuItem : RadItem
    {
    }

    public class RadMenuHeaderItem : RadItem
    {
        public RadElementCollection Items { get { return Children; } }
    }

    public class RadMenuButtonItem : RadItem
    {
        public RadButtonElement ButtonElement { get; } = new RadButtonElement();
    }

    public class RadMenuSeparatorItem : RadItem
    {
    }

    /// <summary>A page of the backstage view, shown when its tab item is selected.</summary>
    public class BackstageViewPage : Panel
    {
    }

    /// <summary>Selects its page in the backstage view when clicked.</summary>
    public class BackstageTabItem : RadItem
    {
        BackstageViewPage page;

        public BackstageViewPage Page { get { return page; } set { page = value; OnTreeChanged(); } }

        protected override void OnClick(EventArgs e)
        {
            var items = Parent as BackstageItems;
            if (items != null) items.View.SelectedItem = this;
            base.OnClick(e);
        }
    }

    public class BackstageButtonItem : RadItem
    {
    }

    /// <summary>
    /// Hidden until the ribbon's application button shows it. It lays a menu of its items (a button each, after a back
    /// button that hides the view) on the leading side and fills the rest with the selected tab item's page.
    /// </summary>
    public class RadRibbonBarBackstageView : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel menu = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, Width = 160, BackColor = Color.SteelBlue };
        readonly Button back = new Button { Text = "\u2190", Size = new Size(150, 32), BackColor = SystemColors.Control, UseVisualStyleBackColor = false };
        readonly BackstageItems items;
        readonly ElementViews views;
        BackstageTabItem selectedItem;

        public RadRibbonBarBackstageView()
        {
            views = new ElementViews(this, Build);
            items = new BackstageItems(this);
            back.Click += (s, e) => HidePopup();
            Visible = false;
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(menu);
            views.Request();
        }

        public RadElementCollection Items { get { return items.Children; } }

        public BackstageTabItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                selectedItem = value;
                views.Request();
            }
        }

        public void HidePopup() { Visible = false; }

        internal void ShowPopup()
        {
            Visible = true;
            BringToFront();
        }

        internal void RequestBuild() { views.Request(); }

        void Build()
        {
            menu.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Right : DockStyle.Left;
            var buttons = new List<Control> { back };
            foreach (var item in Items)
            {
                var button = views.View(item);
                button.AutoSize = false;
                button.Size = new Size(150, 40);
                button.BackColor = item == selectedItem ? SystemColors.Window : SystemColors.Control;
                buttons.Add(button);
            }
            ElementViews.SetControls(menu, buttons);
            foreach (var page in Controls.OfType<BackstageViewPage>())
            {
                page.Dock = DockStyle.Fill;
                page.Visible = selectedItem != null && page == selectedItem.Page;
            }
            // Docking runs from the end of the collection: the menu is docked first and the page fills the rest.
            selectedItem?.Page?.BringToFront();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Holds the backstage view's items and passes their changes to the view.</summary>
    internal sealed class BackstageItems : RadElement
    {
        internal readonly RadRibbonBarBackstageView View;

        internal BackstageItems(RadRibbonBarBackstageView view)
        {
            View = view;
            Tree = new ComponentThemableElementTree(view);
        }

        internal override void OnTreeChanged() { View.RequestBuild(); }
    }
}
