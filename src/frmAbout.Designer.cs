namespace GUI
{
    partial class frmAbout
    {
        private System.Windows.Forms.LinkLabel AboutWebLink;
        private System.Windows.Forms.PictureBox AboutProductPicture;
        private System.Windows.Forms.Label LabelAboutVersion;
        private System.Windows.Forms.Label LabelAboutTitle;
        private System.Windows.Forms.Label LabelAboutDisclaimer;
        private System.Windows.Forms.Label LabelAboutDescription;
        private System.Windows.Forms.PictureBox CompanyLogo;
        private System.Windows.Forms.Label LabelAboutFirmware;
        private System.Windows.Forms.Label LabelSerialTimeStamp;
        private System.Windows.Forms.Button AboutOKButton;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.LabelAboutDisclaimer = new System.Windows.Forms.Label();
            this.CompanyLogo = new System.Windows.Forms.PictureBox();
            this.AboutProductPicture = new System.Windows.Forms.PictureBox();
            this.LabelAboutTitle = new System.Windows.Forms.Label();
            this.LabelAboutDescription = new System.Windows.Forms.Label();
            this.LabelAboutVersion = new System.Windows.Forms.Label();
            this.LabelAboutFirmware = new System.Windows.Forms.Label();
            this.LabelSerialTimeStamp = new System.Windows.Forms.Label();
            this.AboutWebLink = new System.Windows.Forms.LinkLabel();
            this.AboutOKButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AboutProductPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelAboutDisclaimer
            // 
            this.LabelAboutDisclaimer.BackColor = System.Drawing.Color.Transparent;
            this.LabelAboutDisclaimer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LabelAboutDisclaimer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAboutDisclaimer.Location = new System.Drawing.Point(6, 283);
            this.LabelAboutDisclaimer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAboutDisclaimer.Name = "LabelAboutDisclaimer";
            this.LabelAboutDisclaimer.Size = new System.Drawing.Size(384, 82);
            this.LabelAboutDisclaimer.TabIndex = 15;
            // 
            // CompanyLogo
            // 
            this.CompanyLogo.BackColor = System.Drawing.Color.Transparent;
            this.CompanyLogo.Image = ((System.Drawing.Image)(resources.GetObject("CompanyLogo.Image")));
            this.CompanyLogo.Location = new System.Drawing.Point(6, 1);
            this.CompanyLogo.Margin = new System.Windows.Forms.Padding(2);
            this.CompanyLogo.Name = "CompanyLogo";
            this.CompanyLogo.Size = new System.Drawing.Size(171, 29);
            this.CompanyLogo.TabIndex = 21;
            this.CompanyLogo.TabStop = false;
            // 
            // AboutProductPicture
            // 
            this.AboutProductPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AboutProductPicture.ErrorImage = null;
            this.AboutProductPicture.Image = ((System.Drawing.Image)(resources.GetObject("AboutProductPicture.Image")));
            this.AboutProductPicture.Location = new System.Drawing.Point(6, 33);
            this.AboutProductPicture.Margin = new System.Windows.Forms.Padding(2);
            this.AboutProductPicture.Name = "AboutProductPicture";
            this.AboutProductPicture.Size = new System.Drawing.Size(154, 247);
            this.AboutProductPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.AboutProductPicture.TabIndex = 19;
            this.AboutProductPicture.TabStop = false;
            // 
            // LabelAboutTitle
            // 
            this.LabelAboutTitle.AutoSize = true;
            this.LabelAboutTitle.BackColor = System.Drawing.Color.Transparent;
            this.LabelAboutTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAboutTitle.Location = new System.Drawing.Point(178, 17);
            this.LabelAboutTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAboutTitle.Name = "LabelAboutTitle";
            this.LabelAboutTitle.Size = new System.Drawing.Size(10, 13);
            this.LabelAboutTitle.TabIndex = 17;
            this.LabelAboutTitle.Text = ".";
            // 
            // LabelAboutDescription
            // 
            this.LabelAboutDescription.AutoSize = true;
            this.LabelAboutDescription.BackColor = System.Drawing.Color.Transparent;
            this.LabelAboutDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAboutDescription.Location = new System.Drawing.Point(171, 37);
            this.LabelAboutDescription.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAboutDescription.Name = "LabelAboutDescription";
            this.LabelAboutDescription.Size = new System.Drawing.Size(10, 13);
            this.LabelAboutDescription.TabIndex = 14;
            this.LabelAboutDescription.Text = ".";
            // 
            // LabelAboutVersion
            // 
            this.LabelAboutVersion.AutoSize = true;
            this.LabelAboutVersion.BackColor = System.Drawing.Color.Transparent;
            this.LabelAboutVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAboutVersion.Location = new System.Drawing.Point(171, 49);
            this.LabelAboutVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAboutVersion.Name = "LabelAboutVersion";
            this.LabelAboutVersion.Size = new System.Drawing.Size(10, 13);
            this.LabelAboutVersion.TabIndex = 18;
            this.LabelAboutVersion.Text = ".";
            // 
            // LabelAboutFirmware
            // 
            this.LabelAboutFirmware.AutoSize = true;
            this.LabelAboutFirmware.BackColor = System.Drawing.Color.Transparent;
            this.LabelAboutFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAboutFirmware.Location = new System.Drawing.Point(171, 62);
            this.LabelAboutFirmware.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelAboutFirmware.Name = "LabelAboutFirmware";
            this.LabelAboutFirmware.Size = new System.Drawing.Size(10, 13);
            this.LabelAboutFirmware.TabIndex = 22;
            this.LabelAboutFirmware.Text = ".";
            // 
            // LabelSerialTimeStamp
            // 
            this.LabelSerialTimeStamp.AutoSize = true;
            this.LabelSerialTimeStamp.BackColor = System.Drawing.Color.Transparent;
            this.LabelSerialTimeStamp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSerialTimeStamp.Location = new System.Drawing.Point(171, 75);
            this.LabelSerialTimeStamp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelSerialTimeStamp.Name = "LabelSerialTimeStamp";
            this.LabelSerialTimeStamp.Size = new System.Drawing.Size(10, 13);
            this.LabelSerialTimeStamp.TabIndex = 23;
            this.LabelSerialTimeStamp.Text = ".";
            // 
            // AboutWebLink
            // 
            this.AboutWebLink.AutoSize = true;
            this.AboutWebLink.BackColor = System.Drawing.Color.Transparent;
            this.AboutWebLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AboutWebLink.Location = new System.Drawing.Point(245, 255);
            this.AboutWebLink.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.AboutWebLink.Name = "AboutWebLink";
            this.AboutWebLink.Size = new System.Drawing.Size(145, 13);
            this.AboutWebLink.TabIndex = 20;
            this.AboutWebLink.TabStop = true;
            this.AboutWebLink.Text = "http://www.examplelabs.example";
            this.AboutWebLink.Click += new System.EventHandler(this.AboutWebLink_Click);
            // 
            // AboutOKButton
            // 
            this.AboutOKButton.AutoSize = true;
            this.AboutOKButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.AboutOKButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AboutOKButton.Location = new System.Drawing.Point(317, 12);
            this.AboutOKButton.Margin = new System.Windows.Forms.Padding(2);
            this.AboutOKButton.Name = "AboutOKButton";
            this.AboutOKButton.Size = new System.Drawing.Size(73, 23);
            this.AboutOKButton.TabIndex = 13;
            this.AboutOKButton.Text = "Close";
            this.AboutOKButton.UseVisualStyleBackColor = true;
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(394, 370);
            this.ControlBox = false;
            this.Controls.Add(this.LabelSerialTimeStamp);
            this.Controls.Add(this.LabelAboutFirmware);
            this.Controls.Add(this.LabelAboutVersion);
            this.Controls.Add(this.LabelAboutTitle);
            this.Controls.Add(this.LabelAboutDescription);
            this.Controls.Add(this.LabelAboutDisclaimer);
            this.Controls.Add(this.AboutOKButton);
            this.Controls.Add(this.AboutWebLink);
            this.Controls.Add(this.AboutProductPicture);
            this.Controls.Add(this.CompanyLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmAbout";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About VSA-HA-DP";
            ((System.ComponentModel.ISupportInitialize)(this.CompanyLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AboutProductPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
