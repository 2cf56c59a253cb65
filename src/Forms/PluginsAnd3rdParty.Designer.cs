namespace SIDEXIS4_PCCheck.Forms
{
    partial class PluginsAnd3RdParty
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PluginsAnd3RdParty));
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbDocNotified = new System.Windows.Forms.CheckBox();
            this.tbDocInfo = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbPanEliteBox = new System.Windows.Forms.CheckBox();
            this.cbOrtho3box = new System.Windows.Forms.CheckBox();
            this.cbOrthoPlusbox = new System.Windows.Forms.CheckBox();
            this.cbIOS2Sensorbox = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbXG3box = new System.Windows.Forms.CheckBox();
            this.cbXG3DReadybox = new System.Windows.Forms.CheckBox();
            this.cbOrthophosXG5 = new System.Windows.Forms.CheckBox();
            this.cbOrthophosSL2D = new System.Windows.Forms.CheckBox();
            this.cbOrthophosSL3D = new System.Windows.Forms.CheckBox();
            this.cbXiosScan = new System.Windows.Forms.CheckBox();
            this.cbXIOSXGUSBWIFIBox = new System.Windows.Forms.CheckBox();
            this.cbIOCamFremdBox = new System.Windows.Forms.CheckBox();
            this.cbDürrIOScannerBox = new System.Windows.Forms.CheckBox();
            this.cbSiroCamAllBox = new System.Windows.Forms.CheckBox();
            this.cbGalileosbox = new System.Windows.Forms.CheckBox();
            this.cbXG3Dbox = new System.Windows.Forms.CheckBox();
            this.cbXIOSbox = new System.Windows.Forms.CheckBox();
            this.cbXIOSPlusEthernetbox = new System.Windows.Forms.CheckBox();
            this.cbXIOSPlusUSBbox = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbTseVersionBox = new System.Windows.Forms.CheckBox();
            this.cbDicomQrBox = new System.Windows.Forms.CheckBox();
            this.cbSidexisIXBox = new System.Windows.Forms.CheckBox();
            this.cbSyncServicesBox = new System.Windows.Forms.CheckBox();
            this.cbReporterbox = new System.Windows.Forms.CheckBox();
            this.cbGalileosImpl = new System.Windows.Forms.CheckBox();
            this.cbSICATSuite = new System.Windows.Forms.CheckBox();
            this.cbSIDICOMWls = new System.Windows.Forms.CheckBox();
            this.cbSIDICOMPs = new System.Windows.Forms.CheckBox();
            this.cbDICOMImExport = new System.Windows.Forms.CheckBox();
            this.cbTwainImport = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbTwainbox = new System.Windows.Forms.CheckBox();
            this.cbMiscSlidabox = new System.Windows.Forms.CheckBox();
            this.cbSidiin = new System.Windows.Forms.CheckBox();
            this.cbJwsdx = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.labelAttention = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(29)))), ((int)(((byte)(87)))));
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.richTextBox2, "richTextBox2");
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(117)))), ((int)(((byte)(169)))));
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            // 
            // lblHeader
            // 
            resources.ApplyResources(this.lblHeader, "lblHeader");
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(29)))), ((int)(((byte)(87)))));
            this.lblHeader.Name = "lblHeader";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::SIDEXIS4_PCCheck.Properties.Resource.lo_evvovik;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(117)))), ((int)(((byte)(169)))));
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SIDEXIS4_PCCheck.Properties.Resource.gradient2;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cbDocNotified
            // 
            resources.ApplyResources(this.cbDocNotified, "cbDocNotified");
            this.cbDocNotified.Name = "cbDocNotified";
            this.cbDocNotified.UseVisualStyleBackColor = true;
            // 
            // tbDocInfo
            // 
            this.tbDocInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbDocInfo, "tbDocInfo");
            this.tbDocInfo.Name = "tbDocInfo";
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.Savebtn_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbPanEliteBox);
            this.groupBox5.Controls.Add(this.cbOrtho3box);
            this.groupBox5.Controls.Add(this.cbOrthoPlusbox);
            this.groupBox5.Controls.Add(this.cbIOS2Sensorbox);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // cbPanEliteBox
            // 
            resources.ApplyResources(this.cbPanEliteBox, "cbPanEliteBox");
            this.cbPanEliteBox.Name = "cbPanEliteBox";
            this.cbPanEliteBox.UseVisualStyleBackColor = true;
            // 
            // cbOrtho3box
            // 
            resources.ApplyResources(this.cbOrtho3box, "cbOrtho3box");
            this.cbOrtho3box.Name = "cbOrtho3box";
            this.cbOrtho3box.UseVisualStyleBackColor = true;
            // 
            // cbOrthoPlusbox
            // 
            resources.ApplyResources(this.cbOrthoPlusbox, "cbOrthoPlusbox");
            this.cbOrthoPlusbox.Name = "cbOrthoPlusbox";
            this.cbOrthoPlusbox.UseVisualStyleBackColor = true;
            // 
            // cbIOS2Sensorbox
            // 
            resources.ApplyResources(this.cbIOS2Sensorbox, "cbIOS2Sensorbox");
            this.cbIOS2Sensorbox.Name = "cbIOS2Sensorbox";
            this.cbIOS2Sensorbox.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbXG3box);
            this.groupBox4.Controls.Add(this.cbXG3DReadybox);
            this.groupBox4.Controls.Add(this.cbOrthophosXG5);
            this.groupBox4.Controls.Add(this.cbOrthophosSL2D);
            this.groupBox4.Controls.Add(this.cbOrthophosSL3D);
            this.groupBox4.Controls.Add(this.cbXiosScan);
            this.groupBox4.Controls.Add(this.cbXIOSXGUSBWIFIBox);
            this.groupBox4.Controls.Add(this.cbIOCamFremdBox);
            this.groupBox4.Controls.Add(this.cbDürrIOScannerBox);
            this.groupBox4.Controls.Add(this.cbSiroCamAllBox);
            this.groupBox4.Controls.Add(this.cbGalileosbox);
            this.groupBox4.Controls.Add(this.cbXG3Dbox);
            this.groupBox4.Controls.Add(this.cbXIOSbox);
            this.groupBox4.Controls.Add(this.cbXIOSPlusEthernetbox);
            this.groupBox4.Controls.Add(this.cbXIOSPlusUSBbox);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cbXG3box
            // 
            resources.ApplyResources(this.cbXG3box, "cbXG3box");
            this.cbXG3box.Name = "cbXG3box";
            this.cbXG3box.UseVisualStyleBackColor = true;
            // 
            // cbXG3DReadybox
            // 
            resources.ApplyResources(this.cbXG3DReadybox, "cbXG3DReadybox");
            this.cbXG3DReadybox.Name = "cbXG3DReadybox";
            this.cbXG3DReadybox.UseVisualStyleBackColor = true;
            // 
            // cbOrthophosXG5
            // 
            resources.ApplyResources(this.cbOrthophosXG5, "cbOrthophosXG5");
            this.cbOrthophosXG5.Name = "cbOrthophosXG5";
            this.cbOrthophosXG5.UseVisualStyleBackColor = true;
            // 
            // cbOrthophosSL2D
            // 
            resources.ApplyResources(this.cbOrthophosSL2D, "cbOrthophosSL2D");
            this.cbOrthophosSL2D.Name = "cbOrthophosSL2D";
            this.cbOrthophosSL2D.UseVisualStyleBackColor = true;
            // 
            // cbOrthophosSL3D
            // 
            resources.ApplyResources(this.cbOrthophosSL3D, "cbOrthophosSL3D");
            this.cbOrthophosSL3D.Name = "cbOrthophosSL3D";
            this.cbOrthophosSL3D.UseVisualStyleBackColor = true;
            // 
            // cbXiosScan
            // 
            resources.ApplyResources(this.cbXiosScan, "cbXiosScan");
            this.cbXiosScan.Name = "cbXiosScan";
            this.cbXiosScan.UseVisualStyleBackColor = true;
            // 
            // cbXIOSXGUSBWIFIBox
            // 
            resources.ApplyResources(this.cbXIOSXGUSBWIFIBox, "cbXIOSXGUSBWIFIBox");
            this.cbXIOSXGUSBWIFIBox.Name = "cbXIOSXGUSBWIFIBox";
            this.cbXIOSXGUSBWIFIBox.UseVisualStyleBackColor = true;
            // 
            // cbIOCamFremdBox
            // 
            resources.ApplyResources(this.cbIOCamFremdBox, "cbIOCamFremdBox");
            this.cbIOCamFremdBox.Name = "cbIOCamFremdBox";
            this.cbIOCamFremdBox.UseVisualStyleBackColor = true;
            // 
            // cbDürrIOScannerBox
            // 
            resources.ApplyResources(this.cbDürrIOScannerBox, "cbDürrIOScannerBox");
            this.cbDürrIOScannerBox.Name = "cbDürrIOScannerBox";
            this.cbDürrIOScannerBox.UseVisualStyleBackColor = true;
            // 
            // cbSiroCamAllBox
            // 
            resources.ApplyResources(this.cbSiroCamAllBox, "cbSiroCamAllBox");
            this.cbSiroCamAllBox.Name = "cbSiroCamAllBox";
            this.cbSiroCamAllBox.UseVisualStyleBackColor = true;
            // 
            // cbGalileosbox
            // 
            resources.ApplyResources(this.cbGalileosbox, "cbGalileosbox");
            this.cbGalileosbox.Name = "cbGalileosbox";
            this.cbGalileosbox.UseVisualStyleBackColor = true;
            // 
            // cbXG3Dbox
            // 
            resources.ApplyResources(this.cbXG3Dbox, "cbXG3Dbox");
            this.cbXG3Dbox.Name = "cbXG3Dbox";
            this.cbXG3Dbox.UseVisualStyleBackColor = true;
            // 
            // cbXIOSbox
            // 
            resources.ApplyResources(this.cbXIOSbox, "cbXIOSbox");
            this.cbXIOSbox.Name = "cbXIOSbox";
            this.cbXIOSbox.UseVisualStyleBackColor = true;
            // 
            // cbXIOSPlusEthernetbox
            // 
            resources.ApplyResources(this.cbXIOSPlusEthernetbox, "cbXIOSPlusEthernetbox");
            this.cbXIOSPlusEthernetbox.Name = "cbXIOSPlusEthernetbox";
            this.cbXIOSPlusEthernetbox.UseVisualStyleBackColor = true;
            // 
            // cbXIOSPlusUSBbox
            // 
            resources.ApplyResources(this.cbXIOSPlusUSBbox, "cbXIOSPlusUSBbox");
            this.cbXIOSPlusUSBbox.Name = "cbXIOSPlusUSBbox";
            this.cbXIOSPlusUSBbox.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbTseVersionBox);
            this.groupBox3.Controls.Add(this.cbDicomQrBox);
            this.groupBox3.Controls.Add(this.cbSidexisIXBox);
            this.groupBox3.Controls.Add(this.cbSyncServicesBox);
            this.groupBox3.Controls.Add(this.cbReporterbox);
            this.groupBox3.Controls.Add(this.cbGalileosImpl);
            this.groupBox3.Controls.Add(this.cbSICATSuite);
            this.groupBox3.Controls.Add(this.cbSIDICOMWls);
            this.groupBox3.Controls.Add(this.cbSIDICOMPs);
            this.groupBox3.Controls.Add(this.cbDICOMImExport);
            this.groupBox3.Controls.Add(this.cbTwainImport);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cbTseVersionBox
            // 
            resources.ApplyResources(this.cbTseVersionBox, "cbTseVersionBox");
            this.cbTseVersionBox.Name = "cbTseVersionBox";
            this.cbTseVersionBox.UseVisualStyleBackColor = true;
            // 
            // cbDicomQrBox
            // 
            resources.ApplyResources(this.cbDicomQrBox, "cbDicomQrBox");
            this.cbDicomQrBox.Name = "cbDicomQrBox";
            this.cbDicomQrBox.UseVisualStyleBackColor = true;
            // 
            // cbSidexisIXBox
            // 
            resources.ApplyResources(this.cbSidexisIXBox, "cbSidexisIXBox");
            this.cbSidexisIXBox.Name = "cbSidexisIXBox";
            this.cbSidexisIXBox.UseVisualStyleBackColor = true;
            // 
            // cbSyncServicesBox
            // 
            resources.ApplyResources(this.cbSyncServicesBox, "cbSyncServicesBox");
            this.cbSyncServicesBox.Name = "cbSyncServicesBox";
            this.cbSyncServicesBox.UseVisualStyleBackColor = true;
            // 
            // cbReporterbox
            // 
            resources.ApplyResources(this.cbReporterbox, "cbReporterbox");
            this.cbReporterbox.Name = "cbReporterbox";
            this.cbReporterbox.UseVisualStyleBackColor = true;
            // 
            // cbGalileosImpl
            // 
            resources.ApplyResources(this.cbGalileosImpl, "cbGalileosImpl");
            this.cbGalileosImpl.Name = "cbGalileosImpl";
            this.cbGalileosImpl.UseVisualStyleBackColor = true;
            // 
            // cbSICATSuite
            // 
            resources.ApplyResources(this.cbSICATSuite, "cbSICATSuite");
            this.cbSICATSuite.Name = "cbSICATSuite";
            this.cbSICATSuite.UseVisualStyleBackColor = true;
            // 
            // cbSIDICOMWls
            // 
            resources.ApplyResources(this.cbSIDICOMWls, "cbSIDICOMWls");
            this.cbSIDICOMWls.Name = "cbSIDICOMWls";
            this.cbSIDICOMWls.UseVisualStyleBackColor = true;
            // 
            // cbSIDICOMPs
            // 
            resources.ApplyResources(this.cbSIDICOMPs, "cbSIDICOMPs");
            this.cbSIDICOMPs.Name = "cbSIDICOMPs";
            this.cbSIDICOMPs.UseVisualStyleBackColor = true;
            // 
            // cbDICOMImExport
            // 
            resources.ApplyResources(this.cbDICOMImExport, "cbDICOMImExport");
            this.cbDICOMImExport.Name = "cbDICOMImExport";
            this.cbDICOMImExport.UseVisualStyleBackColor = true;
            // 
            // cbTwainImport
            // 
            resources.ApplyResources(this.cbTwainImport, "cbTwainImport");
            this.cbTwainImport.Name = "cbTwainImport";
            this.cbTwainImport.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbTwainbox);
            this.groupBox1.Controls.Add(this.cbMiscSlidabox);
            this.groupBox1.Controls.Add(this.cbSidiin);
            this.groupBox1.Controls.Add(this.cbJwsdx);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbTwainbox
            // 
            resources.ApplyResources(this.cbTwainbox, "cbTwainbox");
            this.cbTwainbox.Name = "cbTwainbox";
            this.cbTwainbox.UseVisualStyleBackColor = true;
            // 
            // cbMiscSlidabox
            // 
            resources.ApplyResources(this.cbMiscSlidabox, "cbMiscSlidabox");
            this.cbMiscSlidabox.Name = "cbMiscSlidabox";
            this.cbMiscSlidabox.UseVisualStyleBackColor = true;
            // 
            // cbSidiin
            // 
            resources.ApplyResources(this.cbSidiin, "cbSidiin");
            this.cbSidiin.Name = "cbSidiin";
            this.cbSidiin.UseVisualStyleBackColor = true;
            // 
            // cbJwsdx
            // 
            resources.ApplyResources(this.cbJwsdx, "cbJwsdx");
            this.cbJwsdx.Name = "cbJwsdx";
            this.cbJwsdx.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.Cancelbtn_Click);
            // 
            // labelAttention
            // 
            resources.ApplyResources(this.labelAttention, "labelAttention");
            this.labelAttention.Name = "labelAttention";
            // 
            // PluginsAnd3RdParty
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelAttention);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbDocNotified);
            this.Controls.Add(this.tbDocInfo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "PluginsAnd3RdParty";
            this.Load += new System.EventHandler(this.PluginsAnd3rdParty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbDocNotified;
        private System.Windows.Forms.Label tbDocInfo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cbOrtho3box;
        private System.Windows.Forms.CheckBox cbOrthoPlusbox;
        private System.Windows.Forms.CheckBox cbIOS2Sensorbox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbGalileosbox;
        private System.Windows.Forms.CheckBox cbXG3Dbox;
        private System.Windows.Forms.CheckBox cbXIOSbox;
        private System.Windows.Forms.CheckBox cbXIOSPlusEthernetbox;
        private System.Windows.Forms.CheckBox cbXIOSPlusUSBbox;
        private System.Windows.Forms.CheckBox cbPanEliteBox;
        private System.Windows.Forms.CheckBox cbXIOSXGUSBWIFIBox;
        private System.Windows.Forms.CheckBox cbIOCamFremdBox;
        private System.Windows.Forms.CheckBox cbDürrIOScannerBox;
        private System.Windows.Forms.CheckBox cbSiroCamAllBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbReporterbox;
        private System.Windows.Forms.CheckBox cbTseVersionBox;
        private System.Windows.Forms.CheckBox cbDicomQrBox;
        private System.Windows.Forms.CheckBox cbSidexisIXBox;
        private System.Windows.Forms.CheckBox cbSyncServicesBox;
        private System.Windows.Forms.CheckBox cbGalileosImpl;
        private System.Windows.Forms.CheckBox cbSICATSuite;
        private System.Windows.Forms.CheckBox cbSIDICOMWls;
        private System.Windows.Forms.CheckBox cbSIDICOMPs;
        private System.Windows.Forms.CheckBox cbDICOMImExport;
        private System.Windows.Forms.CheckBox cbTwainImport;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cbMiscSlidabox;
        private System.Windows.Forms.CheckBox cbTwainbox;
        private System.Windows.Forms.CheckBox cbSidiin;
        private System.Windows.Forms.CheckBox cbJwsdx;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbOrthophosXG5;
        private System.Windows.Forms.CheckBox cbOrthophosSL2D;
        private System.Windows.Forms.CheckBox cbOrthophosSL3D;
        private System.Windows.Forms.CheckBox cbXiosScan;
        private System.Windows.Forms.CheckBox cbXG3box;
        private System.Windows.Forms.CheckBox cbXG3DReadybox;
        private System.Windows.Forms.Label labelAttention;
    }
}
