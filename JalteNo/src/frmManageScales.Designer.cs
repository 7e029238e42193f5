namespace JalteNo
{
    partial class frmManageScales
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "EcoMix",
            "Mix Room 1",
            "Ixtera",
            "PMA7500",
            "COM1",
            "1"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageScales));
            this.btnEnableScale = new System.Windows.Forms.Button();
            this.btnDisableScale = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lvScales = new System.Windows.Forms.ListView();
            this.chScaleType = new System.Windows.Forms.ColumnHeader();
            this.chScaleLocation = new System.Windows.Forms.ColumnHeader();
            this.chBrand = new System.Windows.Forms.ColumnHeader();
            this.chModel = new System.Windows.Forms.ColumnHeader();
            this.chPort = new System.Windows.Forms.ColumnHeader();
            this.chActiveSessions = new System.Windows.Forms.ColumnHeader();
            this.lblManageMixingScales = new System.Windows.Forms.Label();
            this.tmrUpdateStatus = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnEnableScale
            // 
            this.btnEnableScale.Enabled = false;
            this.btnEnableScale.Location = new System.Drawing.Point(266, 216);
            this.btnEnableScale.Name = "btnEnableScale";
            this.btnEnableScale.Size = new System.Drawing.Size(135, 23);
            this.btnEnableScale.TabIndex = 9;
            this.btnEnableScale.Text = "Connect Scale";
            this.btnEnableScale.UseVisualStyleBackColor = true;
            this.btnEnableScale.Click += new System.EventHandler(this.btnEnableScale_Click);
            // 
            // btnDisableScale
            // 
            this.btnDisableScale.Location = new System.Drawing.Point(125, 216);
            this.btnDisableScale.Name = "btnDisableScale";
            this.btnDisableScale.Size = new System.Drawing.Size(135, 23);
            this.btnDisableScale.TabIndex = 8;
            this.btnDisableScale.Text = "Disconnect Scale";
            this.btnDisableScale.UseVisualStyleBackColor = true;
            this.btnDisableScale.Click += new System.EventHandler(this.btnDisableScale_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(439, 216);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lvScales
            // 
            this.lvScales.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chScaleType,
            this.chScaleLocation,
            this.chBrand,
            this.chModel,
            this.chPort,
            this.chActiveSessions});
            this.lvScales.FullRowSelect = true;
            this.lvScales.GridLines = true;
            this.lvScales.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvScales.HideSelection = false;
            this.lvScales.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.lvScales.Location = new System.Drawing.Point(12, 26);
            this.lvScales.MultiSelect = false;
            this.lvScales.Name = "lvScales";
            this.lvScales.Scrollable = false;
            this.lvScales.Size = new System.Drawing.Size(502, 184);
            this.lvScales.TabIndex = 6;
            this.lvScales.UseCompatibleStateImageBehavior = false;
            this.lvScales.View = System.Windows.Forms.View.Details;
            this.lvScales.SelectedIndexChanged += new System.EventHandler(this.lvScales_SelectedIndexChanged);
            // 
            // chScaleType
            // 
            this.chScaleType.Text = "Scale Type";
            this.chScaleType.Width = 81;
            // 
            // chScaleLocation
            // 
            this.chScaleLocation.Text = "Scale Location";
            this.chScaleLocation.Width = 91;
            // 
            // chBrand
            // 
            this.chBrand.Text = "Brand";
            this.chBrand.Width = 75;
            // 
            // chModel
            // 
            this.chModel.Text = "Model";
            this.chModel.Width = 71;
            // 
            // chPort
            // 
            this.chPort.Text = "Port";
            // 
            // chActiveSessions
            // 
            this.chActiveSessions.Text = "Active Sessions";
            this.chActiveSessions.Width = 120;
            // 
            // lblManageMixingScales
            // 
            this.lblManageMixingScales.AutoSize = true;
            this.lblManageMixingScales.Location = new System.Drawing.Point(13, 9);
            this.lblManageMixingScales.Name = "lblManageMixingScales";
            this.lblManageMixingScales.Size = new System.Drawing.Size(111, 13);
            this.lblManageMixingScales.TabIndex = 5;
            this.lblManageMixingScales.Text = "Manage Mixing Scales";
            // 
            // tmrUpdateStatus
            // 
            this.tmrUpdateStatus.Interval = 5000;
            this.tmrUpdateStatus.Tick += new System.EventHandler(this.tmrUpdateStatus_Tick);
            // 
            // frmManageScales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 248);
            this.Controls.Add(this.btnEnableScale);
            this.Controls.Add(this.btnDisableScale);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lvScales);
            this.Controls.Add(this.lblManageMixingScales);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmManageScales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Mixing Scales";
            this.VisibleChanged += new System.EventHandler(this.frmManageScales_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnEnableScale;
        private System.Windows.Forms.Button btnDisableScale;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ListView lvScales;
        private System.Windows.Forms.Label lblManageMixingScales;
        private System.Windows.Forms.ColumnHeader chScaleType;
        private System.Windows.Forms.ColumnHeader chScaleLocation;
        private System.Windows.Forms.ColumnHeader chBrand;
        private System.Windows.Forms.ColumnHeader chModel;
        private System.Windows.Forms.ColumnHeader chPort;
        private System.Windows.Forms.ColumnHeader chActiveSessions;
        private System.Windows.Forms.Timer tmrUpdateStatus;
    }
}
