namespace GUI
{
    partial class frmUpgrade
    {
        private System.Windows.Forms.Label LabelUpgradeSoftware;
        private System.Windows.Forms.Label LabelUpgradeBootloader;
        private System.Windows.Forms.Label LabelUpgradeSerial;
        private System.Windows.Forms.Label LabelUpgradeCurrent;
        private System.Windows.Forms.Label LabelUpgradeNew;
        private System.Windows.Forms.Label LabelUpgradeStatus;
        private System.Windows.Forms.ProgressBar UpgradeProgress;
        private System.Windows.Forms.Button UpgradeProgramButton;
        private System.Windows.Forms.Button UpgradeCancelButton;

        private void InitializeComponent()
        {
            this.LabelUpgradeSoftware = new System.Windows.Forms.Label();
            this.LabelUpgradeBootloader = new System.Windows.Forms.Label();
            this.LabelUpgradeSerial = new System.Windows.Forms.Label();
            this.LabelUpgradeCurrent = new System.Windows.Forms.Label();
            this.LabelUpgradeNew = new System.Windows.Forms.Label();
            this.LabelUpgradeStatus = new System.Windows.Forms.Label();
            this.UpgradeProgress = new System.Windows.Forms.ProgressBar();
            this.UpgradeProgramButton = new System.Windows.Forms.Button();
            this.UpgradeCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LabelUpgradeSoftware
            // 
            this.LabelUpgradeSoftware.AutoSize = true;
            this.LabelUpgradeSoftware.Location = new System.Drawing.Point(12, 12);
            this.LabelUpgradeSoftware.Name = "LabelUpgradeSoftware";
            this.LabelUpgradeSoftware.Text = ".";
            // 
            // LabelUpgradeBootloader
            // 
            this.LabelUpgradeBootloader.AutoSize = true;
            this.LabelUpgradeBootloader.Location = new System.Drawing.Point(12, 30);
            this.LabelUpgradeBootloader.Name = "LabelUpgradeBootloader";
            this.LabelUpgradeBootloader.Text = ".";
            // 
            // LabelUpgradeSerial
            // 
            this.LabelUpgradeSerial.AutoSize = true;
            this.LabelUpgradeSerial.Location = new System.Drawing.Point(12, 48);
            this.LabelUpgradeSerial.Name = "LabelUpgradeSerial";
            this.LabelUpgradeSerial.Text = ".";
            // 
            // LabelUpgradeCurrent
            // 
            this.LabelUpgradeCurrent.AutoSize = true;
            this.LabelUpgradeCurrent.Location = new System.Drawing.Point(12, 66);
            this.LabelUpgradeCurrent.Name = "LabelUpgradeCurrent";
            this.LabelUpgradeCurrent.Text = ".";
            // 
            // LabelUpgradeNew
            // 
            this.LabelUpgradeNew.AutoSize = true;
            this.LabelUpgradeNew.Location = new System.Drawing.Point(12, 84);
            this.LabelUpgradeNew.Name = "LabelUpgradeNew";
            this.LabelUpgradeNew.Text = ".";
            // 
            // LabelUpgradeStatus
            // 
            this.LabelUpgradeStatus.AutoSize = true;
            this.LabelUpgradeStatus.Location = new System.Drawing.Point(12, 102);
            this.LabelUpgradeStatus.Name = "LabelUpgradeStatus";
            // 
            // UpgradeProgress
            // 
            this.UpgradeProgress.Location = new System.Drawing.Point(12, 124);
            this.UpgradeProgress.Maximum = 125;
            this.UpgradeProgress.Name = "UpgradeProgress";
            this.UpgradeProgress.Size = new System.Drawing.Size(300, 20);
            // 
            // UpgradeProgramButton
            // 
            this.UpgradeProgramButton.Location = new System.Drawing.Point(156, 154);
            this.UpgradeProgramButton.Name = "UpgradeProgramButton";
            this.UpgradeProgramButton.Size = new System.Drawing.Size(75, 23);
            this.UpgradeProgramButton.Text = "Program";
            this.UpgradeProgramButton.Click += new System.EventHandler(this.UpgradeProgramButton_Click);
            // 
            // UpgradeCancelButton
            // 
            this.UpgradeCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.UpgradeCancelButton.Location = new System.Drawing.Point(237, 154);
            this.UpgradeCancelButton.Name = "UpgradeCancelButton";
            this.UpgradeCancelButton.Size = new System.Drawing.Size(75, 23);
            this.UpgradeCancelButton.Text = "Cancel";
            // 
            // frmUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.CancelButton = this.UpgradeCancelButton;
            this.ClientSize = new System.Drawing.Size(324, 189);
            this.ControlBox = false;
            this.Controls.Add(this.UpgradeCancelButton);
            this.Controls.Add(this.UpgradeProgramButton);
            this.Controls.Add(this.UpgradeProgress);
            this.Controls.Add(this.LabelUpgradeStatus);
            this.Controls.Add(this.LabelUpgradeNew);
            this.Controls.Add(this.LabelUpgradeCurrent);
            this.Controls.Add(this.LabelUpgradeSerial);
            this.Controls.Add(this.LabelUpgradeBootloader);
            this.Controls.Add(this.LabelUpgradeSoftware);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}