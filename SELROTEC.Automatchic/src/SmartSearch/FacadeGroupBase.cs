/*
 * A base user control that draws a coloured caption bar across its top, with an optional
 * collapse/expand icon on the left and an optional trash icon on the right, and keeps child
 * controls below it. OnPaint measures the caption with CalcCaptionArea and raises Padding.Top to
 * cover it. OnMouseClick then treats clicks above Padding.Top as caption clicks and, by X
 * position, toggles Collapsed or raises Clear. Collapse and Expand raise Collapsing or Expanding,
 * then hide or show every child control. Derived groups fill in the children and set Group.
 */
using SELROTEC.Automatchic.SmartSearch.Core;
using SELROTEC.Automatchic.SmartSearch.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
  public class FacadeGroupBase : UserControl
  {
    /// <summary>
    /// Owned by the control: a replaced copy is disposed in the HeaderFont setter, and the last one
    /// in DisposeInternals.
    /// </summary>
    private Font _headerfont = new Font("Arial", 13F, FontStyle.Bold, GraphicsUnit.Pixel);
    private Color backColorHeader;
    private Color foreColorHeader;
    private bool clearable;    
    private Padding _clearPadding = new Padding(4, 2, 2, 2);
    private bool collapsed;
    private bool collapsible = true;

    protected FacadeGroupBase()
      : this("Caption")
    {
    }

    /// <summary>
    /// These fixed pixel metrics are shared by CalcCaptionArea, OnPaint and the hit tests in
    /// OnMouseClick, and all three must agree for clicks to land on the drawn icons.
    /// </summary>
    private Padding captionBarPadding = new Padding(2, 2, 2, 2);
    private Padding expcolPadding = new Padding(2, 2, 4, 2);
    private Size expcolSize = new Size(15, 15);
    private Size clearSize = new Size(14, 14);
    public IFilterGroup Group { get; protected set; }

    protected FacadeGroupBase(string caption)
    {
      this.Text = caption;
      this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);

      foreColorHeader = Color.White;
      backColorHeader = Color.FromArgb(80, 80, 80);
      BackColor = Color.FromArgb(119, 119, 119);
      ForeColor = Color.White;

      InitializeComponent();
    }

    private void DisposeInternals()
    {
      if (_headerfont != null)
      {
        _headerfont.Dispose();
        _headerfont = null;
      }
    }

    public Font HeaderFont
    {
      get { return _headerfont; }
      // Stores a clone, so the caller keeps ownership of the font it passed; the previous copy is
      // disposed first.
      set
      {
        if (_headerfont != null)
          _headerfont.Dispose();
        _headerfont = (Font)value.Clone();
      }
    }

    public Color BackColorHeader
    {
      get { return this.backColorHeader; }
      set
      {
        if (value != this.backColorHeader)
        {
          this.backColorHeader = value;
          this.Invalidate();
        }
      }
    }

    public Color ForeColorHeader
    {
      get { return this.foreColorHeader; }
      set
      {
        if (value != this.foreColorHeader)
        {
          this.foreColorHeader = value;
          this.Invalidate();
        }
      }
    }


    [DefaultValue(false)]
    public bool Clearable
    {
      get { return this.clearable; }
      set
      {
        if (value != this.clearable)
        {
          this.clearable = value;
          this.Invalidate();
        }
      }
    }

    [DefaultValue(true)]
    public Padding ClearPadding
    {
      get { return _clearPadding; }
      set
      {
        if (value != this._clearPadding)
        {
          this._clearPadding = value;
          this.Invalidate();
        }
      }
    }

    [DefaultValue(true)]
    public bool Collapsible
    {
      get { return collapsible; }
      set
      {
        if (value != this.collapsible)
        {
          this.collapsible = value;
          // A group that can no longer collapse is expanded first, because the icon that would
          // reopen it is no longer drawn.
          if (!value)
            this.Collapsed = false;
          this.Invalidate();
        }
      }
    }



    public bool Collapsed
    {
      get { return this.collapsed; }
      set
      {
        // Setting the current value does nothing, so Collapsing and Expanding fire only on a real
        // change.
        if (value != this.collapsed)
        {
          if (value)
            Collapse();
          else
            Expand();
        }
      }
    }

    public void Collapse()
    {
      SuspendLayout();
      try
      {
        OnCollapsing();
        foreach (Control c in this.Controls)
        {
          c.Hide();
        }
      }
      finally
      {
        // This runs in finally, so the flag, layout and repaint are updated even if a Collapsing
        // handler throws. Children hidden before the throw stay hidden.
        this.collapsed = true;
        ResumeLayout(true);
        this.Invalidate();
      }
    }

    public void Expand()
    {
      SuspendLayout();
      try
      {
        OnExpanding();
        foreach (Control c in this.Controls)
        {
          c.Show();
        }
      }
      finally
      {
        this.collapsed = false;
        ResumeLayout(true);
        this.Invalidate();
      }
    }

    public event EventHandler<EventArgs> Collapsing;
    public virtual void OnCollapsing()
    {
      if (Collapsing != null)
        Collapsing(this, new EventArgs());
    }

    public event EventHandler<EventArgs> Expanding;
    public virtual void OnExpanding()
    {
      if (Expanding != null)
        Expanding(this, new EventArgs());
    }


    public event EventHandler<EventArgs> Clear;
    public virtual void OnClear()
    {
      if (Clear != null)
        Clear(this, new EventArgs());
    }

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);
      // Only clicks inside the caption band count, and OnPaint wrote that band's height into
      // Padding.Top. With the default metrics the toggle zone is X <= 2 + 6 + 15 = 23. The clear
      // zone is X >= Width - 2 - 6 - 14, which is 128 for a 150-pixel control.
      if (e.Location.Y < this.Padding.Top)
      {
        if (this.collapsible)
          if (e.Location.X <= captionBarPadding.Left + expcolPadding.Horizontal + expcolSize.Width)
          {
            Collapsed = !Collapsed;
            // Returning here stops a click in the toggle zone of a narrow control from also
            // hitting the clear zone.
            return;
          }
        if (this.clearable)
          if (e.Location.X >= this.Width - captionBarPadding.Right - ClearPadding.Horizontal - clearSize.Width)
            OnClear();
      }
    }

    /// <summary>
    /// Returns the text rectangle between the icons. For a 150-pixel collapsible, non-clearable
    /// group, X = 2 + 15 + 6 = 23, Y = 2 and width = 150 - 4 - 6 - 15 = 125. Height is the largest
    /// of 14 + 4, 15 + 4 and the measured text height. An empty caption measures a fixed sample
    /// string instead, so the bar keeps a full line's height.
    /// </summary>
    private RectangleF CalcCaptionArea(Graphics graphics)
    {
      return new RectangleF(
      captionBarPadding.Left + (this.collapsible ? expcolSize.Width + expcolPadding.Horizontal : 0),
      captionBarPadding.Top,
      this.Width - captionBarPadding.Horizontal - (this.collapsible ? expcolPadding.Horizontal + expcolSize.Width : 0)
        - (this.clearable ? clearSize.Width + this.ClearPadding.Horizontal : 0),
      Math.Max(
        clearSize.Height + this.ClearPadding.Vertical,
        Math.Max(
          expcolSize.Height + expcolPadding.Vertical,
          graphics.MeasureString(string.IsNullOrEmpty(this.Text) ? "Wgfyl0" : this.Text, this.HeaderFont).Height)));
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      // Only the base background is painted; the caption bar is drawn here by hand.
      base.OnPaintBackground(e);
      using (Brush bgBrush = new SolidBrush(this.BackColorHeader))
      {
        using (Brush txtBrush = new SolidBrush(this.ForeColorHeader))
        {
          using (StringFormat sf = new StringFormat(StringFormatFlags.FitBlackBox | StringFormatFlags.NoWrap))
          {
            var rt = CalcCaptionArea(e.Graphics);
            sf.LineAlignment = StringAlignment.Center;

            // Padding only grows here. Top becomes at least the caption height plus the bar's
            // vertical padding, so docked children sit below the bar and the click test in
            // OnMouseClick matches what was drawn.
            this.Padding = new Padding(
                  Math.Max(this.Padding.Left, this.captionBarPadding.Left),
                  Math.Max(this.Padding.Top, (int)Math.Ceiling(rt.Height + this.captionBarPadding.Vertical)),
                  Math.Max(this.Padding.Right, this.captionBarPadding.Right),
                  this.Padding.Bottom);

            e.Graphics.FillRectangle(bgBrush,
              captionBarPadding.Left, captionBarPadding.Top,
              this.Width - captionBarPadding.Horizontal, rt.Height);

            // The icon is centred vertically in the caption: top = rt.Top + (rt.Height - 15 - 4) /
            // 2 + 2.
            if (this.collapsible)
              e.Graphics.DrawImageUnscaled(
                this.collapsed ? Resources.expand : Resources.collapse,
                captionBarPadding.Left + expcolPadding.Left,
                (int)(rt.Top + (rt.Height - expcolSize.Height - expcolPadding.Vertical) / 2) + expcolPadding.Top);

            e.Graphics.DrawString(this.Text, this.HeaderFont, txtBrush, rt, sf);

            // The trash icon starts just right of the text rectangle, which CalcCaptionArea
            // already shortened by the icon's width and padding.
            if (this.clearable)
              e.Graphics.DrawImageUnscaled(Resources.trash,
              (int)(rt.Right + this.ClearPadding.Left),
              (int)(rt.Top + (rt.Height - clearSize.Height - this.ClearPadding.Vertical) / 2) + this.ClearPadding.Top);
          }
        }
      }
    }

    #region Component Designer generated code

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
          components.Dispose();
        // Frees the header font this control owns.
        DisposeInternals();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // FacadeGroupBase
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
      this.DoubleBuffered = true;
      this.Name = "FacadeGroupBase";
      this.Size = new System.Drawing.Size(150, 141);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
