/*
 * Shows one filter group's items as checkable rows and reports check changes to listeners.
 * Initialize fills the rows in comparer order and tags each row with its filter item. Update later
 * refreshes those rows in place, matching by name. The ItemCheck handler keeps _filterItems in
 * step with the checked rows and raises the checked or unchecked event. The Clear handler empties
 * that list and resets every row while _clearMode makes the check handler ignore the changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELROTEC.Automatchic.SmartSearch.Core;

namespace SELROTEC.Automatchic.SmartSearch
{
    public sealed partial class FacetSearchIconCheckboxGroup : FacadeGroupBase
    {
        public FacetSearchIconCheckboxGroup(string caption, IComparer<IFilterItem> comparer)
            : base(caption)
        {
            InitializeComponent();
            _filterItems = new List<IFilterItem>();
            _comparer = comparer;
            listView.ItemCheck += CheckedListBox1ItemCheck;
            listView.BackColor = BackColor;
            listView.AutoSize = true;
            // This blank row has no Tag, and Initialize removes it before filling the list.
            listView.Items.Add("", 0);
        }

        public void Initialize(IFilterGroup group)
        {
            Group = group;
            listView.BeginUpdate();
            listView.Items.Clear();
            // Each row keeps its filter item in Tag, and Update and the check handler read it back
            // by casting.
            foreach (IFilterItem filterItem in group.GetFilterItems(_comparer))
            {
                ListViewItem lvItem = new ListViewItem(filterItem.Display, 0) { Tag = filterItem };
                listView.Items.Add(lvItem);
            }
            listView.EndUpdate();
        }

        public void Update(IFilterGroup group)
        {
            listView.BeginUpdate();
            var filterItems = new List<IFilterItem>(group.GetFilterItems(_comparer));
            // Rows are only rewritten, never added or removed, so an item that is new in the group
            // does not appear until Initialize runs again.
            for (int i = 0; i < listView.Items.Count; i++)
            {
                var item = (IFilterItem)listView.Items[i].Tag;
                IFilterItem newItem = filterItems.Find((c) =>
                                                            c.Name.Equals(item.Name, StringComparison.OrdinalIgnoreCase));
                if (newItem != null)
                {
                    listView.Items[i].Text = newItem.Display;
                    listView.Items[i].Tag = newItem;
                }
                else
                {
                    // A row with no same-named item, ignoring case, keeps its old item, which is
                    // disabled first so that its Display text is refreshed.
                    item.Disable();
                    listView.Items[i].Text = item.Display;
                    listView.Items[i].Tag = item;
                }

            }
            listView.EndUpdate();
        }

        private void CheckedListBox1ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_clearMode)
            {
                return;
            }

            // This is true only for a move from Unchecked to Checked. For example, Indeterminate
            // to Checked goes to the unchecking branch below.
            bool isChecked = e.CurrentValue == CheckState.Unchecked && e.NewValue == CheckState.Checked;

            var item = (IFilterItem)listView.Items[e.Index].Tag;
                
            if (item.Count() == 0)
            {
                // Setting NewValue back to CurrentValue cancels the toggle, so a row whose item
                // has a zero count cannot change state.
                e.NewValue = e.CurrentValue;
                return;
            }

            if ((FilterItemChecked != null) && isChecked)
            {
                _filterItems.Add(item);
                FilterItemChecked(this, new FilterItemEventArgs(item));
            }
            else
            {
                if (FilterItemUnChecked != null)
                {
                    // The name match here is case-insensitive, like Update. If no item matches,
                    // FindIndex gives -1 and RemoveAt throws.
                    _filterItems.RemoveAt(_filterItems.FindIndex((c) => c.Name.Equals(item.Name, StringComparison.OrdinalIgnoreCase)));
                    FilterItemUnChecked(this, new FilterItemEventArgs(item));
                }
            }
        }

        public event EventHandler<FilterItemEventArgs> FilterItemChecked;

        public event EventHandler<FilterItemEventArgs> FilterItemUnChecked;

        public event EventHandler<ClearFiltersEventArgs> ClearAllFilters;

        /// <summary>
        /// Items the user has checked, added in check order and removed by case-insensitive name.
        /// </summary>
        private readonly List<IFilterItem> _filterItems;
        private readonly IComparer<IFilterItem> _comparer;
        /// <summary>
        /// Set only while Clear resets the rows, so any ItemCheck raised by those changes skips the
        /// list and the events.
        /// </summary>
        private bool _clearMode;

        private void FacetSearchIconCheckboxGroup_Clear(object sender, EventArgs e)
        {
            _filterItems.Clear();
            _clearMode = true;
            for (int i = 0; i < listView.Items.Count; i++)
            {
                // Setting state image 0 on each row resets its check box without touching
                // _filterItems, which was already emptied.
                listView.Items[i].StateImageIndex = 0;
            }
            if (ClearAllFilters != null)
            {
                ClearAllFilters(this, new ClearFiltersEventArgs(Group));
            }

            _clearMode = false;

        }
    }
}
