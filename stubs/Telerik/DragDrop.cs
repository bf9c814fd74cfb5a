// Stand-in for the Telerik WinForms control suite (outside control library, not served): only the members this program calls.
// Dragging rows between grids, done with the mouse as the grid's own drag service does it: a left press on a row arms
// the drag, moving on with the button held starts it, and releasing the button over a grid asks the source service's
// Preview* handlers whether and how to drop there. No system drag and drop is involved.
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    public class RadDragDropService
    {
        readonly RadGridView owner;
        object armed;
        Point armedAt;
        object dragged;

        internal RadDragDropService(RadGridView owner)
        {
            this.owner = owner;
            var grid = owner.Grid;
            grid.MouseMove += (s, e) => OnMouseMove();
            grid.MouseUp += (s, e) => OnMouseUp();
        }

        public event EventHandler<PreviewDragStartEventArgs> PreviewDragStart;
        public event EventHandler<RadDragOverEventArgs> PreviewDragOver;
        public event EventHandler<RadDropEventArgs> PreviewDragDrop;

        /// <summary>Arms a drag of the instance: it starts when the mouse moves on with the left button held.</summary>
        public void Start(object dragInstance)
        {
            armed = dragInstance;
            armedAt = Control.MousePosition;
        }

        void OnMouseMove()
        {
            if (dragged != null)
            {
                owner.Grid.Cursor = Over(out _) ? Cursors.Hand : Cursors.No;
                return;
            }
            if (armed == null) return;
            if ((Control.MouseButtons & MouseButtons.Left) == 0) { armed = null; return; }
            var at = Control.MousePosition;
            var size = SystemInformation.DragSize;
            if (Math.Abs(at.X - armedAt.X) <= size.Width / 2 && Math.Abs(at.Y - armedAt.Y) <= size.Height / 2) return;
            var instance = armed;
            armed = null;
            var start = new PreviewDragStartEventArgs();
            PreviewDragStart?.Invoke(this, start);
            if (start.CanStart) dragged = instance;
        }

        void OnMouseUp()
        {
            armed = null;
            if (dragged == null) return;
            owner.Grid.Cursor = Cursors.Default;
            if (Over(out var hit)) PreviewDragDrop?.Invoke(this, new RadDropEventArgs(dragged, hit));
            dragged = null;
        }

        /// <summary>Whether the dragged instance may drop on the grid element under the mouse, which is given back.</summary>
        bool Over(out RadItem hit)
        {
            hit = null;
            var at = Control.MousePosition;
            Control control = owner.Grid.FindForm();
            for (var child = control; child != null; child = control.GetChildAtPoint(control.PointToClient(at)))
                control = child;
            while (control != null && !(control is RadGridView)) control = control.Parent;
            var target = control as RadGridView;
            if (target == null) return false;
            hit = target.HitElement(target.Grid.PointToClient(at));
            var args = new RadDragOverEventArgs(dragged, hit);
            PreviewDragOver?.Invoke(this, args);
            return args.CanDrop;
        }
    }

    public class PreviewDragStartEventArgs : EventArgs
    {
        public bool CanStart { get; set; } = true;
    }

    /// <summary>What is dragged (a grid's GridDataRowElement) and the element under the mouse.</summary>
    public class RadDragDropEventArgs : EventArgs
    {
        internal RadDragDropEventArgs(object dragInstance, object hitTarget)
        {
            DragInstance = dragInstance;
            HitTarget = hitTarget;
        }

        public object DragInstance { get; }
        public object HitTarget { get; }
    }

    public class RadDragOverEventArgs : RadDragDropEventArgs
    {
        internal RadDragOverEventArgs(object dragInstance, object hitTarget) : base(dragInstance, hitTarget) { }

        public bool CanDrop { get; set; }
    }

    public class RadDropEventArgs : RadDragDropEventArgs
    {
        internal RadDropEventArgs(object dragInstance, object hitTarget) : base(dragInstance, hitTarget) { }

        public bool Handled { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadGridViewDragDropService : RadDragDropService
    {
        internal RadGridViewDragDropService(RadGridView owner) : base(owner) { }
    }
}
