using System.Drawing;
using System.Windows.Forms;

namespace SELROTEC.Automatchic.SmartSearch
{
    public sealed partial class FacetSearchIconCheckboxGroup : FacadeGroupBase
    {
        private System.ComponentModel.IContainer components;
 
        private ColoredCheckedListView listView;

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
               
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem("asdsadasdasdas");
            System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem("asdasdsadasd");
            System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem("asdasdasd");
            System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem("asdasdas");

              this.listView = new SELROTEC.Automatchic.SmartSearch.ColoredCheckedListView();
              
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.BackColor = Color.FromArgb(119, 119, 119);
            this.listView.BackColorNormal = Color.FromArgb(119, 119, 119);
            this.listView.BackColorSelected = System.Drawing.Color.DarkGray;
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView.CheckBoxes = true;
            this.listView.CheckedColor = System.Drawing.Color.WhiteSmoke;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView.IndeterminateColor = System.Drawing.Color.Orange;
            listViewItem41.StateImageIndex = 0;
            listViewItem42.StateImageIndex = 0;
            listViewItem43.StateImageIndex = 0;
            listViewItem44.StateImageIndex = 0;
            this.listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem41,
            listViewItem42,
            listViewItem43,
            listViewItem44});
            this.listView.Location = new System.Drawing.Point(12, 28);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(193, 91);
            this.listView.TabIndex = 2;
            this.listView.UncheckedColor = System.Drawing.Color.White;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.SmallIcon;
            // 
            // FacetSearchIconCheckboxGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = Color.FromArgb(119, 119, 119);
            this.Clearable = true;
            this.Controls.Add(this.listView);
            this.Name = "FacetSearchIconCheckboxGroup";
            this.Padding = new System.Windows.Forms.Padding(12, 28, 3, 3);
            this.Size = new System.Drawing.Size(208, 122);
            this.Clear += new System.EventHandler<System.EventArgs>(this.FacetSearchIconCheckboxGroup_Clear);
            this.ResumeLayout(false);
        }
    }
}
