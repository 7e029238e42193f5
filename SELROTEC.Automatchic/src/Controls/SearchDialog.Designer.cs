using System.Drawing;
using System.Windows.Forms;
using SELROTEC.Automatchic.SmartSearch;

namespace SELROTEC.Automatchic.Controls {
	partial class SearchDialog {
		private System.ComponentModel.IContainer components;
		private SplitContainer mainContainer;
		private Button btnShowMore;
		private Button btnAccept;
		private Panel pnlContent;
		private FacetSearch facetSearchbar;
		private SplitContainer contentContainer;
		private Button btnCancel;
		private Panel pnlButtons;
		private Panel pnlFilterActions;
		private Button btnGenerate;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.mainContainer = new SplitContainer();
			this.contentContainer = new SplitContainer();
			this.facetSearchbar = new FacetSearch();
			this.pnlContent = new Panel();
			this.pnlFilterActions = new Panel();
			this.btnGenerate = new Button();
			this.btnShowMore = new Button();
			this.pnlButtons = new Panel();
			this.btnAccept = new Button();
			this.btnCancel = new Button();
			((System.ComponentModel.ISupportInitialize) (this.mainContainer)).BeginInit();
			this.mainContainer.Panel1.SuspendLayout();
			this.mainContainer.Panel2.SuspendLayout();
			this.mainContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.contentContainer)).BeginInit();
			this.contentContainer.Panel1.SuspendLayout();
			this.contentContainer.Panel2.SuspendLayout();
			this.contentContainer.SuspendLayout();
			this.pnlFilterActions.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainContainer
			// 
			this.mainContainer.BackColor = Color.FromArgb(100, 100, 100);
			this.mainContainer.BorderStyle = BorderStyle.FixedSingle;
			this.mainContainer.Dock = DockStyle.Fill;
			this.mainContainer.FixedPanel = FixedPanel.Panel2;
			this.mainContainer.Location = new Point(0, 0);
			this.mainContainer.Name = "mainContainer";
			this.mainContainer.Orientation = Orientation.Horizontal;
			this.mainContainer.Panel1.Controls.Add(this.contentContainer);
			this.mainContainer.Panel1.Padding = new Padding(5);
			this.mainContainer.Panel2.Controls.Add(this.pnlFilterActions);
			this.mainContainer.Panel2.Controls.Add(this.pnlButtons);
			this.mainContainer.Panel2.Padding = new Padding(0, 0, 0, 5);
			this.mainContainer.Panel2MinSize = 40;
			this.mainContainer.Size = new Size(749, 562);
			this.mainContainer.SplitterDistance = 521;
			this.mainContainer.SplitterWidth = 1;
			this.mainContainer.TabIndex = 1;
			// 
			// contentContainer
			// 
			this.contentContainer.BackColor = Color.FromArgb(100, 100, 100);
			this.contentContainer.Dock = DockStyle.Fill;
			this.contentContainer.FixedPanel = FixedPanel.Panel1;
			this.contentContainer.IsSplitterFixed = true;
			this.contentContainer.Location = new Point(5, 5);
			this.contentContainer.Name = "contentContainer";
			this.contentContainer.Panel1.Controls.Add(this.facetSearchbar);
			this.contentContainer.Panel2.Controls.Add(this.pnlContent);
			this.contentContainer.Panel2Collapsed = true;
			this.contentContainer.Size = new Size(737, 509);
			this.contentContainer.SplitterDistance = 220;
			this.contentContainer.SplitterWidth = 2;
			this.contentContainer.TabIndex = 4;
			// 
			// facetSearchbar
			// 
			this.facetSearchbar.AutoScroll = true;
			this.facetSearchbar.AutoSize = true;
			this.facetSearchbar.BackColor = Color.FromArgb(119, 119, 119);
			this.facetSearchbar.Dock = DockStyle.Fill;
			this.facetSearchbar.Location = new Point(0, 0);
			this.facetSearchbar.Name = "facetSearchbar";
			this.facetSearchbar.ProductDisplayName = "";
			this.facetSearchbar.SearchController = null;
			this.facetSearchbar.SearchName = "";
			this.facetSearchbar.Size = new Size(737, 509);
			this.facetSearchbar.TabIndex = 1;
			// 
			// pnlContent
			// 
			this.pnlContent.BorderStyle = BorderStyle.FixedSingle;
			this.pnlContent.Dock = DockStyle.Fill;
			this.pnlContent.Location = new Point(0, 0);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new Size(96, 100);
			this.pnlContent.TabIndex = 3;
			// 
			// pnlFilterActions
			// 
			this.pnlFilterActions.Controls.Add(this.btnGenerate);
			this.pnlFilterActions.Controls.Add(this.btnShowMore);
			this.pnlFilterActions.Dock = DockStyle.Left;
			this.pnlFilterActions.Location = new Point(0, 0);
			this.pnlFilterActions.Name = "pnlFilterActions";
			this.pnlFilterActions.Padding = new Padding(10, 0, 0, 0);
			this.pnlFilterActions.Size = new Size(372, 33);
			this.pnlFilterActions.TabIndex = 4;
			// 
			// btnGenerate
			// 
			this.btnGenerate.Dock = DockStyle.Left;
			this.btnGenerate.Location = new Point(171, 0);
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.Size = new Size(188, 33);
			this.btnGenerate.TabIndex = 2;
			this.btnGenerate.Text = "&Generate >>";
			this.btnGenerate.UseVisualStyleBackColor = true;
			this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
			// 
			// btnShowMore
			// 
			this.btnShowMore.Dock = DockStyle.Left;
			this.btnShowMore.Location = new Point(10, 0);
			this.btnShowMore.Name = "btnShowMore";
			this.btnShowMore.Size = new Size(161, 33);
			this.btnShowMore.TabIndex = 1;
			this.btnShowMore.Text = "Show &more >>";
			this.btnShowMore.UseVisualStyleBackColor = true;
			this.btnShowMore.Click += new System.EventHandler(this.BtnShowMoreClick);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnAccept);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Dock = DockStyle.Right;
			this.pnlButtons.Location = new Point(463, 0);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Padding = new Padding(0, 0, 10, 0);
			this.pnlButtons.Size = new Size(284, 33);
			this.pnlButtons.TabIndex = 3;
			// 
			// btnAccept
			// 
			this.btnAccept.Dock = DockStyle.Right;
			this.btnAccept.Location = new Point(23, 0);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new Size(148, 33);
			this.btnAccept.TabIndex = 0;
			this.btnAccept.Text = "&Accept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.BtnAcceptClick);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Dock = DockStyle.Right;
			this.btnCancel.Location = new Point(171, 0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(103, 33);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
			// 
			// SearchDialog
			// 
			this.AcceptButton = this.btnAccept;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(749, 562);
			this.Controls.Add(this.mainContainer);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SearchDialog";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Automatchic SmartSearch";
			this.FormClosed += new FormClosedEventHandler(this.SearchDialogFormClosed);
			this.mainContainer.Panel1.ResumeLayout(false);
			this.mainContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.mainContainer)).EndInit();
			this.mainContainer.ResumeLayout(false);
			this.contentContainer.Panel1.ResumeLayout(false);
			this.contentContainer.Panel1.PerformLayout();
			this.contentContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.contentContainer)).EndInit();
			this.contentContainer.ResumeLayout(false);
			this.pnlFilterActions.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
