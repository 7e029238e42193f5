/*
 * Shows one filter group as a list of checkboxes and turns the user's ticks into events.
 * Initialize loads the group's items in the order the supplied comparer gives. Update later
 * refreshes those items by name. Checking or unchecking an item raises FilterItemChecked or
 * FilterItemUnChecked and keeps _filterItems in step. The base class's Clear event unchecks
 * everything while _clearMode is set, then raises ClearAllFilters once.
 */
namespace SELROTEC.Automatchic.SmartSearch
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;

	using SELROTEC.Automatchic.SmartSearch.Core;

	public sealed class FacetSearchCheckboxGroup : FacadeGroupBase
	{
		public event EventHandler<FilterItemEventArgs> FilterItemChecked;
		public event EventHandler<FilterItemEventArgs> FilterItemUnChecked;
		public event EventHandler<ClearFiltersEventArgs> ClearAllFilters;

		/// <summary>
		/// Items that are currently checked, in the order they were checked. It is emptied on
		/// clear.
		/// </summary>
		private readonly List<IFilterItem> _filterItems;
		private readonly IComparer<IFilterItem> _comparer;
		/// <summary>
		/// True only while FacetSearchCheckboxGroup_Clear is unchecking items, so the ItemCheck
		/// handler ignores those changes.
		/// </summary>
		private bool _clearMode;
		private IContainer components;
		private ColoredCheckedListBox checkedListBox;

		public FacetSearchCheckboxGroup(String caption, IComparer<IFilterItem> comparer)
			: base(caption)
		{
			// This call must come first, because it creates checkedListBox, which the lines below
			// use.
			InitializeComponent();

			_filterItems = new List<IFilterItem>();
			_comparer = comparer;

			checkedListBox.ItemCheck += CheckedListBox1ItemCheck;

			checkedListBox.BackColor = BackColor;
			checkedListBox.AutoSize = true;
		}

		public void Initialize(IFilterGroup group)
		{
			Group = group;

			checkedListBox.BeginUpdate();
			checkedListBox.Items.Clear();

			// Replaces every item, including those that InitializeComponent added, with the
			// group's items in comparer order.
			foreach (IFilterItem item in group.GetFilterItems(_comparer))
			{
				checkedListBox.Items.Add(item);
			}

			checkedListBox.EndUpdate();
		}

		/// <summary>
		/// Matches each shown item to the new data by case-insensitive name. A match is swapped in;
		/// an item with no match is disabled and kept. New names are never added, so the item count
		/// and order stay as they were.
		/// </summary>
		public void Update(IFilterGroup group)
		{
			checkedListBox.BeginUpdate();

			var list = new List<IFilterItem>(group.GetFilterItems(_comparer));

			for (int iCnt = 0; iCnt < checkedListBox.Items.Count; iCnt++)
			{
				var item = (IFilterItem)checkedListBox.Items[iCnt];
				IFilterItem found = list.Find(c => c.Name.Equals(item.Name, StringComparison.OrdinalIgnoreCase));

				if (found != null)
				{
					checkedListBox.Items[iCnt] = found;
				}
				else
				{
					item.Disable();
					checkedListBox.Items[iCnt] = item;
				}
			}

			checkedListBox.EndUpdate();
		}

		/// <summary>
		/// Affects only the first case-insensitive name match, and unknown names are ignored.
		/// SetItemChecked raises ItemCheck, so the same events fire as for a click.
		/// </summary>
		public void SetItemCheckByName(String name, Boolean check)
		{
			for (int iCnt = 0; iCnt < checkedListBox.Items.Count; iCnt++)
			{
				if (String.Compare(((IFilterItem)checkedListBox.Items[iCnt]).Name, name, StringComparison.OrdinalIgnoreCase) == 0)
				{
					checkedListBox.SetItemChecked(iCnt, check);
					return;
				}
			}
		}

		private void CheckedListBox1ItemCheck(Object sender, ItemCheckEventArgs e)
		{
			if (_clearMode)
				return;

			Boolean check = e.CurrentValue == CheckState.Unchecked && e.NewValue == CheckState.Checked;
			var item = (IFilterItem)checkedListBox.Items[e.Index];

			// Items with a count of zero cannot be toggled; setting NewValue back to CurrentValue
			// cancels the change.
			if (item.Count() == 0)
			{
				e.NewValue = e.CurrentValue;
				return;
			}

			if (FilterItemChecked != null & check)
			{
				_filterItems.Add(item);
				FilterItemChecked(this, new FilterItemEventArgs(item));
			}
			else if (FilterItemUnChecked != null)
			{
				// Name match here is case-insensitive, like the lookups above; RemoveAt throws if
				// FindIndex returns -1.
				_filterItems.RemoveAt(_filterItems.FindIndex(c => c.Name.Equals(item.Name, StringComparison.OrdinalIgnoreCase)));
				FilterItemUnChecked(this, new FilterItemEventArgs(item));
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(Boolean disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    checkedListBox = new ColoredCheckedListBox();
		    SuspendLayout();
		    // 
		    // checkedListBox
		    // 
		    checkedListBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
		    checkedListBox.BackColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
		    checkedListBox.BackColorSelected = System.Drawing.Color.DarkGray;
		    checkedListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    checkedListBox.CheckedColor = System.Drawing.Color.WhiteSmoke;
		    checkedListBox.CheckOnClick = true;
		    checkedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
		    checkedListBox.ForeColor = System.Drawing.Color.White;
		    checkedListBox.FormattingEnabled = true;
		    checkedListBox.HorizontalScrollbar = true;
		    checkedListBox.IndeterminateColor = System.Drawing.Color.Orange;
		    checkedListBox.Items.AddRange(new object[] {
            "a",
            "b",
            "c",
            "d"});
		    checkedListBox.Location = new System.Drawing.Point(12, 28);
		    checkedListBox.Name = "checkedListBox";
		    checkedListBox.Size = new System.Drawing.Size(193, 122);
		    checkedListBox.TabIndex = 0;
		    checkedListBox.ThreeDCheckBoxes = true;
		    checkedListBox.UncheckedColor = System.Drawing.Color.White;
		    // 
		    // FacetSearchCheckboxGroup
		    // 
		    AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
		    AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    AutoScroll = true;
			this.AutoSize = true;
			BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
			Clearable = true;
			Controls.Add(checkedListBox);
			Name = "FacetSearchCheckboxGroup";
		    Padding = new System.Windows.Forms.Padding(12, 28, 3, 3);
		    Size = new System.Drawing.Size(208, 153);
		    Clear += FacetSearchCheckboxGroup_Clear;
		    ResumeLayout(false);
		}

		/// <summary>
		/// Empties _filterItems before unchecking, and _clearMode keeps the handler from raising
		/// per-item events. Only one ClearAllFilters event is raised, for the whole Group.
		/// </summary>
		private void FacetSearchCheckboxGroup_Clear(Object sender, EventArgs e)
		{
			_filterItems.Clear();
			_clearMode = true;

			foreach (int index in checkedListBox.CheckedIndices)
			{
				checkedListBox.SetItemCheckState(index, CheckState.Unchecked);
			}

			if (ClearAllFilters != null)
			{
				ClearAllFilters(this, new ClearFiltersEventArgs(Group));
			}

			_clearMode = false;
		}

		#endregion
	}
}
