using System;
using System.Drawing;
using System.Windows.Forms;
using SELROTEC.Automatchic.SmartSearch;
using SELROTEC.Automatchic.SmartSearch.Properties;

namespace SELROTEC.Automatchic.Controls
{
	partial class GenerateDialog
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.mainContainer = new System.Windows.Forms.SplitContainer();
            this.contentContainer = new System.Windows.Forms.SplitContainer();
            this.facetSearchbar = new SELROTEC.Automatchic.SmartSearch.FacetSearch();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.pnlFilterActions = new System.Windows.Forms.Panel();
            this.btnShowMore = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mainContainer)).BeginInit();
            this.mainContainer.Panel1.SuspendLayout();
            this.mainContainer.Panel2.SuspendLayout();
            this.mainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentContainer)).BeginInit();
            this.contentContainer.Panel1.SuspendLayout();
            this.contentContainer.Panel2.SuspendLayout();
            this.contentContainer.SuspendLayout();
            this.pnlFilterActions.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainContainer
            // 
            this.mainContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.mainContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.mainContainer.IsSplitterFixed = true;
            this.mainContainer.Location = new System.Drawing.Point(0, 0);
            this.mainContainer.Name = "mainContainer";
            this.mainContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // mainContainer.Panel1
            // 
            this.mainContainer.Panel1.Controls.Add(this.contentContainer);
            this.mainContainer.Panel1.Padding = new System.Windows.Forms.Padding(5);
            // 
            // mainContainer.Panel2
            // 
            this.mainContainer.Panel2.Controls.Add(this.pnlFilterActions);
            this.mainContainer.Panel2.Controls.Add(this.pnlButtons);
            this.mainContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.mainContainer.Panel2MinSize = 40;
            this.mainContainer.Size = new System.Drawing.Size(749, 562);
            this.mainContainer.SplitterDistance = 521;
            this.mainContainer.SplitterWidth = 1;
            this.mainContainer.TabIndex = 1;
            // 
            // contentContainer
            // 
            this.contentContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.contentContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.contentContainer.IsSplitterFixed = true;
            this.contentContainer.Location = new System.Drawing.Point(5, 5);
            this.contentContainer.Name = "contentContainer";
            // 
            // contentContainer.Panel1
            // 
            this.contentContainer.Panel1.Controls.Add(this.facetSearchbar);
            // 
            // contentContainer.Panel2
            // 
            this.contentContainer.Panel2.Controls.Add(this.pnlContent);
            this.contentContainer.Panel2Collapsed = true;
            this.contentContainer.Size = new System.Drawing.Size(737, 509);
            this.contentContainer.SplitterDistance = 220;
            this.contentContainer.SplitterWidth = 2;
            this.contentContainer.TabIndex = 4;
            // 
            // facetSearchbar
            // 
            this.facetSearchbar.AutoScroll = true;
            this.facetSearchbar.AutoSize = true;
            this.facetSearchbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(119)))), ((int)(((byte)(119)))));
            this.facetSearchbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.facetSearchbar.Location = new System.Drawing.Point(0, 0);
            this.facetSearchbar.Name = "facetSearchbar";
            this.facetSearchbar.ProductDisplayName = "";
            this.facetSearchbar.SearchController = null;
            this.facetSearchbar.SearchName = "";
            this.facetSearchbar.Size = new System.Drawing.Size(737, 509);
            this.facetSearchbar.TabIndex = 1;
            // 
            // pnlContent
            // 
            this.pnlContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(96, 100);
            this.pnlContent.TabIndex = 3;
            // 
            // pnlFilterActions
            // 
            this.pnlFilterActions.Controls.Add(this.btnShowMore);
            this.pnlFilterActions.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFilterActions.Location = new System.Drawing.Point(0, 0);
            this.pnlFilterActions.Name = "pnlFilterActions";
            this.pnlFilterActions.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.pnlFilterActions.Size = new System.Drawing.Size(194, 33);
            this.pnlFilterActions.TabIndex = 4;
            // 
            // btnShowMore
            // 
            this.btnShowMore.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnShowMore.Location = new System.Drawing.Point(10, 0);
            this.btnShowMore.Name = "btnShowMore";
            this.btnShowMore.Size = new System.Drawing.Size(161, 33);
            this.btnShowMore.TabIndex = 1;
            this.btnShowMore.Text = "Search database >>";
            this.btnShowMore.UseVisualStyleBackColor = true;
            this.btnShowMore.Click += new System.EventHandler(this.btnShowMore_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAccept);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtons.Location = new System.Drawing.Point(465, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.pnlButtons.Size = new System.Drawing.Size(282, 33);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnAccept
            // 
            this.btnAccept.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAccept.Location = new System.Drawing.Point(36, 0);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(148, 33);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "&Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.BtnAcceptClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(184, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 33);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // GenerateDialog
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(749, 562);
            this.Controls.Add(this.mainContainer);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenerateDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Automatchic SmartGenerate";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SearchDialogFormClosed);
            this.mainContainer.Panel1.ResumeLayout(false);
            this.mainContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainContainer)).EndInit();
            this.mainContainer.ResumeLayout(false);
            this.contentContainer.Panel1.ResumeLayout(false);
            this.contentContainer.Panel1.PerformLayout();
            this.contentContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contentContainer)).EndInit();
            this.contentContainer.ResumeLayout(false);
            this.pnlFilterActions.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		private FacetSearch facetSearchbar;
		private Panel pnlContent;
        private SplitContainer mainContainer;
        private SplitContainer contentContainer;
        private Button btnCancel;
        private Button btnAccept;
        private Panel pnlButtons;
        private Button btnShowMore;
        private Panel pnlFilterActions;
	}
}
