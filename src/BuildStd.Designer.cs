namespace synoRix
{
    partial class BuildStd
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
            this.lbl_SerialNo = new System.Windows.Forms.Label();
            this.lbl_SerialNoVal = new System.Windows.Forms.Label();
            this.lbl_ModelNo = new System.Windows.Forms.Label();
            this.lbl_ModelNoVal = new System.Windows.Forms.Label();
            this.lbl_Firmware = new System.Windows.Forms.Label();
            this.lbl_FirmwareVal = new System.Windows.Forms.Label();
            this.lbl_Hardware = new System.Windows.Forms.Label();
            this.lbl_HardwareVal = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.lbl_VersionVal = new System.Windows.Forms.Label();
            this.lbl_BuildDate = new System.Windows.Forms.Label();
            this.lbl_BuildDateVal = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_SerialNo
            // 
            this.lbl_SerialNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SerialNo.Location = new System.Drawing.Point(12, 16);
            this.lbl_SerialNo.Name = "lbl_SerialNo";
            this.lbl_SerialNo.Size = new System.Drawing.Size(140, 20);
            this.lbl_SerialNo.TabIndex = 0;
            this.lbl_SerialNo.Text = "Serial number:";
            // 
            // lbl_SerialNoVal
            // 
            this.lbl_SerialNoVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_SerialNoVal.Location = new System.Drawing.Point(160, 16);
            this.lbl_SerialNoVal.Name = "lbl_SerialNoVal";
            this.lbl_SerialNoVal.Size = new System.Drawing.Size(160, 20);
            this.lbl_SerialNoVal.TabIndex = 1;
            // 
            // lbl_ModelNo
            // 
            this.lbl_ModelNo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_ModelNo.Location = new System.Drawing.Point(12, 42);
            this.lbl_ModelNo.Name = "lbl_ModelNo";
            this.lbl_ModelNo.Size = new System.Drawing.Size(140, 20);
            this.lbl_ModelNo.TabIndex = 2;
            this.lbl_ModelNo.Text = "Model:";
            // 
            // lbl_ModelNoVal
            // 
            this.lbl_ModelNoVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_ModelNoVal.Location = new System.Drawing.Point(160, 42);
            this.lbl_ModelNoVal.Name = "lbl_ModelNoVal";
            this.lbl_ModelNoVal.Size = new System.Drawing.Size(160, 20);
            this.lbl_ModelNoVal.TabIndex = 3;
            // 
            // lbl_Firmware
            // 
            this.lbl_Firmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Firmware.Location = new System.Drawing.Point(12, 68);
            this.lbl_Firmware.Name = "lbl_Firmware";
            this.lbl_Firmware.Size = new System.Drawing.Size(140, 20);
            this.lbl_Firmware.TabIndex = 4;
            this.lbl_Firmware.Text = "Firmware revision:";
            // 
            // lbl_FirmwareVal
            // 
            this.lbl_FirmwareVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_FirmwareVal.Location = new System.Drawing.Point(160, 68);
            this.lbl_FirmwareVal.Name = "lbl_FirmwareVal";
            this.lbl_FirmwareVal.Size = new System.Drawing.Size(160, 20);
            this.lbl_FirmwareVal.TabIndex = 5;
            // 
            // lbl_Hardware
            // 
            this.lbl_Hardware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Hardware.Location = new System.Drawing.Point(12, 94);
            this.lbl_Hardware.Name = "lbl_Hardware";
            this.lbl_Hardware.Size = new System.Drawing.Size(140, 20);
            this.lbl_Hardware.TabIndex = 6;
            this.lbl_Hardware.Text = "Hardware revision:";
            // 
            // lbl_HardwareVal
            // 
            this.lbl_HardwareVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_HardwareVal.Location = new System.Drawing.Point(160, 94);
            this.lbl_HardwareVal.Name = "lbl_HardwareVal";
            this.lbl_HardwareVal.Size = new System.Drawing.Size(160, 20);
            this.lbl_HardwareVal.TabIndex = 7;
            // 
            // lbl_Version
            // 
            this.lbl_Version.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Version.Location = new System.Drawing.Point(12, 132);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(140, 20);
            this.lbl_Version.TabIndex = 8;
            this.lbl_Version.Text = "Program version:";
            // 
            // lbl_VersionVal
            // 
            this.lbl_VersionVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_VersionVal.Location = new System.Drawing.Point(160, 132);
            this.lbl_VersionVal.Name = "lbl_VersionVal";
            this.lbl_VersionVal.Size = new System.Drawing.Size(160, 20);
            this.lbl_VersionVal.TabIndex = 9;
            // 
            // lbl_BuildDate
            // 
            this.lbl_BuildDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_BuildDate.Location = new System.Drawing.Point(12, 158);
            this.lbl_BuildDate.Name = "lbl_BuildDate";
            this.lbl_BuildDate.Size = new System.Drawing.Size(140, 20);
            this.lbl_BuildDate.TabIndex = 10;
            this.lbl_BuildDate.Text = "Build date:";
            // 
            // lbl_BuildDateVal
            // 
            this.lbl_BuildDateVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_BuildDateVal.Location = new System.Drawing.Point(160, 158);
            this.lbl_BuildDateVal.Name = "lbl_BuildDateVal";
            this.lbl_BuildDateVal.Size = new System.Drawing.Size(160, 20);
            this.lbl_BuildDateVal.TabIndex = 11;
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_Close.Location = new System.Drawing.Point(206, 198);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(114, 32);
            this.btn_Close.TabIndex = 12;
            this.btn_Close.UseVisualStyleBackColor = true;
            // 
            // BuildStd
            // 
            this.AcceptButton = this.btn_Close;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(332, 242);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.lbl_BuildDateVal);
            this.Controls.Add(this.lbl_BuildDate);
            this.Controls.Add(this.lbl_VersionVal);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_HardwareVal);
            this.Controls.Add(this.lbl_Hardware);
            this.Controls.Add(this.lbl_FirmwareVal);
            this.Controls.Add(this.lbl_Firmware);
            this.Controls.Add(this.lbl_ModelNoVal);
            this.Controls.Add(this.lbl_ModelNo);
            this.Controls.Add(this.lbl_SerialNoVal);
            this.Controls.Add(this.lbl_SerialNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuildStd";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.BuildStd_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_SerialNo;
        private System.Windows.Forms.Label lbl_SerialNoVal;
        private System.Windows.Forms.Label lbl_ModelNo;
        private System.Windows.Forms.Label lbl_ModelNoVal;
        private System.Windows.Forms.Label lbl_Firmware;
        private System.Windows.Forms.Label lbl_FirmwareVal;
        private System.Windows.Forms.Label lbl_Hardware;
        private System.Windows.Forms.Label lbl_HardwareVal;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Label lbl_VersionVal;
        private System.Windows.Forms.Label lbl_BuildDate;
        private System.Windows.Forms.Label lbl_BuildDateVal;
        private System.Windows.Forms.Button btn_Close;
    }
}
