namespace synoRix
{
    partial class ComWin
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
            this.lbl_Port = new System.Windows.Forms.Label();
            this.cb_Port = new System.Windows.Forms.ComboBox();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.btn_Disconnect = new System.Windows.Forms.Button();
            this.lbl_ComStatus = new System.Windows.Forms.Label();
            this.gb_Hand = new System.Windows.Forms.GroupBox();
            this.lbl_SerialNo = new System.Windows.Forms.Label();
            this.lbl_SerialNoVal = new System.Windows.Forms.Label();
            this.lbl_ModelNo = new System.Windows.Forms.Label();
            this.lbl_ModelNoVal = new System.Windows.Forms.Label();
            this.lbl_Firmware = new System.Windows.Forms.Label();
            this.lbl_FirmwareVal = new System.Windows.Forms.Label();
            this.lbl_Hardware = new System.Windows.Forms.Label();
            this.lbl_HardwareVal = new System.Windows.Forms.Label();
            this.lbl_Frames = new System.Windows.Forms.Label();
            this.lb_Frames = new System.Windows.Forms.ListBox();
            this.btn_Close = new System.Windows.Forms.Button();
            this.gb_Hand.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Port
            // 
            this.lbl_Port.Location = new System.Drawing.Point(12, 15);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(60, 20);
            this.lbl_Port.TabIndex = 0;
            this.lbl_Port.Text = "Port:";
            // 
            // cb_Port
            // 
            this.cb_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cb_Port.Location = new System.Drawing.Point(78, 12);
            this.cb_Port.Name = "cb_Port";
            this.cb_Port.Size = new System.Drawing.Size(240, 21);
            this.cb_Port.TabIndex = 1;
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(330, 10);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(110, 25);
            this.btn_Connect.TabIndex = 2;
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // btn_Disconnect
            // 
            this.btn_Disconnect.Location = new System.Drawing.Point(330, 41);
            this.btn_Disconnect.Name = "btn_Disconnect";
            this.btn_Disconnect.Size = new System.Drawing.Size(110, 25);
            this.btn_Disconnect.TabIndex = 3;
            this.btn_Disconnect.Text = "Disconnect";
            this.btn_Disconnect.UseVisualStyleBackColor = true;
            this.btn_Disconnect.Click += new System.EventHandler(this.btn_Disconnect_Click);
            // 
            // lbl_ComStatus
            // 
            this.lbl_ComStatus.BackColor = System.Drawing.Color.Red;
            this.lbl_ComStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_ComStatus.Location = new System.Drawing.Point(78, 43);
            this.lbl_ComStatus.Name = "lbl_ComStatus";
            this.lbl_ComStatus.Size = new System.Drawing.Size(240, 22);
            this.lbl_ComStatus.TabIndex = 4;
            this.lbl_ComStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Hand
            // 
            this.gb_Hand.Controls.Add(this.lbl_SerialNo);
            this.gb_Hand.Controls.Add(this.lbl_SerialNoVal);
            this.gb_Hand.Controls.Add(this.lbl_ModelNo);
            this.gb_Hand.Controls.Add(this.lbl_ModelNoVal);
            this.gb_Hand.Controls.Add(this.lbl_Firmware);
            this.gb_Hand.Controls.Add(this.lbl_FirmwareVal);
            this.gb_Hand.Controls.Add(this.lbl_Hardware);
            this.gb_Hand.Controls.Add(this.lbl_HardwareVal);
            this.gb_Hand.Location = new System.Drawing.Point(12, 76);
            this.gb_Hand.Name = "gb_Hand";
            this.gb_Hand.Size = new System.Drawing.Size(428, 118);
            this.gb_Hand.TabIndex = 5;
            this.gb_Hand.TabStop = false;
            this.gb_Hand.Text = "Hand";
            // 
            // lbl_SerialNo
            // 
            this.lbl_SerialNo.Location = new System.Drawing.Point(10, 20);
            this.lbl_SerialNo.Name = "lbl_SerialNo";
            this.lbl_SerialNo.Size = new System.Drawing.Size(140, 20);
            this.lbl_SerialNo.TabIndex = 0;
            this.lbl_SerialNo.Text = "Serial number:";
            // 
            // lbl_SerialNoVal
            // 
            this.lbl_SerialNoVal.Location = new System.Drawing.Point(156, 20);
            this.lbl_SerialNoVal.Name = "lbl_SerialNoVal";
            this.lbl_SerialNoVal.Size = new System.Drawing.Size(260, 20);
            this.lbl_SerialNoVal.TabIndex = 1;
            // 
            // lbl_ModelNo
            // 
            this.lbl_ModelNo.Location = new System.Drawing.Point(10, 44);
            this.lbl_ModelNo.Name = "lbl_ModelNo";
            this.lbl_ModelNo.Size = new System.Drawing.Size(140, 20);
            this.lbl_ModelNo.TabIndex = 2;
            this.lbl_ModelNo.Text = "Model:";
            // 
            // lbl_ModelNoVal
            // 
            this.lbl_ModelNoVal.Location = new System.Drawing.Point(156, 44);
            this.lbl_ModelNoVal.Name = "lbl_ModelNoVal";
            this.lbl_ModelNoVal.Size = new System.Drawing.Size(260, 20);
            this.lbl_ModelNoVal.TabIndex = 3;
            // 
            // lbl_Firmware
            // 
            this.lbl_Firmware.Location = new System.Drawing.Point(10, 68);
            this.lbl_Firmware.Name = "lbl_Firmware";
            this.lbl_Firmware.Size = new System.Drawing.Size(140, 20);
            this.lbl_Firmware.TabIndex = 4;
            this.lbl_Firmware.Text = "Firmware revision:";
            // 
            // lbl_FirmwareVal
            // 
            this.lbl_FirmwareVal.Location = new System.Drawing.Point(156, 68);
            this.lbl_FirmwareVal.Name = "lbl_FirmwareVal";
            this.lbl_FirmwareVal.Size = new System.Drawing.Size(260, 20);
            this.lbl_FirmwareVal.TabIndex = 5;
            // 
            // lbl_Hardware
            // 
            this.lbl_Hardware.Location = new System.Drawing.Point(10, 92);
            this.lbl_Hardware.Name = "lbl_Hardware";
            this.lbl_Hardware.Size = new System.Drawing.Size(140, 20);
            this.lbl_Hardware.TabIndex = 6;
            this.lbl_Hardware.Text = "Hardware revision:";
            // 
            // lbl_HardwareVal
            // 
            this.lbl_HardwareVal.Location = new System.Drawing.Point(156, 92);
            this.lbl_HardwareVal.Name = "lbl_HardwareVal";
            this.lbl_HardwareVal.Size = new System.Drawing.Size(260, 20);
            this.lbl_HardwareVal.TabIndex = 7;
            // 
            // lbl_Frames
            // 
            this.lbl_Frames.Location = new System.Drawing.Point(12, 202);
            this.lbl_Frames.Name = "lbl_Frames";
            this.lbl_Frames.Size = new System.Drawing.Size(428, 18);
            this.lbl_Frames.TabIndex = 6;
            this.lbl_Frames.Text = "Frames sent (TX) and received (RX):";
            // 
            // lb_Frames
            // 
            this.lb_Frames.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.lb_Frames.HorizontalScrollbar = true;
            this.lb_Frames.IntegralHeight = false;
            this.lb_Frames.Location = new System.Drawing.Point(12, 222);
            this.lb_Frames.Name = "lb_Frames";
            this.lb_Frames.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lb_Frames.Size = new System.Drawing.Size(428, 180);
            this.lb_Frames.TabIndex = 7;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(330, 412);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(110, 25);
            this.btn_Close.TabIndex = 8;
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // ComWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 449);
            this.Controls.Add(this.lbl_Port);
            this.Controls.Add(this.cb_Port);
            this.Controls.Add(this.btn_Connect);
            this.Controls.Add(this.btn_Disconnect);
            this.Controls.Add(this.lbl_ComStatus);
            this.Controls.Add(this.gb_Hand);
            this.Controls.Add(this.lbl_Frames);
            this.Controls.Add(this.lb_Frames);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ComWin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ComWin_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ComWin_FormClosed);
            this.gb_Hand.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_Port;
        private System.Windows.Forms.ComboBox cb_Port;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.Button btn_Disconnect;
        private System.Windows.Forms.Label lbl_ComStatus;
        private System.Windows.Forms.GroupBox gb_Hand;
        private System.Windows.Forms.Label lbl_SerialNo;
        private System.Windows.Forms.Label lbl_SerialNoVal;
        private System.Windows.Forms.Label lbl_ModelNo;
        private System.Windows.Forms.Label lbl_ModelNoVal;
        private System.Windows.Forms.Label lbl_Firmware;
        private System.Windows.Forms.Label lbl_FirmwareVal;
        private System.Windows.Forms.Label lbl_Hardware;
        private System.Windows.Forms.Label lbl_HardwareVal;
        private System.Windows.Forms.Label lbl_Frames;
        private System.Windows.Forms.ListBox lb_Frames;
        private System.Windows.Forms.Button btn_Close;
    }
}
