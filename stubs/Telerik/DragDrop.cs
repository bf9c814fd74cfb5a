// Stand-in for the Telerik WinForms control suite (outside control library, not served): only the members this program calls.
// Dragging rows between grids, done with WinForms drag and drop: the source grid's service starts DoDragDrop, every
// grid accepts drops and asks the source service's Preview* handlers whether and how to drop.
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    public class RadDragDropService
    {
        const string Format = "Telerik.WinControls.RadDragDropService";
        readonly RadGridView owner;
        object armed;
        Point armedAt;

        internal RadDragDropService(RadGridView owner)
        {
            this.owner = owner;
            var grid = owner.Grid;
            grid.MouseMove += (s, e) => StartIfMoved();
            grid.MouseUp += (s, e) => armed = null;
            grid.AllowDrop = true;
            grid.DragEnter += OnDragOver;
            grid.DragOver += OnDragOver;
            grid.DragDrop += OnDragDrop;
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

        void StartIfMoved()
        {
            if (armed == null) return;
            if ((Control.MouseButtons & MouseButtons.Left) == 0) { armed = null; return; }
            var at = Control.MousePosition;
            var size = SystemInformation.DragSize;
            if (Math.Abs(at.X - armedAt.X) <= size.Width / 2 && Math.Abs(at.Y - armedAt.Y) <= size.Height / 2) return;
            var instance = armed;
            armed = null;
            var start = new PreviewDragStartEventArgs();
            PreviewDragStart?.Invoke(this, start);
            if (!start.CanStart) return;
            // The drag data carries the service and the instance: the drop may arrive after DoDragDrop has returned.
            owner.Grid.DoDragDrop(new DataObject(Format, new Drag { Service = this, Instance = instance }), DragDropEffects.Move);
        }

        /// <summary>A drag over this grid: the source service's handlers decide whether it may drop here.</summary>
        void OnDragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            var drag = Dragged(e);
            if (drag == null) return;
            var args = new RadDragOverEventArgs(drag.Instance, HitTarget(e));
            drag.Service.PreviewDragOver?.Invoke(drag.Service, args);
            if (args.CanDrop) e.Effect = DragDropEffects.Move;
        }

        void OnDragDrop(object sender, DragEventArgs e)
        {
            var drag = Dragged(e);
            if (drag == null) return;
            drag.Service.PreviewDragDrop?.Invoke(drag.Service, new RadDropEventArgs(drag.Instance, HitTarget(e)));
        }

        RadItem HitTarget(DragEventArgs e) { return owner.HitElement(owner.Grid.PointToClient(new Point(e.X, e.Y))); }

        static Drag Dragged(DragEventArgs e)
        {
            return e.Data != null && e.Data.GetDataPresent(Format) ? e.Data.GetData(Format) as Drag : null;
        }

        sealed class Drag
        {
            internal RadDragDropService Service;
            internal object Instance;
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
