/*
 * A non-collapsible group that shows a progress bar. Run switches the bar to marquee animation,
 * Stop switches it to blocks filled to its maximum, and Message replaces Text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
    public sealed class FacetSearchProgressGroup : FacadeGroupBase
    {
        private bool _init;
        private System.ComponentModel.IContainer components;
        private ProgressBar progressBar;

        public FacetSearchProgressGroup(string message)
            : base(message)
        {
            InitializeComponent();
        }

        public void Message(string message)
        {
            Text = message;
        }

        public void Run()
        {
            progressBar.Style = ProgressBarStyle.Marquee;
        }

        public void Stop()
        {
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Value = progressBar.Maximum;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_init)
            {
                return;
            }
            
            // Because of _init this runs on the first paint only. It fixes the current size as the
            // minimum, so later auto-sizing cannot shrink the group below it.
            MinimumSize = new Size(Width, Height);
            _init = true;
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
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar.ForeColor = System.Drawing.Color.Navy;
            this.progressBar.Location = new System.Drawing.Point(12, 28);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(385, 39);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar.TabIndex = 1;
            // 
            // FacetSearchProgressGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = Color.FromArgb(119, 119, 119);
            this.Collapsible = false;
            this.Controls.Add(this.progressBar);
            this.MinimumSize = new System.Drawing.Size(175, 0);
            this.Name = "FacetSearchProgressGroup";
            this.Padding = new System.Windows.Forms.Padding(12, 28, 3, 3);
            this.Size = new System.Drawing.Size(400, 76);
            this.ResumeLayout(false);
        }
    }
}
