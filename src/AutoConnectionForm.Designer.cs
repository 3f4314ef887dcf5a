namespace LANNOLOR.Amelia.Tools.StormWater
{
    partial class AutoConnectionForm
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.cbxRadiusUnit = new System.Windows.Forms.ComboBox();
            this.lblOffsetUnit = new System.Windows.Forms.Label();
            this.lblOffset = new System.Windows.Forms.Label();
            this.lblLinkPrefix = new System.Windows.Forms.Label();
            this.lblLinkType = new System.Windows.Forms.Label();
            this.tbxLinkPrefix = new System.Windows.Forms.TextBox();
            this.cbxLinkType = new System.Windows.Forms.ComboBox();
            this.lblRadius = new System.Windows.Forms.Label();
            this.cbxToNodes = new System.Windows.Forms.ComboBox();
            this.cbxFromNodes = new System.Windows.Forms.ComboBox();
            this.lblToNodes = new System.Windows.Forms.Label();
            this.lblFromNodes = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.txtRadius = new System.Windows.Forms.TextBox();
            this.lblRadiusUnit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(393, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(311, 176);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_OK;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(-35, 209);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(526, 25);
            this.progressBar.TabIndex = 126;
            this.progressBar.Visible = false;
            // 
            // cbxRadiusUnit
            // 
            this.cbxRadiusUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxRadiusUnit.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbxRadiusUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRadiusUnit.FormattingEnabled = true;
            this.cbxRadiusUnit.Location = new System.Drawing.Point(321, 71);
            this.cbxRadiusUnit.Name = "cbxRadiusUnit";
            this.cbxRadiusUnit.Size = new System.Drawing.Size(63, 21);
            this.cbxRadiusUnit.TabIndex = 138;
            this.cbxRadiusUnit.Visible = false;
            // 
            // lblOffsetUnit
            // 
            this.lblOffsetUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOffsetUnit.AutoSize = true;
            this.lblOffsetUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetUnit.Location = new System.Drawing.Point(387, 153);
            this.lblOffsetUnit.Name = "lblOffsetUnit";
            this.lblOffsetUnit.Size = new System.Drawing.Size(21, 13);
            this.lblOffsetUnit.TabIndex = 137;
            this.lblOffsetUnit.Text = "[m]";
            this.lblOffsetUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOffset
            // 
            this.lblOffset.AutoSize = true;
            this.lblOffset.Location = new System.Drawing.Point(12, 150);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Size = new System.Drawing.Size(65, 13);
            this.lblOffset.TabIndex = 136;
            this.lblOffset.Text = "Level offset:";
            // 
            // lblLinkPrefix
            // 
            this.lblLinkPrefix.AutoSize = true;
            this.lblLinkPrefix.Location = new System.Drawing.Point(12, 124);
            this.lblLinkPrefix.Name = "lblLinkPrefix";
            this.lblLinkPrefix.Size = new System.Drawing.Size(79, 13);
            this.lblLinkPrefix.TabIndex = 135;
            this.lblLinkPrefix.Text = "New link prefix:";
            // 
            // lblLinkType
            // 
            this.lblLinkType.AutoSize = true;
            this.lblLinkType.Location = new System.Drawing.Point(12, 98);
            this.lblLinkType.Name = "lblLinkType";
            this.lblLinkType.Size = new System.Drawing.Size(74, 13);
            this.lblLinkType.TabIndex = 134;
            this.lblLinkType.Text = "New link type:";
            // 
            // tbxLinkPrefix
            // 
            this.tbxLinkPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLinkPrefix.Location = new System.Drawing.Point(122, 124);
            this.tbxLinkPrefix.Name = "tbxLinkPrefix";
            this.tbxLinkPrefix.Size = new System.Drawing.Size(346, 20);
            this.tbxLinkPrefix.TabIndex = 133;
            this.tbxLinkPrefix.TextChanged += new System.EventHandler(this.tbxLinkPrefix_TextChanged);
            // 
            // cbxLinkType
            // 
            this.cbxLinkType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLinkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLinkType.FormattingEnabled = true;
            this.cbxLinkType.Items.AddRange(new object[] {
            "msm_Orifice",
            "msm_Weir",
            "msm_CurbInlet"});
            this.cbxLinkType.Location = new System.Drawing.Point(122, 97);
            this.cbxLinkType.Name = "cbxLinkType";
            this.cbxLinkType.Size = new System.Drawing.Size(346, 21);
            this.cbxLinkType.TabIndex = 132;
            // 
            // lblRadius
            // 
            this.lblRadius.AutoSize = true;
            this.lblRadius.Location = new System.Drawing.Point(12, 72);
            this.lblRadius.Name = "lblRadius";
            this.lblRadius.Size = new System.Drawing.Size(75, 13);
            this.lblRadius.TabIndex = 131;
            this.lblRadius.Text = "Search radius:";
            // 
            // cbxToNodes
            // 
            this.cbxToNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxToNodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToNodes.FormattingEnabled = true;
            this.cbxToNodes.Items.AddRange(new object[] {
            "<Any>"});
            this.cbxToNodes.Location = new System.Drawing.Point(122, 44);
            this.cbxToNodes.Name = "cbxToNodes";
            this.cbxToNodes.Size = new System.Drawing.Size(346, 21);
            this.cbxToNodes.TabIndex = 130;
            // 
            // cbxFromNodes
            // 
            this.cbxFromNodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxFromNodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFromNodes.FormattingEnabled = true;
            this.cbxFromNodes.Items.AddRange(new object[] {
            "<Any>"});
            this.cbxFromNodes.Location = new System.Drawing.Point(122, 17);
            this.cbxFromNodes.Name = "cbxFromNodes";
            this.cbxFromNodes.Size = new System.Drawing.Size(346, 21);
            this.cbxFromNodes.TabIndex = 129;
            // 
            // lblToNodes
            // 
            this.lblToNodes.AutoSize = true;
            this.lblToNodes.Location = new System.Drawing.Point(12, 46);
            this.lblToNodes.Name = "lblToNodes";
            this.lblToNodes.Size = new System.Drawing.Size(55, 13);
            this.lblToNodes.TabIndex = 128;
            this.lblToNodes.Text = "To nodes:";
            // 
            // lblFromNodes
            // 
            this.lblFromNodes.AutoSize = true;
            this.lblFromNodes.Location = new System.Drawing.Point(12, 20);
            this.lblFromNodes.Name = "lblFromNodes";
            this.lblFromNodes.Size = new System.Drawing.Size(65, 13);
            this.lblFromNodes.TabIndex = 127;
            this.lblFromNodes.Text = "From nodes:";
            // 
            // txtOffset
            // 
            this.txtOffset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOffset.Location = new System.Drawing.Point(122, 150);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.Size = new System.Drawing.Size(346, 20);
            this.txtOffset.TabIndex = 139;
            this.txtOffset.Text = "0.0";
            this.txtOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOffset.TextChanged += new System.EventHandler(this.txtOffset_TextChanged);
            // 
            // txtRadius
            // 
            this.txtRadius.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRadius.Location = new System.Drawing.Point(122, 71);
            this.txtRadius.Name = "txtRadius";
            this.txtRadius.Size = new System.Drawing.Size(346, 20);
            this.txtRadius.TabIndex = 140;
            this.txtRadius.Text = "0.0";
            this.txtRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRadius.TextChanged += new System.EventHandler(this.txtRadius_TextChanged);
            // 
            // lblRadiusUnit
            // 
            this.lblRadiusUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRadiusUnit.AutoSize = true;
            this.lblRadiusUnit.Location = new System.Drawing.Point(469, 74);
            this.lblRadiusUnit.Name = "lblRadiusUnit";
            this.lblRadiusUnit.Size = new System.Drawing.Size(21, 13);
            this.lblRadiusUnit.TabIndex = 141;
            this.lblRadiusUnit.Text = "[m]";
            // 
            // AutoConnectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.lblRadiusUnit);
            this.Controls.Add(this.cbxRadiusUnit);
            this.Controls.Add(this.txtRadius);
            this.Controls.Add(this.txtOffset);
            this.Controls.Add(this.lblOffsetUnit);
            this.Controls.Add(this.lblOffset);
            this.Controls.Add(this.lblLinkPrefix);
            this.Controls.Add(this.lblLinkType);
            this.Controls.Add(this.tbxLinkPrefix);
            this.Controls.Add(this.cbxLinkType);
            this.Controls.Add(this.lblRadius);
            this.Controls.Add(this.cbxToNodes);
            this.Controls.Add(this.cbxFromNodes);
            this.Controls.Add(this.lblToNodes);
            this.Controls.Add(this.lblFromNodes);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "AutoConnectionForm";
            this.Size = new System.Drawing.Size(491, 234);
            this.Load += new System.EventHandler(this.AutoConnection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ComboBox cbxRadiusUnit;
        public System.Windows.Forms.Label lblOffsetUnit;
        private System.Windows.Forms.Label lblOffset;
        private System.Windows.Forms.Label lblLinkPrefix;
        private System.Windows.Forms.Label lblLinkType;
        private System.Windows.Forms.TextBox tbxLinkPrefix;
        private System.Windows.Forms.ComboBox cbxLinkType;
        private System.Windows.Forms.Label lblRadius;
        private System.Windows.Forms.ComboBox cbxToNodes;
        private System.Windows.Forms.ComboBox cbxFromNodes;
        private System.Windows.Forms.Label lblToNodes;
        private System.Windows.Forms.Label lblFromNodes;
        private System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.TextBox txtRadius;
        public System.Windows.Forms.Label lblRadiusUnit;
    }
}
