// Stand-in for Janus UI.CommandBars (outside control library, not served): only the members this program calls.
// Commands are kept by key in a manager; context menus show them as ToolStrip items, and the container form's
// keyboard triggers their shortcuts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.UI.CommandBars
{
    public enum CommandType { Command, Separator }

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(UICommand command) { Command = command; }
        public UICommand Command { get; }
    }

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    /// <summary>A command: its Click runs when a menu item showing it is clicked or its Shortcut is pressed.</summary>
    public class UICommand : Component
    {
        public UICommand() { }
        public UICommand(string key) { Key = key; }

        public event CommandEventHandler Click;

        public string Key { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Shortcut Shortcut { get; set; }
        public CommandType CommandType { get; set; }

        internal UICommandManager Manager { get; set; }

        /// <summary>Raises Click on this command and CommandClick on its manager.</summary>
        internal void Invoke()
        {
            var args = new CommandEventArgs(this);
            Click?.Invoke(this, args);
            Manager?.RaiseCommandClick(this, args);
        }
    }

    public class UICommandCollection : IEnumerable<UICommand>
    {
        private readonly List<UICommand> commands = new List<UICommand>();
        private readonly UICommandManager manager;

        internal UICommandCollection(UICommandManager manager) { this.manager = manager; }

        public int Count { get { return commands.Count; } }
        public UICommand this[int index] { get { return commands[index]; } }

        public UICommand this[string key]
        {
            get { return commands.Find(c => c.Key == key); }
        }

        public void Add(UICommand command)
        {
            if (manager != null)
                command.Manager = manager;
            commands.Add(command);
        }

        public void AddRange(UICommand[] commands)
        {
            foreach (UICommand command in commands)
                Add(command);
        }

        public IEnumerator<UICommand> GetEnumerator() { return commands.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return commands.GetEnumerator(); }
    }

    public class UIContextMenuCollection : IEnumerable<UIContextMenu>
    {
        private readonly List<UIContextMenu> menus = new List<UIContextMenu>();
        private readonly UICommandManager manager;

        internal UIContextMenuCollection(UICommandManager manager) { this.manager = manager; }

        public void AddRange(UIContextMenu[] menus)
        {
            foreach (UIContextMenu menu in menus)
            {
                if (menu.CommandManager == null)
                    menu.CommandManager = manager;
                this.menus.Add(menu);
            }
        }

        public IEnumerator<UIContextMenu> GetEnumerator() { return menus.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return menus.GetEnumerator(); }
    }

    /// <summary>Holds the commands; pressing a command's Shortcut on ContainerControl runs it.</summary>
    public class UICommandManager : Component, ISupportInitialize
    {
        private Control containerControl;

        public UICommandManager()
        {
            Commands = new UICommandCollection(this);
            ContextMenus = new UIContextMenuCollection(this);
            EditContextMenu = new UIContextMenu { CommandManager = this };
        }

        public UICommandManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>Raised after a command's own Click, for every command of this manager.</summary>
        public event CommandEventHandler CommandClick;

        public UICommandCollection Commands { get; }
        public UIContextMenuCollection ContextMenus { get; }
        public UIContextMenu EditContextMenu { get; }
        public Guid Id { get; set; }
        public ImageList ImageList { get; set; }
        public UIRebar TopRebar { get; set; }
        public UIRebar BottomRebar { get; set; }
        public UIRebar LeftRebar { get; set; }
        public UIRebar RightRebar { get; set; }

        /// <summary>The form whose keys trigger the commands' shortcuts.</summary>
        public Control ContainerControl
        {
            get { return containerControl; }
            set
            {
                containerControl = value;
                if (value != null && shortcutFilter == null)
                {
                    shortcutFilter = new ShortcutFilter(this);
                    Application.AddMessageFilter(shortcutFilter);
                }
            }
        }

        private ShortcutFilter shortcutFilter;

        /// <summary>Runs the command whose Shortcut is these keys; true when there was one.</summary>
        private bool RunShortcut(Keys keys)
        {
            foreach (UICommand command in Commands)
                if (command.Shortcut != Shortcut.None && (Keys)command.Shortcut == keys && command.CommandType != CommandType.Separator)
                {
                    command.Invoke();
                    return true;
                }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && shortcutFilter != null)
            {
                Application.RemoveMessageFilter(shortcutFilter);
                shortcutFilter = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>Sees key presses in any control of the container before that control does.</summary>
        private sealed class ShortcutFilter : IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100;
            private const int WM_SYSKEYDOWN = 0x104;
            private readonly UICommandManager manager;

            internal ShortcutFilter(UICommandManager manager) { this.manager = manager; }

            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
                    return false;
                Control container = manager.containerControl;
                Control target = Control.FromChildHandle(m.HWnd);
                if (container == null || target == null || (target != container && !container.Contains(target)))
                    return false;
                Keys keys = ((Keys)(int)(long)m.WParam & Keys.KeyCode) | Control.ModifierKeys;
                return manager.RunShortcut(keys);
            }
        }

        internal void RaiseCommandClick(UICommand command, CommandEventArgs e)
        {
            CommandClick?.Invoke(this, e);
        }

        /// <summary>The manager's command with the key (menus refer to commands by key).</summary>
        internal UICommand Resolve(UICommand item)
        {
            UICommand command = item.Key == null ? null : Commands[item.Key];
            return command ?? item;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A menu of commands, shown as a ContextMenuStrip. An item whose key names a command of the
    /// manager shows and runs that command.</summary>
    public class UIContextMenu : Component, ISupportInitialize
    {
        public UIContextMenu()
        {
            Commands = new UICommandCollection(null);
        }

        public string Key { get; set; }
        public UICommandManager CommandManager { get; set; }
        public UICommandCollection Commands { get; }
        public ImageList ImageList { get; set; }
        public ImageList LargeImageList { get; set; }
        public Size LargeImageSize { get; set; }
        public RightToLeft RightToLeft { get; set; }
        public InheritableBoolean UseThemes { get; set; }
        public VisualStyle VisualStyle { get; set; }

        /// <summary>Opens the menu at a point of the control.</summary>
        internal void Show(Control control, Point location)
        {
            var strip = new ContextMenuStrip { RightToLeft = RightToLeft };
            foreach (UICommand item in Commands)
            {
                UICommand command = CommandManager == null ? item : CommandManager.Resolve(item);
                if (command.CommandType == CommandType.Separator || item.CommandType == CommandType.Separator)
                {
                    strip.Items.Add(new ToolStripSeparator());
                    continue;
                }
                var menuItem = new ToolStripMenuItem(command.Text ?? item.Text ?? command.Key);
                ImageList images = ImageList ?? CommandManager?.ImageList;
                if (images != null && command.ImageIndex >= 0 && command.ImageIndex < images.Images.Count)
                    menuItem.Image = images.Images[command.ImageIndex];
                if (command.Shortcut != Shortcut.None)
                    menuItem.ShortcutKeyDisplayString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)command.Shortcut);
                menuItem.Click += (s, e) => command.Invoke();
                strip.Items.Add(menuItem);
            }
            strip.Closed += (s, e) => control.BeginInvoke(new MethodInvoker(strip.Dispose));
            strip.Show(control, location);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A docked strip that would hold command bars; the program places none, so it stays empty.</summary>
    public class UIRebar : Panel, ISupportInitialize
    {
        public UICommandManager CommandManager { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
