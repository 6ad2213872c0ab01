// Stand-in for the DevExpress scheduler: the popup menu of SchedulerControl and its items.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraScheduler
{
    public class SchedulerMenuItem : DXMenuItem
    {
        /// <summary>An item of the code's own; its Id is Custom.</summary>
        public SchedulerMenuItem(string caption, EventHandler click) : this(caption, click, null)
        {
        }

        public SchedulerMenuItem(string caption, EventHandler click, Image image) : base(caption, click)
        {
            Image = image;
        }

        internal SchedulerMenuItem(string caption, SchedulerMenuItemId id, EventHandler click) : base(caption, click)
        {
            Id = id;
        }

        public SchedulerMenuItemId Id { get; } = SchedulerMenuItemId.Custom;
    }

    public class SchedulerPopupMenu : DXPopupMenu
    {
        internal SchedulerPopupMenu(SchedulerMenuItemId id)
        {
            Id = id;
        }

        public SchedulerMenuItemId Id { get; }

        /// <summary>Removes the items and submenus that carry the id.</summary>
        public void RemoveMenuItem(SchedulerMenuItemId id)
        {
            foreach (var item in Items.Where(i => (i as SchedulerMenuItem)?.Id == id || (i as SchedulerPopupMenu)?.Id == id).ToList())
            {
                Items.Remove(item);
            }
        }
    }
}
