namespace SELROTEC.Automatchic.SmartSearch
{
    partial class FacetSearch
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(119, 119, 119);
            this.Name = "FacetSearch";
            this.Size = new System.Drawing.Size(165, 524);
            this.ResumeLayout(false);
        }
    }
}
