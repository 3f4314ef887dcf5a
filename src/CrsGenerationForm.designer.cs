using System.Windows.Forms;

namespace LANNOLOR.Amelia.Tools.StormWater
{
    partial class CrsGenerationForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblDepth = new System.Windows.Forms.Label();
            this.lblDepthSlot = new System.Windows.Forms.Label();
            this.lblHeightUnit = new System.Windows.Forms.Label();
            this.lblMaxDisUnit = new System.Windows.Forms.Label();
            this.chkCreateSlot = new System.Windows.Forms.CheckBox();
            this.chkUpdateLinks = new System.Windows.Forms.CheckBox();
            this.lblWallHeight = new System.Windows.Forms.Label();
            this.radSegments = new System.Windows.Forms.RadioButton();
            this.lblDEM = new System.Windows.Forms.Label();
            this.lblCrsLayer = new System.Windows.Forms.Label();
            this.radMaxDistance = new System.Windows.Forms.RadioButton();
            this.txtDepthSlot = new System.Windows.Forms.TextBox();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.txtMaxDistance = new System.Windows.Forms.TextBox();
            this.cbxDEM = new System.Windows.Forms.ComboBox();
            this.cbxCrsLayer = new System.Windows.Forms.ComboBox();
            this.txtPointsprCrs = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = global::LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(204, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = global::LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_OK;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(0, 255);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(408, 28);
            this.progressBar.TabIndex = 126;
            this.progressBar.Visible = false;
            // 
            // lblDepth
            // 
            this.lblDepth.AutoSize = true;
            this.lblDepth.Location = new System.Drawing.Point(15, 201);
            this.lblDepth.Name = "lblDepth";
            this.lblDepth.Size = new System.Drawing.Size(88, 13);
            this.lblDepth.TabIndex = 137;
            this.lblDepth.Text = global::LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_CRS_Depth;
            // 
            // lblDepthSlot
            // 
            this.lblDepthSlot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDepthSlot.AutoSize = true;
            this.lblDepthSlot.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepthSlot.Location = new System.Drawing.Point(362, 199);
            this.lblDepthSlot.Name = "lblDepthSlot";
            this.lblDepthSlot.Size = new System.Drawing.Size(21, 13);
            this.lblDepthSlot.TabIndex = 136;
            this.lblDepthSlot.Text = "[m]";
            this.lblDepthSlot.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeightUnit
            // 
            this.lblHeightUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeightUnit.AutoSize = true;
            this.lblHeightUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeightUnit.Location = new System.Drawing.Point(362, 125);
            this.lblHeightUnit.Name = "lblHeightUnit";
            this.lblHeightUnit.Size = new System.Drawing.Size(21, 13);
            this.lblHeightUnit.TabIndex = 135;
            this.lblHeightUnit.Text = "[m]";
            this.lblHeightUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaxDisUnit
            // 
            this.lblMaxDisUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaxDisUnit.AutoSize = true;
            this.lblMaxDisUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxDisUnit.Location = new System.Drawing.Point(362, 96);
            this.lblMaxDisUnit.Name = "lblMaxDisUnit";
            this.lblMaxDisUnit.Size = new System.Drawing.Size(21, 13);
            this.lblMaxDisUnit.TabIndex = 134;
            this.lblMaxDisUnit.Text = "[m]";
            this.lblMaxDisUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkCreateSlot
            // 
            this.chkCreateSlot.AutoSize = true;
            this.chkCreateSlot.Checked = true;
            this.chkCreateSlot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreateSlot.Location = new System.Drawing.Point(15, 175);
            this.chkCreateSlot.Name = "chkCreateSlot";
            this.chkCreateSlot.Size = new System.Drawing.Size(220, 17);
            this.chkCreateSlot.TabIndex = 133;
            this.chkCreateSlot.Text = global::LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_CRS_Slot;
            this.chkCreateSlot.UseVisualStyleBackColor = true;
            this.chkCreateSlot.CheckedChanged += new System.EventHandler(this.chkCreateSlot_CheckedChanged);
            // 
            // chkUpdateLinks
            // 
            this.chkUpdateLinks.AutoSize = true;
            this.chkUpdateLinks.Checked = true;
            this.chkUpdateLinks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUpdateLinks.Location = new System.Drawing.Point(15, 149);
            this.chkUpdateLinks.Name = "chkUpdateLinks";
            this.chkUpdateLinks.Size = new System.Drawing.Size(264, 17);
            this.chkUpdateLinks.TabIndex = 132;
            this.chkUpdateLinks.Text = global::LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_CRS_Write_Links;
            this.chkUpdateLinks.UseVisualStyleBackColor = true;
            // 
            // lblWallHeight
            // 
            this.lblWallHeight.AutoSize = true;
            this.lblWallHeight.Location = new System.Drawing.Point(12, 123);
            this.lblWallHeight.Name = "lblWallHeight";
            this.lblWallHeight.Size = new System.Drawing.Size(143, 13);
            this.lblWallHeight.TabIndex = 131;
            this.lblWallHeight.Text = global::LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_CRS_Wall;
            // 
            // radSegments
            // 
            this.radSegments.AutoSize = true;
            this.radSegments.Checked = true;
            this.radSegments.Location = new System.Drawing.Point(15, 70);
            this.radSegments.Name = "radSegments";
            this.radSegments.Size = new System.Drawing.Size(100, 17);
            this.radSegments.TabIndex = 129;
            this.radSegments.TabStop = true;
            this.radSegments.Text = "Points per CRS:";
            this.radSegments.UseVisualStyleBackColor = true;
            this.radSegments.CheckedChanged += new System.EventHandler(this.radSegments_CheckedChanged);
            // 
            // lblDEM
            // 
            this.lblDEM.AutoSize = true;
            this.lblDEM.Location = new System.Drawing.Point(12, 45);
            this.lblDEM.Name = "lblDEM";
            this.lblDEM.Size = new System.Drawing.Size(59, 13);
            this.lblDEM.TabIndex = 128;
            this.lblDEM.Text = global::LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_CRS_DEM;
            // 
            // lblCrsLayer
            // 
            this.lblCrsLayer.AutoSize = true;
            this.lblCrsLayer.Location = new System.Drawing.Point(12, 18);
            this.lblCrsLayer.Name = "lblCrsLayer";
            this.lblCrsLayer.Size = new System.Drawing.Size(110, 13);
            this.lblCrsLayer.TabIndex = 127;
            this.lblCrsLayer.Text = global::LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_CRS_Shapes;
            // 
            // radMaxDistance
            // 
            this.radMaxDistance.AutoSize = true;
            this.radMaxDistance.Location = new System.Drawing.Point(15, 95);
            this.radMaxDistance.Name = "radMaxDistance";
            this.radMaxDistance.Size = new System.Drawing.Size(191, 17);
            this.radMaxDistance.TabIndex = 130;
            this.radMaxDistance.Text = global::LANNOLOR.Amelia.Tools.StormWaterTool.Properties.Resources.StormWater_CRS_Distance;
            this.radMaxDistance.UseVisualStyleBackColor = true;
            this.radMaxDistance.CheckedChanged += new System.EventHandler(this.radMaxDistance_CheckedChanged);
            // 
            // txtDepthSlot
            // 
            this.txtDepthSlot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepthSlot.Location = new System.Drawing.Point(285, 199);
            this.txtDepthSlot.Name = "txtDepthSlot";
            this.txtDepthSlot.Size = new System.Drawing.Size(71, 20);
            this.txtDepthSlot.TabIndex = 140;
            this.txtDepthSlot.Text = "0.01";
            this.txtDepthSlot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDepthSlot.TextChanged += new System.EventHandler(this.txtDepthSlot_TextChanged);
            // 
            // txtHeight
            // 
            this.txtHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeight.Location = new System.Drawing.Point(285, 120);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(71, 20);
            this.txtHeight.TabIndex = 141;
            this.txtHeight.Text = "5.0";
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeight.TextChanged += new System.EventHandler(this.txtHeight_TextChanged);
            // 
            // txtMaxDistance
            // 
            this.txtMaxDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaxDistance.Location = new System.Drawing.Point(285, 93);
            this.txtMaxDistance.Name = "txtMaxDistance";
            this.txtMaxDistance.Size = new System.Drawing.Size(71, 20);
            this.txtMaxDistance.TabIndex = 142;
            this.txtMaxDistance.Text = "10.0";
            this.txtMaxDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxDistance.TextChanged += new System.EventHandler(this.txtMaxDistance_TextChanged);
            // 
            // cbxDEM
            // 
            this.cbxDEM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxDEM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDEM.FormattingEnabled = true;
            this.cbxDEM.Location = new System.Drawing.Point(155, 38);
            this.cbxDEM.Name = "cbxDEM";
            this.cbxDEM.Size = new System.Drawing.Size(201, 21);
            this.cbxDEM.TabIndex = 143;
            this.cbxDEM.SelectedIndexChanged += new System.EventHandler(this.cbxDEM_SelectedIndexChanged);
            // 
            // cbxCrsLayer
            // 
            this.cbxCrsLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCrsLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCrsLayer.FormattingEnabled = true;
            this.cbxCrsLayer.Location = new System.Drawing.Point(155, 10);
            this.cbxCrsLayer.Name = "cbxCrsLayer";
            this.cbxCrsLayer.Size = new System.Drawing.Size(201, 21);
            this.cbxCrsLayer.TabIndex = 144;
            this.cbxCrsLayer.SelectedIndexChanged += new System.EventHandler(this.cbxCrsLayer_SelectedIndexChanged);
            // 
            // txtPointsprCrs
            // 
            this.txtPointsprCrs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPointsprCrs.Location = new System.Drawing.Point(285, 66);
            this.txtPointsprCrs.Name = "txtPointsprCrs";
            this.txtPointsprCrs.Size = new System.Drawing.Size(71, 20);
            this.txtPointsprCrs.TabIndex = 145;
            this.txtPointsprCrs.Text = "5";
            this.txtPointsprCrs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPointsprCrs.TextChanged += new System.EventHandler(this.txtPointsprCrs_TextChanged);
            // 
            // CrsGenerationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.txtPointsprCrs);
            this.Controls.Add(this.cbxCrsLayer);
            this.Controls.Add(this.cbxDEM);
            this.Controls.Add(this.txtMaxDistance);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.txtDepthSlot);
            this.Controls.Add(this.lblDepth);
            this.Controls.Add(this.lblDepthSlot);
            this.Controls.Add(this.lblHeightUnit);
            this.Controls.Add(this.lblMaxDisUnit);
            this.Controls.Add(this.chkCreateSlot);
            this.Controls.Add(this.chkUpdateLinks);
            this.Controls.Add(this.lblWallHeight);
            this.Controls.Add(this.radSegments);
            this.Controls.Add(this.lblDEM);
            this.Controls.Add(this.lblCrsLayer);
            this.Controls.Add(this.radMaxDistance);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "CrsGenerationForm";
            this.Size = new System.Drawing.Size(408, 283);
            this.Load += new System.EventHandler(this.CrsGeneration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private ProgressBar progressBar;

        private Label lblDepth;
        public Label lblDepthSlot;
        public Label lblHeightUnit;
        public Label lblMaxDisUnit;
        private CheckBox chkCreateSlot;
        private CheckBox chkUpdateLinks;
        private Label lblWallHeight;
        private RadioButton radSegments;
        private Label lblDEM;
        private Label lblCrsLayer;
        private RadioButton radMaxDistance;
        private TextBox txtDepthSlot;
        private TextBox txtHeight;
        private TextBox txtMaxDistance;
        private ComboBox cbxDEM;
        private ComboBox cbxCrsLayer;
        private TextBox txtPointsprCrs;
    }
}
