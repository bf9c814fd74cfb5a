// Stand-in for the Telerik WinForms control suite (outside control library, not served): shows elements as real WinForms controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    /// <summary>
    /// Shows a host control's elements as real controls: a button for an item, a group box for a ribbon group, a flow
    /// panel for a stack, a docking panel for a dock panel, the real TextBox for a text item. Each element keeps its
    /// control; a rebuild updates it from the element and puts it in its place. Rebuilds run after the current event,
    /// once the host has a window, so a click handler may change the elements freely.
    /// </summary>
    internal sealed class ElementViews
    {
        readonly Control host;
        readonly Action build;
        readonly Dictionary<RadElement, Control> views = new Dictionary<RadElement, Control>();
        bool pending;

        internal ElementViews(Control host, Action build)
        {
            this.host = host;
            this.build = build;
            host.HandleCreated += (s, e) => Run();
        }

        internal void Request()
        {
            if (pending) return;
            pending = true;
            if (host.IsHandleCreated) host.BeginInvoke((MethodInvoker)Run);
        }

        void Run()
        {
            if (!pending || host.IsDisposed) return;
            pending = false;
            build();
        }

        internal Control View(RadElement element)
        {
            Control view;
            if (!views.TryGetValue(element, out view))
            {
                view = Create(element);
                views.Add(element, view);
            }
            Update(element, view);
            view.Visible = element.Visibility == ElementVisibility.Visible;
            return view;
        }

        static Control Create(RadElement element)
        {
            if (element is RadTextBoxItem) return ((RadTextBoxItem)element).TextBox;
            if (element is RadRibbonBarGroup)
            {
                var box = new GroupBox();
                box.Controls.Add(new FlowLayoutPanel { WrapContents = false, Location = new Point(4, 18) });
                return box;
            }
            if (element is StackLayoutElement) return new FlowLayoutPanel { WrapContents = false, Margin = Padding.Empty };
            var item = element as RadItem;
            if (item == null || item is RadTextBoxElement) return new Panel { Margin = Padding.Empty };
            var button = new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, UseVisualStyleBackColor = false, TabStop = false };
            button.Click += (s, e) => item.PerformClick();
            return button;
        }

        void Update(RadElement element, Control view)
        {
            if (element is RadTextBoxItem) return;
            if (element is RadRibbonBarGroup)
            {
                view.Text = ((RadItem)element).Text;
                var flow = view.Controls[0];
                SetControls(flow, element.Children.Select(View).ToList());
                var size = flow.GetPreferredSize(Size.Empty);
                flow.Size = size;
                var caption = TextRenderer.MeasureText(view.Text, view.Font).Width + 16;
                view.Size = new Size(Math.Max(size.Width + 8, caption), size.Height + 24);
                return;
            }
            var stack = element as StackLayoutElement;
            if (stack != null)
            {
                ((FlowLayoutPanel)view).FlowDirection = stack.Orientation == Orientation.Horizontal ? FlowDirection.LeftToRight : FlowDirection.TopDown;
                SetControls(view, element.Children.Select(View).ToList());
                view.Size = view.GetPreferredSize(Size.Empty);
                return;
            }
            if (element is DockLayoutPanel)
            {
                var children = element.Children.Select(View).ToList();
                for (int i = 0; i < children.Count; i++)
                {
                    children[i].Dock = i == children.Count - 1 ? DockStyle.Fill
                        : element.Children[i].DockSide == Layouts.Dock.Left ? DockStyle.Left : DockStyle.Right;
                }
                // WinForms docks the controls from the end of the collection to the start, so the children go in
                // backwards: the filling last child is placed after the docked ones.
                children.Reverse();
                SetControls(view, children);
                return;
            }
            var item = element as RadItem;
            if (item == null || item is RadTextBoxElement)
            {
                var children = element.Children.Select(View).ToList();
                foreach (var child in children) child.Dock = DockStyle.Fill;
                SetControls(view, children);
                return;
            }
            var button = (Button)view;
            button.Name = item.Name;
            button.AccessibleName = item.AccessibleName;
            button.AccessibleDescription = item.AccessibleDescription;
            button.Text = item.Text;
            button.Image = item.Image;
            button.ImageAlign = item.ImageAlignment;
            button.TextAlign = item.TextAlignment;
            button.TextImageRelation = item.TextImageRelation;
            button.RightToLeft = item.RightToLeft ? RightToLeft.Yes : RightToLeft.Inherit;
            if (item.Font != null) button.Font = item.Font;
            if (!item.ForeColor.IsEmpty) button.ForeColor = item.ForeColor;
        }

        /// <summary>Puts the controls into the container in this order, leaving it alone when they already are.</summary>
        internal static void SetControls(Control container, IList<Control> controls)
        {
            if (container.Controls.Cast<Control>().SequenceEqual(controls)) return;
            container.SuspendLayout();
            container.Controls.Clear();
            container.Controls.AddRange(controls.ToArray());
            container.ResumeLayout();
        }
    }
}
