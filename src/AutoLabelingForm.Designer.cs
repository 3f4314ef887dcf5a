namespace LANNOLOR.Amelia.Tools.StormWater
{
    partial class AutoLabelingForm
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
            this.cbxLayer = new System.Windows.Forms.ComboBox();
            this.lblMapLayer = new System.Windows.Forms.Label();
            this.lblPrefix = new System.Windows.Forms.Label();
            this.lblSuffix = new System.Windows.Forms.Label();
            this.lblStartNumber = new System.Windows.Forms.Label();
            this.lblDigits = new System.Windows.Forms.Label();
            this.lblExampleCaption = new System.Windows.Forms.Label();
            this.lblExample = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.txtSuffix = new System.Windows.Forms.TextBox();
            this.txtStartNumber = new System.Windows.Forms.TextBox();
            this.txtDigits = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(393, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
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
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_OK;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(0, 209);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(480, 25);
            this.progressBar.TabIndex = 126;
            this.progressBar.Visible = false;
            // 
            // cbxLayer
            // 
            this.cbxLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLayer.FormattingEnabled = true;
            this.cbxLayer.Location = new System.Drawing.Point(122, 12);
            this.cbxLayer.Name = "cbxLayer";
            this.cbxLayer.Size = new System.Drawing.Size(346, 21);
            this.cbxLayer.TabIndex = 0;
            this.cbxLayer.SelectedIndexChanged += new System.EventHandler(this.cbxLayer_SelectedIndexChanged);
            // 
            // txtPrefix
            // 
            this.txtPrefix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrefix.Location = new System.Drawing.Point(122, 39);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(346, 20);
            this.txtPrefix.TabIndex = 1;
            this.txtPrefix.TextChanged += new System.EventHandler(this.txtLabel_TextChanged);
            // 
            // txtSuffix
            // 
            this.txtSuffix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSuffix.Location = new System.Drawing.Point(122, 65);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(346, 20);
            this.txtSuffix.TabIndex = 2;
            this.txtSuffix.TextChanged += new System.EventHandler(this.txtLabel_TextChanged);
            // 
            // txtStartNumber
            // 
            this.txtStartNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartNumber.Location = new System.Drawing.Point(122, 91);
            this.txtStartNumber.Name = "txtStartNumber";
            this.txtStartNumber.Size = new System.Drawing.Size(346, 20);
            this.txtStartNumber.TabIndex = 3;
            this.txtStartNumber.Text = "1";
            this.txtStartNumber.TextChanged += new System.EventHandler(this.txtLabel_TextChanged);
            // 
            // txtDigits
            // 
            this.txtDigits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDigits.Location = new System.Drawing.Point(122, 117);
            this.txtDigits.Name = "txtDigits";
            this.txtDigits.Size = new System.Drawing.Size(346, 20);
            this.txtDigits.TabIndex = 4;
            this.txtDigits.Text = "3";
            this.txtDigits.TextChanged += new System.EventHandler(this.txtLabel_TextChanged);
            // 
            // lblMapLayer
            // 
            this.lblMapLayer.AutoSize = true;
            this.lblMapLayer.Location = new System.Drawing.Point(12, 15);
            this.lblMapLayer.Name = "lblMapLayer";
            this.lblMapLayer.Text = LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_Label_MapLayer;
            // 
            // lblPrefix
            // 
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.Location = new System.Drawing.Point(12, 42);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Text = LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_Label_Prefox;
            // 
            // lblSuffix
            // 
            this.lblSuffix.AutoSize = true;
            this.lblSuffix.Location = new System.Drawing.Point(12, 68);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.Text = LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_Label_Suffix;
            // 
            // lblStartNumber
            // 
            this.lblStartNumber.AutoSize = true;
            this.lblStartNumber.Location = new System.Drawing.Point(12, 94);
            this.lblStartNumber.Name = "lblStartNumber";
            this.lblStartNumber.Text = LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_Label_StartNumber;
            // 
            // lblDigits
            // 
            this.lblDigits.AutoSize = true;
            this.lblDigits.Location = new System.Drawing.Point(12, 120);
            this.lblDigits.Name = "lblDigits";
            this.lblDigits.Text = LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_Label_MinumumDigits;
            // 
            // lblExampleCaption
            // 
            this.lblExampleCaption.AutoSize = true;
            this.lblExampleCaption.Location = new System.Drawing.Point(12, 146);
            this.lblExampleCaption.Name = "lblExampleCaption";
            this.lblExampleCaption.Text = LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_Label_Example;
            // 
            // lblExample
            // 
            this.lblExample.AutoSize = true;
            this.lblExample.Location = new System.Drawing.Point(119, 146);
            this.lblExample.Name = "lblExample";
            // 
            // AutoLabelingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.cbxLayer);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.txtSuffix);
            this.Controls.Add(this.txtStartNumber);
            this.Controls.Add(this.txtDigits);
            this.Controls.Add(this.lblMapLayer);
            this.Controls.Add(this.lblPrefix);
            this.Controls.Add(this.lblSuffix);
            this.Controls.Add(this.lblStartNumber);
            this.Controls.Add(this.lblDigits);
            this.Controls.Add(this.lblExampleCaption);
            this.Controls.Add(this.lblExample);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "AutoLabelingForm";
            this.Size = new System.Drawing.Size(480, 234);
            this.Load += new System.EventHandler(this.AutoLabeling_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ComboBox cbxLayer;
        private System.Windows.Forms.Label lblMapLayer;
        private System.Windows.Forms.Label lblPrefix;
        private System.Windows.Forms.Label lblSuffix;
        private System.Windows.Forms.Label lblStartNumber;
        private System.Windows.Forms.Label lblDigits;
        private System.Windows.Forms.Label lblExampleCaption;
        private System.Windows.Forms.Label lblExample;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.TextBox txtSuffix;
        private System.Windows.Forms.TextBox txtStartNumber;
        private System.Windows.Forms.TextBox txtDigits;
    }
}
