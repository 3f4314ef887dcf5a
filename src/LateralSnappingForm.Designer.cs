namespace LANNOLOR.Amelia.Tools.StormWater
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using LANNOLOR.Amelia.Tools.StormWaterTool.Properties;

    partial class LateralSnappingForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        public Label lblSnappingDistanceUnit;
        private Label lblDEM;
        private Button btnCancel;
        private Button btnOK;
        private CheckBox chkGroundLevels;
        public CheckBox chkInvertLevels;
        private Label lblSnappingDistance;
        private TextBox tbxSnappingDistance;
        private ComboBox cbxDEM;
        private Label lblInfo;
        private ProgressBar progressBar;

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
            this.lblSnappingDistanceUnit = new System.Windows.Forms.Label();
            this.lblDEM = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkGroundLevels = new System.Windows.Forms.CheckBox();
            this.chkInvertLevels = new System.Windows.Forms.CheckBox();
            this.lblSnappingDistance = new System.Windows.Forms.Label();
            this.tbxSnappingDistance = new System.Windows.Forms.TextBox();
            this.cbxDEM = new System.Windows.Forms.ComboBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lblSnappingDistanceUnit
            // 
            this.lblSnappingDistanceUnit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSnappingDistanceUnit.AutoSize = true;
            this.lblSnappingDistanceUnit.Location = new System.Drawing.Point(394, 36);
            this.lblSnappingDistanceUnit.Name = "lblSnappingDistanceUnit";
            this.lblSnappingDistanceUnit.Size = new System.Drawing.Size(21, 13);
            this.lblSnappingDistanceUnit.TabIndex = 27;
            this.lblSnappingDistanceUnit.Text = "[m]";
            // 
            // lblDEM
            // 
            this.lblDEM.AutoSize = true;
            this.lblDEM.Location = new System.Drawing.Point(16, 63);
            this.lblDEM.Name = "lblDEM";
            this.lblDEM.Size = new System.Drawing.Size(34, 13);
            this.lblDEM.TabIndex = 26;
            this.lblDEM.Text = "DEM:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(326, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(245, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = Resources.StormWater_OK;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkGroundLevels
            // 
            this.chkGroundLevels.AutoSize = true;
            this.chkGroundLevels.Location = new System.Drawing.Point(19, 87);
            this.chkGroundLevels.Name = "chkGroundLevels";
            this.chkGroundLevels.Size = new System.Drawing.Size(127, 17);
            this.chkGroundLevels.TabIndex = 23;
            this.chkGroundLevels.Text = "Update ground levels";
            this.chkGroundLevels.UseVisualStyleBackColor = true;
            // 
            // chkInvertLevels
            // 
            this.chkInvertLevels.AutoSize = true;
            this.chkInvertLevels.Checked = true;
            this.chkInvertLevels.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInvertLevels.Location = new System.Drawing.Point(19, 112);
            this.chkInvertLevels.Name = "chkInvertLevels";
            this.chkInvertLevels.Size = new System.Drawing.Size(120, 17);
            this.chkInvertLevels.TabIndex = 22;
            this.chkInvertLevels.Text = "Update invert levels";
            this.chkInvertLevels.UseVisualStyleBackColor = true;
            // 
            // lblSnappingDistance
            // 
            this.lblSnappingDistance.AutoSize = true;
            this.lblSnappingDistance.Location = new System.Drawing.Point(16, 40);
            this.lblSnappingDistance.Name = "lblSnappingDistance";
            this.lblSnappingDistance.Size = new System.Drawing.Size(98, 13);
            this.lblSnappingDistance.TabIndex = 21;
            this.lblSnappingDistance.Text = "Snapping distance:";
            // 
            // tbxSnappingDistance
            // 
            this.tbxSnappingDistance.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tbxSnappingDistance.Location = new System.Drawing.Point(126, 33);
            this.tbxSnappingDistance.Name = "tbxSnappingDistance";
            this.tbxSnappingDistance.Size = new System.Drawing.Size(262, 20);
            this.tbxSnappingDistance.TabIndex = 0;
            this.tbxSnappingDistance.Text = "2";
            this.tbxSnappingDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxSnappingDistance.TextChanged += new System.EventHandler(this.tbxSnappingDistance_TextChanged);
            // 
            // cbxDEM
            // 
            this.cbxDEM.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.cbxDEM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDEM.FormattingEnabled = true;
            this.cbxDEM.Location = new System.Drawing.Point(126, 60);
            this.cbxDEM.Name = "cbxDEM";
            this.cbxDEM.Size = new System.Drawing.Size(264, 21);
            this.cbxDEM.TabIndex = 1;
            this.cbxDEM.SelectedIndexChanged += new System.EventHandler(this.cbxDEM_SelectedIndexChanged);
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lblInfo.Location = new System.Drawing.Point(12, 4);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(332, 26);
            this.lblInfo.TabIndex = 4;
            this.lblInfo.Text = "Only selected nodes with one or two connected links will be snapped.";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(3, 159);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(421, 25);
            this.progressBar.TabIndex = 126;
            this.progressBar.Visible = false;
            // 
            // LateralSnappingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.cbxDEM);
            this.Controls.Add(this.tbxSnappingDistance);
            this.Controls.Add(this.lblSnappingDistanceUnit);
            this.Controls.Add(this.lblDEM);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkGroundLevels);
            this.Controls.Add(this.chkInvertLevels);
            this.Controls.Add(this.lblSnappingDistance);
            this.Name = "LateralSnappingForm";
            this.Size = new System.Drawing.Size(427, 187);
            Load += new System.EventHandler(this.LateralSnapping_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
