// Replacement for the third-party toolbars manager that src/ uses, built on Windows Forms strips:
// the toolbar marked IsMainMenuBar becomes a MenuStrip (popup menu tools as drop-down menus),
// every other toolbar a ToolStrip, all docked to the top of DockWithinContainer. Tools of one key
// (the one in manager.Tools and the instances on toolbars and in menus) share one SharedProps,
// so Caption, Visible, Enabled, Checked and the combo selection act on every instance.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public enum ToolDisplayStyle
    {
        ImageAndText,
        ImageOnlyOnToolbars,
        TextOnlyAlways
    }

    public enum StateButtonMenuDisplayStyle
    {
        DisplayCheckmark
    }

    public enum MenuMergeType
    {
        Remove,
        Replace
    }

    public enum ToolbarStyle
    {
        OfficeXP,
        Office2003
    }

    public enum RuntimeCustomizationOptions
    {
        None
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public delegate void ToolEventHandler(object sender, ToolEventArgs e);

    public class ToolEventArgs : EventArgs
    {
        internal ToolEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    public class ToolClickEventArgs : ToolEventArgs
    {
        internal ToolClickEventArgs(ToolBase tool) : base(tool)
        {
        }
    }

    public class ToolAppearances
    {
        private readonly SharedProps owner;
        private AppearanceBase appearance;

        internal ToolAppearances(SharedProps owner)
        {
            this.owner = owner;
        }

        internal bool IsSet
        {
            get { return appearance != null; }
        }

        public AppearanceBase Appearance
        {
            get
            {
                if (appearance == null)
                {
                    Appearance = new Appearance();
                }
                return appearance;
            }
            set
            {
                if (appearance != null)
                {
                    appearance.Changed -= owner.OnChanged;
                }
                appearance = value;
                appearance.Changed += owner.OnChanged;
                owner.OnChanged(this, EventArgs.Empty);
            }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class SharedProps
    {
        // Values left null were not set on this instance; Merge takes them from another one.
        private string caption;
        private ToolDisplayStyle? displayStyle;
        private int? width;
        private bool? visible;
        private bool? enabled;
        internal bool? Checked;
        internal int? SelectedIndex;
        internal ValueList ValueList;
        internal ToolsCollection MenuTools;
        internal readonly List<ToolBase> Tools = new List<ToolBase>();

        public SharedProps()
        {
            AppearancesSmall = new ToolAppearances(this);
        }

        internal event EventHandler Changed;

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(this, EventArgs.Empty); }
        }

        public ToolDisplayStyle DisplayStyle
        {
            get { return displayStyle ?? ToolDisplayStyle.ImageAndText; }
            set { displayStyle = value; OnChanged(this, EventArgs.Empty); }
        }

        public int Width
        {
            get { return width ?? 0; }
            set { width = value; OnChanged(this, EventArgs.Empty); }
        }

        public bool Visible
        {
            get { return visible ?? true; }
            set { visible = value; OnChanged(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return enabled ?? true; }
            set { enabled = value; OnChanged(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Merge order and type are stored, but no menu merging of MDI children happens here,
        /// unlike the real toolbars manager, which merges a child's tools into the parent's
        /// toolbars by these values.
        /// </summary>
        public int MergeOrder { get; set; }
        public MenuMergeType MergeType { get; set; }
        public ToolAppearances AppearancesSmall { get; }

        internal void OnChanged(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void Merge(SharedProps other)
        {
            caption = caption ?? other.caption;
            displayStyle = displayStyle ?? other.displayStyle;
            width = width ?? other.width;
            visible = visible ?? other.visible;
            enabled = enabled ?? other.enabled;
            Checked = Checked ?? other.Checked;
            SelectedIndex = SelectedIndex ?? other.SelectedIndex;
            ValueList = ValueList ?? other.ValueList;
            if (MenuTools == null || MenuTools.Count == 0)
            {
                MenuTools = other.MenuTools;
            }
            if (!AppearancesSmall.IsSet && other.AppearancesSmall.IsSet)
            {
                AppearancesSmall.Appearance = other.AppearancesSmall.Appearance;
            }
        }
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();

        public ToolBase this[string key]
        {
            get { return tools.Find(t => t.Key == key); }
        }

        internal int Count
        {
            get { return tools.Count; }
        }

        public void AddRange(ToolBase[] values)
        {
            tools.AddRange(values);
        }

        public IEnumerator<ToolBase> GetEnumerator()
        {
            return tools.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return tools.GetEnumerator();
        }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps();
        }

        public string Key { get; }
        public SharedProps SharedProps { get; internal set; }
        public InstanceProps InstanceProps { get; } = new InstanceProps();

        internal UltraToolbarsManager Manager;

        // Makes the strip item of this instance; null for tools without one.
        internal abstract ToolStripItem CreateItem(bool inMenu);

        internal virtual void AddTo(ToolStrip strip, bool inMenu)
        {
            ToolStripSeparator separator = null;
            if (InstanceProps.IsFirstInGroup && strip.Items.Count > 0)
            {
                separator = new ToolStripSeparator();
                strip.Items.Add(separator);
            }
            ToolStripItem item = CreateItem(inMenu);
            item.Name = Key;
            strip.Items.Add(item);
            EventHandler refresh = (s, e) => Refresh(item, separator, inMenu);
            SharedProps.Changed += refresh;
            refresh(null, EventArgs.Empty);
        }

        internal virtual void Refresh(ToolStripItem item, ToolStripSeparator separator, bool inMenu)
        {
            SharedProps p = SharedProps;
            // Only the image and back colour of AppearancesSmall reach the strip item; a fore
            // colour, font or alignment set on it has no effect here, unlike in the real toolbars
            // manager.
            AppearanceBase a = p.AppearancesSmall.Appearance;
            Image image = p.DisplayStyle == ToolDisplayStyle.TextOnlyAlways ? null : a.Image as Image;
            item.Text = p.Caption;
            item.Image = image;
            if (image == null)
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            else if (!inMenu && p.DisplayStyle == ToolDisplayStyle.ImageOnlyOnToolbars)
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }
            else
            {
                item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            item.BackColor = a.BackColor.A == 0 ? Color.Empty : a.BackColor;
            item.Enabled = p.Enabled;
            Show(item, separator, p.Visible);
        }

        internal static void Show(ToolStripItem item, ToolStripSeparator separator, bool visible)
        {
            if (item.Available == visible)
            {
                return;
            }
            item.Available = visible;
            if (separator != null)
            {
                separator.Available = visible;
            }
            // Mono does not lay out again an item that was hidden when the strip was laid out.
            if (item.Owner != null)
            {
                item.Owner.PerformLayout();
            }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += (s, e) => Manager.OnToolClick(this);
            return item;
        }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The option set is only stored: checking one tool leaves the others of its set as they
        /// are, whereas in the real toolbars manager, tools sharing an option set form a group in
        /// which checking one unchecks the rest.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
            OptionSetKey = optionSetKey;
        }

        public string OptionSetKey { get; set; }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        // Shared by every tool of this key. A change raises ToolClick, so a click toggles it and
        // the handler sees the new state; setting it in code does the same.
        public bool Checked
        {
            get { return SharedProps.Checked ?? false; }
            set
            {
                if (Checked == value)
                {
                    return;
                }
                SharedProps.Checked = value;
                SharedProps.OnChanged(this, EventArgs.Empty);
                if (Manager != null)
                {
                    Manager.OnToolClick(this);
                }
            }
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            item.Click += (s, e) => Checked = !Checked;
            return item;
        }

        internal override void Refresh(ToolStripItem item, ToolStripSeparator separator, bool inMenu)
        {
            base.Refresh(item, separator, inMenu);
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.Checked = Checked;
            }
            else
            {
                ((ToolStripButton)item).Checked = Checked;
            }
        }
    }

    public class ComboBoxTool : ToolBase
    {
        public ComboBoxTool(string key) : base(key)
        {
        }

        public event ToolEventHandler ToolValueChanged;

        public ValueList ValueList
        {
            get { return SharedProps.ValueList; }
            set { SharedProps.ValueList = value; }
        }

        // Shared by every tool of this key; a change raises ToolValueChanged on each of them.
        public int SelectedIndex
        {
            get { return SharedProps.SelectedIndex ?? -1; }
            set
            {
                if (SelectedIndex == value)
                {
                    return;
                }
                SharedProps.SelectedIndex = value;
                SharedProps.OnChanged(this, EventArgs.Empty);
                foreach (ComboBoxTool tool in SharedProps.Tools)
                {
                    tool.ToolValueChanged?.Invoke(tool, new ToolEventArgs(tool));
                }
            }
        }

        /// <summary>
        /// The value list is copied into the combo once, when the item is made, so items added to
        /// the list afterwards do not appear in it, unlike the real combo tool.
        /// </summary>
        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripComboBox combo = new ToolStripComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            if (ValueList != null)
            {
                foreach (ValueListItem v in ValueList.ValueListItems)
                {
                    combo.Items.Add(v);
                }
            }
            combo.SelectedIndexChanged += (s, e) => SelectedIndex = combo.SelectedIndex;
            return combo;
        }

        internal override void Refresh(ToolStripItem item, ToolStripSeparator separator, bool inMenu)
        {
            ToolStripComboBox combo = (ToolStripComboBox)item;
            combo.ToolTipText = SharedProps.Caption;
            if (SharedProps.Width > 0)
            {
                combo.AutoSize = false;
                combo.Width = SharedProps.Width;
            }
            if (SelectedIndex < combo.Items.Count)
            {
                combo.SelectedIndex = SelectedIndex;
            }
            combo.Enabled = SharedProps.Enabled;
            Show(combo, separator, SharedProps.Visible);
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            SharedProps.MenuTools = Tools;
        }

        // The designer fills this on any one tool of the key; the menu shows that list.
        public ToolsCollection Tools { get; } = new ToolsCollection();

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            ToolStripMenuItem item = new ToolStripMenuItem();
            foreach (ToolBase tool in SharedProps.MenuTools)
            {
                tool.AddTo(item.DropDown, true);
            }
            return item;
        }
    }

    public class MdiWindowListTool : ToolBase
    {
        public MdiWindowListTool(string key) : base(key)
        {
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            return null;
        }

        // Lists the MDI children of DockWithinContainer in the menu at this tool's place, filled
        // each time the menu opens; picking one activates it.
        internal override void AddTo(ToolStrip strip, bool inMenu)
        {
            int at = strip.Items.Count;
            List<ToolStripItem> added = new List<ToolStripItem>();
            ((ToolStripDropDown)strip).Opening += (s, e) =>
            {
                foreach (ToolStripItem old in added)
                {
                    strip.Items.Remove(old);
                    old.Dispose();
                }
                added.Clear();
                Form form = Manager.DockWithinContainer as Form;
                if (form == null)
                {
                    return;
                }
                foreach (Form child in form.MdiChildren)
                {
                    Form target = child;
                    ToolStripMenuItem item = new ToolStripMenuItem(child.Text);
                    item.Checked = child == form.ActiveMdiChild;
                    item.Click += (s2, e2) => target.Activate();
                    added.Add(item);
                }
                if (added.Count > 0 && at < strip.Items.Count)
                {
                    added.Add(new ToolStripSeparator());
                }
                for (int i = 0; i < added.Count; i++)
                {
                    strip.Items.Insert(at + i, added[i]);
                }
            };
        }
    }

    public class UltraToolbar
    {
        /// <summary>
        /// The key is ignored here, and no toolbar can be looked up by it.
        /// </summary>
        public UltraToolbar(string key)
        {
        }

        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        /// <summary>
        /// Floating location and size are stored only: every toolbar is docked at the top, and
        /// DockedRow and DockedColumn serve only to order the strips, so no toolbar floats or docks
        /// to another side as it could in the real toolbars manager.
        /// </summary>
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public bool IsMainMenuBar { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
    }

    // The strips are docked into the container directly, so the dock areas stay hidden.
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;

        public UltraToolbarsDockArea()
        {
            Visible = false;
        }

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left
                    : value == DockedPosition.Right ? DockStyle.Right
                    : value == DockedPosition.Top ? DockStyle.Top
                    : DockStyle.Bottom;
            }
        }

        public UltraToolbarsManager ToolbarsManager { get; set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        /// <summary>
        /// These options are stored but have no effect here: there is no quick-customize button,
        /// runtime customization or full-menu delay, ShowToolTips set to false does not hide the
        /// tooltips of the tool strips, and the strips keep the Windows Forms look whatever Style
        /// says, unlike the real toolbars manager's Office styles.
        /// </summary>
        public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public bool ShowFontNamesInFont { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        public bool ShowToolTips { get; set; }
        public ToolbarStyle Style { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ToolsCollection Tools { get; } = new ToolsCollection();

        internal void OnToolClick(ToolBase tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShareProps();
            if (DockWithinContainer == null)
            {
                return;
            }
            // A control added later docks further out, so the rows are added from the last one
            // and the first row (the menu bar) ends on top.
            foreach (UltraToolbar toolbar in Toolbars.OrderByDescending(t => t.DockedRow).ThenByDescending(t => t.DockedColumn))
            {
                if (!toolbar.NonInheritedTools.Any())
                {
                    continue;
                }
                ToolStrip strip = toolbar.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
                strip.Text = toolbar.Text;
                strip.Dock = DockStyle.Top;
                foreach (ToolBase tool in toolbar.NonInheritedTools)
                {
                    tool.AddTo(strip, toolbar.IsMainMenuBar);
                }
                DockWithinContainer.Controls.Add(strip);
            }
        }

        // Gives all tools of one key (manager.Tools first, then toolbar and menu instances) one
        // SharedProps, merged from what the designer set on each of them.
        private void ShareProps()
        {
            Dictionary<string, List<ToolBase>> groups = new Dictionary<string, List<ToolBase>>();
            HashSet<ToolBase> seen = new HashSet<ToolBase>();
            Action<ToolBase> collect = null;
            collect = tool =>
            {
                if (!seen.Add(tool))
                {
                    return;
                }
                List<ToolBase> group;
                if (!groups.TryGetValue(tool.Key, out group))
                {
                    group = new List<ToolBase>();
                    groups.Add(tool.Key, group);
                }
                group.Add(tool);
                PopupMenuTool popup = tool as PopupMenuTool;
                if (popup != null)
                {
                    foreach (ToolBase child in popup.Tools)
                    {
                        collect(child);
                    }
                }
            };
            foreach (ToolBase tool in Tools)
            {
                collect(tool);
            }
            foreach (UltraToolbar toolbar in Toolbars)
            {
                foreach (ToolBase tool in toolbar.NonInheritedTools)
                {
                    collect(tool);
                }
            }
            foreach (List<ToolBase> group in groups.Values)
            {
                SharedProps shared = group[0].SharedProps;
                for (int i = 1; i < group.Count; i++)
                {
                    shared.Merge(group[i].SharedProps);
                }
                foreach (ToolBase tool in group)
                {
                    tool.SharedProps = shared;
                    tool.Manager = this;
                    shared.Tools.Add(tool);
                }
            }
        }
    }
}
