/*
 * A captioned group panel with no child controls of its own. It only sets the gray background,
 * font scaling and a 28-pixel top padding, and it grows and shrinks with its content.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
    public class FacetSearchCustomGroup : FacadeGroupBase
    {
        private System.ComponentModel.IContainer components;

        public FacetSearchCustomGroup(string caption)
            : base(caption)
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FacetSearchCustomGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.FromArgb(119, 119, 119);
            this.Name = "FacetSearchCustomGroup";
            this.Padding = new System.Windows.Forms.Padding(2, 28, 2, 4);
            this.Size = new System.Drawing.Size(4, 32);
            this.ResumeLayout(false);
        }
    }
}
