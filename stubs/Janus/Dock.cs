// Stand-in for Janus UI.Dock (outside control library, not served): only the members this program calls.
// Panels are plain WinForms panels docked on the manager's container.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.UI.Dock
{
    public enum PanelDockStyle { Left, Right }

    public enum PanelTextAlignment { Near, Far }

    public enum PanelVisualStyle { Office2003, Office2007, Office2010, VS2010 }

    /// <summary>The area of a panel that holds its controls.</summary>
    public class UIPanelInnerContainer : Panel
    {
    }

    /// <summary>A dockable panel with a caption; Closed hides it.</summary>
    public class UIPanel : Panel, ISupportInitialize
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft };
        private UIPanelInnerContainer innerContainer;
        private PanelTextAlignment textAlignment;

        public UIPanel()
        {
            caption.BackColor = SystemColors.ActiveCaption;
            caption.ForeColor = SystemColors.ActiveCaptionText;
            Controls.Add(caption);
        }

        public Guid Id { get; set; }
        public InheritableBoolean CloseButtonVisible { get; set; }
        public Point FloatingLocation { get; set; }

        public bool Closed
        {
            get { return !Visible; }
            set { Visible = !value; }
        }

        public UIPanelInnerContainer InnerContainer
        {
            get { return innerContainer; }
            set
            {
                if (innerContainer != null)
                    Controls.Remove(innerContainer);
                innerContainer = value;
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    Controls.Add(value);
                    value.BringToFront();
                }
            }
        }

        public PanelTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                caption.TextAlign = value == PanelTextAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; caption.Text = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UIPanelCollection : IEnumerable<UIPanel>
    {
        private readonly List<UIPanel> panels = new List<UIPanel>();
        private readonly UIPanelManager manager;

        internal UIPanelCollection(UIPanelManager manager) { this.manager = manager; }

        public void Add(UIPanel panel)
        {
            panels.Add(panel);
            manager.Place(panel);
        }

        internal UIPanel Find(Guid id) { return panels.Find(p => p.Id == id); }

        public IEnumerator<UIPanel> GetEnumerator() { return panels.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return panels.GetEnumerator(); }
    }

    /// <summary>Puts its panels on ContainerControl, docked as AddDockPanelInfo says.</summary>
    public class UIPanelManager : Component, ISupportInitialize
    {
        public UIPanelManager()
        {
            Panels = new UIPanelCollection(this);
        }

        public UIPanelManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public UIPanelCollection Panels { get; }
        public Control ContainerControl { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public Color OfficeCustomColor { get; set; }
        public PanelVisualStyle VisualStyle { get; set; }

        internal void Place(UIPanel panel)
        {
            if (ContainerControl != null && panel.Parent != ContainerControl)
                ContainerControl.Controls.Add(panel);
        }

        public void BeginPanelInfo() { }
        public void EndPanelInfo() { }

        public void AddDockPanelInfo(Guid panelId, PanelDockStyle dockStyle, Size size, bool visible)
        {
            UIPanel panel = Panels.Find(panelId);
            if (panel == null)
                return;
            panel.Dock = dockStyle == PanelDockStyle.Left ? DockStyle.Left : DockStyle.Right;
            panel.Size = size;
        }

        /// <summary>Where the panel would float; panels here stay docked.</summary>
        public void AddFloatingPanelInfo(Guid panelId, Point location, Size size, bool visible)
        {
            UIPanel panel = Panels.Find(panelId);
            if (panel != null)
                panel.FloatingLocation = location;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
