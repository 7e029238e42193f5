/*
 * A caption group that shows the items of an IFilterGroup as radio buttons, followed by one extra
 * button with a null FilterItem, and raises ItemSelected when a button becomes checked. Initialize
 * rebuilds the buttons. Update merges a fresh item list by name and leaves the extra button in
 * place.
 */
using SELROTEC.Automatchic.SmartSearch.Core;
using SELROTEC.Automatchic.SmartSearch.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
  public sealed class FacetSearchRadioButtonGroup : FacadeGroupBase
  {
    private readonly IComparer<IFilterItem> _comparer;
    /// <summary>
    /// Chooses Display or Name as the button text in Add. Initialize sets it before any Add runs.
    /// </summary>
    private bool _showCountBehindItem;
    private bool _init;

    public event EventHandler<FilterItemEventArgs> ItemSelected;

    public FacetSearchRadioButtonGroup(string caption, IComparer<IFilterItem> comparer)
      : base(caption)
    {
      _comparer = comparer;
      InitializeComponent();
    }

    public void Initialize(IFilterGroup group, bool showCount = true)
    {
      Group = group;

      Controls.Clear();

      _showCountBehindItem = showCount;

      foreach (var item in group.GetFilterItems(_comparer))
        Add(item);

      // Added last, so it follows the item buttons. Its text comes from resources, and its null
      // FilterItem is what ItemSelected reports when it is chosen.
      AddIgnoreCoarseness();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      if (!_init)
      {
        // On the first paint the minimum size is fixed at the initial size.
        MinimumSize = new Size(Width, Height);
        _init = true;
      }
    }

    private void AddIgnoreCoarseness()
    {
      var button = new FilterItemRadioButton();
      button.Text = Resources.IgnoreCoarseness;
      button.CheckedChanged += button_CheckedChanged;
      button.Dock = DockStyle.Top;
      button.FilterItem = null;
      button.ForeColor = ForeColor;
      Controls.Add(button);      
    }

    private void Add(IFilterItem item)
    {
      var button = new FilterItemRadioButton();
      button.Text = _showCountBehindItem ? item.Display : item.Name;
      button.CheckedChanged += button_CheckedChanged;
      button.Dock = DockStyle.Top;
      button.FilterItem = item;
      button.ForeColor = ForeColor;
      Controls.Add(button);
    }

    void button_CheckedChanged(object sender, EventArgs e)
    {
      var btn = (FilterItemRadioButton)sender;
      // CheckedChanged fires both for the button losing the check and for the one gaining it. Only
      // the checked one reports, giving one ItemSelected per selection.
      if (ItemSelected != null && btn.Checked)
        ItemSelected(this, new FilterItemEventArgs(btn.FilterItem));
    }

    public void Update(IFilterGroup group)
    {
      var items = new List<IFilterItem>(group.GetFilterItems(_comparer));
      List<FilterItemRadioButton> toRemove = new List<FilterItemRadioButton>();
      List<IFilterItem> modified = new List<IFilterItem>();

      for (int i = 0; i < Controls.Count; i++)
      {
        var btn = (FilterItemRadioButton)Controls[i];
        IFilterItem item = btn.FilterItem;
        // The extra button has no item. Skipping it keeps it out of both the match and toRemove,
        // so Update never removes it.
        if (item == null)
          continue;
        // Matching by Name ignoring case keeps the existing button, and its checked state, for an
        // item whose count changed.
        var pos = items.Find(c => c.Name.Equals(item.Name, StringComparison.OrdinalIgnoreCase));
        if (pos != null)
        {
          btn.Text = pos.Display;
          btn.FilterItem = pos;
          modified.Add(pos);

        }
        else
        {
          toRemove.Add(btn);
        }
      }
      // Buttons are removed after the loop so the indexing over Controls stays valid.
      foreach (var wce in toRemove)
      {
        Controls.Remove(wce);
      }

      foreach (var item in items)
      {
        // Items that matched no button get new buttons, added after the existing ones.
        if (!modified.Contains(item))
          Add(item);
      }

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }        

    #region Component Designer generated code

    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.AutoSize = true;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
      this.MinimumSize = new System.Drawing.Size(150, 0);
      this.Name = "FacetSearchRadioButtonGroup";
      this.Padding = new System.Windows.Forms.Padding(10, 24, 3, 3);
      this.Size = new System.Drawing.Size(150, 27);
      this.ResumeLayout(false);

    }

    #endregion

  }
}
