/*
 * Shows a fixed list of profile specification strings in a drop-down and reports each selection as
 * a filter item. The constructor fills the combo box in the given order, and Initialize only
 * records the group. A selection change wraps the chosen text in a FilterItem<string> with
 * GroupType.None and raises ItemSelected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SELROTEC.Automatchic.SmartSearch.Core;

namespace SELROTEC.Automatchic.SmartSearch
{
    public sealed class FacetSearchMultiProfileSelect : FacadeGroupBase
    {
        private System.ComponentModel.IContainer components;
        private ComboBox cboProfileSpecifications;

        public FacetSearchMultiProfileSelect(string caption, IEnumerable<string> specifications)
            : base(caption)
        {
            // This must run before the loop, because it creates the combo box that the loop fills.
            InitializeComponent();

            foreach (string conditionProfile in specifications)
            {
                cboProfileSpecifications.Items.Add(conditionProfile);
            }
        }

        public void Initialize(IFilterGroup group)
        {
            Group = group;
        }

        public event EventHandler<FilterItemEventArgs> ItemSelected;

        private void CboProfileSpecificationsSelectedIndexChanged(object sender, EventArgs e)
        {
            // A selection with no subscriber, or one that leaves nothing selected, raises nothing.
            if (ItemSelected == null)
            {
                return;
            }
            if (cboProfileSpecifications.SelectedItem == null)
            {
                return;
            }
            ItemSelected(this, new FilterItemEventArgs(new FilterItem<string>(cboProfileSpecifications.SelectedItem.ToString(), GroupType.None)));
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
            this.cboProfileSpecifications = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cboProfileSpecifications
            // 
            this.cboProfileSpecifications.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboProfileSpecifications.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfileSpecifications.FormattingEnabled = true;
            this.cboProfileSpecifications.Location = new System.Drawing.Point(12, 28);
            this.cboProfileSpecifications.Name = "cboProfileSpecifications";
            this.cboProfileSpecifications.Size = new System.Drawing.Size(785, 23);
            this.cboProfileSpecifications.TabIndex = 0;
            this.cboProfileSpecifications.SelectedIndexChanged += new System.EventHandler(this.CboProfileSpecificationsSelectedIndexChanged);
            // 
            // FacetSearchMultiProfileSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = Color.FromArgb(119, 119, 119);
            this.Controls.Add(this.cboProfileSpecifications);
            this.MaximumSize = new System.Drawing.Size(800, 346);
            this.MinimumSize = new System.Drawing.Size(175, 0);
            this.Name = "FacetSearchMultiProfileSelect";
            this.Padding = new System.Windows.Forms.Padding(12, 28, 3, 3);
            this.Size = new System.Drawing.Size(800, 54);
            this.ResumeLayout(false);
        }
    }
}
