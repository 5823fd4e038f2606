// Small replacement for the Infragistics docking library: only the members the panels call. The
// panels place their controls themselves, so the dock manager and its panes only hold settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
    {
    }

    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        JustInBar
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        DockedLeft
    }

    public enum ChildPaneStyle
    {
        TabGroup
    }

    public enum Location
    {
        Top
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public readonly GroupSettings DefaultGroupSettings = new GroupSettings();
        public readonly PaneSettings DefaultPaneSettings = new PaneSettings();
        public readonly List<DockAreaPane> DockAreas = new List<DockAreaPane>();

        public bool UseDefaultContextMenus { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public readonly List<DockablePaneBase> Panes = new List<DockablePaneBase>();

        /// <summary>
        /// The location and id are dropped, so this pane docks nothing. An Infragistics
        /// DockAreaPane docks its child panes' controls along the given side of its manager's host.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Size UnfilledSize { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int index, Guid floatingParentId, int floatingIndex)
        {
        }

        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string Text { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}
