/*
 * Holds the palette chips shown by a viewer and keeps three views of them in step: each item's own
 * selection and bounds, the collection's ordered list, and the viewer's group dictionary. Adding
 * an item binds it to the collection's viewer and files it under its group. Removing or clearing
 * raises Changed first, then deselects each item while it still knows its viewer, and only then
 * unbinds it. Selection changes flow from PaintItem.Selected to the viewer, while bounds flow back
 * from the viewer and are cached per stamp. The event argument types each carry an item together
 * with the change, selection, click or value they report.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace SELROTEC.TCC.Engines.Rendering.UI
{
    /// <summary>
    /// One paint chip of a palette: its measurement (null for a placeholder), info lines, icon bar
    /// text, colour type and group. Selection and bounds are kept together with the viewer showing it.
    /// </summary>
    public class PaintItem
    {
        public enum ItemType { Standard, Combination, ColorCombination, Blowup, BlowupNoFlake, PERSONAL_COLOR }

        /// <summary>
        /// Own copy of the lines passed in; a null sequence gives an empty list, so InfoCount is 0
        /// and Identification is empty.
        /// </summary>
        internal readonly List<string> info;
        /// <summary>Info lines hold columns separated by the palette's column separator.</summary>
        internal readonly bool infoSplit;

        private bool selected;
        private Rectangle bounds;
        /// <summary>
        /// Starts at -1 so the first read of Bounds normally asks the viewer instead of returning
        /// the default rectangle.
        /// </summary>
        private int boundsStamp = -1;

        public PaintItem(PaintMeasurement measurement, IEnumerable<string> info, string icons, ColorType colorType, string group)
            : this(measurement, info, icons, colorType, group, ItemType.Standard)
        {
        }

        public PaintItem(PaintMeasurement measurement, IEnumerable<string> info, string icons, ColorType colorType, string group, ItemType type)
        {
            Measurement = measurement;
            this.info = info == null ? new List<string>() : new List<string>(info);
            // Both constructors end here, so every item is marked as split.
            infoSplit = true;
            Icons = icons;
            ColorType = colorType;
            // A null group becomes the empty string because Group is used as a key of the
            // collection's SortedDictionary, which rejects null keys.
            Group = group ?? string.Empty;
            Type = type;
        }

        public PaintMeasurement Measurement { get; private set; }
        public string Icons { get; set; }
        public ColorType ColorType { get; private set; }
        public string Group { get; private set; }
        public ItemType Type { get; private set; }
        public IPaintItemViewer PaintItemViewer { get; internal set; }

        public int InfoCount
        {
            get { return info.Count; }
        }

        /// <summary>
        /// The first info line identifies the item to the host.
        /// </summary>
        public string Identification
        {
            get { return info.Count > 0 ? info[0] : string.Empty; }
        }

        /// <summary>
        /// Setting it lets the viewer keep its list of selected items.
        /// </summary>
        public bool Selected
        {
            get { return selected; }
            set
            {
                // Setting the same value again does nothing, so the viewer only hears of real
                // changes.
                if (selected == value)
                {
                    return;
                }
                selected = value;

                if (PaintItemViewer != null)
                {
                    PaintItemViewer.SelectItem(this, value);
                }
            }
        }

        /// <summary>
        /// Bounds in the viewer's virtual space; asked again from the viewer once its stamp has moved on.
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                if (PaintItemViewer == null)
                {
                    return Rectangle.Empty;
                }
                // Example: with a cached stamp of 3 and a viewer stamp of 4, the viewer's
                // rectangle is fetched and stored with stamp 4. Later reads return it until the
                // viewer's stamp changes again.
                if (boundsStamp != PaintItemViewer.BoundsStamp)
                {
                    SetBounds(PaintItemViewer.GetItemBounds(this), PaintItemViewer.BoundsStamp);
                }
                return bounds;
            }
        }

        /// <summary>
        /// Lets the viewer push bounds it has already laid out; while the stamp passed matches the
        /// viewer's, Bounds returns these without calling GetItemBounds.
        /// </summary>
        public void SetBounds(Rectangle itemBounds, int stamp)
        {
            bounds = itemBounds;
            boundsStamp = stamp;
        }

        public override string ToString()
        {
            return Identification;
        }
    }

    /// <summary>
    /// The items of a viewer, also kept per group in the viewer's group dictionary.
    /// </summary>
    public class PaintItemCollection : IEnumerable<PaintItem>
    {
        private readonly IPaintItemViewer viewer;
        /// <summary>
        /// The viewer's own dictionary, passed in and changed here, so group lookups stay in step
        /// with the list.
        /// </summary>
        private readonly SortedDictionary<string, List<PaintItem>> groups;
        private readonly List<PaintItem> items = new List<PaintItem>();

        public PaintItemCollection(IPaintItemViewer viewer, SortedDictionary<string, List<PaintItem>> groups)
        {
            this.viewer = viewer;
            this.groups = groups;
        }

        public event EventHandler<PaintItemsChangedEventArgs> Changed;

        public int Count
        {
            get { return items.Count; }
        }

        public PaintItem this[int index]
        {
            get { return items[index]; }
        }

        public void Add(PaintItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            // An item belongs to one viewer at a time; Remove and Clear reset its viewer so it can
            // be added again.
            if (item.PaintItemViewer != null)
            {
                throw new InvalidOperationException("The item already belongs to a viewer.");
            }
            // Bound before the Changed event so that handlers already see the item as the
            // viewer's.
            item.PaintItemViewer = viewer;
            items.Add(item);
            List<PaintItem> group;
            if (!groups.TryGetValue(item.Group, out group))
            {
                groups.Add(item.Group, group = new List<PaintItem>());
            }
            group.Add(item);
            OnChanged(PaintItemsChange.ItemAdded, item);
        }

        public void AddRange(IEnumerable<PaintItem> range)
        {
            foreach (var item in range)
            {
                Add(item);
            }
        }

        public bool Remove(PaintItem item)
        {
            if (!items.Remove(item))
            {
                return false;
            }
            List<PaintItem> group;
            // A group whose last item leaves is dropped from the dictionary, so no empty lists
            // remain.
            if (groups.TryGetValue(item.Group, out group) && group.Remove(item) && group.Count == 0)
            {
                groups.Remove(item.Group);
            }
            OnChanged(PaintItemsChange.ItemRemoved, item);
            // Deselected once the viewer no longer shows it, so it leaves the viewer's selection too.
            item.Selected = false;
            // Cleared only after deselecting, because Selected reports to the viewer only while
            // PaintItemViewer is set.
            item.PaintItemViewer = null;
            return true;
        }

        public void Clear()
        {
            // Snapshot taken before clearing so that each removed item can still be deselected and
            // unbound after the Cleared event.
            var removed = items.ToArray();
            items.Clear();
            groups.Clear();
            // The Cleared change carries a null Item.
            OnChanged(PaintItemsChange.Cleared, null);
            foreach (var item in removed)
            {
                item.Selected = false;
                item.PaintItemViewer = null;
            }
        }

        public bool Contains(PaintItem item)
        {
            return items.Contains(item);
        }

        public int IndexOf(PaintItem item)
        {
            return items.IndexOf(item);
        }

        private void OnChanged(PaintItemsChange change, PaintItem item)
        {
            var handler = Changed;
            if (handler != null)
            {
                handler(this, new PaintItemsChangedEventArgs(change, item));
            }
        }

        public IEnumerator<PaintItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class PaintItemsChangedEventArgs : EventArgs
    {
        public PaintItemsChangedEventArgs(PaintItemsChange change, PaintItem item)
        {
            Change = change;
            Item = item;
        }

        public PaintItemsChange Change { get; private set; }
        public PaintItem Item { get; private set; }
    }

    public class PaintItemSelectionChangedArgs : EventArgs
    {
        public PaintItemSelectionChangedArgs(PaintItem item, bool isSelected)
        {
            Item = item;
            IsSelected = isSelected;
        }

        public PaintItem Item { get; private set; }
        public bool IsSelected { get; private set; }
    }

    /// <summary>
    /// Copies the button, click count, position and wheel delta from the original mouse event.
    /// </summary>
    public class PaintItemClickedArgs : System.Windows.Forms.MouseEventArgs
    {
        public PaintItemClickedArgs(PaintItem item, System.Windows.Forms.MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Item = item;
        }

        public PaintItem Item { get; private set; }
    }

    public class ItemChangedEventArgs<T> : EventArgs
    {
        public ItemChangedEventArgs(T item)
        {
            Item = item;
        }

        public T Item { get; private set; }
    }
}
