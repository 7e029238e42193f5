/*
 * A caption group holding a single text box, whose every text change is raised as
 * SearchTextChanged carrying a FreeSearch string filter item. The caption's trash icon, enabled
 * through Clearable in InitializeComponent, empties the box, and that empty text is raised as
 * SearchTextChanged too.
 */
using SELROTEC.Automatchic.SmartSearch.Core;
using System;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
  public sealed class FacetSearchTextBoxGroup : FacadeGroupBase
  {
    public event EventHandler<FilterItemEventArgs> SearchTextChanged;

    public FacetSearchTextBoxGroup(string caption)
      : base(caption)
    {
      InitializeComponent();
      // Hovering over the box selects all its text and gives it focus, so typing replaces the
      // current search.
      textboxSearch.MouseEnter += TextboxSearchGotFocus;
    }

    void TextboxSearchGotFocus(object sender, EventArgs e)
    {
      SelectText();
    }

    private void SelectText()
    {
      textboxSearch.SelectionStart = 0;
      textboxSearch.SelectionLength = textboxSearch.Text.Length;
      textboxSearch.Select();
    }

    void TextboxSearchTextChanged(object sender, EventArgs e)
    {
      if (SearchTextChanged != null)
        SearchTextChanged(this, new FilterItemEventArgs(new FilterItem<string>(textboxSearch.Text, GroupType.FreeSearch)));
    }

    void FacetSearchTextBoxGroupClear(object sender, EventArgs e)
    {
      // Goes through TextChanged, so subscribers receive an empty search text.
      textboxSearch.Text = string.Empty;
    }

    public void SetFilter(string text)
    {
      // Also raises SearchTextChanged whenever the text actually changes.
      this.textboxSearch.Text = text;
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

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.textboxSearch = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // textboxSearch
      // 
      this.textboxSearch.Dock = System.Windows.Forms.DockStyle.Top;
      this.textboxSearch.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
      this.textboxSearch.Location = new System.Drawing.Point(12, 28);
      this.textboxSearch.Margin = new System.Windows.Forms.Padding(3, 3, 9, 3);
      this.textboxSearch.Name = "textboxSearch";
      this.textboxSearch.Size = new System.Drawing.Size(193, 22);
      this.textboxSearch.TabIndex = 0;
      this.textboxSearch.TextChanged += new System.EventHandler(this.TextboxSearchTextChanged);
      // 
      // FacetSearchTextBoxGroup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
      this.Clearable = true;
      this.Controls.Add(this.textboxSearch);
      this.MaximumSize = new System.Drawing.Size(583, 346);
      this.MinimumSize = new System.Drawing.Size(175, 0);
      this.Name = "FacetSearchTextBoxGroup";
      this.Padding = new System.Windows.Forms.Padding(12, 28, 3, 3);
      this.Size = new System.Drawing.Size(208, 62);
      this.Clear += new System.EventHandler<System.EventArgs>(this.FacetSearchTextBoxGroupClear);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.Windows.Forms.TextBox textboxSearch;

    #endregion
  }
}
