/*
 * A caption group that lists the items of an IFilterGroup as white link labels and raises
 * ItemSelected with the clicked label's item. Initialize rebuilds the list from scratch. Update
 * merges a fresh item list into the existing labels by name, keeping matching labels, removing
 * stale ones and appending new ones.
 */
using SELROTEC.Automatchic.SmartSearch.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
  public sealed class FacetSearchLabelGroup : FacadeGroupBase
  {
    private readonly IComparer<IFilterItem> _comparer;
    private bool _init;

    public event EventHandler<FilterItemEventArgs> ItemSelected;

    public FacetSearchLabelGroup(string caption, IComparer<IFilterItem> comparer)
      : base(caption)
    {
      _comparer = comparer;
      InitializeComponent();
    }

    public void Initialize(IFilterGroup group)
    {
      Group = group;

      // Drops earlier labels so a second Initialize does not duplicate them.
      Controls.Clear();

      foreach (var item in group.GetFilterItems(_comparer))
        Add(item);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      // On the first paint the current size becomes the minimum, so the auto-sized group never
      // shrinks below its initial size.
      if (!_init)
      {
        MinimumSize = new Size(Width, Height);
        _init = true;
      }
    }

    private void Add(IFilterItem item)
    {
      var link = new FilterItemLinkLabel();
      link.Text = item.Display;
      link.LinkClicked += LabelLinkClicked;
      link.Dock = DockStyle.Top;
      link.LinkColor = Color.White;
      link.FilterItem = item;
      Controls.Add(link);
    }

    public void Update(IFilterGroup group)
    {
      var items = new List<IFilterItem>(group.GetFilterItems(_comparer));
      List<FilterItemLinkLabel> toRemove = new List<FilterItemLinkLabel>();
      List<IFilterItem> modified = new List<IFilterItem>();

      // Every child is cast to FilterItemLinkLabel, since Add is the only place children are
      // added.
      for (int i = 0; i < Controls.Count; i++)
      {
        var flink = (FilterItemLinkLabel)Controls[i];
        IFilterItem item = flink.FilterItem;
        // Matching is by Name ignoring case, so an item whose display text or count changed keeps
        // its label.
        var pos = items.Find(c => c.Name.Equals(item.Name, StringComparison.OrdinalIgnoreCase));
        if (pos != null)
        {
          flink.Text = pos.Display;
          flink.FilterItem = pos;
          modified.Add(pos);

        }
        else
        {
          toRemove.Add(flink);
        }
      }
      // Labels are removed after the loop, because removing them inside it would shift Controls
      // and skip the next label.
      foreach (var wce in toRemove)
      {
        Controls.Remove(wce);
      }

      foreach (var item in items)
      {
        // modified holds references taken from items, so this picks out exactly the items that no
        // label matched.
        if (!modified.Contains(item))
          Add(item);
      }

    }

    private void LabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (ItemSelected != null)
      {
        var lnk = (FilterItemLinkLabel)sender;
        ItemSelected(this, new FilterItemEventArgs(lnk.FilterItem));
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
      this.MaximumSize = new System.Drawing.Size(500, 300);
      this.MinimumSize = new System.Drawing.Size(150, 0);
      this.Name = "FacetSearchLabelGroup";
      this.Padding = new System.Windows.Forms.Padding(10, 24, 3, 3);
      this.Size = new System.Drawing.Size(150, 27);
      this.ResumeLayout(false);

    }

    #endregion

  }
}
